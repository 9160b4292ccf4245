/*
 * Totals the cash movements of dbo.kasa_hareketleri by year, month and document kind. The sums are
 * shown once, when the form loads, and are not refreshed afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

// Budget: the cash movements (dbo.kasa_hareketleri) totalled by year, month and kind.
public sealed class BudgetForm : Form
{
    readonly DataGridView totalsGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

    public BudgetForm()
    {
        Text = "Bütçe Yönetimi";
        StartPosition = FormStartPosition.CenterScreen;
        Width = 500;
        Controls.Add(totalsGrid);
        Load += delegate { LoadTotals(); };
    }

    void LoadTotals()
    {
        try
        {
            DataTable totals = new DataTable();
            // Gives one row per year, month and kind. For example, two movements of 100 and 50 of
            // the same kind in one month give a single row with toplam 150. The columns are set by
            // position, so this column order must stay.
            new SqlDataAdapter("SELECT yil, ay, evrak_turu, SUM(tutar) AS toplam FROM dbo.kasa_hareketleri GROUP BY yil, ay, evrak_turu ORDER BY yil, ay, evrak_turu", new SqlConnection(DatabaseConfig.ConnectionString)).Fill(totals);
            totalsGrid.DataSource = totals;
            totalsGrid.Columns[0].HeaderText = "Yıl";
            totalsGrid.Columns[1].HeaderText = "Ay";
            totalsGrid.Columns[2].HeaderText = "İşlem Türü";
            totalsGrid.Columns[3].HeaderText = "Toplam";
            // N2 shows the sum with two decimals and the current culture's group separators.
            totalsGrid.Columns[3].DefaultCellStyle.Format = "N2";
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }
}
