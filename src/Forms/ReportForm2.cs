using System.Windows.Forms;

// Prints the receipt (slip) of OrderForm.
public sealed class ReportForm2 : Form
{
    public string ReceiptMode, ReceiptId, ReceiptNumber;

    public ReportForm2()
    {
        Text = "Fiş Yazdır";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
