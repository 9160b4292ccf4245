using System.Windows.Forms;

// Budget window.
public sealed class BudgetForm : Form
{
    public BudgetForm()
    {
        Text = "Bütçe";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
