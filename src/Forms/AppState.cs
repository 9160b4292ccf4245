using System.Windows.Forms;

// Edits a document of the account's second document grid (MainForm11.DataGrid02); its statics are
// the reload requests and the selected line that the product picker and the line editor hand over.
public sealed class AppState : Form
{
    public static int ddn, reloadFlag;
    public static string selectedRecordId = string.Empty;

    public AppState()
    {
        Text = "Alış Faturası Düzenle";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
