using System.Windows.Forms;

// Hidden window opened after ten clicks on the login window's logo.
public sealed class SecretForm : Form
{
    public SecretForm()
    {
        Text = "Ticari Set v3";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
