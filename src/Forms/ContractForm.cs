// Edits the collection picked in the account's fifth document grid (MainForm11.DataGrid05).
public sealed class ContractForm : ItemForm
{
    /// <summary>
    /// The Tahsilat kind makes saving raise the cash account's balance.
    /// </summary>
    public ContractForm() : base("Tahsilat", MainForm11.SelectedCollectionId) { }
}
