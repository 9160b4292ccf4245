using System.Windows.Forms;

// Help window of the main menu.
public sealed class HelpForm : Form
{
    /// <summary>
    /// Only the title and position are set; the window gets no controls.
    /// </summary>
    public HelpForm()
    {
        Text = "Yardım";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
