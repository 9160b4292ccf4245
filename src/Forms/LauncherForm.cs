/*
 * Offers the two licence paths; each button opens its window and then closes this one.
 */
using System.Windows.Forms;

// Licence hub: online registration (MainForm2) or entering a licence key (ActivationForm).
public sealed class LauncherForm : Form
{
    readonly Button registerButton = new Button { Text = "Kayıt Ol", Dock = DockStyle.Top };
    readonly Button keyButton = new Button { Text = "Lisans Anahtarı Gir", Dock = DockStyle.Top };

    public LauncherForm()
    {
        Text = "Lisans";
        StartPosition = FormStartPosition.CenterScreen;
        // The next window is shown before this one closes, so the licence flow continues in that
        // window.
        registerButton.Click += delegate { new MainForm2().Show(); Close(); };
        keyButton.Click += delegate { new ActivationForm().Show(); Close(); };
        Controls.Add(keyButton);
        Controls.Add(registerButton);
    }
}
