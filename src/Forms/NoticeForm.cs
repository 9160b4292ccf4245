using System.Data;
using System.Windows.Forms;

// Reminder shown at login for each record that falls due today: the row's columns, one a line.
public sealed class NoticeForm : Form
{
    public NoticeForm(IDataRecord row)
    {
        Text = "Hatırlatma";
        StartPosition = FormStartPosition.CenterScreen;
        Label label = new Label { Dock = DockStyle.Fill };
        for (int i = 0; i < row.FieldCount; i++)
            label.Text += row.GetName(i) + ": " + (row.GetValue(i) is System.DateTime date ? date.ToShortDateString() : row.GetValue(i)) + "\n";
        Controls.Add(label);
    }
}
