using System.Windows.Forms;

// Taxes window.
public sealed class ChildFormFour : Form
{
    public ChildFormFour()
    {
        Text = "Vergiler";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
