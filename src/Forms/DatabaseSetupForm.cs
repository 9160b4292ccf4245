using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// Database connection settings: writes the encrypted section of the program's INI file that
// IniConfig.ReadIniSettings reads back.
public sealed class DatabaseSetupForm : Form
{
    /// <summary>
    /// Returns nonzero on success and zero on failure, which the save checks for each key.
    /// </summary>
    [DllImport("kernel32")]
    static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    TextBox serverTextBox = new TextBox(), databaseTextBox = new TextBox(), userTextBox = new TextBox(), passwordTextBox = new TextBox();

    public DatabaseSetupForm()
    {
        Text = "Veritabanı Bağlantısı";
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new System.Drawing.Size(330, 170);
        AddField("Sunucu", serverTextBox, 0);
        AddField("Veritabanı", databaseTextBox, 1);
        AddField("Kullanıcı", userTextBox, 2);
        AddField("Parola", passwordTextBox, 3);
        passwordTextBox.PasswordChar = '*';
        Button saveButton = new Button { Text = "Kaydet", Location = new System.Drawing.Point(230, 132) };
        saveButton.Click += SaveButton_Click;
        Controls.Add(saveButton);
    }

    void AddField(string caption, TextBox textBox, int row)
    {
        Controls.Add(new Label { Text = caption, Location = new System.Drawing.Point(12, 15 + row * 28), AutoSize = true });
        // Rows sit 28 px apart and each label is 3 px below its box, so row 3 puts the box at y
        // 96.
        textBox.SetBounds(110, 12 + row * 28, 195, 20);
        Controls.Add(textBox);
    }

    void SaveButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The INI path is relative to the executable's folder.
            string iniPath = Application.StartupPath + ResourceStrings.GetString(1183296494);
            string section = ResourceStrings.GetString(1183282968);
            // The || chain stops at the first failed write, so any keys before it stay written
            // with their new values.
            if (WritePrivateProfileString(section, ResourceStrings.GetString(1183282953), RijndaelCrypto.Encrypt(serverTextBox.Text, string.Empty), iniPath) == 0
                || WritePrivateProfileString(section, ResourceStrings.GetString(1183282996), RijndaelCrypto.Encrypt(databaseTextBox.Text, string.Empty), iniPath) == 0
                || WritePrivateProfileString(section, ResourceStrings.GetString(1183282979), RijndaelCrypto.Encrypt(userTextBox.Text, string.Empty), iniPath) == 0
                || WritePrivateProfileString(section, ResourceStrings.GetString(1183282990), RijndaelCrypto.Encrypt(passwordTextBox.Text, string.Empty), iniPath) == 0)
            {
                // The catch logs this and leaves the window open without setting DialogResult.
                throw new System.ComponentModel.Win32Exception();
            }
            MessageBox.Show("Bağlantı ayarları kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
