using System.Windows.Forms;

// Reminder shown by MainForm11's clock for each record that falls due now.
public sealed class ReceiptForm : Form
{
    Label messageLabel = new Label();

    public ReceiptForm()
    {
        Text = "Hatırlatma";
        StartPosition = FormStartPosition.CenterScreen;
        messageLabel.Dock = DockStyle.Fill;
        Controls.Add(messageLabel);
    }

    public void LoadReceipt(int id)
    {
        messageLabel.Text = "Zamanı gelen hatırlatma: " + id;
    }
}
