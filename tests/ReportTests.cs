using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

// The reports: the Reports menu's reports for a date range, the document prints, the totals and the chart.
// Their documents are dated in 2019, apart from the other tests' documents of today.
public class ReportTests
{
    /// <summary>
    /// Shared by all tests in this class. Once set, Seed skips its inserts, so the 2019 rows are
    /// written once per run.
    /// </summary>
    static string account;

    static void Seed()
    {
        TestProgram.Start();
        // Start runs before the early return, so every test starts the program even when the rows
        // already exist.
        if (account != null)
            return;
        account = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adres) VALUES (N'Rapor Ticaret', N'Atatürk Cad.'); SELECT SCOPE_IDENTITY()").ToString();
        // Dates are written day.month.year, so the server must read them day first. R-S2 falls in
        // April and R-S3 is marked deleted, so both stay out of the March reports.
        Document("R-A1", "Alış Faturası", "10.03.2019", 50, 9, 0, "RK1", 5);
        Document("R-S1", "Satış Faturası", "12.03.2019", 100, 18, 0, "RK1", 2);
        Document("R-P1", "Perakende Satış", "20.03.2019", 20, 3.6m, 0, "RK1", 1);
        Document("R-O1", "Ödeme", "21.03.2019", 30, 0, 0, null, 0);
        Document("R-T1", "Tahsilat", "22.03.2019", 40, 0, 0, null, 0);
        Document("R-S2", "Satış Faturası", "02.04.2019", 70, 0, 0, "RK1", 1);
        Document("R-S3", "Satış Faturası", "13.03.2019", 500, 0, 1, "RK1", 9);
        // Stock 2 bought at 10 is worth 2 × 10 = 20.
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, stok_miktar, alis_fiyati) VALUES (N'RK1', N'Rapor Ürünü', 2, 10)");
    }

    static void Document(string number, string kind, string date, decimal total, decimal vat, int deleted, string product, int quantity)
    {
        string sql = "INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, kdv_toplam, genel_toplam, silindi) VALUES (N'{0}', N'{1}', {2}, '{3}', {4}, {5}, {6})";
        // Invariant culture keeps 3.6 from being written as 3,6 in the SQL text under the Turkish
        // culture.
        TestProgram.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, number, kind, account, date, vat, total, deleted));
        if (product != null)
            TestProgram.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, stok_adi, miktar, toplam) VALUES (N'{0}', N'{1}', N'Rapor Ürünü', {2}, {3})", number, product, quantity, total));
    }

    static MainMenuForm OpenReportsMenu()
    {
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem82"));
        return Ui.Open<MainMenuForm>();
    }

    // The tables that the report viewer of a window shows: main report, then subreports.
    static IList<DataTable> Tables(Form viewer)
    {
        ReportDocument report = viewer.Controls.OfType<CrystalReportViewer>().Single().ReportSource as ReportDocument;
        // A viewer without a ReportDocument gives no tables, which the count asserts then reject.
        return report == null ? new List<DataTable>() : report.GetTables();
    }

    static T Show<T>(T form) where T : Form
    {
        Ui.Answering(() => form.Show());
        return form;
    }

    static List<string> Column(DataTable table, string column)
    {
        return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToList();
    }

    [Fact]
    public void EachMenuReportShowsTheRowsOfTheChosenRangeWithTheirTotals()
    {
        Seed();
        MainMenuForm menu = OpenReportsMenu();
        string[][] reports =
        {
            new[] { "purchaseInvoices", "R-A1", "50" },
            new[] { "salesInvoices", "R-S1 R-P1", "120" },
            new[] { "payments", "R-O1 R-T1", "70" },
            new[] { "sales", "RK1", "120" },
        };
        foreach (string[] report in reports)
        {
            // With totals checked, the report carries a second table holding the totals.
            Ui.Get<CheckBox>(menu, report[0] + "TotalsCheckBox").Checked = true;
            Ui.Answering(() => Ui.Click(menu, report[0] + "Button"));
            ConfigurableViewForm form = Ui.Open<ConfigurableViewForm>();
            Ui.Get<DateTimePicker>(form, "startPicker").Value = new DateTime(2019, 3, 1);
            Ui.Get<DateTimePicker>(form, "endPicker").Value = new DateTime(2019, 3, 31);
            Ui.Answering(() => Ui.Click(form, "showButton"));

            IList<DataTable> tables = Tables(form);
            Assert.Equal(2, tables.Count);
            Assert.Equal(report[1], string.Join(" ", Column(tables[0], report[0] == "sales" ? "stok_kodu" : "islem_no")));
            Assert.Equal(decimal.Parse(report[2]), Convert.ToDecimal(tables[1].Rows[0][report[0] == "sales" ? "toplam" : "genel_toplam"]));

            // a range without documents: an empty report with zero totals
            Ui.Get<DateTimePicker>(form, "startPicker").Value = new DateTime(2018, 1, 1);
            Ui.Get<DateTimePicker>(form, "endPicker").Value = new DateTime(2018, 1, 31);
            Ui.Answering(() => Ui.Click(form, "showButton"));
            // Even with no rows, the totals table keeps one row, which holds zero.
            Assert.Equal(0, Tables(form)[0].Rows.Count);
            Assert.Equal(0m, Convert.ToDecimal(Tables(form)[1].Rows[0][report[0] == "sales" ? "toplam" : "genel_toplam"]));
            form.Dispose();
        }

        // stock: the current stock and its value; without the totals box, no totals
        Ui.Answering(() => Ui.Click(menu, "stockButton"));
        // The totals box of the stock report is left unchecked, so only one table comes back.
        IList<DataTable> stock = Tables(Ui.Open<ConfigurableViewForm>());
        Assert.Single(stock);
        DataRow product = stock[0].Rows.Cast<DataRow>().Single(r => r["stok_kodu"].ToString() == "RK1");
        Assert.Equal(20m, Convert.ToDecimal(product["stok_degeri"]));
    }

    [Fact]
    public void GeneralLedgerShowsEachDocumentAsDebitOrCredit()
    {
        Seed();
        Ui.Answering(() => Ui.Click(OpenReportsMenu(), "generalLedgerButton"));
        DataTable ledger = Tables(Ui.Open<ReportViewerForm2>()).Single();
        Func<string, string> entry = number => ledger.Rows.Cast<DataRow>().Where(r => r["islem_no"].ToString() == number)
            .Select(r => Convert.ToDecimal(r["borc"]).ToString("0") + "/" + Convert.ToDecimal(r["alacak"]).ToString("0")).SingleOrDefault();
        // Sales and payments fall on the debit side, purchases and collections on the credit side.
        // The deleted R-S3 is left out.
        Assert.Equal("100/0", entry("R-S1"));
        Assert.Equal("0/50", entry("R-A1"));
        Assert.Equal("30/0", entry("R-O1"));
        Assert.Equal("0/40", entry("R-T1"));
        Assert.Null(entry("R-S3"));
    }

    [Fact]
    public void PurchaseSalesStockListShowsBoughtSoldAndStockPerProduct()
    {
        Seed();
        Ui.Answering(() => Ui.Click(OpenReportsMenu(), "purchaseSalesStockButton"));
        DataRow product = Tables(Ui.Open<ReportViewerForm3>()).Single().Rows.Cast<DataRow>().Single(r => r["stok_kodu"].ToString() == "RK1");
        // Bought 5 on R-A1. Sold 2 + 1 + 1 = 4 on R-S1, R-P1 and R-S2, with the deleted R-S3 left
        // out. Stock is 2.
        Assert.Equal("5 4 2", product["alis_miktar"] + " " + product["satis_miktar"] + " " + product["stok_miktar"]);
    }

    [Fact]
    public void DailyCashLedgerShowsTodaysCashMovements()
    {
        Seed();
        TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (cari_id, evrak_turu, islem_no, tutar, tarih) VALUES (" + account + ", N'Tahsilat', N'R-K1', 15, GETDATE())");
        // A movement from 2019, not from today, so the daily ledger must leave it out.
        TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (cari_id, evrak_turu, islem_no, tutar, tarih) VALUES (" + account + ", N'Tahsilat', N'R-K0', 15, '01.03.2019')");
        Ui.Answering(() => Ui.Click(OpenReportsMenu(), "currentAccountButton"));
        DataTable ledger = Tables(Ui.Open<ReportViewerForm5>()).Single();
        Assert.Equal("Rapor Ticaret", ledger.Rows.Cast<DataRow>().Single(r => r["islem_no"].ToString() == "R-K1")["gorunen_ad"]);
        Assert.DoesNotContain("R-K0", Column(ledger, "islem_no"));
    }

    // Each document screen hands its viewer the document's number (islem_no); the viewer shows header and lines.
    [Fact]
    public void PrintingADocumentShowsItsHeaderAndLines()
    {
        Seed();
        TestProgram.LogIn();
        // Each viewer reads its document number from these statics when built, so they are set
        // first.
        SubreportViewerForm.SelectedReportName = "R-S1";
        ReportViewerForm.ReportFilter = "R-P1";
        ReportViewerWithSubreport.ReportCriteria = "R-A1";
        foreach (Form viewer in new Form[] { new SubreportViewerForm(), new ReportViewerForm(), new ReportViewerWithSubreport() })
        {
            IList<DataTable> tables = Tables(Show(viewer));
            Assert.Equal(2, tables.Count);
            Assert.Equal("Rapor Ticaret", tables[0].Rows.Cast<DataRow>().Single()["gorunen_ad"]);
            // Seeding writes a document's total into its only line too, so header and line totals
            // must agree.
            Assert.Equal(Convert.ToDecimal(tables[0].Rows[0]["genel_toplam"]), Convert.ToDecimal(tables[1].Rows.Cast<DataRow>().Single()["toplam"]));
        }

        // the touch screen's slip (OrderForm): the open slip of the account it picked, header with each line
        string slipAccount = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad) VALUES (N'Fiş Müşterisi'); SELECT SCOPE_IDENTITY()").ToString();
        // R-F1 is the account's open slip (durum 1) and R-F0 a closed one. Only the open slip's
        // lines may print.
        TestProgram.Execute("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, durum, toplam) VALUES (N'R-F1', N'Perakende Satış', " + slipAccount + ", GETDATE(), 1, 30)");
        TestProgram.Execute("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, durum, toplam) VALUES (N'R-F0', N'Perakende Satış', " + slipAccount + ", GETDATE(), 0, 5)");
        TestProgram.Execute("INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, miktar, toplam) VALUES (N'R-F1', N'RK1', 1, 10), (N'R-F1', N'RK2', 2, 20), (N'R-F0', N'RK1', 1, 5)");
        MainForm11.SelectedKey = slipAccount;
        DataTable slip = Tables(Show(new ReportViewerForm4())).Single();
        Assert.Equal("R-F1 RK1, R-F1 RK2", string.Join(", ", slip.Rows.Cast<DataRow>().Select(r => r["islem_no"] + " " + r["stok_kodu"])));
    }

    [Fact]
    public void TotalsShowTheMonthsAndTheYearsSalesInvoices()
    {
        Seed();
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "ModuleButton15"));
        TotalsForm totals = Ui.Open<TotalsForm>();
        Ui.Answering(() => { Ui.Get<TextBox>(totals, "txtYil").Text = "2019"; Ui.Get<TextBox>(totals, "cmbAy").Text = "3"; });
        DataGridView grid = Ui.Get<DataGridView>(totals, "dgFaturaListesi");
        Assert.Equal("R-S1 R-P1", string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value)));
        // VAT of the March sales: 18 + 3,60 = 21,60. "All" adds the April R-S2.
        Assert.Equal("Toplam KDV : 21,60 TL", Ui.Get<Label>(totals, "lblFaturaTutari").Text);

        Ui.Answering(() => Ui.Get<CheckBox>(totals, "chkTumu").Checked = true);
        Assert.Equal("R-S1 R-P1 R-S2", string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value)));
    }

    [Fact]
    public void ChartShowsTheYearsSalesInvoiceTotalsByMonth()
    {
        Seed();
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem41"));
        RecordEditorForm3 chart = Ui.Open<RecordEditorForm3>();
        Ui.Answering(() => Ui.Get<TextBox>(chart, "yearBox").Text = "2019");
        decimal[] months = Ui.Get<decimal[]>(chart, "monthTotals");
        // Index 0 is January. March is 100 + 20 = 120 with the deleted R-S3 left out, and April is
        // 70.
        Assert.Equal("0 0 120 70 0 0 0 0 0 0 0 0", string.Join(" ", months.Select(m => m.ToString("0"))));
    }

    // The instalment plan's print: the statement of the instalments due in the plan's date range.
    [Fact]
    public void PaymentPlanPrintShowsTheInstalmentsOfItsDateRange()
    {
        Seed();
        // Due mid-May unpaid 6,60, mid-June paid 80, and mid-September unpaid 60.
        foreach (string instalment in new[] { "'15.05.2019', 6.60, 0", "'14.06.2019', 80, 1", "'15.09.2019', 60, 0" })
            TestProgram.Execute("INSERT INTO dbo.taksitler (cari_id, vade_tarihi, tutar, odendi) VALUES (" + account + ", " + instalment + ")");
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem86"));
        MainForm4 plan = Ui.Open<MainForm4>();
        Ui.Get<DateTimePicker>(plan, "startDatePicker").Value = new DateTime(2019, 5, 1);
        // Two instalments 30 days apart from 1 May reach into June but not September.
        Ui.Get<TextBox>(plan, "countBox").Text = "2";
        Ui.Get<TextBox>(plan, "intervalBox").Text = "30";
        Ui.Answering(() => Ui.Click(plan, "reportButton"));

        DataTable statement = Tables(Ui.Open<ReportForm>()).Single();
        Assert.Equal("Rapor Ticaret", statement.Rows[0]["hesap_isim"]);
        // An unpaid instalment shows 0,00 paid and 6,60 due; a paid one shows 80,00 paid and 0,00
        // due.
        Assert.Equal("0,00/6,60 80,00/0,00", string.Join(" ", statement.Rows.Cast<DataRow>().Select(r => r["odenen"] + "/" + r["kalan"])));
    }
}
