// Edits the payment picked in the account's fourth document grid (MainForm11.DataGrid04).
public sealed class GroupForm : ItemForm
{
    /// <summary>
    /// The Ödeme kind makes saving lower the cash account's balance.
    /// </summary>
    public GroupForm() : base("Ödeme", MainForm11.SelectedPaymentId) { }
}
