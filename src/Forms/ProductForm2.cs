using System.Windows.Forms;

// Products window, opened only with product access.
public sealed class ProductForm2 : Form
{
    public ProductForm2()
    {
        Text = "Ürünler";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
