using System.Windows.Forms;

// Units list of the product card.
public sealed class RecordsForm2 : Form
{
    public RecordsForm2()
    {
        Text = "Birimler";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
