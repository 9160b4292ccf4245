using System.Windows.Forms;

// About window of the main menu.
public sealed class SettingsForm : Form
{
    public SettingsForm()
    {
        Text = "Seçenekler";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
