// Edits the payment picked in the account's fourth document grid (MainForm11.DataGrid04).
public sealed class GroupForm : PaymentDocumentForm
{
    public GroupForm() : base("Ödeme", MainForm11.LastError) { }
}
