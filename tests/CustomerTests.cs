using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Customers, accounts and personnel: the customer card, deleting an account with its movements, receipts,
// the personnel card with its payments, and the movements by cash account.
public class CustomerTests
{
    static T OpenLicensed<T>(MainForm11 main, string menuItem) where T : Form
    {
        AccessRights.ajf = true;
        try
        {
            Ui.Answering(() => Ui.Click(main, menuItem));
        }
        finally
        {
            AccessRights.ajf = false;
        }
        return Ui.Open<T>();
    }

    static int RowOf(DataGridView grid, int column, string text)
    {
        return grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text).Index;
    }

    [Fact]
    public void TheCustomerCardSavesEditsAndIsFoundByTheMainWindow()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        RecordEditorForm card = OpenLicensed<RecordEditorForm>(main, "MenuItem23");

        // a new card needs a name: an empty one is refused
        Ui.Click(card, "btn_kaydet");
        Assert.Contains("Adı ya da Görünen Ad alanı doldurulmalıdır.", Ui.Answering(() => Ui.Click(card, "btn_kaydet")));

        Ui.Get<TextBox>(card, "txt_adi").Text = "Kemal";
        Ui.Get<TextBox>(card, "txt_soyadi").Text = "Sunal";
        Assert.Equal("Kemal Sunal", Ui.Get<TextBox>(card, "txt_gorunenAd").Text);
        Ui.Get<ComboBox>(card, "cmb_il").Text = "İzmir";
        Ui.Get<ComboBox>(card, "cmb_ilce").Text = "Konak";
        Ui.Get<TextBox>(card, "txt_kimlikNo").Text = "12345678901";
        Assert.Contains("Cari kaydı eklendi.", Ui.Answering(() => Ui.Click(card, "btn_kaydet")));
        string id = TestProgram.Scalar("SELECT id FROM dbo.cariler WHERE gorunen_ad = N'Kemal Sunal' AND il = N'İzmir' AND ilce = N'Konak' AND kimlik_no = N'12345678901' AND firma = N'Bireysel Müşteri'").ToString();
        Ui.Answering(() => Ui.Pump(300));
        Assert.Contains(id, AccountsInMainWindow(main));

        // pick it in the list, edit and update
        DataGridView list = Ui.Get<DataGridView>(card, "dg_firmalar");
        Ui.Call(card, "dgfirmalar_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(list, 0, id)));
        Assert.Equal("Kemal", Ui.Get<TextBox>(card, "txt_adi").Text);
        Ui.Click(card, "btn_aktifpasif");
        Ui.Get<TextBox>(card, "txt_adres").Text = "Kordon 5";
        Assert.Contains("Kemal Sunal adlı cari kaydı güncellendi.", Ui.Answering(() => Ui.Click(card, "btn_aktifpasif")));
        Assert.Equal("Kordon 5 İzmir 12345678901", TestProgram.Scalar("SELECT adres + N' ' + il + N' ' + kimlik_no FROM dbo.cariler WHERE id = " + id));

        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = "Kemal");
        Assert.Equal(id, Ui.Get<DataGridView>(main, "SearchResultsGrid").Rows[0].Cells[0].Value.ToString());
    }

    // The ids in the main window's account list.
    static string[] AccountsInMainWindow(MainForm11 main)
    {
        return Ui.Get<DataGridView>(main, "SearchResultsGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
    }

    static int Count(string table, string where)
    {
        return (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo." + table + " WHERE " + where);
    }

    // The card's delete opens RecordForm; it deletes only once its confirm box is ticked, then the account and
    // everything that belongs to it goes, and nothing of another account.
    [Fact]
    public void DeletingAnAccountFromItsCardRemovesAllItsMovementsOnceConfirmed()
    {
        TestProgram.Start();
        string id = MainWindowTests.CreateAccount("Silinecek Ticaret");
        string other = MainWindowTests.CreateAccount("Kalacak Ticaret");
        foreach (string account in new[] { id, other })
        {
            TestProgram.Execute("UPDATE dbo.faturalar SET silindi = 1 WHERE evrak_turu = N'Ödeme' AND cari_id = " + account);
            TestProgram.Execute("INSERT INTO dbo.taksitler (cari_id, tutar) VALUES (" + account + ", 10)");
            TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (cari_id, islem_no, tutar) VALUES (" + account + ", N'K" + account + "', 5)");
            TestProgram.Execute("INSERT INTO dbo.Satışlar (cari_id, fisno) VALUES (" + account + ", N'1')");
            TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (cari_id, tutar) VALUES (" + account + ", 7)");
        }
        MainForm11 main = TestProgram.LogIn();
        RecordEditorForm card = OpenLicensed<RecordEditorForm>(main, "MenuItem23");
        DataGridView list = Ui.Get<DataGridView>(card, "dg_firmalar");
        Ui.Call(card, "dgfirmalar_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(list, 0, id)));

        Assert.Contains("Cari hesap tüm hareketleriyle birlikte silinsin mi?\n(Hayır derseniz yalnızca cari kartı silinir.)", Ui.Answering(() => Ui.Click(card, "btn_sil")));
        RecordForm form = Ui.Open<RecordForm>();
        Assert.Equal("Ünvan: Silinecek Ticaret", Ui.Get<Label>(form, "lblInfo1").Text);
        Assert.False(Ui.Get<Button>(form, "btnDelete").Enabled);
        Ui.Get<CheckBox>(form, "chkConfirm").Checked = true;
        Assert.True(Ui.Get<Button>(form, "btnDelete").Enabled);
        Assert.Contains("Cari hesap ve tüm hareketleri silindi.", Ui.Answering(() => Ui.Click(form, "btnDelete")));

        foreach (string account in new[] { id, other })
        {
            string prefix = account == id ? "Silinecek" : "Kalacak";
            string counts = string.Join(" ", new[] { "cariler", "faturalar", "fatura_detay", "taksitler", "kasa_hareketleri", "Satışlar" }
                .Select(t => t + "=" + Count(t, t == "cariler" ? "id = " + account : t == "fatura_detay" ? "islem_no LIKE N'" + prefix + "%'" : "cari_id = " + account)));
            Assert.Equal(account == id ? "cariler=0 faturalar=0 fatura_detay=0 taksitler=0 kasa_hareketleri=0 Satışlar=0"
                : "cariler=1 faturalar=5 fatura_detay=5 taksitler=1 kasa_hareketleri=2 Satışlar=1", counts);
        }
        Assert.Contains("Cari kartı silindi.", Ui.Get<TextBox>(form, "txtLog").Text);
        Ui.Answering(() => Ui.Pump(300));
        Assert.DoesNotContain(id, AccountsInMainWindow(main));
    }

    static PatientForm OpenPersonnelCard(out MainForm11 main)
    {
        TestProgram.Start();
        main = TestProgram.LogIn();
        return OpenLicensed<PatientForm>(main, "MenuItem32");
    }

    static void PickPersonnel(PatientForm card, string id)
    {
        DataGridView list = Ui.Get<DataGridView>(card, "recordsGridView");
        Ui.Call(card, "recordsGridView_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(list, 0, id)));
    }

    [Fact]
    public void ThePersonnelCardSavesUpdatesAndDeletesAPersonWithTheirPayments()
    {
        PatientForm card = OpenPersonnelCard(out MainForm11 main);

        Ui.Click(card, "newButton");
        Assert.Contains("Personel adı boş bırakılamaz.", Ui.Answering(() => Ui.Click(card, "newButton")));
        Ui.Get<TextBox>(card, "nameTextBox").Text = "Zeynep Kaya";
        Ui.Get<TextBox>(card, "extra1TextBox").Text = "P-7";
        Ui.Get<TextBox>(card, "amountTextBox").Text = "15000 TL";
        Assert.Empty(Ui.Answering(() => Ui.Click(card, "newButton")));
        Assert.Equal("Kaydet", Ui.Get<Button>(card, "newButton").Text);
        Ui.Get<TextBox>(card, "amountTextBox").Text = "15000";
        Assert.Contains("Personel kaydedildi.", Ui.Answering(() => Ui.Click(card, "newButton")));
        string id = TestProgram.Scalar("SELECT p.id FROM dbo.personel p INNER JOIN dbo.kategoriler k ON k.id = p.bolum_id INNER JOIN dbo.gorevler g ON g.id = p.gorev_id WHERE p.adi = N'Zeynep Kaya' AND p.sicil_no = N'P-7' AND p.maas = 15000").ToString();

        PickPersonnel(card, id);
        Assert.Equal("P-7", Ui.Get<TextBox>(card, "extra1TextBox").Text);
        Ui.Click(card, "editButton");
        Ui.Get<TextBox>(card, "amountTextBox").Text = "16500,50";
        Assert.Contains("Personel bilgileri güncellendi.", Ui.Answering(() => Ui.Click(card, "editButton")));
        Assert.Equal(16500.50m, TestProgram.Scalar("SELECT maas FROM dbo.personel WHERE id = " + id));

        // the departments are kept by CategoryForm
        Ui.Answering(() => Ui.Click(card, "categoryButton"));
        Assert.NotNull(Ui.Open<CategoryForm>());

        TestProgram.Execute("INSERT INTO dbo.personel_odemeleri (personel_id, tutar) VALUES (" + id + ", 100)");
        PickPersonnel(card, id);
        Assert.Contains("Zeynep Kaya adlı personel ve tüm ödemeleri silinecek. Onaylıyor musunuz?", Ui.Answering(() => Ui.Click(card, "deleteButton")));
        Assert.Equal(0, Count("personel", "id = " + id));
        Assert.Equal(0, Count("personel_odemeleri", "personel_id = " + id));
    }

    // EntryForm, opened from the card, records a payment from a cash account, which the card's history and totals show;
    // the payment is edited and deleted through the history, the balance following it.
    [Fact]
    public void APersonnelPaymentMovesTheCashBalanceAndShowsInTheHistory()
    {
        PatientForm card = OpenPersonnelCard(out MainForm11 main);
        string id = TestProgram.Scalar("INSERT INTO dbo.personel (adi, gorev_id, bolum_id, ise_giris, dogum_tarihi) VALUES (N'Cem Ak', 1, 1, GETDATE(), GETDATE()); SELECT SCOPE_IDENTITY()").ToString();
        string cash = TestProgram.Scalar("SELECT id FROM dbo.kasalar WHERE hesap_adi = N'Banka Hesabı'").ToString();
        TestProgram.Execute("UPDATE dbo.kasalar SET bakiye = 10000 WHERE id = " + cash);
        Ui.Answering(() => Ui.Get<TextBox>(card, "searchTextBox").Text = "Cem");
        PickPersonnel(card, id);

        Ui.Answering(() => Ui.Click(card, "addEntryButton"));
        EntryForm entry = Ui.Open<EntryForm>();
        Ui.Get<ComboBox>(entry, "accountComboBox").SelectedValue = int.Parse(cash);
        Ui.Get<ComboBox>(entry, "typeComboBox").SelectedItem = "Avans";
        Ui.Get<TextBox>(entry, "amountTextBox").Text = "2500";
        Ui.Answering(() => Ui.Click(entry, "actionButton"));
        Assert.Equal(7500m, TestProgram.Scalar("SELECT bakiye FROM dbo.kasalar WHERE id = " + cash));
        Assert.Equal(1, Count("personel_odemeleri", "personel_id = " + id + " AND islem_turu = N'Avans' AND tutar = 2500 AND kasa_id = " + cash));

        Ui.Answering(() => Ui.Pump(1200));
        DataGridView history = Ui.Get<DataGridView>(card, "historyGridView");
        Assert.Equal(1, history.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        Assert.Equal("2500,00 TL", Ui.Get<Label>(card, "totalCountLabel").Text);
        Assert.Equal("2500,00 TL", Ui.Get<Label>(card, "monthCountLabel").Text);
        Assert.Equal("2500,00 TL", Ui.Get<Label>(card, "yearCountLabel").Text);

        Ui.Answering(() => Ui.Call(card, "historyGridView_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
        entry = Ui.Open<EntryForm>();
        Assert.Equal("2500,00", Ui.Get<TextBox>(entry, "amountTextBox").Text);
        Ui.Get<TextBox>(entry, "amountTextBox").Text = "3000";
        Ui.Answering(() => Ui.Click(entry, "actionButton"));
        Assert.Equal(3000m, TestProgram.Scalar("SELECT tutar FROM dbo.personel_odemeleri WHERE personel_id = " + id));
        Assert.Equal(7000m, TestProgram.Scalar("SELECT bakiye FROM dbo.kasalar WHERE id = " + cash));

        Ui.Answering(() => Ui.Click(card, "deleteEntryButton"));
        entry = Ui.Open<EntryForm>();
        Assert.Contains("Seçili ödeme kaydı silinecek. Onaylıyor musunuz?", Ui.Answering(() => Ui.Click(entry, "actionButton")));
        Assert.Equal(0, Count("personel_odemeleri", "personel_id = " + id));
        Assert.Equal(10000m, TestProgram.Scalar("SELECT bakiye FROM dbo.kasalar WHERE id = " + cash));
    }

    static int Rows(DataGridView grid)
    {
        return grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
    }

    // Receipts, embedded in MainForm6: a receipt entered for an account and a firm is listed by date and by firm,
    // marked debit or credit, opened for viewing, for its recipe (RecordListForm) and as a new customer card.
    [Fact]
    public void AReceiptIsEnteredListedByFirmMarkedAndOpened()
    {
        TestProgram.Start();
        string account = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad) VALUES (N'Makbuz Cari'); SELECT SCOPE_IDENTITY()").ToString();
        TestProgram.Execute("INSERT INTO dbo.Müsteriler (firmalar) VALUES (N'Aras Kargo')");
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem94"));
        MainForm6 menu = Ui.Open<MainForm6>();
        Ui.Answering(() => Ui.Click(menu, "pictureboxCariler"));
        RecordBrowserForm browser = Ui.Get<Panel>(menu, "panelContainer").Controls.OfType<RecordBrowserForm>().First();

        Ui.Answering(() => Ui.Click(browser, "btn_makbuzCikar"));
        RecordEntryForm entry = Ui.Open<RecordEntryForm>();
        Assert.Contains("Adı ve Soyadı alanları boş bırakılamaz.", Ui.Answering(() => Ui.Click(entry, "saveButton")));
        Ui.Get<TextBox>(entry, "codeTextBox").Text = "Ali";
        Ui.Get<TextBox>(entry, "nameTextBox").Text = "Can";
        Ui.Get<TextBox>(entry, "field6TextBox").Text = "Kira";
        Ui.Get<TextBox>(entry, "amountTextBox").Text = "Can Ticaret";
        Ui.Get<ComboBox>(entry, "optionComboBox").Text = "Aras Kargo";
        Ui.Get<ComboBox>(entry, "accountComboBox").SelectedValue = int.Parse(account);
        Assert.Contains("Makbuz kaydedildi.", Ui.Answering(() => Ui.Click(entry, "saveButton")));
        string receipt = TestProgram.Scalar("SELECT id FROM dbo.Satışlar WHERE cari_id = " + account + " AND firmalar = N'Aras Kargo' AND adi = N'Ali' AND ilgili = N'Kira' AND CAST(tarih AS date) = CAST(GETDATE() AS date)").ToString();

        DataGridView grid = Ui.Get<DataGridView>(browser, "dgv_makbuzlar");
        Ui.Answering(() => Ui.Click(browser, "btn_makbuzlariGoster"));
        Assert.Equal("Fatura", grid.Columns[9].HeaderText);
        Assert.Equal("Aras Kargo", grid.Rows[RowOf(grid, 0, receipt)].Cells[3].Value);
        Ui.Get<CheckBox>(browser, "rad_tumHareketler").Checked = false;
        foreach (string firm in new[] { "Bireysel Müşteri", "Aras Kargo" })
        {
            Ui.Get<ComboBox>(browser, "cboMusteriler").Text = firm;
            Ui.Answering(() => Ui.Click(browser, "btn_makbuzlariGoster"));
            Assert.Equal(firm == "Aras Kargo" ? 1 : 0, Rows(grid));
        }

        Ui.Call(browser, "dgv_makbuzlar_CellClick", null, new DataGridViewCellEventArgs(2, 0));
        Ui.Click(browser, "borçToolStripMenuItem");
        Assert.Equal(true, TestProgram.Scalar("SELECT Silindi FROM dbo.Satışlar WHERE id = " + receipt));
        Ui.Click(browser, "alacakToolStripMenuItem");
        Assert.Equal(false, TestProgram.Scalar("SELECT Silindi FROM dbo.Satışlar WHERE id = " + receipt));

        Ui.Answering(() => Ui.Call(browser, "dgv_makbuzlarGS_CellFormatting", null, new DataGridViewCellEventArgs(2, 0)));
        Assert.Equal("Ali", Ui.Get<TextBox>(Ui.Open<RecordEntryForm>(), "codeTextBox").Text);
        Ui.Answering(() => Ui.Click(browser, "makbuzuDüzenleToolStripMenuItem"));
        Assert.Equal(int.Parse(account), Ui.Open<RecordListForm>().UserId);
        AccessRights.ajf = true;
        try
        {
            Ui.Answering(() => { Ui.Click(browser, "sipariyiGoruntuleToolStripMenuItem"); Ui.Pump(1500); });
        }
        finally
        {
            AccessRights.ajf = false;
        }
        RecordEditorForm card = Ui.Open<RecordEditorForm>();
        Assert.Equal("Ali Can", Ui.Get<TextBox>(card, "txt_adi").Text + " " + Ui.Get<TextBox>(card, "txt_soyadi").Text);
        Assert.Equal("Can Ticaret", Ui.Get<TextBox>(card, "txt_gorunenAd").Text);
    }

    // Movements by cash account: the document cash movements are the default account's, the personnel payments their own account's.
    [Fact]
    public void TheMovementsOfACashAccountAreListedByAccount()
    {
        TestProgram.Start();
        TestProgram.Execute("DELETE FROM dbo.kasa_hareketleri");
        TestProgram.Execute("DELETE FROM dbo.personel_odemeleri");
        TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (evrak_turu, islem_no, tutar, tarih) VALUES (N'Tahsilat', N'T-1', 50, GETDATE())");
        string bank = TestProgram.Scalar("SELECT id FROM dbo.kasalar WHERE hesap_adi = N'Banka Hesabı'").ToString();
        TestProgram.Execute("INSERT INTO dbo.personel_odemeleri (personel_id, tarih, islem_turu, kasa_id, tutar, aciklama) VALUES (1, GETDATE(), N'Maaş', " + bank + ", 100, N'Aralık')");
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem47"));
        RecordsViewerForm viewer = Ui.Open<RecordsViewerForm>();
        DataGridView grid = Ui.Get<DataGridView>(viewer, "dataGridViewRecords");

        Assert.Equal(2, Rows(grid));
        Assert.Equal("TUTAR", grid.Columns[3].HeaderText);
        Ui.Answering(() => Ui.Get<CheckBox>(viewer, "checkBoxAll").Checked = false);
        Ui.Answering(() => Ui.Get<ComboBox>(viewer, "comboBoxFilter").SelectedValue = int.Parse(bank));
        Assert.Equal(1, Rows(grid));
        Assert.Equal("Maaş Aralık -100,00", grid.Rows[0].Cells[1].Value + " " + grid.Rows[0].Cells[2].Value + " " + grid.Rows[0].Cells[3].FormattedValue);
        Ui.Answering(() => Ui.Get<ComboBox>(viewer, "comboBoxFilter").Text = "Merkez Kasa");
        Assert.Equal(1, Rows(grid));
        Assert.Equal("T-1", grid.Rows[0].Cells[2].Value);
    }
}
