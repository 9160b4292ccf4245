using System.Windows.Forms;

// New document of the account's fourth document grid (MainForm11.DataGrid04).
public sealed class ItemForm : Form
{
    public ItemForm()
    {
        Text = "Ödeme";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
