// Edits the collection picked in the account's fifth document grid (MainForm11.DataGrid05).
public sealed class ContractForm : PaymentDocumentForm
{
    public ContractForm() : base("Tahsilat", MainForm11.SessionToken) { }
}
