using System.Windows.Forms;

// Chart window of the main menu.
public sealed class RecordEditorForm3 : Form
{
    public RecordEditorForm3()
    {
        Text = "Grafik";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
