/*
 * Shows the reminder notes of dbo.hatirlatmalar in a read-only grid, ordered by date and time. The
 * grid loads once on Load. A one-second timer then polls the static doe flag, which another form
 * sets to 1 after saving a note. The next tick clears the flag and reloads, so a saved note
 * appears here within about a second.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

// Agenda list: the reminder notes that NoteEntryForm saves (dbo.hatirlatmalar); NoteEntryForm sets doe = 1 after
// saving a note, and the list reloads.
public sealed class AuditForm : Form
{
    /// <summary>
    /// Shared change flag, where 1 means the list is stale. Only the timer tick reads and clears
    /// it.
    /// </summary>
    public static int doe;
    readonly DataGridView notesGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
    readonly Timer refreshTimer = new Timer { Interval = 1000 };

    public AuditForm()
    {
        Text = "Ajanda Listesi";
        StartPosition = FormStartPosition.CenterScreen;
        Width = 600;
        Controls.Add(notesGrid);
        Load += delegate { LoadNotes(); refreshTimer.Start(); };
        refreshTimer.Tick += delegate
        {
            if (doe == 1)
            {
                // The flag is cleared before the reload, so each time it is set it causes exactly
                // one reload.
                doe = 0;
                LoadNotes();
            }
        };
    }

    void LoadNotes()
    {
        try
        {
            DataTable notes = new DataTable();
            // The id is selected only so that it can be hidden. The columns below are addressed by
            // position, so the SELECT's column order must match those indexes.
            new SqlDataAdapter("SELECT id, tarih, saat, mesaj FROM dbo.hatirlatmalar ORDER BY tarih, saat", new SqlConnection(DatabaseConfig.ConnectionString)).Fill(notes);
            notesGrid.DataSource = notes;
            notesGrid.Columns[0].Visible = false;
            notesGrid.Columns[1].HeaderText = "Tarih";
            notesGrid.Columns[2].HeaderText = "Saat";
            notesGrid.Columns[3].HeaderText = "Mesaj";
            notesGrid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        catch (Exception ex)
        {
            // On failure the grid keeps its previous rows, and the error is written to the log.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The timer is disposed with the form, so its ticks stop calling LoadNotes once the form is
    /// gone.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            refreshTimer.Dispose();
        base.Dispose(disposing);
    }
}
