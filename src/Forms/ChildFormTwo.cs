using System.Windows.Forms;

// Employees window.
public sealed class ChildFormTwo : Form
{
    public ChildFormTwo()
    {
        Text = "Çalışanlar";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
