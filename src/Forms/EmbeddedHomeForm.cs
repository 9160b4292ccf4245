using System;
using System.Windows.Forms;

// Home page embedded in MainForm6's panel; its statics hold the session: the user's name (bwz, bxa),
// the session key (bxd) and the login date and time (bxe, bxf).
public sealed class EmbeddedHomeForm : Form
{
    public static string bwz = string.Empty, bxa = string.Empty, bxd = string.Empty;
    public static DateTime bxe = DateTime.Now, bxf = DateTime.Now;

    public EmbeddedHomeForm()
    {
        Text = "Ana Sayfa";
        FormBorderStyle = FormBorderStyle.None;
        Dock = DockStyle.Fill;
    }
}
