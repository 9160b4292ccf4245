using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The retail sale, payment and collection documents, their edit windows, line dialog, instalments and conversion,
// each opened from the main window with an account picked.
public class DocumentTests
{
    static MainForm11 PickAccount(string name)
    {
        TestProgram.Execute("INSERT INTO dbo.cariler (gorunen_ad, adi) VALUES (N'" + name + "', N'Ali')");
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = name);
        Ui.Answering(() => Ui.Call(main, "SelectRowClick", null, new DataGridViewCellEventArgs(1, 0)));
        return main;
    }

    // A product at 11,80 TL with 18 % VAT included in the price.
    static void Product(string code, int stock)
    {
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, satis_fiyati, kdv_orani, satis_kdv_dahil, alis_kdv_dahil, stok_miktar) VALUES (N'" + code + "', N'Ürün " + code + "', 11.80, 18, 1, 1, " + stock + ")");
    }

    static int Stock(string code)
    {
        return (int)TestProgram.Scalar("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'" + code + "'");
    }

    static decimal Cash(string name = "Merkez Kasa")
    {
        return (decimal)TestProgram.Scalar("SELECT bakiye FROM dbo.kasalar WHERE hesap_adi = N'" + name + "'");
    }

    static object Document(string kind, string column)
    {
        return TestProgram.Scalar("SELECT " + column + " FROM dbo.faturalar WHERE evrak_turu = N'" + kind + "' AND cari_id = " + MainForm11.UserCode);
    }

    // Reads a product by its barcode into the line fields, sets the quantity and adds the line.
    static void AddLine(Form form, string code, string quantity)
    {
        Ui.Get<TextBox>(form, "txtProductCode").Text = code;
        Ui.Answering(() => Ui.Call(form, "txtProductCode_KeyPress", null, new KeyPressEventArgs('\r')));
        Ui.Get<TextBox>(form, "txtQuantity").Text = quantity;
        Ui.Answering(() => Ui.Click(form, "btnAddItem"));
    }

    [Fact]
    public void ANewRetailSaleStoresItsLinesLowersTheStockAndMovesTheCash()
    {
        TestProgram.Start();
        Product("PS1", 10);
        MainForm11 main = PickAccount("Perakende Müşteri");
        decimal cash = Cash();

        AccessRights.CanSell = true;
        try
        {
            Ui.Answering(() => Ui.Click(main, "MenuItem07"));
        }
        finally
        {
            AccessRights.CanSell = false;
        }
        TransactionForm form = Ui.Open<TransactionForm>();
        AddLine(form, "PS1", "2");
        Assert.Equal(8, Stock("PS1"));
        InvoiceTests.HeadersStandOverTheirColumns(Ui.Get<DataGridView>(form, "dgvItems"));
        Ui.Answering(() => Ui.Pump(1300));
        Ui.Get<ComboBox>(form, "cmbAccount").Text = "Merkez Kasa";
        Ui.Answering(() => Ui.Click(form, "btnSave"));

        Assert.Equal(23.60m, (decimal)Document("Perakende Satış", "genel_toplam"));
        Assert.Equal(3.60m, (decimal)Document("Perakende Satış", "kdv_toplam"));
        string number = (string)Document("Perakende Satış", "islem_no");
        Assert.Equal(2, (int)TestProgram.Scalar("SELECT miktar FROM dbo.fatura_detay WHERE islem_no = N'" + number + "'"));
        Assert.Equal(cash + 23.60m, Cash());
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.kasa_hareketleri WHERE islem_no = N'" + number + "' AND evrak_turu = N'Perakende Satış'"));
        Ui.Answering(() => Ui.Click(form, "btnPrint"));
        Assert.Equal(number, ReportViewerForm.ReportFilter);
        Assert.NotNull(Ui.Open<ReportViewerForm>());
        Ui.Answering(() => form.Close());
        Assert.Equal(8, Stock("PS1"));
    }

    static TransactionForm NewRetailSale(MainForm11 main)
    {
        AccessRights.CanSell = true;
        try
        {
            Ui.Answering(() => Ui.Click(main, "MenuItem07"));
        }
        finally
        {
            AccessRights.CanSell = false;
        }
        return Ui.Open<TransactionForm>();
    }

    [Fact]
    public void CancellingANewRetailSaleGivesTheStockBackAndDropsTheDocument()
    {
        TestProgram.Start();
        Product("PC1", 10);
        MainForm11 main = PickAccount("İptal Müşteri");
        TransactionForm form = NewRetailSale(main);
        AddLine(form, "PC1", "3");
        Assert.Equal(7, Stock("PC1"));

        Assert.Contains("Fatura iptal edilecek ve stoklar geri alınacak. Onaylıyor musunuz?", Ui.Answering(() => Ui.Click(form, "btnCancel")));
        Assert.Equal(10, Stock("PC1"));
        Assert.Null(Document("Perakende Satış", "id"));
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE stok_kodu = N'PC1'"));
    }

    // Demo mode closes saving with its message; a missing product or amount gives the form's own message.
    [Fact]
    public void TheDocumentWindowsRefuseToSaveInDemoModeAndWithoutAProductOrAmount()
    {
        TestProgram.Start();
        MainForm11 main = PickAccount("Demo Müşteri");
        string demo = "Bu özellik deneme sürümünde kullanılamaz. Lütfen lisans satın alınız.";
        Assert.Contains(demo, Ui.Answering(() => Ui.Click(main, "MenuItem07")));
        Assert.False(Ui.Get<Button>(Ui.Open<TransactionForm>(), "btnSave").Enabled);
        Assert.Contains(demo, Ui.Answering(() => Ui.Click(main, "MenuItem17")));
        Assert.False(Ui.Get<Button>(Ui.Open<ItemForm>(), "saveButton").Enabled);
        SavedDocument("5550003");
        Ui.Answering(() => Ui.Click(main, "ModuleButton10"));
        Assert.Contains(demo, Ui.Answering(() => Ui.Call(main, "OpenItemDetailClick", null, new DataGridViewCellEventArgs(0, 0))));
        Assert.False(Ui.Get<Button>(Ui.Open<MainForm10>(), "saveButton").Enabled);

        TransactionForm form = NewRetailSale(main);
        Assert.Contains("Lütfen önce malzeme seçiniz.", Ui.Answering(() => Ui.Click(form, "btnAddItem")));
        Ui.Get<TextBox>(form, "txtProductCode").Text = "YOK-1";
        Assert.Contains("Bu barkoda ait malzeme bulunamadı.", Ui.Answering(() => Ui.Call(form, "txtProductCode_KeyPress", null, new KeyPressEventArgs('\r'))));
        ItemForm payment = new ItemForm();
        Ui.Answering(() => payment.Show());
        Assert.Contains("Lütfen tutarı giriniz.", Ui.Answering(() => Ui.Click(payment, "saveButton")));
        Assert.Null(Document("Ödeme", "id"));
    }

    static T OpenAllowed<T>(MainForm11 main, Action open) where T : Form
    {
        AccessRights.CanSell = AccessRights.CanWrite = true;
        try
        {
            Ui.Answering(open);
        }
        finally
        {
            AccessRights.CanSell = AccessRights.CanWrite = false;
        }
        return Ui.Open<T>();
    }

    [Fact]
    public void PaymentsAndCollectionsMoveTheCashAndTheirEditMovesTheDifference()
    {
        TestProgram.Start();
        MainForm11 main = PickAccount("Ödeme Müşteri");
        decimal cash = Cash();

        ItemForm payment = OpenAllowed<ItemForm>(main, () => Ui.Click(main, "MenuItem17"));
        Assert.Equal("Yeni " + payment.Text, Ui.Get<ToolStripMenuItem>(main, "MenuItem17").Text);
        Assert.Equal(payment.Text + " Ekle", Ui.Get<ToolStripMenuItem>(main, "MenuItem10").Text);
        payment.bmo.Text = "150";
        payment.bmn.Text = "Kira";
        Ui.Answering(() => Ui.Click(payment, "saveButton"));
        Assert.Equal(150m, (decimal)Document("Ödeme", "genel_toplam"));
        Assert.Equal(cash - 150m, Cash());
        Assert.Equal(-150m, (decimal)TestProgram.Scalar("SELECT tutar FROM dbo.kasa_hareketleri WHERE evrak_turu = N'Ödeme' AND cari_id = " + MainForm11.UserCode));

        CustomersForm collection = OpenAllowed<CustomersForm>(main, () => Ui.Click(main, "MenuItem18"));
        Assert.Equal("Yeni " + collection.Text, Ui.Get<ToolStripMenuItem>(main, "MenuItem18").Text);
        Assert.Equal(collection.Text + " Ekle", Ui.Get<ToolStripMenuItem>(main, "MenuItem37").Text);
        collection.bmo.Text = "400";
        Ui.Answering(() => Ui.Click(collection, "saveButton"));
        Assert.Equal(400m, (decimal)Document("Tahsilat", "genel_toplam"));
        Assert.Equal(cash + 250m, Cash());
        // the balance panel's row of the two: "Ödenen" beside the payments' sum, "Tahsil Edilen" beside the collections'
        Ui.Call(main, "CalculateBalances");
        Label paid = Ui.Get<Label>(main, "InfoLabel10");
        Assert.Equal("Ödenen : 150,00 TL Tahsil Edilen : 400,00 TL", string.Join(" ", paid.Parent.Controls.OfType<Label>().Where(l => l.Top == paid.Top).OrderBy(l => l.Left).Select(l => l.Text)));

        Ui.Answering(() => Ui.Click(main, "ModuleButton12"));
        ContractForm edit = OpenAllowed<ContractForm>(main, () => Ui.Call(main, "OpenSubGroupClick", null, new DataGridViewCellEventArgs(0, 0)));
        Assert.Equal("400,00", edit.bmo.Text);
        edit.bmo.Text = "250";
        Ui.Answering(() => Ui.Click(edit, "saveButton"));
        Assert.Equal(250m, (decimal)Document("Tahsilat", "genel_toplam"));
        Assert.Equal(250m, (decimal)TestProgram.Scalar("SELECT tutar FROM dbo.kasa_hareketleri WHERE evrak_turu = N'Tahsilat' AND cari_id = " + MainForm11.UserCode));
        Assert.Equal(cash + 100m, Cash());
    }

    // A collection by transfer to the bank: its edit shows the bank and corrects it, not the cash desk.
    [Fact]
    public void EditingACollectionCorrectsTheCashAccountItWasBookedTo()
    {
        TestProgram.Start();
        MainForm11 main = PickAccount("Havale Müşteri");
        decimal cash = Cash(), bank = Cash("Banka Hesabı");
        CustomersForm collection = OpenAllowed<CustomersForm>(main, () => Ui.Click(main, "MenuItem18"));
        Ui.Get<ComboBox>(collection, "paymentTypeCombo").Text = "Havale / EFT";
        Ui.Get<ComboBox>(collection, "cashAccountCombo").Text = "Banka Hesabı";
        collection.bmo.Text = "500";
        Ui.Answering(() => Ui.Click(collection, "saveButton"));
        Assert.Equal(bank + 500m, Cash("Banka Hesabı"));

        Ui.Answering(() => Ui.Click(main, "ModuleButton12"));
        ContractForm edit = OpenAllowed<ContractForm>(main, () => Ui.Call(main, "OpenSubGroupClick", null, new DataGridViewCellEventArgs(0, 0)));
        Assert.Equal("Banka Hesabı", Ui.Get<ComboBox>(edit, "cashAccountCombo").Text);
        edit.bmo.Text = "450";
        Ui.Answering(() => Ui.Click(edit, "saveButton"));
        Assert.Equal(bank + 450m, Cash("Banka Hesabı"));
        Assert.Equal(cash, Cash());

        // booked again on the cash desk: the bank gives it back
        edit = OpenAllowed<ContractForm>(main, () => Ui.Call(main, "OpenSubGroupClick", null, new DataGridViewCellEventArgs(0, 0)));
        Ui.Get<ComboBox>(edit, "cashAccountCombo").Text = "Merkez Kasa";
        Ui.Answering(() => Ui.Click(edit, "saveButton"));
        Assert.Equal(bank, Cash("Banka Hesabı"));
        Assert.Equal(cash + 450m, Cash());
    }

    [Fact]
    public void AnInstalmentPlanMovesDueDatesOffWeekendsStoresRemindersCollectsAndDeletes()
    {
        TestProgram.Start();
        MainForm11 main = PickAccount("Taksit Müşteri");
        SavedDocument("5550002");
        Ui.Answering(() => Ui.Click(main, "ModuleButton10"));
        Ui.Call(main, "SelectItemDetailCell", null, new DataGridViewCellEventArgs(0, 0));
        Ui.Answering(() => Ui.Click(main, "MenuItem86"));
        MainForm4 plan = Ui.Open<MainForm4>();
        Assert.Equal("35,40 TL", plan.totalBox.Text);

        DateTime saturday = DateTime.Today.AddDays(((int)DayOfWeek.Saturday - (int)DateTime.Today.DayOfWeek + 7) % 7 + 7);
        Ui.Get<DateTimePicker>(plan, "startDatePicker").Value = saturday;
        Ui.Get<TextBox>(plan, "countBox").Text = "3";
        Ui.Get<TextBox>(plan, "intervalBox").Text = "9";
        Ui.Answering(() => Ui.Click(plan, "previewButton"));
        Assert.Equal(new[] { "Taksit: 13,40 TL - Vade: " + saturday.AddDays(-1).ToShortDateString(), "Taksit: 11,00 TL - Vade: " + saturday.AddDays(9).ToShortDateString(), "Taksit: 11,00 TL - Vade: " + saturday.AddDays(18).ToShortDateString() },
            Ui.Get<ListBox>(plan, "previewList").Items.Cast<string>());

        Ui.Get<CheckBox>(plan, "logCheckBox").Checked = true;
        Ui.Answering(() => Ui.Click(plan, "saveButton"));
        string id = Document("Perakende Satış", "id").ToString();
        Assert.Equal(saturday.AddDays(-1), (DateTime)TestProgram.Scalar("SELECT vade_tarihi FROM dbo.taksitler WHERE taksit_no = 1 AND fatura_id = " + id));
        Assert.Equal(35.40m, (decimal)TestProgram.Scalar("SELECT SUM(tutar) FROM dbo.taksitler WHERE fatura_id = " + id));
        Assert.Equal(3, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.hatirlatmalar WHERE mesaj LIKE N'Taksit hatırlatması: Taksit Müşteri%'"));

        // the first instalment collected through the collection window
        Ui.Call(plan, "installmentGrid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
        CustomersForm collection = OpenAllowed<CustomersForm>(main, () => Ui.Call(plan, "detailMenuItem_Click", null, EventArgs.Empty));
        Assert.Equal("13,40", collection.bmo.Text);
        Ui.Answering(() => Ui.Click(collection, "saveButton"));
        Assert.True((bool)TestProgram.Scalar("SELECT odendi FROM dbo.taksitler WHERE taksit_no = 1 AND fatura_id = " + id));
        Assert.Equal(13.40m, (decimal)Document("Tahsilat", "genel_toplam"));

        Ui.Answering(() => Ui.Click(plan, "deleteButton"));
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.taksitler WHERE fatura_id = " + id));
    }

    // A saved document of the picked account: 2 × PE1 and 1 × PE2 at 11,80 TL with VAT included.
    static void SavedDocument(string number, string kind = "Perakende Satış")
    {
        TestProgram.Execute("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, odeme_sekli, vade_tarihi, toplam, net_toplam, kdv_toplam, genel_toplam) VALUES (N'" + number + "', N'" + kind + "', " + MainForm11.UserCode + ", GETDATE(), N'Nakit', GETDATE(), 30, 30, 5.40, 35.40)");
        foreach (string line in new[] { "N'PE1', N'Ürün PE1', 2, 11.80, 23.60, 18, 3.60, N'KDV Dahil', 0, 0, 20", "N'PE2', N'Ürün PE2', 1, 11.80, 11.80, 18, 1.80, N'KDV Dahil', 0, 0, 10" })
            TestProgram.Execute("INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, stok_adi, miktar, birim_fiyat, tutar, kdv_orani, kdv_tutari, kdv_durumu, iskonto_orani, iskonto_tutari, toplam) VALUES (N'" + number + "', " + line + ")");
    }

    [Fact]
    public void EditingARetailSaleChangesAndDeletesLinesWithTheirStockAndSavesTheTotals()
    {
        TestProgram.Start();
        Product("PE1", 8);
        Product("PE2", 4);
        MainForm11 main = PickAccount("Düzenleme Müşteri");
        SavedDocument("5550001");

        Ui.Answering(() => Ui.Click(main, "ModuleButton10"));
        AccessRights.CanWrite = true;
        try
        {
            Ui.Answering(() => Ui.Call(main, "OpenItemDetailClick", null, new DataGridViewCellEventArgs(0, 0)));
        }
        finally
        {
            AccessRights.CanWrite = false;
        }
        MainForm10 form = Ui.Open<MainForm10>();
        DataGridView lines = Ui.Get<DataGridView>(form, "entriesGrid");
        Assert.Equal(2, lines.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        InvoiceTests.HeadersStandOverTheirColumns(lines);

        // the first line to 4 pieces through the line dialog
        Ui.Call(form, "entriesGrid_CellClick", null, new DataGridViewCellEventArgs(2, 0));
        Ui.Answering(() => Ui.Click(form, "detailsButton"));
        SalesEntryForm dialog = Ui.Open<SalesEntryForm>();
        Ui.Get<TextBox>(dialog, "isPieceTextBox").Text = "4";
        Ui.Answering(() => Ui.Click(dialog, "isApproachButton"));
        Assert.Equal(6, Stock("PE1"));
        Assert.Equal(7.20m, (decimal)TestProgram.Scalar("SELECT kdv_tutari FROM dbo.fatura_detay WHERE stok_kodu = N'PE1' AND islem_no = N'5550001'"));

        // the second line deleted
        Ui.Answering(() => Ui.Pump(1100));
        Ui.Call(form, "entriesGrid_CellClick", null, new DataGridViewCellEventArgs(2, 1));
        Ui.Answering(() => Ui.Click(form, "deleteButton"));
        Assert.Equal(5, Stock("PE2"));
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'5550001'"));

        // a line whose price is mistyped is not saved, and its stock stays
        Ui.Get<TextBox>(form, "itemCodeBox").Text = "PE2";
        Ui.Get<TextBox>(form, "itemNameBox").Text = "Ürün PE2";
        Ui.Get<TextBox>(form, "quantityBox").Text = "1";
        Ui.Get<TextBox>(form, "unitPriceBox").Text = "11,8O";
        Ui.Answering(() => Ui.Click(form, "addButton"));
        Assert.Equal(5, Stock("PE2"));
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'5550001'"));

        Ui.Answering(() => Ui.Pump(1100));
        Ui.Answering(() => Ui.Click(form, "saveButton"));
        Assert.Equal(47.20m, (decimal)Document("Perakende Satış", "genel_toplam"));
        Assert.Equal(40.00m, (decimal)Document("Perakende Satış", "toplam"));
    }

    // A sales invoice becomes a retail sale under a number of its own: header, lines and a cash row copied, the invoice deleted.
    [Fact]
    public void ConvertingASalesInvoiceCopiesItsLinesAndCashRowAndDeletesTheInvoice()
    {
        TestProgram.Start();
        MainForm11 main = PickAccount("Aktarım Müşteri");
        SavedDocument("4440001", "Satış Faturası");
        Ui.Answering(() => Ui.Click(main, "ModuleButton01"));
        Ui.Call(main, "SelectCategoryCell", null, new DataGridViewCellEventArgs(0, 0));

        Ui.Answering(() => Ui.Click(main, "MenuItem80"));

        Assert.Null(Document("Satış Faturası", "id"));
        Assert.Equal("14440001", Document("Perakende Satış", "islem_no"));
        Assert.Equal(35.40m, (decimal)Document("Perakende Satış", "genel_toplam"));
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'4440001'"));
        Assert.Equal(2, (int)TestProgram.Scalar("SELECT miktar FROM dbo.fatura_detay WHERE islem_no = N'14440001' AND stok_kodu = N'PE1'"));
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT miktar FROM dbo.fatura_detay WHERE islem_no = N'14440001' AND stok_kodu = N'PE2'"));
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.kasa_hareketleri WHERE islem_no = N'4440001' AND evrak_turu = N'Perakende Satış'"));
    }
}
