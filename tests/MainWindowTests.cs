using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The main window: find an account, see its balance and documents, open, delete and reverse them.
public class MainWindowTests
{
    // An account with one document of each kind, each with a line.
    public static string CreateAccount(string name)
    {
        // Sales 100 and retail 25 make 125. Purchases are 40, the payment 10 and the collection
        // 30.
        string id = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adi, vergi_no, isyeri) VALUES (N'" + name + "', N'Ali', N'1234567890', N'www.example.com'); SELECT SCOPE_IDENTITY()").ToString();
        AddDocument(id, name + "-S", "Satış Faturası", 100m);
        AddDocument(id, name + "-A", "Alış Faturası", 40m);
        AddDocument(id, name + "-P", "Perakende Satış", 25m);
        AddDocument(id, name + "-O", "Ödeme", 10m);
        AddDocument(id, name + "-T", "Tahsilat", 30m);
        return id;
    }

    static void AddDocument(string account, string number, string kind, decimal total)
    {
        // InvariantCulture writes the total with a point, as the SQL literal needs, whatever the
        // current culture.
        TestProgram.Execute("INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, genel_toplam) VALUES (N'" + number + "', N'" + kind + "', " + account + ", GETDATE(), " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        TestProgram.Execute("INSERT INTO dbo.fatura_detay (islem_no, stok_kodu, miktar, toplam) VALUES (N'" + number + "', N'K1', 1, " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
    }

    static MainForm11 PickAccount(string name)
    {
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = name);
        Ui.Answering(() => Ui.Call(main, "SelectRowClick", null, new DataGridViewCellEventArgs(1, 0)));
        return main;
    }

    static decimal CashBalance()
    {
        return Convert.ToDecimal(TestProgram.Scalar("SELECT bakiye FROM dbo.kasalar WHERE varsayilan = 1"));
    }

    [Fact]
    public void FindingAnAccountShowsItsBalanceAndItsDocuments()
    {
        TestProgram.Start();
        CreateAccount("Bulut Ticaret");

        MainForm11 main = PickAccount("Bulut");

        Assert.Equal(1, Ui.Get<DataGridView>(main, "SearchResultsGrid").Rows.Count);
        Assert.Equal("Bulut Ticaret", Ui.Get<Label>(main, "InfoLabel02").Text);
        // Sales and retail sales together: 100 + 25 = 125.
        Assert.Equal("125,00 TL", Ui.Get<Label>(main, "InfoLabel18").Text);
        Assert.Equal("40,00 TL", Ui.Get<Label>(main, "InfoLabel20").Text);
        // 125 − 40 + 10 − 30 = 65.
        Assert.Contains("65,00", Ui.Get<Label>(main, "InfoLabel22").Text);
        foreach (string grid in new[] { "DataGrid01", "DataGrid02", "DataGrid03", "DataGrid04", "DataGrid05" })
        {
            // "DataGrid01".Substring(8) is "01", so grid n loads with the nth loader name.
            Ui.Answering(() => Ui.Call(main, "Load" + new[] { "MainGrid", "SummaryGrid", "DetailGrid", "HistoryGrid", "ArchiveGrid" }[int.Parse(grid.Substring(8)) - 1]));
            Assert.Equal(1, Ui.Get<DataGridView>(main, grid).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }
    }

    [Fact]
    public void DeletingOrReversingADocumentRemovesItAndMovesTheCashAndTheAccountBalance()
    {
        TestProgram.Start();
        CreateAccount("Deniz Gıda");
        MainForm11 main = PickAccount("Deniz");
        decimal cash = CashBalance();

        // grid button, grid, row pick handler, delete menu item, document, cash change
        string[][] kinds =
        {
            new[] { "ModuleButton09", "DataGrid02", "SelectItemCell", "MenuItem06", "A", "40" },
            new[] { "ModuleButton10", "DataGrid03", "SelectItemDetailCell", "MenuItem09", "P", "-25" },
            new[] { "ModuleButton11", "DataGrid04", "SelectGroupCell", "MenuItem12", "O", "10" },
            new[] { "ModuleButton12", "DataGrid05", "SelectSubGroupCell", "MenuItem39", "T", "-30" },
            new[] { "ModuleButton01", "DataGrid01", "SelectCategoryCell", "MenuItem73", "S", "0" },
        };
        foreach (string[] kind in kinds)
        {
            Ui.Answering(() => Ui.Click(main, kind[0]));
            Ui.Call(main, kind[2], null, new DataGridViewCellEventArgs(0, 0));
            var messages = Ui.Answering(() => Ui.Click(main, kind[3]));

            Assert.Contains("Seçili kayıt silinecek. Onaylıyor musunuz?", messages);
            // Only rows not marked silindi count, so a deletion may keep the row as long as it is
            // marked.
            Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.faturalar WHERE silindi = 0 AND islem_no = N'Deniz Gıda-" + kind[4] + "'"));
            Assert.Equal(0, Ui.Get<DataGridView>(main, kind[1]).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // The changes add up from one kind to the next: +40 − 25 + 10 − 30 + 0 = −5 overall.
            cash += decimal.Parse(kind[5]);
            Assert.Equal(cash, CashBalance());
        }
        // Deleting a purchase or sales invoice also removes its lines.
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no IN (N'Deniz Gıda-A', N'Deniz Gıda-S')"));

        Ui.Answering(() => Ui.Pump(400));
        Assert.Equal("0,00 TL", Ui.Get<Label>(main, "InfoLabel18").Text);
        // With every document gone, the balances read zero.
        Assert.StartsWith("0,00 TL", Ui.Get<Label>(main, "InfoLabel22").Text);
    }

    // A new document without an account asks for one first (SearchForm), then opens; a document's row opens its edit window.
    [Fact]
    public void NewAndEditOpenTheDocumentWindowsOfTheAccount()
    {
        TestProgram.Start();
        string account = CreateAccount("Yıldız Yapı");
        MainForm11 main = TestProgram.LogIn();

        Ui.Answering(() => Ui.Click(main, "MenuItem15"));
        SearchForm search = Ui.Open<SearchForm>();
        // PendingFormName holds the window that opens once an account is chosen.
        Assert.Equal("SalesForm", MainForm11.PendingFormName);
        Ui.Get<TextBox>(search, "searchTextBox").Text = "Yıldız";
        Ui.Call(search, "AccountsGrid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
        Ui.Answering(() => Ui.Click(search, "selectButton"));
        // UserCode holds the chosen account's id.
        Assert.Equal(account, MainForm11.UserCode);
        Assert.NotNull(Ui.Open<SalesForm>());

        string[][] edits =
        {
            new[] { "ModuleButton01", "OpenDetailFromCategoryClick", "MainForm8" },
            new[] { "ModuleButton09", "OpenItemEditClick", "AppState" },
            new[] { "ModuleButton10", "OpenItemDetailClick", "MainForm10" },
            new[] { "ModuleButton11", "OpenGroupClick", "GroupForm" },
            new[] { "ModuleButton12", "OpenSubGroupClick", "ContractForm" },
        };
        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = "Yıldız");
        Ui.Answering(() => Ui.Call(main, "SelectRowClick", null, new DataGridViewCellEventArgs(1, 0)));
        foreach (string[] edit in edits)
        {
            Ui.Answering(() => Ui.Click(main, edit[0]));
            Ui.Answering(() => Ui.Call(main, edit[1], null, new DataGridViewCellEventArgs(0, 0)));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == edit[2] && f.Visible);
        }
    }

    [Fact]
    public void TheClockOpensDueRemindersAndTheDailyExportAtItsTime()
    {
        // Times are written to the minute, so this waits until the minute cannot roll over between
        // saving the time and the clock ticks.
        while (DateTime.Now.Second >= 50)
            System.Threading.Thread.Sleep(500);
        TestProgram.Start();
        IniSettingsForm settings = new IniSettingsForm();
        Ui.Answering(() => settings.Show());
        Ui.Get<MaskedTextBox>(settings, "timeMaskedTextBox").Text = DateTime.Now.ToShortTimeString();
        Ui.Answering(() => Ui.Call(settings, "SaveButton_Click", null, EventArgs.Empty));
        TestProgram.Execute("INSERT INTO dbo.hatirlatmalar (mesaj, tarih, saat, durum) VALUES (N'Bankaya git', '" + DateTime.Now.ToShortDateString() + "', N'" + DateTime.Now.ToShortTimeString() + "', 0)");
        MainForm11 main = TestProgram.LogIn();

        Ui.Set(main, "RetryCount", 59);
        Ui.Answering(() => Ui.Call(main, "OnClockTick", null, EventArgs.Empty));
        Ui.Set(main, "RetryCount", 19);
        Ui.Answering(() => Ui.Call(main, "OnClockTick", null, EventArgs.Empty));

        ReceiptForm reminder = Ui.Open<ReceiptForm>();
        Assert.NotNull(reminder);
        Assert.Equal("Bankaya git", reminder.Controls[0].Text);
        Assert.NotNull(Ui.Open<MainForm7>());
    }

    [Fact]
    public void TheDocumentListListsOpensAndDeletesSalesInvoices()
    {
        TestProgram.Start();
        CreateAccount("Kaya Mobilya");
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "ModuleButton20"));
        MainForm list = Ui.Open<MainForm>();
        DataGridView grid = Ui.Get<DataGridView>(list, "recordsGrid");

        Ui.Answering(() => Ui.Get<TextBox>(list, "searchTextBox").Text = "Kaya");
        // Cells[3] holds the document number. Only the sales invoice of the account is listed.
        Assert.Equal(new[] { "Kaya Mobilya-S" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[3].Value.ToString()));

        // The cell click selects the row that the double click and the delete act on.
        Ui.Call(list, "recordsGrid_CellClick", null, new DataGridViewCellEventArgs(2, 0));
        Ui.Answering(() => Ui.Call(list, "recordsGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0)));
        Assert.NotNull(Ui.Open<MainForm8>());

        Ui.Answering(() => Ui.Click(list, "deleteMenuItem"));
        Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        // Deleting from the list removes the document's lines too.
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.fatura_detay WHERE islem_no = N'Kaya Mobilya-S'"));
    }
}
