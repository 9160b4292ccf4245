using System.Windows.Forms;

// Agenda (notes) list; NoteEntryForm sets doe = 1 after saving a note to ask for a refresh.
public sealed class AuditForm : Form
{
    public static int doe;

    public AuditForm()
    {
        Text = "Ajanda";
        StartPosition = FormStartPosition.CenterScreen;
    }
}
