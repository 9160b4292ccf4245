using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

// The cash-desk screens: barcode sale, sale on an account and its returns screen, touch sale, touch slips,
// the shift summary.
public class PointOfSaleTests
{
    // A product sold at 11,80 with 18 % VAT included.
    static string CreateProduct(string code, int stock)
    {
        return TestProgram.Scalar("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, satis_fiyati, kdv_orani, satis_kdv_dahil, stok_miktar) VALUES (N'" + code + "', N'Ürün " + code + "', 11.80, 18, 1, " + stock + "); SELECT SCOPE_IDENTITY()").ToString();
    }

    static string CreateAccount(string name)
    {
        return TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adi) VALUES (N'" + name + "', N'" + name + "'); SELECT SCOPE_IDENTITY()").ToString();
    }

    static decimal Number(string sql)
    {
        return Convert.ToDecimal(TestProgram.Scalar(sql), CultureInfo.InvariantCulture);
    }

    static decimal CashBalance()
    {
        return Number("SELECT bakiye FROM dbo.kasalar WHERE varsayilan = 1");
    }

    static void Licensed(Action action)
    {
        AccessRights.ajf = AccessRights.CanTakeReceipt = true;
        try
        {
            action();
        }
        finally
        {
            AccessRights.ajf = AccessRights.CanTakeReceipt = false;
        }
    }

    static void Scan(PointOfSaleForm pos, string barcode)
    {
        Ui.Get<TextBox>(pos, "barcodeTextBox").Text = barcode;
        Ui.Call(pos, "BarcodeTextBox_KeyPress", null, new KeyPressEventArgs('\r'));
    }

    [Fact]
    public void ABarcodeSaleStoresTheTicketLowersTheStockAndMovesTheCash()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        CreateProduct("PS-1", 10);
        string account = CreateAccount("Kasa Müşterisi");
        MainForm11.UserCode = account;
        decimal cash = CashBalance();
        Licensed(() =>
        {
            Ui.Answering(() => Ui.Click(main, "MenuItem84"));
            PointOfSaleForm pos = Ui.Open<PointOfSaleForm>();

            Ui.Get<TextBox>(pos, "barcodeTextBox").Text = "YOK-1";
            Assert.True(Ui.Get<PictureBox>(pos, "barcodeNotFoundPictureBox").Visible);
            Scan(pos, "PS-1");
            Scan(pos, "PS-1");
            Assert.Equal("23,60", Ui.Get<TextBox>(pos, "totalTextBox").Text);
            Ui.Call(pos, "TicketGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
            OrderEntryForm line = Ui.Open<OrderEntryForm>();
            Ui.Get<TextBox>(line, "txtQuantity").Text = "3";
            Ui.Answering(() => Ui.Click(line, "btnSave"));
            Ui.Pump(400);
            Assert.Equal("35,40", Ui.Get<TextBox>(pos, "totalTextBox").Text);
            Ui.Get<TextBox>(pos, "receivedTextBox").Text = "50";
            Assert.Equal("14,6", Ui.Get<TextBox>(pos, "changeTextBox").Text);
            string ticket = PointOfSaleForm.TicketNumber;
            Ui.Answering(() => Ui.Click(pos, "completeButton"));

            Assert.Equal(35.40m, Number("SELECT genel_toplam FROM dbo.faturalar WHERE evrak_turu = N'Perakende Satış' AND cari_id = " + account + " AND islem_no = N'" + ticket + "'"));
            Assert.Equal(3m, Number("SELECT miktar FROM dbo.fatura_detay WHERE stok_kodu = N'PS-1' AND islem_no = N'" + ticket + "'"));
            Assert.Equal(7m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'PS-1'"));
            Assert.Equal(cash + 35.40m, CashBalance());
            Assert.Equal(35.40m, Number("SELECT tutar FROM dbo.kasa_hareketleri WHERE islem_no = N'" + ticket + "'"));
        });
    }

    // Closing the window on a ticket that is not kept gives every unit of its lines back.
    [Fact]
    public void ATicketNotKeptGivesItsStockBack()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        CreateProduct("PC-1", 10);
        Licensed(() =>
        {
            Ui.Answering(() => Ui.Click(main, "MenuItem84"));
            PointOfSaleForm pos = Ui.Open<PointOfSaleForm>();
            Scan(pos, "PC-1");
            Scan(pos, "PC-1");
            Assert.Equal(8m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'PC-1'"));
            Ui.Answering(() => pos.Close(), "No");
            Assert.Equal(10m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'PC-1'"));
        });
    }

    [Fact]
    public void ASaleIsChangedAndReversedFromTheReturnsScreen()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        CreateProduct("PA-1", 10);
        string account = CreateAccount("İade Müşterisi");
        string ticket = TestProgram.Scalar("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, genel_toplam) VALUES (N'PA-T', N'Perakende Satış', " + account + ", GETDATE(), 11.80); SELECT SCOPE_IDENTITY()").ToString();
        TestProgram.Execute("INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, stok_adi, miktar, birim_fiyat, tutar, kdv_orani, kdv_tutari, kdv_durumu, toplam) VALUES (N'PA-T', N'PA-1', N'Ürün PA-1', 1, 11.80, 11.80, 18, 1.80, N'KDV Dahil', 10.00)");
        TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (cari_id, evrak_turu, islem_no, tutar) VALUES (" + account + ", N'Hızlı Satış', N'PA-T', 11.80)");
        decimal cash = CashBalance();

        Ui.Answering(() => Ui.Click(main, "ModuleButton14"));
        AccountBalanceForm sales = Ui.Open<AccountBalanceForm>();
        DataGridView grid = Ui.Get<DataGridView>(sales, "balancesGridView");
        int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == ticket).Index;
        Ui.Call(sales, "balancesGridView_CellClick", null, new DataGridViewCellEventArgs(0, row));
        Ui.Answering(() => Ui.Click(sales, "paymentButton"));
        PaymentForm payment = Ui.Open<PaymentForm>();
        Assert.Equal("İade Müşterisi", Ui.Get<Label>(payment, "lbl_musteri_hesabi").Text);

        Ui.Get<TextBox>(payment, "txt_urun_ara").Text = "PA-1";
        Ui.Call(payment, "txt_urun_ara_KeyPress", null, new KeyPressEventArgs('\r'));
        Assert.Equal("23,60", Ui.Get<TextBox>(payment, "txt_min_toplam").Text);
        Ui.Answering(() => Ui.Click(payment, "btn_kaydet"));

        Assert.Equal(23.60m, Number("SELECT genel_toplam FROM dbo.faturalar WHERE id = " + ticket));
        Assert.Equal(2m, Number("SELECT miktar FROM dbo.fatura_detay WHERE islem_no = N'PA-T'"));
        Assert.Equal(9m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'PA-1'"));
        Assert.Equal(23.60m, Number("SELECT tutar FROM dbo.kasa_hareketleri WHERE islem_no = N'PA-T'"));
        Assert.Equal(cash + 11.80m, CashBalance());

        Ui.Answering(() => Ui.Click(sales, "reverseButton"));
        Assert.Equal(cash - 11.80m, CashBalance());
        Assert.Equal(0m, Number("SELECT COUNT(*) FROM dbo.faturalar WHERE id = " + ticket));
        Assert.Equal(0m, Number("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'PA-T'"));
        Assert.Equal(0m, Number("SELECT COUNT(*) FROM dbo.kasa_hareketleri WHERE islem_no = N'PA-T'"));
        Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == ticket);
    }

    static void ClickPicture(Form form, string panel, string handler, string id)
    {
        PictureBox picture = Ui.Get<Panel>(form, panel).Controls.OfType<PictureBox>().First(p => p.AccessibleName == id);
        Ui.Answering(() => Ui.Call(form, handler, picture, EventArgs.Empty));
    }

    [Fact]
    public void OnTheTouchScreenASalespersonSellsByPictures()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string product = CreateProduct("PT-1", 10);
        string other = CreateProduct("PT-2", 10);
        string account = CreateAccount("Dokunmatik Müşteri");
        Ui.Answering(() => Ui.Click(main, "MenuItem76"));
        MainForm9 touch = Ui.Open<MainForm9>();

        foreach (string key in new[] { "oneButton", "twoButton", "threeButton", "fourButton" })
            Ui.Click(touch, key);
        Ui.Answering(() => Ui.Click(touch, "loginButton"));
        Assert.Equal(1, Ui.Get<TabControl>(touch, "mainTabControl").SelectedIndex);
        ClickPicture(touch, "userPanel", "userPicture_Click", account);
        ClickPicture(touch, "categoryPanel", "categoryPicture_Click", product);
        // the increase button takes the selected row's product from the stock, not the last picture's
        ClickPicture(touch, "categoryPanel", "categoryPicture_Click", other);
        Ui.Call(touch, "ticketGridView_CellClick", null, new DataGridViewCellEventArgs(2, 0));
        Ui.Answering(() => Ui.Click(touch, "increaseButton"));
        Ui.Answering(() => Ui.Click(touch, "increaseButton"));
        Ui.Call(touch, "ticketGridView_CellClick", null, new DataGridViewCellEventArgs(2, 0));
        Ui.Answering(() => Ui.Click(touch, "decreaseButton"));
        Ui.Answering(() => Ui.Click(touch, "finishSaleButton"));

        Assert.Equal(3, Ui.Get<TabControl>(touch, "mainTabControl").SelectedIndex);
        string ticket = TestProgram.Scalar("SELECT islem_no FROM dbo.faturalar WHERE durum = 1 AND cari_id = " + account).ToString();
        Assert.Equal(35.40m, Number("SELECT genel_toplam FROM dbo.faturalar WHERE islem_no = N'" + ticket + "'"));
        Assert.Equal(2m, Number("SELECT miktar FROM dbo.fatura_detay WHERE stok_kodu = N'PT-1' AND islem_no = N'" + ticket + "'"));
        Assert.Equal(8m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE id = " + product));
        Assert.Equal(9m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE id = " + other));
        Assert.Equal(1m, Number("SELECT fis_durumu FROM dbo.cariler WHERE id = " + account));
    }

    static int RowOf(DataGridView grid, int cell, string value)
    {
        return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[cell].Value.ToString() == value).Index;
    }

    [Fact]
    public void ASlipIsOpenedFilledPrintedAndTakenWithItsPayment()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string product = CreateProduct("PF-1", 10);
        string account = CreateAccount("Fiş Müşterisi");
        Licensed(() =>
        {
            Ui.Answering(() => Ui.Click(main, "ModuleButton08"));
            OrderForm slips = Ui.Open<OrderForm>();
            Ui.Call(slips, "ProductsGrid_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(Ui.Get<DataGridView>(slips, "productsGrid"), 0, account)));
            Ui.Answering(() => Ui.Click(slips, "newReceiptButton"));
            Assert.Equal(1m, Number("SELECT fis_durumu FROM dbo.cariler WHERE id = " + account));
            PictureBox picture = Ui.Get<GroupBox>(slips, "movementsGroupBox").Controls.OfType<PictureBox>().First(p => p.AccessibleName == product);
            Assert.True(System.IO.File.Exists(picture.ImageLocation)); // a product without a picture shows the blank one
            Ui.Call(slips, "ProductPicture_Click", picture, EventArgs.Empty);
            Ui.Call(slips, "ProductPicture_Click", picture, EventArgs.Empty);
            Assert.Equal("23,60 TL", Ui.Get<Label>(slips, "totalLabel").Text);

            string ticket = TestProgram.Scalar("SELECT islem_no FROM dbo.faturalar WHERE durum = 1 AND cari_id = " + account).ToString();
            DataGridView receipts = Ui.Get<DataGridView>(slips, "receiptsGrid");
            Ui.Call(slips, "ReceiptsGrid_CellClick", null, new DataGridViewCellEventArgs(3, RowOf(receipts, 2, ticket)));
            Ui.Answering(() => Ui.Click(slips, "printButton"));
            ReportDocument slip = (ReportDocument)Ui.Open<ReportForm2>().Controls.OfType<CrystalReportViewer>().Single().ReportSource;
            Assert.Equal(2m, Convert.ToDecimal(slip.GetTables().Single().Rows.Cast<System.Data.DataRow>().Single()["miktar"]));

            Ui.Answering(() => Ui.Click(slips, "takeReceiptButton"));
            Assert.Equal(1m, Number("SELECT odendi FROM dbo.faturalar WHERE durum = 0 AND islem_no = N'" + ticket + "'"));
            Assert.Equal(0m, Number("SELECT fis_durumu FROM dbo.cariler WHERE id = " + account));
            Assert.Equal(23.60m, Number("SELECT tutar FROM dbo.kasa_hareketleri WHERE evrak_turu = N'Fiş Satışı' AND islem_no = N'" + ticket + "'"));
            Assert.Equal(8m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE id = " + product));
        });
    }

    // "Fiş Al" right after "Yeni Fiş", without a click in Açık Fişler; the three search boxes take a name with an apostrophe.
    [Fact]
    public void ASlipTakenRightAfterOpeningItIsPaidAndLeavesTheOpenSlips()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string account = CreateAccount("Hemen Alınan''ın Fişi");
        Licensed(() =>
        {
            Ui.Answering(() => Ui.Click(main, "ModuleButton08"));
            OrderForm slips = Ui.Open<OrderForm>();
            DataGridView accounts = Ui.Get<DataGridView>(slips, "productsGrid");
            Ui.Get<TextBox>(slips, "filterBox").Text = "Alınan'ın";
            Assert.Equal(account, accounts.Rows[0].Cells[0].Value.ToString());
            Ui.Call(slips, "ProductsGrid_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(accounts, 0, account)));
            Ui.Answering(() => Ui.Click(slips, "newReceiptButton"));
            DataGridView receipts = Ui.Get<DataGridView>(slips, "receiptsGrid");
            Ui.Get<TextBox>(slips, "searchBox").Text = "Alınan'ın";
            Assert.Equal(account, receipts.Rows[0].Cells[1].Value.ToString());
            Ui.Answering(() => Ui.Click(slips, "takeReceiptButton"));
            Assert.Equal(1m, Number("SELECT odendi FROM dbo.faturalar WHERE durum = 0 AND cari_id = " + account));
            Assert.DoesNotContain(receipts.Rows.Cast<DataGridViewRow>(), r => account.Equals(r.Cells[1].Value?.ToString()));
            Ui.Get<TextBox>(slips, "newEntryBox").Text = "Alınan'ın";
            Assert.Equal(account, receipts.Rows[0].Cells[1].Value.ToString());
        });
    }

    [Fact]
    public void TheShiftSummaryShowsTheSessionAndClosesIt()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string account = CreateAccount("Vardiya Cari");
        TestProgram.Execute("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, genel_toplam) VALUES (N'PV-1', N'Perakende Satış', " + account + ", GETDATE(), 40)");
        string session = EmbeddedHomeForm.bxd;
        TestProgram.Execute("UPDATE dbo.oturumlar SET satis_adedi = 5, stok = 2 WHERE id = " + session);
        MainForm11.UserCode = account;

        Ui.Answering(() => Ui.Click(main, "MenuItem94"));
        EmbeddedHomeForm home = Ui.Get<Panel>(Ui.Open<MainForm6>(), "panelContainer").Controls.OfType<EmbeddedHomeForm>().Single();
        Ui.Answering(() => ((Button)home.Controls["summaryButton"]).PerformClick());
        RecordsForm3 summary = Ui.Open<RecordsForm3>();
        Assert.Equal("Kullanıcı: Sistem Yöneticisi", Ui.Get<Label>(summary, "userLabel").Text);
        Assert.Equal("Adı Soyadı: Vardiya Cari", Ui.Get<Label>(summary, "nameLabel").Text);
        Assert.EndsWith("40,00 TL", Ui.Get<Label>(summary, "summaryLabel").Text);
        Assert.Equal(1, Ui.Get<DataGridView>(summary, "recordsGrid").Rows.Count);

        Ui.Answering(() => Ui.Click(summary, "actionButton"));
        Assert.Equal("Teslimi Onayla", Ui.Get<Button>(summary, "actionButton").Text);
        Ui.Answering(() => Ui.Click(summary, "actionButton"));
        Assert.Equal(0m, Number("SELECT satis_adedi + stok FROM dbo.oturumlar WHERE id = " + session));
        Assert.Equal(1m, Number("SELECT COUNT(*) FROM dbo.oturumlar WHERE cikis_saati IS NOT NULL AND id = " + session));
    }

    [Fact]
    public void WithoutALicenceNoSaleIsCompletedAndNoSlipTaken()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string account = CreateAccount("Deneme Sürümü");
        string licence = "Bu özellik deneme sürümünde kullanılamaz. Lütfen lisans satın alınız.";

        Assert.Contains(licence, Ui.Answering(() => Ui.Click(main, "MenuItem49")));
        Assert.False(Ui.Get<Button>(Ui.Open<PointOfSaleForm>(), "completeButton").Enabled);

        Ui.Answering(() => Ui.Click(main, "MenuItem75"));
        OrderForm slips = Ui.Open<OrderForm>();
        Ui.Call(slips, "ProductsGrid_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(Ui.Get<DataGridView>(slips, "productsGrid"), 0, account)));
        Assert.Contains(licence, Ui.Answering(() => Ui.Click(slips, "newReceiptButton")));
        Assert.False(Ui.Get<Button>(slips, "takeReceiptButton").Enabled);
    }
}
