using System.Windows.Forms;

// Licence hub: online registration (MainForm2) or entering a licence key (ActivationForm).
public sealed class LauncherForm : Form
{
    public LauncherForm()
    {
        Text = "Lisans";
        StartPosition = FormStartPosition.CenterScreen;
        Button registerButton = new Button { Text = "Kayıt Ol", Dock = DockStyle.Top };
        Button keyButton = new Button { Text = "Lisans Anahtarı Gir", Dock = DockStyle.Top };
        registerButton.Click += delegate { new MainForm2().Show(); Close(); };
        keyButton.Click += delegate { new ActivationForm().Show(); Close(); };
        Controls.Add(keyButton);
        Controls.Add(registerButton);
    }
}
