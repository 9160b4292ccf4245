using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Stock and products: the product card with its groups and units, stock cards, item search, recipe material,
// stock-count approval and the lookup lists.
public class StockTests
{
    /// <summary>
    /// Returns the index of the first row whose cell text equals value. A null cell compares as an
    /// empty string, and no match throws.
    /// </summary>
    static int RowOf(DataGridView grid, int column, string value)
    {
        return grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Index;
    }

    static T OpenFrom<T>(Form menu, string control) where T : Form
    {
        Ui.Answering(() => Ui.Click(menu, control));
        return Ui.Open<T>();
    }

    /// <summary>
    /// The licence flag is set only while the card opens and is reset even if opening throws, so
    /// later tests start unlicensed. The buttons keep working after the reset.
    /// </summary>
    static ProductForm OpenProductCard(bool licensed)
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        AccessRights.ajf = licensed;
        try
        {
            return OpenFrom<ProductForm>(main, "MenuItem20");
        }
        finally
        {
            AccessRights.ajf = false;
        }
    }

    [Fact]
    public void ProductCardSavesEditsAndDeletesAProduct()
    {
        ProductForm form = OpenProductCard(true);
        // The new product's code is the counter plus one; after saving, the counter holds that
        // code.
        string code = (Convert.ToInt32(TestProgram.Scalar("SELECT son_kod FROM dbo.stok_kod_sayaci")) + 1).ToString();
        string picture = Path.Combine(TestProgram.Root, "src", "Resimler", "secili.png");

        Ui.Answering(() => Ui.Click(form, "buttonNew"));
        Assert.Equal(code, Ui.Get<TextBox>(form, "textBoxCode").Text);
        Ui.Get<TextBox>(form, "textBoxName").Text = "Kırmızı Kalem";
        // Prices are typed with a decimal comma.
        Ui.Get<TextBox>(form, "textBoxPurchasePrice").Text = "10,50";
        Ui.Get<TextBox>(form, "textBoxSalePrice").Text = "12,75";
        // Index 2 is saved as EUR, while the purchase currency stays TL.
        Ui.Get<ComboBox>(form, "comboBoxSaleCurrency").SelectedIndex = 2;
        Ui.Get<TextBox>(form, "textBoxQuantity").Text = "7";
        Ui.Get<CheckBox>(form, "checkBoxStatus").Checked = true;
        Ui.Get<PictureBox>(form, "pictureBoxImage").ImageLocation = picture;
        // imageMode is set by hand along with the location; the stored image then equals the
        // file's bytes.
        Ui.Set(form, "imageMode", 1);
        Assert.Contains("Ürün kaydedildi.", Ui.Answering(() => Ui.Click(form, "buttonNew")));

        string id = TestProgram.Scalar("SELECT id FROM dbo.stoklar WHERE stok_kodu = N'" + code + "'").ToString();
        // KDV 18, group Genel and unit Adet are what the card fills in unasked. Replace turns
        // CONVERT's dot into a comma, so 10.50 reads as "10,50".
        Assert.Equal("Kırmızı Kalem|10,50|12,75|18|7|1|EUR|TL|Genel|Adet", TestProgram.Scalar(
            "SELECT s.stok_adi + '|' + CONVERT(nvarchar(20), s.alis_fiyati) + '|' + CONVERT(nvarchar(20), s.satis_fiyati) + '|' + CONVERT(nvarchar(5), s.kdv_orani) + '|' + CONVERT(nvarchar(5), s.stok_miktar) + '|' + CONVERT(nvarchar(5), s.durum) + '|' + ps.para_birimi + '|' + pa.para_birimi + '|' + g.grup_adi + '|' + b.birim_adi " +
            "FROM dbo.stoklar s INNER JOIN dbo.para_birimleri ps ON ps.id = s.para_birimi INNER JOIN dbo.para_birimleri pa ON pa.id = s.alis_para_birimi " +
            "INNER JOIN dbo.stok_gruplari g ON g.id = s.grup INNER JOIN dbo.stok_birimleri b ON b.id = s.birim WHERE s.id = " + id).ToString().Replace('.', ','));
        Assert.Equal(File.ReadAllBytes(picture), (byte[])TestProgram.Scalar("SELECT resim FROM dbo.stoklar WHERE id = " + id));
        Assert.Equal(code, TestProgram.Scalar("SELECT son_kod FROM dbo.stok_kod_sayaci").ToString());

        DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewProducts");
        Ui.Answering(() => Ui.Call(form, "dataGridViewProducts_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(grid, 0, id))));
        Assert.Equal("Kırmızı Kalem", Ui.Get<TextBox>(form, "textBoxName").Text);
        Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBoxImage").Image);
        Ui.Answering(() => Ui.Click(form, "buttonEdit"));
        Ui.Get<TextBox>(form, "textBoxSalePrice").Text = "15";
        Assert.Contains("Ürün güncellendi.", Ui.Answering(() => Ui.Click(form, "buttonEdit")));
        Assert.Equal(15m, Convert.ToDecimal(TestProgram.Scalar("SELECT satis_fiyati FROM dbo.stoklar WHERE id = " + id)));
        // Changing the price leaves the stored picture as it was.
        Assert.Equal(File.ReadAllBytes(picture), (byte[])TestProgram.Scalar("SELECT resim FROM dbo.stoklar WHERE id = " + id));

        // saved with "Varsayılan Resim", the product shows the blank picture when picked
        Ui.Answering(() => Ui.Click(form, "buttonEdit"));
        Ui.Click(form, "buttonDefaultImage");
        Assert.Contains("Ürün güncellendi.", Ui.Answering(() => Ui.Click(form, "buttonEdit")));
        Ui.Answering(() => Ui.Call(form, "dataGridViewProducts_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(grid, 0, id))));
        // Picking the product points the box at the blank picture; the image itself is checked
        // only after pumping.
        Assert.EndsWith("/Resimler/resim_yok.png", Ui.Get<PictureBox>(form, "pictureBoxImage").ImageLocation);
        Ui.Pump();
        Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBoxImage").Image);

        // a product in stock stays; with its stock gone it is deleted
        Assert.Contains("Stokta bulunan ürün silinemez. Stok miktarı: 7", Ui.Answering(() => Ui.Click(form, "buttonDelete")));
        // The stock is emptied in the table, behind the form's back.
        TestProgram.Execute("UPDATE dbo.stoklar SET stok_miktar = 0 WHERE id = " + id);
        Assert.Contains("Ürün silindi.", Ui.Answering(() => Ui.Click(form, "buttonDelete")));
        Assert.Equal(0, Convert.ToInt32(TestProgram.Scalar("SELECT COUNT(*) FROM dbo.stoklar WHERE id = " + id)));
    }

    [Fact]
    public void ProductCardRefusesACodeThatAnotherProductHasAndAnEmptyName()
    {
        ProductForm form = OpenProductCard(true);
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi) VALUES (N'KOD-1', N'Var Olan')");

        Ui.Answering(() => Ui.Click(form, "buttonNew"));
        // With the code filled in by "new", an empty name is refused first.
        Assert.Contains("Lütfen ürün adını giriniz.", Ui.Answering(() => Ui.Click(form, "buttonNew")));
        Ui.Get<TextBox>(form, "textBoxCode").Text = "KOD-1";
        Ui.Get<TextBox>(form, "textBoxName").Text = "İkinci";
        Assert.Contains("Bu stok kodu başka bir üründe kayıtlı.", Ui.Answering(() => Ui.Click(form, "buttonNew")));
        // The refused save leaves the existing product as the only one with that code.
        Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("SELECT COUNT(*) FROM dbo.stoklar WHERE stok_kodu = N'KOD-1'")));
    }

    [Fact]
    public void ProductCardWithoutALicenceSaysSoAndClosesItsButtons()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        ProductForm form = null;
        // The notice appears while the card opens, so the opening itself has to run inside
        // Answering.
        Assert.Contains("Bu özellik deneme sürümünde kullanılamaz. Lütfen lisans satın alınız.", Ui.Answering(() => { Ui.Click(main, "MenuItem20"); form = Ui.Open<ProductForm>(); }));
        Assert.False(Ui.Get<Button>(form, "buttonNew").Enabled);
        Assert.False(Ui.Get<Button>(form, "buttonDelete").Enabled);
    }

    // The single-column lists: each opens from its window, adds a row and deletes the chosen one.
    [Fact]
    public void EachLookupListAddsAndDeletesItsRows()
    {
        ProductForm product = OpenProductCard(true);
        MainForm11 main = Ui.Open<MainForm11>();
        PatientForm personnel = OpenFrom<PatientForm>(main, "MenuItem32");
        // Each entry holds the opening window, its button, the list's type name, text box, add and
        // delete buttons, and "table|column".
        var lists = new[]
        {
            Tuple.Create<Form, string, string, string, string, string, string>(product, "buttonGroups", "RecordsForm4", "txtName", "btnAdd", "btnDelete", "dbo.stok_gruplari|grup_adi"),
            Tuple.Create<Form, string, string, string, string, string, string>(product, "buttonUnits", "RecordsForm2", "txtName", "btnAdd", "btnDelete", "dbo.stok_birimleri|birim_adi"),
            Tuple.Create<Form, string, string, string, string, string, string>(personnel, "categoryButton", "CategoryForm", "categoryNameTextBox", "addButton", "deleteButton", "dbo.kategoriler|kategori_adi"),
            Tuple.Create<Form, string, string, string, string, string, string>(personnel, "recordButton", "RecordManagerForm", "nameTextBox", "addButton", "deleteButton", "dbo.gorevler|gorev_adi"),
            Tuple.Create<Form, string, string, string, string, string, string>(main, "MenuItem48", "RecordManagerForm2", "newNameTextBox", "addButton", "deleteButton", "dbo.bedenler|hesap_adi"),
        };
        foreach (var list in lists)
        {
            string[] table = list.Item7.Split('|');
            string name = "Deneme " + list.Item3;
            Form form = null;
            // The list is taken as the last open form with that type name, which is the one just
            // opened.
            Ui.Answering(() => { Ui.Click(list.Item1, list.Item2); form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == list.Item3); });
            Ui.Get<TextBox>(form, list.Item4).Text = name;
            Ui.Answering(() => Ui.Click(form, list.Item5));
            string id = Convert.ToString(TestProgram.Scalar("SELECT id FROM " + table[0] + " WHERE " + table[1] + " = N'" + name + "'"));
            // A missing row gives an empty id, since Convert.ToString of null is empty.
            Assert.True(id != string.Empty, list.Item3 + " did not add");

            // The grid is looked for one level down in the form's controls.
            DataGridView grid = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<DataGridView>().First();
            // The row is chosen through whichever non-public handler ends in _CellClick, the first
            // one found.
            string handler = form.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).First(m => m.Name.EndsWith("_CellClick")).Name;
            Ui.Answering(() => Ui.Call(form, handler, null, new DataGridViewCellEventArgs(1, RowOf(grid, 0, id))));
            Ui.Answering(() => Ui.Click(form, list.Item6));
            // Scalar gives null once the row is gone.
            Assert.True(TestProgram.Scalar("SELECT id FROM " + table[0] + " WHERE id = " + id) == null, list.Item3 + " did not delete");
            form.Dispose();
        }
    }

    [Fact]
    public void SizeDefinitionIsRenamedButNotToAnotherSizesName()
    {
        TestProgram.Start();
        RecordManagerForm2 form = OpenFrom<RecordManagerForm2>(TestProgram.LogIn(), "MenuItem48");
        TestProgram.Execute("INSERT INTO dbo.bedenler (hesap_adi) VALUES (N'S'); INSERT INTO dbo.bedenler (hesap_adi) VALUES (N'M')");
        string id = TestProgram.Scalar("SELECT id FROM dbo.bedenler WHERE hesap_adi = N'M'").ToString();
        // The sizes were inserted after the window opened, so the list is loaded again.
        Ui.Answering(() => Ui.Call(form, "LoadSizes"));
        DataGridView grid = Ui.Get<DataGridView>(form, "sizesGrid");

        Ui.Answering(() => Ui.Call(form, "SizesGrid_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(grid, 0, id))));
        Ui.Answering(() => Ui.Click(form, "editButton"));
        Ui.Get<TextBox>(form, "editNameTextBox").Text = "S";
        // Renaming M to the existing S is refused, and the row keeps its name until L is accepted.
        Assert.Contains("'Güncelle' yapılamadı: bu beden zaten kayıtlı.", Ui.Answering(() => Ui.Click(form, "editButton")));
        Ui.Get<TextBox>(form, "editNameTextBox").Text = "L";
        Assert.Contains("Beden güncellendi.", Ui.Answering(() => Ui.Click(form, "editButton")));
        Assert.Equal("L", TestProgram.Scalar("SELECT hesap_adi FROM dbo.bedenler WHERE id = " + id));
    }

    static void Fill(RecordEditorForm2 form, string name)
    {
        Ui.Get<TextBox>(form, "codeTextBox").Text = "SK-1";
        Ui.Get<TextBox>(form, "nameTextBox").Text = name;
        Ui.Get<TextBox>(form, "typeTextBox").Text = "2";
        Ui.Get<TextBox>(form, "stockTextBox").Text = "40";
        Ui.Get<TextBox>(form, "levelTextBox").Text = "5";
        // A decimal comma; the table returns it as 1.25.
        Ui.Get<TextBox>(form, "priceTextBox").Text = "1,25";
    }

    [Fact]
    public void StockCardSavesEditsAndDeletesAndRefusesADuplicateCode()
    {
        TestProgram.Start();
        RecordEditorForm2 form = OpenFrom<RecordEditorForm2>(TestProgram.LogIn(), "MenuItem93");

        Ui.Answering(() => Ui.Click(form, "newButton"));
        Fill(form, "Vida");
        Assert.Contains("Stok kartı kaydedildi.", Ui.Answering(() => Ui.Click(form, "newButton")));
        string id = TestProgram.Scalar("SELECT id FROM dbo.stok_kartlari WHERE stok_kodu = N'SK-1'").ToString();
        Assert.Equal("Vida|2|40|5|1.25", TestProgram.Scalar("SELECT stok_adi + '|' + CONVERT(nvarchar(5), tip) + '|' + CONVERT(nvarchar(5), stok) + '|' + CONVERT(nvarchar(5), kritik_seviye) + '|' + CONVERT(nvarchar(20), fiyat) FROM dbo.stok_kartlari WHERE id = " + id));

        // the same code again is not saved
        Ui.Answering(() => Ui.Click(form, "newButton"));
        Fill(form, "Başka");
        // Only the missing save message is required here; the refusal text itself is not pinned.
        Assert.DoesNotContain("Stok kartı kaydedildi.", Ui.Answering(() => Ui.Click(form, "newButton")));
        Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("SELECT COUNT(*) FROM dbo.stok_kartlari WHERE stok_kodu = N'SK-1'")));

        DataGridView grid = Ui.Get<DataGridView>(form, "recordList");
        Ui.Answering(() => Ui.Call(form, "RecordList_CellClick", null, new DataGridViewCellEventArgs(1, RowOf(grid, 0, id))));
        Assert.Equal("Vida", Ui.Get<TextBox>(form, "nameTextBox").Text);
        // A card with stock left is not deleted. Its stock is edited to 0 first.
        Assert.Contains("'Vida' stok kartının stoğu sıfır değil, silinemez.", Ui.Answering(() => Ui.Click(form, "deleteButton")));
        Ui.Answering(() => Ui.Click(form, "editButton"));
        Ui.Get<TextBox>(form, "stockTextBox").Text = "0";
        Assert.Contains("'Vida' stok kartı güncellendi.", Ui.Answering(() => Ui.Click(form, "editButton")));
        Assert.Equal(0, Convert.ToInt32(TestProgram.Scalar("SELECT stok FROM dbo.stok_kartlari WHERE id = " + id)));
        Assert.Contains("Stok kartı silindi.", Ui.Answering(() => Ui.Click(form, "deleteButton")));
        Assert.Null(TestProgram.Scalar("SELECT id FROM dbo.stok_kartlari WHERE id = " + id));
    }

    [Fact]
    public void ItemSearchFindsProductsByNameAndByBarcode()
    {
        TestProgram.Start();
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, satis_fiyati, stok_miktar) VALUES (N'8690001112223', N'Zeytinyağı 1 L', 150, 12)");
        TestProgram.Execute("INSERT INTO dbo.stoklar (stok_kodu, stok_adi) VALUES (N'8690009998887', N'Çay 500 g')");
        ItemSearchForm form = OpenFrom<ItemSearchForm>(TestProgram.LogIn(), "MenuItem21");
        TextBox search = Ui.Get<TextBox>(form, "searchTextBox");
        DataGridView grid = Ui.Get<DataGridView>(form, "itemsGridView");

        // Typing runs the search, so the text is set inside Answering.
        Ui.Answering(() => search.Text = "Zeytin");
        Assert.Equal(new[] { "8690001112223" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
        // A barcode prefix matches on stok_kodu.
        Ui.Answering(() => search.Text = "869000999");
        Assert.Equal(new[] { "Çay 500 g" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray());
    }

    // RecordBrowserForm's "edit receipt" item opens the stock filter for the chosen recipe.
    [Fact]
    public void StockFilterPutsTheChosenMaterialIntoTheRecipe()
    {
        TestProgram.Start();
        TestProgram.LogIn();
        string stock = TestProgram.Scalar("INSERT INTO dbo.STOK (Tanım, Barkod, Olcu, Miktar, StokDurumu) VALUES (N'Un Tip 550', N'UN550', N'kg', 80, 1); SELECT SCOPE_IDENTITY()").ToString();
        // Its name also contains "Un", but with StokDurumu 0 it must not be listed.
        TestProgram.Execute("INSERT INTO dbo.STOK (Tanım, Barkod, StokDurumu) VALUES (N'Un Eski', N'UN000', 0)");
        // The recipe starts with MalzemeId 0 and Adet 3. After the pick it holds the stock id,
        // keeps 3, and gets IsSee 1.
        string recipe = TestProgram.Scalar("INSERT INTO dbo.Recete (MalzemeId, Adet) VALUES (0, 3); SELECT SCOPE_IDENTITY()").ToString();
        TestProgram.Execute("INSERT INTO dbo.Malzemeler (MalzemeID, MalzemeTipi, ReceteID) VALUES (0, N'0', " + recipe + ")");
        TestProgram.Execute("UPDATE dbo.stok_kartlari SET durum = 1 WHERE id = " + recipe); // no open stock card under the recipe's number

        RecordBrowserForm browser = new RecordBrowserForm();
        Ui.Answering(() => browser.Show());
        // The recipe id is placed in xclcari before the menu item is clicked.
        Ui.Set(browser, "xclcari", recipe);
        Ui.Answering(() => Ui.Call(browser, "makbuzuDüzenleToolStripMenuItem_Click", null, EventArgs.Empty));
        RecordListForm form = Ui.Open<RecordListForm>();

        Ui.Get<TextBox>(form, "nameTextBox").Text = "Un";
        Ui.Answering(() => Ui.Click(form, "searchButton"));
        DataGridView grid = Ui.Get<DataGridView>(form, "stockGrid");
        Assert.Equal(new[] { "Un Tip 550" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
        // The only listed row is picked.
        Ui.Answering(() => Ui.Call(form, "Grid_CellClick", null, new DataGridViewCellEventArgs(1, 0)));
        Assert.Contains("Recete Güncelleme Bitti", Ui.Answering(() => Ui.Click(form, "okButton")));

        Assert.Equal(stock + "|3|1", TestProgram.Scalar("SELECT CONVERT(nvarchar(10), MalzemeId) + '|' + CONVERT(nvarchar(10), Adet) + '|' + CONVERT(nvarchar(10), IsSee) FROM dbo.Recete WHERE ReceteID = " + recipe));
        Assert.Equal("1", TestProgram.Scalar("SELECT MalzemeTipi FROM dbo.Malzemeler WHERE ReceteID = " + recipe).ToString());
    }

    [Fact]
    public void StockCountApprovalListsACountWithItsLinesAndApprovesIt()
    {
        TestProgram.Start();
        // A count with onay 0 and iptal 0 is listed for approval.
        string count = TestProgram.Scalar("INSERT INTO dbo.depo_sayimlar (modul, tarih, onay, iptal) VALUES (N'notlar', '" + DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy") + "', 0, 0); SELECT SCOPE_IDENTITY()").ToString();
        TestProgram.Execute("INSERT INTO dbo.depo_sayimlar_hareket (fis_id, improd_isim, depmik, saymik) VALUES (" + count + ", N'Şeker', 10, 9)");
        TestProgram.Execute("INSERT INTO dbo.depo_sayimlar_hareket (fis_id, improd_isim, depmik, saymik) VALUES (" + count + ", N'Tuz', 4, 4)");
        MainForm3 modes = OpenFrom<MainForm3>(TestProgram.LogIn(), "ModuleButton07");
        RecordsForm form = OpenFrom<RecordsForm>(modes, "posModeButton");
        DataGridView counts = Ui.Get<DataGridView>(form, "recordsGrid");
        Assert.Equal("TARİH", counts.Columns[3].HeaderText);

        Ui.Answering(() => Ui.Call(form, "recordsGrid_CellClick", null, new DataGridViewCellEventArgs(3, RowOf(counts, 0, count))));
        // The grid's new-row placeholder is not counted, so 2 means both lines.
        Assert.Equal(2, Ui.Get<DataGridView>(form, "detailsGrid").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        Ui.Answering(() => Ui.Click(form, "approveButton"));
        Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("SELECT onay FROM dbo.depo_sayimlar WHERE id = " + count)));
        // An approved count drops out of the list without the window being reopened.
        Assert.DoesNotContain(counts.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == count);
    }

    // MainForm6's reports picture embeds the list of stays by date, of all accounts or of the chosen one.
    [Fact]
    public void StayListShowsTheRangesRecordsOfAllOrOfTheChosenAccount()
    {
        TestProgram.Start();
        string recent = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adi, soyadi, kimlik_no, uyruk, giris_tarihi) VALUES (N'Ayşe Kaya', N'Ayşe', N'Kaya', N'12345678901', N'TC', '" + DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy") + "'); SELECT SCOPE_IDENTITY()").ToString();
        string older = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adi, soyadi, giris_tarihi) VALUES (N'John Smith', N'John', N'Smith', '" + DateTime.Today.AddDays(-10).ToString("dd.MM.yyyy") + "'); SELECT SCOPE_IDENTITY()").ToString();
        MainForm6 menu = OpenFrom<MainForm6>(TestProgram.LogIn(), "MenuItem94");
        Ui.Answering(() => Ui.Click(menu, "pictureboxRaporlar"));
        // The report form sits one level down, inside one of the menu's controls.
        ReportFilterForm form = menu.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<ReportFilterForm>()).First();
        DataGridView grid = Ui.Get<DataGridView>(form, "resultGrid");
        Func<string[]> listed = () => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()).ToArray();

        // The range from two days ago to today takes the guest from yesterday but not the one from
        // ten days ago.
        Ui.Get<DateTimePicker>(form, "startDatePicker").Value = DateTime.Today.AddDays(-2);
        Ui.Get<DateTimePicker>(form, "endDatePicker").Value = DateTime.Today;
        Ui.Answering(() => Ui.Click(form, "listButton"));
        Assert.Contains(recent, listed());
        Assert.DoesNotContain(older, listed());
        // Column 3 holds the identity number.
        Assert.Equal("12345678901", grid.Rows[Array.IndexOf(listed(), recent)].Cells[3].Value);

        // With a single account chosen, only its records are listed, even though the other guest
        // also falls in the range.
        Ui.Get<CheckBox>(form, "allProductsCheckBox").Checked = false;
        Ui.Get<ComboBox>(form, "productComboBox").SelectedValue = Convert.ToInt32(older);
        Ui.Get<DateTimePicker>(form, "startDatePicker").Value = DateTime.Today.AddDays(-20);
        Ui.Answering(() => Ui.Click(form, "listButton"));
        Assert.Equal(new[] { older }, listed());
    }
}
