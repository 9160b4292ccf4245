// New document of the account's fifth document grid (MainForm11.DataGrid05): a collection (tahsilat), also opened
// for an instalment with its amount (bmo), description (bmn) and the instalment's id (blr).
public sealed class CustomersForm : ItemForm
{
    public CustomersForm() : base("Tahsilat", string.Empty) { }
}
