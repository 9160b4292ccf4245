// New document of the account's fourth document grid (MainForm11.DataGrid04): a payment.
public sealed class ItemForm : PaymentDocumentForm
{
    public ItemForm() : base("Ödeme", string.Empty) { }
}
