using System.Windows.Forms;

// Reminder shown at login for each record that falls due today.
public sealed class NoticeForm : Form
{
    public NoticeForm()
    {
        Text = "Hatırlatma";
        StartPosition = FormStartPosition.CenterScreen;
        Controls.Add(new Label { Text = "Vadesi bugün dolan kayıtlarınız var.", Dock = DockStyle.Fill });
    }
}
