/*
 * Fills a Crystal report from the database for the report named by the static ReportKey, which the
 * caller sets before showing the form. Each entry of Reports holds the key, the .rpt path, the
 * rows query and the totals query. ShowReport finds the entry and runs the rows query into a table
 * named after the key. When ShowTotals is 1 it also runs the totals query into "Genel Toplamlar",
 * both using the pickers' date range. It then hands the data set to the viewer, on Load and on
 * each press of the button.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

// Report list of the reports menu (MainMenuForm): which report (ReportKey) and whether to show totals (ShowTotals).
// It shows the report's rows for the chosen date range (stock: the current stock) and, with ShowTotals = 1, their totals.
public sealed class ConfigurableViewForm : Form
{
    /// <summary>
    /// Must equal an entry's first element exactly; an unmatched key leaves the viewer showing
    /// nothing new.
    /// </summary>
    public static string ReportKey = string.Empty;
    /// <summary>
    /// Read on every ShowReport call, so a change takes effect on the next press of the button.
    /// </summary>
    public static int ShowTotals;

    /// <summary>
    /// Document kinds counted as sales. Both the sales invoice list and the Satışlar lines use
    /// them, so the two reports cover the same documents.
    /// </summary>
    private const string Sales = "N'Satış Faturası', N'Perakende Satış'";
    /// <summary>
    /// Invoice lines of non-deleted sales documents in the range. The end bound is exclusive (see
    /// Fill).
    /// </summary>
    private const string Lines = " FROM dbo.fatura_detay d INNER JOIN dbo.faturalar f ON f.islem_no = d.islem_no WHERE f.silindi = 0 AND f.tarih >= @baslangic AND f.tarih < @bitis AND f.evrak_turu IN (" + Sales + ")";

    // Report key (the menu's texts) -> report file, rows, totals.
    private static readonly string[][] Reports =
    {
        Documents("Alış Faturaları", "/Raporlar/AlisFaturalari.rpt", "N'Alış Faturası'"),
        Documents("Satış Faturaları", "/Raporlar/SatisFaturalari.rpt", Sales),
        Documents("Ödemeler", "/Raporlar/OdemeTahsilat.rpt", "N'Ödeme', N'Tahsilat'"),
        new[] { "Stok Durumu", "/Raporlar/StokDurumu.rpt",
            "SELECT stok_kodu, stok_adi, grup, birim, stok_miktar, kritik_miktar, alis_fiyati, satis_fiyati, stok_miktar * alis_fiyati AS stok_degeri FROM dbo.stoklar ORDER BY stok_adi",
            "SELECT COUNT(*) AS adet, ISNULL(SUM(stok_miktar), 0) AS stok_miktar, ISNULL(SUM(stok_miktar * alis_fiyati), 0) AS stok_degeri FROM dbo.stoklar" },
        new[] { "Satışlar", "/Raporlar/Satislar.rpt",
            "SELECT d.stok_kodu, d.stok_adi, SUM(d.miktar) AS miktar, SUM(d.toplam) AS toplam" + Lines + " GROUP BY d.stok_kodu, d.stok_adi ORDER BY d.stok_adi",
            "SELECT ISNULL(SUM(d.miktar), 0) AS miktar, ISNULL(SUM(d.toplam), 0) AS toplam" + Lines },
    };

    /// <summary>
    /// Builds a document-list entry whose rows query and totals query share the same FROM and
    /// WHERE, so the totals cover exactly the listed documents. The LEFT JOIN keeps documents
    /// without an account, giving a null gorunen_ad.
    /// </summary>
    private static string[] Documents(string key, string file, string types)
    {
        string from = " FROM dbo.faturalar f LEFT JOIN dbo.cariler c ON c.id = f.cari_id WHERE f.silindi = 0 AND f.tarih >= @baslangic AND f.tarih < @bitis AND f.evrak_turu IN (" + types + ")";
        // ISNULL turns the sums of an empty range into zeros rather than nulls, while COUNT(*)
        // gives 0.
        return new[] { key, file,
            "SELECT f.tarih, f.islem_no, f.evrak_turu, c.gorunen_ad, f.odeme_sekli, f.toplam, f.indirim_toplam, f.kdv_toplam, f.genel_toplam" + from + " ORDER BY f.tarih, f.id",
            "SELECT COUNT(*) AS adet, ISNULL(SUM(f.toplam), 0) AS toplam, ISNULL(SUM(f.indirim_toplam), 0) AS indirim_toplam, ISNULL(SUM(f.kdv_toplam), 0) AS kdv_toplam, ISNULL(SUM(f.genel_toplam), 0) AS genel_toplam" + from };
    }

    private DateTimePicker startPicker;
    private DateTimePicker endPicker;
    private Button showButton;
    private CrystalReportViewer reportViewer;

    public ConfigurableViewForm()
    {
        startPicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(80, 8), Width = 100 };
        endPicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(250, 8), Width = 100 };
        startPicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        showButton = new Button { Text = "Göster", Location = new Point(370, 7) };
        showButton.Click += delegate { ShowReport(); };
        Panel rangePanel = new Panel { Dock = DockStyle.Top, Height = 38 };
        rangePanel.Controls.Add(new Label { Text = "Başlangıç :", Location = new Point(10, 11), AutoSize = true });
        rangePanel.Controls.Add(new Label { Text = "Bitiş :", Location = new Point(200, 11), AutoSize = true });
        rangePanel.Controls.AddRange(new Control[] { startPicker, endPicker, showButton });
        reportViewer = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false };
        Controls.Add(reportViewer);
        Controls.Add(rangePanel);
        ClientSize = new Size(951, 571);
        StartPosition = FormStartPosition.CenterScreen;
        WindowState = FormWindowState.Maximized;
        TopMost = true;
        Load += delegate
        {
            Text = "Rapor - " + ReportKey;
            ShowReport();
        };
    }

    private void ShowReport()
    {
        try
        {
            // Array.Find returns null when no entry has this key, and the method then stops
            // without touching the viewer.
            string[] report = Array.Find(Reports, r => r[0] == ReportKey);
            if (report == null)
            {
                return;
            }
            // The stock queries contain no @baslangic, so the pickers are disabled for the stock
            // report and enabled for the dated ones.
            startPicker.Enabled = endPicker.Enabled = report[2].Contains("@baslangic");
            ReportDataSet dataSet = new ReportDataSet();
            using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
            {
                connection.Open();
                // The rows go into a table named after the report key, and the totals go into
                // "Genel Toplamlar".
                Fill(dataSet, report[2], ReportKey, connection);
                if (ShowTotals == 1)
                {
                    Fill(dataSet, report[3], "Genel Toplamlar", connection);
                }
            }
            ReportDocument document = new ReportDocument();
            // The entry's path begins with a slash and is appended to the program's startup
            // folder.
            document.Load(Application.StartupPath + report[1]);
            document.SetDataSource(dataSet);
            reportViewer.ReportSource = document;
        }
        catch (Exception ex)
        {
            // Any failure, such as a missing .rpt or a query error, is logged, and the viewer
            // keeps its previous report.
            ErrorLogger.WriteErrorLog(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void Fill(ReportDataSet dataSet, string query, string table, SqlConnection connection)
    {
        SqlCommand command = new SqlCommand(query, connection);
        // Both parameters are added to every query, whether the query uses them or not.
        command.Parameters.AddWithValue("@baslangic", startPicker.Value.Date);
        // The end bound is midnight after the chosen end date, and the queries test tarih <
        // @bitis, so the whole end day is included. For example, an end of 31 March gives @bitis =
        // 1 April 00:00, which still takes in an invoice at 31 March 23:59.
        command.Parameters.AddWithValue("@bitis", endPicker.Value.Date.AddDays(1));
        new SqlDataAdapter(command).Fill(dataSet, table);
    }
}
