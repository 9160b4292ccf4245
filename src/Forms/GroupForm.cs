using System.Windows.Forms;

// Edits a document of the account's fourth document grid (MainForm11.DataGrid04).
public sealed class GroupForm : Form
{
    public GroupForm()
    {
        Text = "Ödeme Düzenle";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
