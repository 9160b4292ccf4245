using System.Windows.Forms;

// New document of the account's fifth document grid (MainForm11.DataGrid05): a collection (tahsilat) with its
// amount (bmo), description (bmn) and the record it belongs to (blr).
public sealed class CustomersForm : Form
{
    public TextBox bmo = new TextBox();
    public Label bmn = new Label();
    public string blr = string.Empty;

    public CustomersForm()
    {
        Text = "Tahsilat";
        StartPosition = FormStartPosition.CenterScreen;
        bmn.SetBounds(12, 12, 360, 40);
        bmo.SetBounds(12, 60, 160, 20);
        Controls.Add(bmn);
        Controls.Add(bmo);
    }
}
