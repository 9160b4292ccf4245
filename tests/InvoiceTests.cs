using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The sales and purchase invoices: new (SalesForm2, SalesForm) and edit (MainForm8, AppState) as MainForm11 opens them,
// lines through the product picker, a barcode and the line dialogs; stock, cash and the headers in the database.
public class InvoiceTests : IDisposable
{
    /// <summary>
    /// Set by PickAccount and read by Header and the queries below. Each test picks a fresh
    /// account, so a test only sees its own documents.
    /// </summary>
    static string account;

    // A fresh account with its products, picked in the main window; the licence flags set as a licensed program has them.
    static MainForm11 PickAccount(string name, string code)
    {
        TestProgram.Start();
        // SCOPE_IDENTITY comes back as a numeric value. It is turned into text here so it can be
        // joined into the later SQL.
        account = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, vergi_no, il) VALUES (N'" + name + "', N'1234567890', N'İzmir'); SELECT SCOPE_IDENTITY()").ToString();
        // Product A has prices without VAT (flags 0) and 10 in stock. B has prices with VAT (flags
        // 1) and 5 in stock. Every stock assertion starts from these numbers.
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, alis_fiyati, satis_fiyati, kdv_orani, alis_kdv_dahil, satis_kdv_dahil, stok_miktar) VALUES (N'" + code + "A', N'" + name + " Vida', 8, 12.5, 18, 0, 0, 10)");
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, alis_fiyati, satis_fiyati, kdv_orani, alis_kdv_dahil, satis_kdv_dahil, stok_miktar) VALUES (N'" + code + "B', N'" + name + " Somun', 59, 59, 18, 1, 1, 5)");
        // Set before LogIn, so the windows opened afterwards are in their licensed state.
        AccessRights.CanSell = AccessRights.CanSave = AccessRights.CanEdit = true;
        MainForm11 main = TestProgram.LogIn();
        // Answering runs the action, answers the message boxes it raises and returns their texts.
        // Typing the name runs the search.
        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = name);
        // Cell (1, 0) is the first row the search found.
        Ui.Answering(() => Ui.Call(main, "SelectRowClick", null, new DataGridViewCellEventArgs(1, 0)));
        return main;
    }

    // The line grids of every invoice window: each header stands over its own column, no column shows its raw name.
    internal static void HeadersStandOverTheirColumns(DataGridView grid)
    {
        // Only visible columns count, taken in the collection's order, not the display order.
        Assert.Equal("Stok Kodu=stok_kodu MALZEME ADI=stok_adi Miktar=miktar Fiyat=birim_fiyat Tutar=tutar KDV %=kdv_orani KDV Durumu=kdv_durumu KDV TUTARI=kdv_tutari İSKONTO %=iskonto_orani Toplam Tutar=toplam",
            string.Join(" ", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText + "=" + c.DataPropertyName)));
    }

    // The program's own state between tests: demo mode.
    public void Dispose()
    {
        // xUnit disposes the test object after each test, even a failing one, so the next test
        // starts in demo mode.
        AccessRights.CanSell = AccessRights.CanSave = AccessRights.CanEdit = false;
    }

    static int Stock(string code)
    {
        // The unboxing cast needs stok_miktar to come back as an int. Another numeric type throws
        // here.
        return (int)TestProgram.Scalar("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'" + code + "'");
    }

    static decimal Cash(string name)
    {
        // The cast needs bakiye to come back as decimal.
        return (decimal)TestProgram.Scalar("SELECT bakiye FROM dbo.kasalar WHERE hesap_adi = N'" + name + "'");
    }

    static object Header(string kind, string column)
    {
        // Returns the first row's value. With a fresh account there is one document of each kind.
        return TestProgram.Scalar("SELECT " + column + " FROM dbo.faturalar WHERE evrak_turu = N'" + kind + "' AND cari_id = " + account);
    }

    // Picks the first product the search finds in the product picker that the button opens.
    static void PickProduct(Form form, string button, string search)
    {
        Ui.Answering(() => Ui.Click(form, button));
        ItemPickerForm picker = Ui.Open<ItemPickerForm>();
        Ui.Answering(() => Ui.Get<TextBox>(picker, "searchTextBox").Text = search);
        // A double click on row 0 takes the first product that matches the search.
        Ui.Answering(() => Ui.Call(picker, "itemsGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
    }

    static void Type(Form form, string box, string text)
    {
        Ui.Get<TextBox>(form, box).Text = text;
    }

    // A saved document of the account with a line of each product: 2 × A at 12,50 without VAT, 1 × B at 59 with VAT.
    static void SaveDocument(string kind, string number, string code)
    {
        // The header totals follow from the lines below: 25 + 50 goods, 4,50 + 9 VAT, 88,50 in
        // all.
        TestProgram.Execute("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, odeme_sekli, vade_tarihi, toplam, net_toplam, kdv_toplam, genel_toplam) VALUES (N'" + number + "', N'" + kind + "', " + account + ", GETDATE(), N'Nakit', GETDATE(), 75, 75, 13.5, 88.5)");
        TestProgram.Execute("INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, stok_adi, miktar, birim_fiyat, tutar, kdv_orani, kdv_tutari, kdv_durumu, toplam) SELECT N'" + number + "', stok_kodu, stok_adi, 2, 12.5, 25, 18, 4.5, N'KDV Hariç', 25 FROM dbo.stoklar WHERE stok_kodu = N'" + code + "A'");
        // For the VAT-included line, 59 / 1,18 = 50 goods and 9 VAT.
        TestProgram.Execute("INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, stok_adi, miktar, birim_fiyat, tutar, kdv_orani, kdv_tutari, kdv_durumu, toplam) SELECT N'" + number + "', stok_kodu, stok_adi, 1, 59, 59, 18, 9, N'KDV Dahil', 50 FROM dbo.stoklar WHERE stok_kodu = N'" + code + "B'");
    }

    static int Lines(string number)
    {
        return (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'" + number + "'");
    }

    [Fact]
    public void ANewSalesInvoiceStoresItsLinesLowersTheStockAndAddsItsTotalToTheCash()
    {
        MainForm11 main = PickAccount("Ege Hırdavat", "EH");
        // a balance with cents past single precision
        TestProgram.Execute("UPDATE dbo.kasalar SET bakiye = 123456.78 WHERE hesap_adi = N'Merkez Kasa'");
        decimal cash = Cash("Merkez Kasa");

        Ui.Answering(() => Ui.Click(main, "MenuItem71"));
        SalesForm2 form = Ui.Open<SalesForm2>();
        Assert.Equal("Ege Hırdavat", Ui.Get<Label>(form, "lblCari1").Text);
        PickProduct(form, "btnMalzemeSec", "EHA");
        // The tick is run by hand so the picked product reaches the form's fields, which the next
        // assertion reads.
        Ui.Answering(() => Ui.Call(form, "timer1_Tick", null, EventArgs.Empty));
        Assert.Equal("EHA", Ui.Get<TextBox>(form, "txtBarkodNo").Text);
        // the discount rate first: the quantity typed after it changes the discount too
        Type(form, "txtIndirim", "10");
        Type(form, "txtMiktar", "2");
        Ui.Answering(() => Ui.Click(form, "btnEkle"));
        Type(form, "txtBarkodNo", "EHB");
        // Enter in the barcode box looks the product up, the same as picking it.
        Ui.Answering(() => Ui.Call(form, "txtBarkodNo_KeyPress", null, new KeyPressEventArgs('\r')));
        Ui.Answering(() => Ui.Click(form, "btnEkle"));
        HeadersStandOverTheirColumns(Ui.Get<DataGridView>(form, "dataGridView1"));
        Ui.Get<ComboBox>(form, "cmbCari").Text = "Merkez Kasa";
        // The tick runs after the cash account is chosen, before saving.
        Ui.Answering(() => Ui.Call(form, "timer1_Tick", null, EventArgs.Empty));
        Ui.Answering(() => Ui.Click(form, "btnKaydet"));

        // 2 × 12,50 without VAT, 10 % off; 59 with VAT included: 25 + 50 goods, 2,50 off, 4,50 + 9 VAT
        Assert.Equal(86m, (decimal)Header("Satış Faturası", "genel_toplam"));
        // 10 % of 25 = 2,50. The 4,50 VAT is on the full 25, so 75 − 2,50 + 13,50 = 86.
        Assert.Equal(2.5m, (decimal)Header("Satış Faturası", "indirim_toplam"));
        // TransactionId holds the number of the document the form saved.
        Assert.Equal(2, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'" + SalesForm2.TransactionId + "'"));
        // The stock falls by the quantity sold: 10 − 2 = 8 and 5 − 1 = 4.
        Assert.Equal(8, Stock("EHA"));
        Assert.Equal(4, Stock("EHB"));
        Assert.Equal(cash + 86m, Cash("Merkez Kasa"));
        // the main window's refresh timer shows the saved invoice without picking the account again
        Ui.Answering(() => Ui.Pump(300));
        // The expected texts use a comma as the decimal separator.
        Assert.Equal("86,00 TL", Ui.Get<Label>(main, "InfoLabel18").Text);
        Assert.Equal(1, Ui.Get<DataGridView>(main, "DataGrid01").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

        Ui.Answering(() => Ui.Click(form, "btnYazdir"));
        // Printing records the document number as the report name before the viewer opens.
        Assert.Equal(SalesForm2.TransactionId.ToString(), SubreportViewerForm.SelectedReportName);
        Assert.NotNull(Ui.Open<SubreportViewerForm>());
    }

    // MainForm8 from the sales grid: the line dialog SalesEntryForm2 changes a quantity and the stock by the difference,
    // deleting a line gives its stock back, "Güncelle" writes the new totals.
    [Fact]
    public void EditingASalesInvoiceChangesAndDeletesLinesAndTheStockFollows()
    {
        MainForm11 main = PickAccount("Marmara Yapı", "MY");
        // The saved lines do not touch the stock, so MYA and MYB still stand at 10 and 5.
        SaveDocument("Satış Faturası", "4711", "MY");
        Ui.Answering(() => Ui.Click(main, "ModuleButton01"));
        Ui.Answering(() => Ui.Call(main, "OpenDetailFromCategoryClick", null, new DataGridViewCellEventArgs(0, 0)));
        MainForm8 form = Ui.Open<MainForm8>();
        Assert.Equal("Marmara Yapı", Ui.Get<Label>(form, "Label21").Text);
        HeadersStandOverTheirColumns(Ui.Get<DataGridView>(form, "DataGridView1"));

        // The cell click selects the row that the double click and the delete act on.
        Ui.Call(form, "DataGridView1_CellClick", null, new DataGridViewCellEventArgs(1, 0));
        Ui.Answering(() => Ui.Call(form, "DataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
        SalesEntryForm2 line = Ui.Open<SalesEntryForm2>();
        Assert.Equal("MYA", Ui.Get<TextBox>(line, "graStokKodu").Text);
        Type(line, "graStokMiktar", "3");
        Ui.Answering(() => Ui.Click(line, "cmdTamam"));
        // Going from 2 to 3 takes only the difference of 1 off: 10 − 1 = 9.
        Assert.Equal(9, Stock("MYA"));
        Assert.Equal(3, (int)TestProgram.Scalar("SELECT miktar FROM dbo.fatura_detay WHERE islem_no = N'4711' AND stok_kodu = N'MYA'"));

        // The tick is run before the second row is picked, as the timer would run between user
        // actions.
        Ui.Answering(() => Ui.Call(form, "Timer1_Tick", null, EventArgs.Empty));
        Ui.Call(form, "DataGridView1_CellClick", null, new DataGridViewCellEventArgs(1, 1));
        Ui.Answering(() => Ui.Click(form, "ButtonSil"));
        // Deleting the 1 × B line gives its unit back: 5 + 1 = 6.
        Assert.Equal(6, Stock("MYB"));
        Assert.Equal(1, Lines("4711"));

        Ui.Answering(() => Ui.Call(form, "Timer1_Tick", null, EventArgs.Empty));
        // The balance is reset just before saving, so only what "Güncelle" adds is measured:
        // 123456,78 + 37,50 = 123494,28.
        TestProgram.Execute("UPDATE dbo.kasalar SET bakiye = 123456.78 WHERE hesap_adi = N'Merkez Kasa'");
        Ui.Get<ComboBox>(form, "ComboBoxKasa").Text = "Merkez Kasa";
        Ui.Answering(() => Ui.Click(form, "ButtonOnayla"));
        // The one line left is 3 × 12,50 = 37,50.
        Assert.Equal(37.5m, (decimal)Header("Satış Faturası", "genel_toplam"));
        Assert.Equal(123494.28m, Cash("Merkez Kasa"));
    }

    [Fact]
    public void ANewPurchaseInvoiceRaisesTheStockAndTakesItsTotalFromTheCash()
    {
        MainForm11 main = PickAccount("Trakya Tarım", "TT");
        decimal cash = Cash("Merkez Kasa");

        Ui.Answering(() => Ui.Click(main, "MenuItem15"));
        SalesForm form = Ui.Open<SalesForm>();
        PickProduct(form, "pickItemButton", "TTA");
        Ui.Answering(() => Ui.Call(form, "refreshTimer_Tick", null, EventArgs.Empty));
        // The purchase window offers alis_fiyati (8), not the 12,50 sales price.
        Assert.Equal("8,00", Ui.Get<TextBox>(form, "unitPriceTextBox").Text);
        Type(form, "quantityTextBox", "3");
        Ui.Answering(() => Ui.Click(form, "addItemButton"));
        Type(form, "itemCodeTextBox", "TTB");
        Ui.Answering(() => Ui.Call(form, "itemCodeTextBox_KeyPress", null, new KeyPressEventArgs('\r')));
        Ui.Answering(() => Ui.Click(form, "addItemButton"));
        Ui.Get<ComboBox>(form, "accountComboBox").Text = "Merkez Kasa";
        Ui.Answering(() => Ui.Call(form, "refreshTimer_Tick", null, EventArgs.Empty));
        Ui.Answering(() => Ui.Click(form, "saveButton"));

        // 3 × 8 without VAT and 59 with VAT: 24 + 50 goods, 4,32 + 9 VAT
        Assert.Equal(87.32m, (decimal)Header("Alış Faturası", "genel_toplam"));
        Assert.Equal(2, Lines(SalesForm.transactionId.ToString()));
        // A purchase raises the stock: 10 + 3 = 13 and 5 + 1 = 6.
        Assert.Equal(13, Stock("TTA"));
        Assert.Equal(6, Stock("TTB"));
        Assert.Equal(cash - 87.32m, Cash("Merkez Kasa"));

        Ui.Answering(() => Ui.Click(form, "printButton"));
        Assert.Equal(SalesForm.transactionId.ToString(), ReportViewerWithSubreport.ReportCriteria);
        Assert.NotNull(Ui.Open<ReportViewerWithSubreport>());
    }

    // Cancelling a new document gives its lines' stock back (a sale's to the shelf, a purchase's from it) and removes it.
    [Fact]
    public void CancellingANewInvoiceRestoresTheStockAndRemovesTheDocument()
    {
        MainForm11 main = PickAccount("Karadeniz Çay", "KC");

        Ui.Answering(() => Ui.Click(main, "MenuItem71"));
        SalesForm2 sale = Ui.Open<SalesForm2>();
        Type(sale, "txtBarkodNo", "KCA");
        Ui.Answering(() => Ui.Call(sale, "txtBarkodNo_KeyPress", null, new KeyPressEventArgs('\r')));
        Type(sale, "txtMiktar", "4");
        Ui.Answering(() => Ui.Click(sale, "btnEkle"));
        // The stock falls when the line is added, before any save: 10 − 4 = 6.
        Assert.Equal(6, Stock("KCA"));
        Assert.Contains("Fatura iptal edilecek ve stoklar geri alınacak. Onaylıyor musunuz?", Ui.Answering(() => Ui.Click(sale, "btnIptal")));
        Assert.Equal(10, Stock("KCA"));

        Ui.Answering(() => Ui.Click(main, "MenuItem15"));
        SalesForm purchase = Ui.Open<SalesForm>();
        Type(purchase, "itemCodeTextBox", "KCB");
        Ui.Answering(() => Ui.Call(purchase, "itemCodeTextBox_KeyPress", null, new KeyPressEventArgs('\r')));
        Type(purchase, "quantityTextBox", "2");
        Ui.Answering(() => Ui.Click(purchase, "addItemButton"));
        // A purchase line raises the stock when added: 5 + 2 = 7.
        Assert.Equal(7, Stock("KCB"));
        Ui.Answering(() => Ui.Click(purchase, "cancelButton"));
        Assert.Equal(5, Stock("KCB"));

        // Neither cancelled document leaves a header behind for the account.
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.faturalar WHERE cari_id = " + account));
        Assert.Equal(0, Lines(SalesForm2.TransactionId.ToString()) + Lines(SalesForm.transactionId.ToString()));
    }

    // AppState from the purchase grid: SalesForm on the saved document; the line dialog InventoryAdjustmentForm raises the
    // stock by a purchase line's added quantity, deleting a line takes its quantity off, saving writes the new totals.
    [Fact]
    public void EditingAPurchaseInvoiceChangesAndDeletesLinesAndTheStockFollows()
    {
        MainForm11 main = PickAccount("Çukurova Tekstil", "CT");
        // As in the sales case, the saved lines leave CTA at 10 and CTB at 5.
        SaveDocument("Alış Faturası", "4712", "CT");
        decimal cash = Cash("Merkez Kasa");
        Ui.Answering(() => Ui.Click(main, "ModuleButton09"));
        Ui.Answering(() => Ui.Call(main, "OpenItemEditClick", null, new DataGridViewCellEventArgs(0, 0)));
        AppState form = Ui.Open<AppState>();
        Ui.Answering(() => Ui.Call(form, "refreshTimer_Tick", null, EventArgs.Empty));
        DataGridView grid = Ui.Get<DataGridView>(form, "itemsGrid");
        HeadersStandOverTheirColumns(grid);
        Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

        Ui.Call(form, "itemsGrid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
        Ui.Answering(() => Ui.Call(form, "itemsGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
        InventoryAdjustmentForm line = Ui.Open<InventoryAdjustmentForm>();
        Assert.Equal("CTA", Ui.Get<TextBox>(line, "txtpu").Text);
        Type(line, "txtadet", "5");
        Ui.Answering(() => Ui.Click(line, "btnTamam"));
        // Going from 2 to 5 adds the 3 extra units: 10 + 3 = 13.
        Assert.Equal(13, Stock("CTA"));

        Ui.Answering(() => Ui.Call(form, "refreshTimer_Tick", null, EventArgs.Empty));
        Ui.Call(form, "itemsGrid_CellClick", null, new DataGridViewCellEventArgs(1, 1));
        Ui.Answering(() => Ui.Click(form, "deleteLineButton"));
        // Deleting the 1 × B line takes its unit off again: 5 − 1 = 4.
        Assert.Equal(4, Stock("CTB"));
        Assert.Equal(1, Lines("4712"));

        Ui.Get<ComboBox>(form, "accountComboBox").Text = "Merkez Kasa";
        Ui.Answering(() => Ui.Call(form, "refreshTimer_Tick", null, EventArgs.Empty));
        Ui.Answering(() => Ui.Click(form, "saveButton"));
        // 5 × 12,50 without VAT: 62,50 and 11,25 VAT
        Assert.Equal(73.75m, (decimal)Header("Alış Faturası", "genel_toplam"));
        Assert.Equal(cash - 73.75m, Cash("Merkez Kasa"));
    }

    // In demo mode (the flags false, as the program leaves them) each window says so and its add and save buttons are off.
    [Fact]
    public void InDemoModeTheInvoiceWindowsDisableAddingAndSaving()
    {
        MainForm11 main = PickAccount("Deneme Ltd", "DL");
        SaveDocument("Satış Faturası", "4713", "DL");
        SaveDocument("Alış Faturası", "4714", "DL");
        // Set after PickAccount, which turns the flags on.
        AccessRights.CanSell = AccessRights.CanSave = AccessRights.CanEdit = false;
        string demo = "Bu özellik deneme sürümünde kullanılamaz. Lütfen lisans satın alınız.";

        // The message appears, but the window still opens. The loop below checks its buttons.
        Assert.Contains(demo, Ui.Answering(() => Ui.Click(main, "MenuItem71")));
        Ui.Answering(() => Ui.Click(main, "ModuleButton01"));
        Assert.Contains(demo, Ui.Answering(() => Ui.Call(main, "OpenDetailFromCategoryClick", null, new DataGridViewCellEventArgs(0, 0))));
        Assert.Contains(demo, Ui.Answering(() => Ui.Click(main, "MenuItem15")));
        Ui.Answering(() => Ui.Click(main, "ModuleButton09"));
        Assert.Contains(demo, Ui.Answering(() => Ui.Call(main, "OpenItemEditClick", null, new DataGridViewCellEventArgs(0, 0))));

        string[][] buttons =
        {
            new[] { "SalesForm2", "btnEkle", "btnKaydet" }, new[] { "MainForm8", "ButtonEkle", "ButtonOnayla" },
            new[] { "SalesForm", "addItemButton", "saveButton" }, new[] { "AppState", "addItemButton", "saveButton" },
        };
        foreach (string[] window in buttons)
        {
            // Last takes the most recently opened window of that type, in case another one of that
            // type is still open.
            Form form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == window[0]);
            Assert.False(Ui.Get<Button>(form, window[1]).Enabled, window[0]);
            Assert.False(Ui.Get<Button>(form, window[2]).Enabled, window[0]);
        }
    }

    // A line without a product or a price, or an unknown barcode, gives the window's message and adds nothing.
    [Fact]
    public void AMissingProductOrPriceGivesTheWindowsMessage()
    {
        MainForm11 main = PickAccount("Eksik Bilgi", "EB");
        Ui.Answering(() => Ui.Click(main, "MenuItem71"));
        SalesForm2 form = Ui.Open<SalesForm2>();

        Assert.Contains("Lütfen önce malzeme seçiniz.", Ui.Answering(() => Ui.Click(form, "btnEkle")));
        Type(form, "txtBarkodNo", "YOK");
        Assert.Contains("Bu barkoda ait malzeme bulunamadı.", Ui.Answering(() => Ui.Call(form, "txtBarkodNo_KeyPress", null, new KeyPressEventArgs('\r'))));
        Type(form, "txtBarkodNo", "EBA");
        Ui.Answering(() => Ui.Call(form, "txtBarkodNo_KeyPress", null, new KeyPressEventArgs('\r')));
        // The product lookup fills the price, so it is emptied to reach the price check.
        Type(form, "txtFiyat", "");
        Assert.Contains("Lütfen birim fiyat giriniz.", Ui.Answering(() => Ui.Click(form, "btnEkle")));
        // Neither refused line reaches the database or the stock.
        Assert.Equal(0, Lines(SalesForm2.TransactionId.ToString()));
        Assert.Equal(10, Stock("EBA"));
    }
}
