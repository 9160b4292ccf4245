using System.Windows.Forms;

// Returns (iade) window of the main window's module buttons.
public sealed class ReturnForm : Form
{
    public ReturnForm()
    {
        Text = "İade";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
