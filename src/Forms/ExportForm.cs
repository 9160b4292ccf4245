using System.Windows.Forms;

// Export window of the main menu.
public sealed class ExportForm : Form
{
    public ExportForm()
    {
        Text = "Dışa Aktar";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
