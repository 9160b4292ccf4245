/*
 * Prints one receipt. On Load it queries the lines of a single invoice with its date, account name
 * and grand total, fills them into a table named "Fis" and shows them through Fis.rpt. The caller
 * sets ReceiptMode and one of ReceiptId or ReceiptNumber before the form loads.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

// Prints the receipt (slip) of OrderForm: the slip picked in its list (ReceiptMode "id": ReceiptId)
// or the slip just opened (ReceiptMode "islem_no": ReceiptNumber).
public sealed class ReportForm2 : Form
{
    public string ReceiptMode, ReceiptId, ReceiptNumber;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;

    public ReportForm2()
    {
        Text = "Fiş Yazdır";
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new System.Drawing.Size(600, 500);
        crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        crystalReportViewer.Dock = DockStyle.Fill;
        Controls.Add(crystalReportViewer);
        Load += new EventHandler(ReportForm2_Load);
    }

    private void ReportForm2_Load(object sender, EventArgs e)
    {
        try
        {
            // When ReceiptMode equals this string-table entry, the receipt is looked up by
            // f.islem_no using ReceiptNumber. Otherwise it is looked up by f.id using ReceiptId.
            bool byNumber = ReceiptMode == ResourceStrings.GetString(1183312739);
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            // Only the column name is spliced in, chosen from two fixed texts, while the value
            // goes in as a parameter. Each line's amount includes its VAT, and the LEFT JOIN keeps
            // receipts that have no account.
            SqlCommand command = new SqlCommand("SELECT f.islem_no, f.tarih, c.gorunen_ad, d.stok_adi, d.miktar, d.birim_fiyat, d.toplam + d.kdv_tutari AS tutar, f.genel_toplam FROM dbo.fatura_detay d INNER JOIN dbo.faturalar f ON f.islem_no = d.islem_no LEFT JOIN dbo.cariler c ON c.id = f.cari_id WHERE " + (byNumber ? "f.islem_no" : "f.id") + " = @fis ORDER BY d.id", connection);
            // A null id or number is sent as an empty string rather than as null.
            command.Parameters.AddWithValue("@fis", (byNumber ? ReceiptNumber : ReceiptId) ?? string.Empty);
            ReportDataSet reportData = new ReportDataSet();
            new SqlDataAdapter(command).Fill(reportData, "Fis");
            ReportDocument report = new ReportDocument();
            report.Load(Application.StartupPath + "/Raporlar/Fis.rpt");
            report.SetDataSource(reportData);
            crystalReportViewer.ReportSource = report;
            connection.Close();
        }
        catch (Exception ex)
        {
            // Any failure is logged, and the viewer stays empty.
            ErrorLogger.WriteErrorLog(ex.Message, Text, DateTime.Now.ToString());
        }
    }
}
