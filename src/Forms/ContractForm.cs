using System.Windows.Forms;

// Edits a document of the account's fifth document grid (MainForm11.DataGrid05).
public sealed class ContractForm : Form
{
    public ContractForm()
    {
        Text = "Tahsilat Düzenle";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
