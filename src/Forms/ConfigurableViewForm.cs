using System.Windows.Forms;

// Report list of the reports menu (MainMenuForm): which report (ReportKey) and whether to show totals (ShowTotals).
public sealed class ConfigurableViewForm : Form
{
    public static string ReportKey = string.Empty;
    public static int ShowTotals;

    public ConfigurableViewForm()
    {
        StartPosition = FormStartPosition.CenterScreen;
        Load += delegate { Text = "Rapor - " + ReportKey; };
    }
}
