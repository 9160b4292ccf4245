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

        // pick it in the list, edit and update
        DataGridView list = Ui.Get<DataGridView>(card, "dg_firmalar");
        Ui.Call(card, "dgfirmalar_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(list, 0, id)));
        Assert.Equal("Kemal", Ui.Get<TextBox>(card, "txt_adi").Text);
        Ui.Click(card, "btn_aktifpasif");
        Ui.Get<TextBox>(card, "txt_adres").Text = "Kordon 5";
        Assert.Contains("Kemal Sunal adlı cari kaydı güncellendi.", Ui.Answering(() => Ui.Click(card, "btn_aktifpasif")));
        Assert.Equal("Kordon 5", TestProgram.Scalar("SELECT adres FROM dbo.cariler WHERE id = " + id));

        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = "Kemal");
        Assert.Equal(id, Ui.Get<DataGridView>(main, "SearchResultsGrid").Rows[0].Cells[0].Value.ToString());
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
    }
}
