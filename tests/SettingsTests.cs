using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Settings, language, the daily notification file, calendar and reminder notes, the other menus, the licence
// screens and the splash windows.
public class SettingsTests
{
    /// <summary>
    /// Each call gets a new empty folder, so the export test can require that the folder holds
    /// exactly one file afterwards.
    /// </summary>
    static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "elleFen-export-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    // Fills and saves the settings window as the user does (Sistem → Genel Ayarlar).
    static System.Collections.Generic.List<string> SaveSettings(MainForm11 main, string folder, string address, string time)
    {
        // Ui.Answering returns the messages shown during the action, so callers can look for the
        // saved message.
        Ui.Answering(() => Ui.Click(main, "MenuItem92"));
        IniSettingsForm settings = Ui.Open<IniSettingsForm>();
        Ui.Get<TextBox>(settings, "settingTextBox").Text = "TS-0042";
        Ui.Get<TextBox>(settings, "firstFolderTextBox").Text = folder;
        Ui.Get<TextBox>(settings, "secondFolderTextBox").Text = address;
        Ui.Get<MaskedTextBox>(settings, "timeMaskedTextBox").Text = time;
        return Ui.Answering(() => Ui.Click(settings, "saveButton"));
    }

    /// <summary>
    /// Inserts a guest with fixed details and returns the new id as text. The day must be
    /// dd.MM.yyyy because it goes straight into the entry date literal, at 14:30. Birth date
    /// 01.02.1980 and gender "Erkek" are the values the export test reads back.
    /// </summary>
    static string Guest(string name, string surname, string identity, string day)
    {
        return TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adi, soyadi, kimlik_no, uyruk, unvan, dogum_yeri, dogum_tarihi, firma, egitim, meslek, il, ilce, posta_kodu, cinsiyet, tur, semt, baba_adi, anne_adi, es_adi, giris_tarihi) VALUES (N'"
            + name + " " + surname + "', N'" + name + "', N'" + surname + "', N'" + identity + "', N'TC', N'Bay', N'İzmir', '01.02.1980', N'1', N'Lise', N'Öğretmen', N'İzmir', N'Karşıyaka', N'35560', N'Erkek', N'Bireysel', N'Bostanlı', N'Ömer', N'Ayşe', N'Gül', '"
            + day + " 14:30'); SELECT SCOPE_IDENTITY()").ToString();
    }

    [Fact]
    public void SettingsAreSavedToTheIniAndReadBackByTheSettingsTheExportAndTheMainWindow()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string folder = NewFolder();

        Assert.Contains("Ayarlar kaydedildi.", SaveSettings(main, folder, "https://www.example.com/yukle", "18:30"));
        // Saving closes the settings window.
        Assert.Null(Ui.Open<IniSettingsForm>());

        // The settings are read back through a second menu entry that opens the same window.
        Ui.Answering(() => Ui.Click(main, "MenuItem89"));
        IniSettingsForm again = Ui.Open<IniSettingsForm>();
        Assert.Equal("TS-0042", Ui.Get<TextBox>(again, "settingTextBox").Text);
        Assert.Equal(folder, Ui.Get<TextBox>(again, "firstFolderTextBox").Text);
        Assert.Equal("https://www.example.com/yukle", Ui.Get<TextBox>(again, "secondFolderTextBox").Text);
        Assert.Equal("18:30", Ui.Get<MaskedTextBox>(again, "timeMaskedTextBox").Text);

        // The export window fills its folder and upload address from the saved settings, not from
        // the settings window.
        Ui.Answering(() => Ui.Click(main, "MenuItem28"));
        MainForm7 export = Ui.Open<MainForm7>();
        Assert.Equal(folder, Ui.Get<TextBox>(export, "outputFolderTextBox").Text);
        Assert.Equal("https://www.example.com/yukle", Ui.Get<TextBox>(export, "uploadAddressTextBox").Text);

        // A fresh login reads the saved time into ProfileBuffer.
        Assert.Equal("18:30", Ui.Get<StringBuilder>(TestProgram.LogIn(), "ProfileBuffer").ToString());
    }

    [Fact]
    public void TheLanguageChoiceIsSavedAndReadBack()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem70"));
        Ui.Get<ComboBox>(Ui.Open<LanguageForm>(), "languageComboBox").SelectedIndex = 2;
        Assert.Contains("Dil seçimi kaydedildi.", Ui.Answering(() => Ui.Click(Ui.Open<LanguageForm>(), "saveButton")));

        Ui.Answering(() => Ui.Click(main, "MenuItem70"));
        // Reopening shows the saved index, 2, rather than whatever the window starts with.
        Assert.Equal(2, Ui.Get<ComboBox>(Ui.Open<LanguageForm>(), "languageComboBox").SelectedIndex);
    }

    [Fact]
    public void TheDailyExportListsTheDaysGuestsMarksThemAndWritesTheFileWithItsChecksum()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        string folder = NewFolder();
        SaveSettings(main, folder, "https://www.example.com/yukle", "23:59");
        // Same dd.MM.yyyy form that Guest writes and that GIRISTARIHI is compared with.
        string today = DateTime.Today.ToString("dd.MM.yyyy");
        string first = Guest("Şükrü", "Çağlar", "11111111110", today);
        string second = Guest("Ali", "Veli", "22222222220", today);
        // Yesterday's guest must not show up; both grids below expect exactly two rows.
        Guest("Eski", "Misafir", "33333333330", DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"));

        // the side menu's daily page lists the day's guests and leads to the notification window
        Ui.Answering(() => Ui.Click(main, "MenuItem94"));
        MainForm6 side = Ui.Open<MainForm6>();
        Ui.Answering(() => Ui.Click(side, "pictureboxFinansal"));
        DailyRecordsForm daily = Ui.Get<Panel>(side, "panelContainer").Controls.OfType<DailyRecordsForm>().Single();
        DataGridView dailyGrid = Ui.Get<DataGridView>(daily, "recordsGridView");
        // Column 3 holds the identity number, in insertion order.
        Assert.Equal(new[] { "11111111110", "22222222220" }, dailyGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));
        Ui.Answering(() => Ui.Click(daily, "mainMenuButton"));
        MainForm7 export = Ui.Open<MainForm7>();
        DataGridView grid = Ui.Get<DataGridView>(export, "recordsGrid");
        Assert.Equal(2, grid.Rows.Count);

        // Each row is chosen through its CellClick handler before the button is pressed, because
        // the buttons act on the chosen row.
        foreach (int row in new[] { 0, 1 })
        {
            Ui.Call(export, "RecordsGrid_CellClick", null, new DataGridViewCellEventArgs(1, row));
            Ui.Answering(() => Ui.Click(export, "markButton"));
        }
        // Row 1 is chosen again and the label confirms it is Ali / Veli before unmarking. This
        // leaves only the first guest marked.
        Ui.Call(export, "RecordsGrid_CellClick", null, new DataGridViewCellEventArgs(1, 1));
        Assert.Equal("Seçili kayıt : Ali / Veli", Ui.Get<Label>(export, "selectionLabel").Text);
        Ui.Answering(() => Ui.Click(export, "unmarkButton"));
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT bildirildi FROM dbo.cariler WHERE id = " + first));
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT bildirildi FROM dbo.cariler WHERE id = " + second));
        // Column 5 shows the flag straight after the click, without reopening the window.
        Assert.Equal(new[] { "1", "0" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value.ToString()));

        // "No" answers the question about opening the upload page, and that question is the only
        // message shown.
        var messages = Ui.Answering(() => Ui.Click(export, "createFileButton"), "No");

        Assert.Equal("Bildirim dosyası " + folder + " klasörüne kaydedildi. Yükleme sayfası açılsın mı?", messages.Single());
        // The file name uses the current culture's short date, and the new folder holds nothing
        // else.
        Assert.Equal(new[] { "Bildirim_" + DateTime.Now.ToShortDateString() + ".xml" }, Directory.GetFiles(folder).Select(Path.GetFileName));
        // Code page 28599 is ISO-8859-9, so Turkish letters such as those in "Çağlar" read back
        // intact.
        string[] lines = File.ReadAllLines(Path.Combine(folder, "Bildirim_" + DateTime.Now.ToShortDateString() + ".xml"), Encoding.GetEncoding(28599));
        // Line one is the declaration, line two the checksum comment, and line three the whole
        // document on one line.
        Assert.Equal(3, lines.Length);
        Assert.Contains("ISO-8859-9", lines[0]);
        // The checksum covers the third line exactly as read, so the body has to stay on a single
        // line.
        Assert.Equal("<!-- " + ChecksumHelper.ComputeChecksum(lines[2]) + " -->", lines[1]);
        // The first KISI element is the guest who was marked.
        System.Xml.XmlElement guest = (System.Xml.XmlElement)new System.Xml.XmlDocument { InnerXml = lines[2] }.SelectSingleNode("/BILDIRIM/KISI");
        Assert.Equal("11111111110", guest.GetAttribute("KIMLIKNO"));
        Assert.Equal("Çağlar", guest.GetAttribute("SOYADI"));
        Assert.Equal("01.02.1980", guest.GetAttribute("DOGUMTARIHI"));
        Assert.Equal(today + " 14:30", guest.GetAttribute("GIRISTARIHI"));
        // "Erkek" from the guest record is written as "E".
        Assert.Equal("E", guest.GetAttribute("Cinsiyet"));
    }

    [Fact]
    public void ACalendarNoteIsAddedEditedAndDeletedAndItsDayIsBold()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        DateTime day = DateTime.Today.AddDays(3);
        Ui.Answering(() => Ui.Click(main, "MenuItem40"));
        CalendarForm calendar = Ui.Open<CalendarForm>();
        MonthCalendar month = Ui.Get<MonthCalendar>(calendar, "mcTakvim");
        TextBox note = Ui.Get<TextBox>(calendar, "txtNot");
        // mono draws a day's number, plain or bold, only where its line fits in a cell as high as the calendar's font
        foreach (System.Drawing.Font font in new[] { month.Font, new System.Drawing.Font(month.Font, System.Drawing.FontStyle.Bold) })
            Assert.True(TextRenderer.MeasureText("30", font).Height <= month.Font.Height);
        month.SetDate(day);
        // The handler is called directly, with the day as both ends of the range, so the note box
        // is filled for that day.
        Ui.Answering(() => Ui.Call(calendar, "mcTakvim_DateChanged", null, new DateRangeEventArgs(day, day)));
        Assert.Equal("Bu güne ait not yok.", note.Text);

        // The first click only prepares entry; saving happens on the second click. Editing below
        // works the same way.
        Ui.Answering(() => Ui.Click(calendar, "btnNotKaydet"));
        note.Text = "Toplantı";
        Assert.Contains("Not kaydedildi.", Ui.Answering(() => Ui.Click(calendar, "btnNotKaydet")));
        // Notes are kept under the date's dd.MM.yyyy text.
        Assert.Equal("Toplantı", TestProgram.Scalar("SELECT aciklama FROM dbo.notlar WHERE tarih = '" + day.ToString("dd.MM.yyyy") + "'"));
        Assert.Contains(day, month.BoldedDates);

        Ui.Answering(() => Ui.Click(calendar, "btnNotDuzelt"));
        note.Text = "Toplantı 14:00";
        Assert.Contains("Not düzeltildi.", Ui.Answering(() => Ui.Click(calendar, "btnNotDuzelt")));

        // A new window still marks the day bold, so bold dates come from the table and not from
        // the earlier window.
        Ui.Answering(() => Ui.Click(main, "MenuItem40"));
        CalendarForm reopened = Ui.Open<CalendarForm>();
        Assert.Contains(day, Ui.Get<MonthCalendar>(reopened, "mcTakvim").BoldedDates);
        Ui.Get<MonthCalendar>(reopened, "mcTakvim").SetDate(day);
        Ui.Answering(() => Ui.Call(reopened, "mcTakvim_DateChanged", null, new DateRangeEventArgs(day, day)));
        Assert.Equal("Toplantı 14:00", Ui.Get<TextBox>(reopened, "txtNot").Text);

        var messages = Ui.Answering(() => Ui.Click(reopened, "btnNotSil"));
        // With no answer given, the confirmation goes through, as the second message shows.
        Assert.Equal(new[] { day.ToString("dd.MM.yyyy") + " tarihli not silinecek. Onaylıyor musunuz?", "Not silindi." }, messages);
        Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.notlar WHERE tarih = '" + day.ToString("dd.MM.yyyy") + "'"));
        Assert.DoesNotContain(day, Ui.Get<MonthCalendar>(reopened, "mcTakvim").BoldedDates);
    }

    [Fact]
    public void AReminderNoteIsSavedAndTheAgendaListShowsIt()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem43"));
        // The agenda is opened first so that it is already open when the note is saved.
        AuditForm agenda = Ui.Open<AuditForm>();
        Ui.Answering(() => Ui.Click(main, "MenuItem42"));
        NoteEntryForm entry = Ui.Open<NoteEntryForm>();

        // An empty message is refused before anything is written.
        Assert.Contains("Lütfen hatırlatma mesajını yazınız.", Ui.Answering(() => Ui.Click(entry, "button1")));
        Ui.Get<TextBox>(entry, "txtmesaj").Text = "Vergi ödemesi";
        Ui.Get<DateTimePicker>(entry, "txttarih").Value = DateTime.Today.AddDays(1);
        Ui.Get<MaskedTextBox>(entry, "txtsaat").Text = "09:30";
        Assert.Contains("Hatırlatma notu kaydedildi.", Ui.Answering(() => Ui.Click(entry, "button1")));
        // The agenda is checked only after pumping, which gives its list time to pick up the new
        // row.
        Ui.Answering(() => Ui.Pump(1200));

        // A new reminder is stored with durum 0 and its time as "09:30" text.
        Assert.Equal("09:30", TestProgram.Scalar("SELECT saat FROM dbo.hatirlatmalar WHERE mesaj = N'Vergi ödemesi' AND durum = 0 AND tarih = '" + DateTime.Today.AddDays(1).ToString("dd.MM.yyyy") + "'"));
        Assert.Contains("Vergi ödemesi", Ui.Get<DataGridView>(agenda, "notesGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));
        Assert.Equal(0, AuditForm.doe);
    }

    // The instalment window's log writes its line as a reminder and appends it to the day's calendar note.
    [Fact]
    public void TheLogWriterAddsAReminderAndAppendsToTheDaysNote()
    {
        TestProgram.Start();
        TestProgram.LogIn();
        SqlLogWriter writer = new SqlLogWriter();
        writer.SaveEntry("Taksit 1", DateTime.Today.AddDays(30));
        // Both entries go to the same day. They are joined with CRLF into one note, in call order.
        writer.SaveEntryToDailyTable("Taksit 1", DateTime.Today);
        writer.SaveEntryToDailyTable("Taksit 2", DateTime.Today);

        // Only SaveEntry adds a reminder: "Taksit 1" went through both calls and still counts
        // once.
        Assert.Equal(1, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.hatirlatmalar WHERE mesaj = N'Taksit 1'"));
        Assert.Equal("Taksit 1\r\nTaksit 2", TestProgram.Scalar("SELECT aciklama FROM dbo.notlar WHERE tarih = '" + DateTime.Today.ToString("dd.MM.yyyy") + "'"));
    }

    [Fact]
    public void TheManagementPanelShowsTheCashAccountsTheirTotalAndTheBudget()
    {
        TestProgram.Start();
        // The default cash account is given a balance of 150. The panel total is the sum over all
        // accounts.
        TestProgram.Execute("UPDATE dbo.kasalar SET bakiye = 150 WHERE varsayilan = 1");
        // The two movements, 100 + 50, make 150 for month 11. The budget row is found by its month
        // column alone.
        TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (evrak_turu, islem_no, tutar, tarih, yil, ay) VALUES (N'Tahsilat', N'B-1', 100, GETDATE(), 2026, 11)");
        TestProgram.Execute("INSERT INTO dbo.kasa_hareketleri (evrak_turu, islem_no, tutar, tarih, yil, ay) VALUES (N'Tahsilat', N'B-2', 50, GETDATE(), 2026, 11)");
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem26"));
        MainForm5 panel = Ui.Open<MainForm5>();
        // The refresh tick is raised by hand instead of waiting for the timer.
        Ui.Answering(() => Ui.Call(panel, "RefreshTimer_Tick", null, EventArgs.Empty));

        Assert.Equal(TestProgram.Scalar("SELECT COUNT(*) FROM dbo.kasalar"), Ui.Get<DataGridView>(panel, "recordsGrid").Rows.Count);
        Assert.Equal(TestProgram.Scalar("SELECT SUM(bakiye) FROM dbo.kasalar").ToString(), Ui.Get<TextBox>(panel, "countTextBox").Text);

        Ui.Answering(() => Ui.Click(panel, "budgetButton"));
        DataGridView budget = Ui.Get<DataGridView>(Ui.Open<BudgetForm>(), "totalsGrid");
        // Column 1 holds the month and column 3 its total.
        DataGridViewRow november = budget.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == "11");
        Assert.Equal(150m, Convert.ToDecimal(november.Cells[3].Value));
    }

    [Fact]
    public void TheLicenceScreensRegisterAndStoreAKeyButNothingLicensesTheProgram()
    {
        TestProgram.Start();
        // Every right is cleared first, so the final check shows that neither registering nor
        // storing a key turned any on.
        AccessRights.ajf = AccessRights.CanSell = AccessRights.CanSave = AccessRights.CanWrite = AccessRights.CanEdit = AccessRights.CanTakeReceipt = AccessRights.HasProductAccess = false;
        MainForm11 main = TestProgram.LogIn();
        Ui.Answering(() => Ui.Click(main, "MenuItem88"));
        Ui.Answering(() => Ui.Click(Ui.Open<LauncherForm>(), "registerButton"));
        MainForm2 registration = Ui.Open<MainForm2>();

        Ui.Answering(() => Ui.Click(registration, "btnRegister"));
        // A MessageForm carries its text in its first control.
        Assert.Equal("Firma adı, yetkili adı, telefon ve şehir alanlarını doldurunuz.", Ui.Open<MessageForm>().Controls[0].Text);
        Ui.Get<TextBox>(registration, "txtCompanyName").Text = "Bulut Ticaret";
        Ui.Get<TextBox>(registration, "txtContactName").Text = "Ali Bulut";
        Ui.Get<TextBox>(registration, "txtPhone").Text = "02321234567";
        Ui.Get<TextBox>(registration, "txtCity").Text = "İzmir";
        Ui.Answering(() => Ui.Click(registration, "btnRegister"));
        // Sending fails here, and the button is enabled again so the user can retry.
        Assert.Equal("Kayıt gönderilemedi. Lütfen daha sonra tekrar deneyiniz.", Ui.Open<MessageForm>().Controls[0].Text);
        Assert.True(Ui.Get<Button>(registration, "btnRegister").Enabled);

        Ui.Answering(() => Ui.Click(registration, "btnBack"));
        Ui.Answering(() => Ui.Click(Ui.Open<LauncherForm>(), "keyButton"));
        ActivationForm activation = Ui.Open<ActivationForm>();
        // The ini file is deleted first, so the key line read below can only come from this run.
        string ini = Environment.SystemDirectory + "/elleFenLisans.ini";
        File.Delete(ini);
        Ui.Answering(() => Ui.Click(activation, "loginButton"));
        Assert.Equal("Lütfen lisans anahtarını giriniz.", Ui.Open<MessageForm>().Controls[0].Text);
        Ui.Get<TextBox>(activation, "passwordTextBox").Text = "ABCD-1234";
        Ui.Answering(() => Ui.Click(activation, "loginButton"));
        // Storing the key starts the restart timer; it is stopped so it does not fire during the
        // rest of the test.
        Timer restart = Ui.Get<Timer>(activation, "restartTimer");
        Assert.True(restart.Enabled);
        restart.Stop();

        string line = File.ReadAllLines(ini).Single(l => l.StartsWith("Anahtar_v3="));
        // The Anahtar_v3 value decrypts back to the key that was typed.
        Assert.Equal("ABCD-1234", RijndaelCrypto.Decrypt(line.Substring("Anahtar_v3=".Length), string.Empty));
        Assert.False(AccessRights.ajf || AccessRights.CanSell || AccessRights.CanSave || AccessRights.CanWrite || AccessRights.CanEdit || AccessRights.CanTakeReceipt || AccessRights.HasProductAccess);
    }

    [Fact]
    public void TheSplashWindowsCoverTheStartAndCloseOnTheirOwnTimerOnceTheLoginWindowShows()
    {
        TestProgram.Start();
        LoginForm login = new LoginForm();
        Program.ShowSplash(login);
        SplashForm splash = Ui.Open<SplashForm>();
        // Both splash windows are visible before the login window shows.
        Ui.Answering(() => Ui.Pump(300));
        Assert.True(splash.Visible && Ui.Open<MarqueeSplashForm>().Visible);
        Assert.StartsWith("Yükleniyor... Oturum ", Ui.Get<Label>(splash, "labelInfo").Text);

        Ui.Answering(() => login.Show());
        // Nothing closes the splash windows here; their own timers do it once the login window is
        // shown.
        Ui.Answering(() => Ui.Pump(1500));
        Assert.Null(Ui.Open<MarqueeSplashForm>());
        Assert.Null(Ui.Open<SplashForm>());
    }
}
