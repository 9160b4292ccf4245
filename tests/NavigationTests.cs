using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Each menu item and button opens the window it names, with its texts.
public class NavigationTests
{
    /// <summary>
    /// Each entry is "control window". The control is clicked on the logged-in main window, and a
    /// visible, titled window of that type name must open. A window may be named by several
    /// controls.
    /// </summary>
    static readonly string[] MainMenu =
    {
        "MenuItem03 NoteEntryForm", "MenuItem04 SalesForm", "MenuItem07 TransactionForm", "MenuItem10 ItemForm",
        "MenuItem13 HelpForm", "MenuItem15 SalesForm", "MenuItem16 TransactionForm", "MenuItem17 ItemForm",
        "MenuItem18 CustomersForm", "MenuItem20 ProductForm", "MenuItem21 ItemSearchForm", "MenuItem23 RecordEditorForm",
        "MenuItem24 SearchForm", "MenuItem26 MainForm5", "MenuItem28 MainForm7", "MenuItem32 PatientForm",
        "MenuItem37 CustomersForm", "MenuItem40 CalendarForm", "MenuItem41 RecordEditorForm3", "MenuItem42 NoteEntryForm",
        "MenuItem43 AuditForm", "MenuItem44 TotalsForm", "MenuItem45 BudgetForm", "MenuItem46 PatientForm",
        "MenuItem47 RecordsViewerForm", "MenuItem48 RecordManagerForm2", "MenuItem49 PointOfSaleForm", "MenuItem50 RecordForm",
        "MenuItem70 LanguageForm", "MenuItem71 SalesForm2", "MenuItem74 ImportProgressForm", "MenuItem75 OrderForm",
        "MenuItem76 MainForm9", "MenuItem77 SalesForm2", "MenuItem81 MainForm",
        "MenuItem82 MainMenuForm", "MenuItem83 OrderForm", "MenuItem84 PointOfSaleForm", "MenuItem86 MainForm4",
        "MenuItem88 LauncherForm", "MenuItem89 IniSettingsForm", "MenuItem92 IniSettingsForm", "MenuItem93 RecordEditorForm2",
        "MenuItem94 MainForm6", "ModuleButton02 SearchForm", "ModuleButton03 MainMenuForm", "ModuleButton04 IniSettingsForm",
        "ModuleButton05 RecordEditorForm2", "ModuleButton06 RecordEditorForm", "ModuleButton07 MainForm3",
        "ModuleButton08 OrderForm", "ModuleButton14 AccountBalanceForm", "ModuleButton15 TotalsForm", "ModuleButton16 RecordForm",
        "ModuleButton17 CalendarForm", "ModuleButton18 NoteEntryForm", "ModuleButton19 ItemSearchForm",
        "ModuleButton20 MainForm", "ModuleButton21 MainMenuForm", "ModuleButton22 PatientForm",
    };

    /// <summary>
    /// Each entry is "window control opened-window". The first window is created by its type name
    /// before its control is clicked.
    /// </summary>
    static readonly string[] OtherMenus =
    {
        "MainForm3 posModeButton RecordsForm", "MainForm3 invModeButton MainForm9", "MainForm3 adminButton OrderForm",
        "MainForm5 recordManagerButton RecordManagerForm2", "MainForm5 recordsViewerButton RecordsViewerForm",
        "MainForm5 childFormFourButton TotalsForm", "MainForm5 childFormTwoButton PatientForm", "MainForm5 budgetButton BudgetForm",
        "MainMenuForm salesButton ConfigurableViewForm", "MainMenuForm stockButton ConfigurableViewForm",
        "MainMenuForm generalLedgerButton ReportViewerForm2", "MainMenuForm purchaseSalesStockButton ReportViewerForm3",
        "MainMenuForm purchaseInvoicesButton ConfigurableViewForm", "MainMenuForm salesInvoicesButton ConfigurableViewForm",
        "MainMenuForm currentAccountButton ReportViewerForm5", "MainMenuForm paymentsButton ConfigurableViewForm",
        "MainForm6 pictureboxPlasiyerler RecordEditorForm", "MainForm6 pictureboxArasFirma ProductForm",
        "MainForm6 pictureBox11 MainForm5", "MainForm6 pictureBox12 MainMenuForm", "MainForm6 pictureBox13 AuditForm",
        "MainForm6 pictureBox28 PatientForm", "MainForm6 pictureboxAnasayfa EmbeddedHomeForm",
        "MainForm6 pictureboxCariler RecordBrowserForm", "MainForm6 pictureboxRaporlar ReportFilterForm",
        "MainForm6 pictureboxFinansal DailyRecordsForm",
    };

    [Fact]
    public void EveryMenuItemAndButtonOpensTheWindowItNames()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        // Clearing the log makes AssertTheLogShowsNoGap judge only what this test's windows write.
        // File.Delete does nothing when the file is absent.
        File.Delete(ErrorLog);
        // Picks a fresh account through the search box, so windows opened later have an account
        // selected.
        TestProgram.Execute("INSERT INTO dbo.cariler (gorunen_ad) VALUES (N'Menü Deneme')");
        Ui.Answering(() => Ui.Get<TextBox>(main, "SearchTextBox").Text = "Menü Deneme");
        // Row 0 of the filtered list, which the search above narrows to the new account.
        Ui.Answering(() => Ui.Call(main, "SelectRowClick", null, new DataGridViewCellEventArgs(1, 0)));
        List<string> failed = new List<string>();

        // Names are split on a space, so no control or window name may contain one.
        foreach (string entry in MainMenu)
            Check(main, entry.Split(' ')[0], entry.Split(' ')[1], failed);
        foreach (string entry in OtherMenus)
        {
            string[] parts = entry.Split(' ');
            // Assembly.GetType needs the full type name, and these bare names resolve only because
            // the window types sit in no namespace. An unknown name gives null, and CreateInstance
            // then throws.
            Form menu = (Form)Activator.CreateInstance(typeof(LoginForm).Assembly.GetType(parts[0]));
            Ui.Answering(() => menu.Show());
            Check(menu, parts[1], parts[2], failed);
            // Disposed so it no longer counts among the open windows in the next Check's snapshot.
            menu.Dispose();
        }

        // Failures are gathered first so that one run reports every broken entry together.
        Assert.True(failed.Count == 0, string.Join("; ", failed));
        AssertTheLogShowsNoGap();
    }

    // The windows that no menu opens (splash, licence, orphans) construct and show with their texts too.
    [Fact]
    public void EveryWindowOfTheProgramShowsWithItsTexts()
    {
        TestProgram.Start();
        TestProgram.LogIn();
        File.Delete(ErrorLog);
        List<string> failed = new List<string>();
        foreach (Type type in Windows)
        {
            try
            {
                // Needs a public parameterless constructor. A constructor's exception arrives
                // wrapped, hence the InnerException below.
                Form form = (Form)Activator.CreateInstance(type);
                Ui.Answering(() => form.Show());
                // A window that Show leaves hidden, or that has no title, counts as failed as
                // well.
                if (!form.Visible || form.Text == string.Empty)
                    failed.Add(type.Name);
                form.Dispose();
            }
            catch (Exception e)
            {
                failed.Add(type.Name + ": " + (e.InnerException ?? e).Message);
            }
        }
        Assert.True(failed.Count == 0, string.Join("; ", failed));
        AssertTheLogShowsNoGap();
    }

    // Lists with padded cells leave their rows room for the text: mono draws a cell's text only where the row
    // leaves it the font's height and 5 pixels inside the padding.
    [Fact]
    public void EveryPaddedListLeavesItsRowsRoomForTheirText()
    {
        TestProgram.Start();
        MainWindowTests.CreateAccount("Liste Deneme");
        TestProgram.LogIn();
        List<string> failed = new List<string>();
        foreach (Type type in Windows)
        {
            Form form = (Form)Activator.CreateInstance(type);
            Ui.Answering(() => form.Show());
            // Only grids with vertical cell padding (top plus bottom) are measured.
            foreach (DataGridView grid in Descendants(form).OfType<DataGridView>().Where(g => g.DefaultCellStyle.Padding.Vertical > 0))
            {
                // The row template joins the rows, so an empty grid is still measured and Min
                // never sees an empty sequence.
                int lowest = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Height).Concat(new[] { grid.RowTemplate.Height }).Min();
                // For example, a 15 px font with 2 + 2 px padding needs rows of at least 15 + 4 +
                // 5 = 24 px.
                if (lowest < grid.DefaultCellStyle.Font.Height + grid.DefaultCellStyle.Padding.Vertical + 5)
                    failed.Add(type.Name + "." + grid.Name + " " + lowest);
            }
            form.Dispose();
        }
        Assert.True(failed.Count == 0, string.Join("; ", failed));
    }

    // Every window of the program but those that show a given message or row.
    static IEnumerable<Type> Windows
    {
        get { return typeof(LoginForm).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && t != typeof(MessageForm) && t != typeof(NoticeForm)); }
    }

    static IEnumerable<Control> Descendants(Control control)
    {
        // Walks the whole control tree, each control before its children.
        return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }

    static string ErrorLog
    {
        get { return Application.StartupPath + "/HataKayitlari.log"; }
    }

    // Windows opened without a picked document log the program's own conversion errors; a missing text, table,
    // column, statement or resource must not show up.
    static void AssertTheLogShowsNoGap()
    {
        // Fragments of SQL Server and DataTable error messages, plus text lookups. Any one of them
        // anywhere in the log fails the test, and the whole log is shown.
        string[] gaps = { "Strings.txt", "Invalid object name", "Invalid column name", "Incorrect syntax", "stand-in", "scalar variable",
            "stored procedure", "Procedure or function", "does not belong to table", "resources" };
        // No log file means nothing was logged.
        string log = File.Exists(ErrorLog) ? File.ReadAllText(ErrorLog) : string.Empty;
        Assert.True(!gaps.Any(gap => log.Contains(gap)), log);
    }

    static void Check(Form menu, string control, string formName, List<string> failed)
    {
        // The snapshot taken before the click lets only windows opened by this click count.
        List<Form> before = AllForms();
        Ui.Answering(() => Ui.Click(menu, control));
        // Other extra windows may open too. One of them just has to be of the named type, visible
        // and titled.
        Form opened = AllForms().Except(before).FirstOrDefault(f => f.GetType().Name == formName && f.Visible && f.Text != string.Empty);
        if (opened == null)
            failed.Add(menu.GetType().Name + "." + control + " -> " + formName);
        // Every window the click opened is disposed, matching or not, so the next click starts
        // from the same set.
        foreach (Form form in AllForms().Except(before))
            form.Dispose();
    }

    static List<Form> AllForms()
    {
        List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
        // Also finds forms hosted inside a direct child of an open window, such as a panel. ToList
        // is needed because AddRange would otherwise enumerate the list it is growing.
        forms.AddRange(forms.SelectMany(f => f.Controls.Cast<Control>()).SelectMany(c => c.Controls.OfType<Form>()).ToList());
        return forms;
    }
}
