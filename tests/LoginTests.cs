using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class LoginTests
{
    [Fact]
    public void TheFirstUserLogsInAndTheMainWindowOpens()
    {
        TestProgram.Start();
        LoginForm login = TestProgram.ShowLogin();

        // User 1001 with password 1234 is the first user, stored under the name "Yonetici".
        TestProgram.TypeLogin(login, "1001", "1234");

        Assert.NotNull(Ui.Open<MainForm11>());
        Assert.False(login.Visible);
        Assert.Equal("Yonetici", LoginForm.StoredUserName);
    }

    [Fact]
    public void AWrongPasswordIsRefused()
    {
        TestProgram.Start();
        LoginForm login = TestProgram.ShowLogin();

        var messages = TestProgram.TypeLogin(login, "1001", "9999");

        Assert.Contains("Geçersiz Kullanıcı Adı Ya Da Parola !", messages);
        // After a refused login, no main window opens and the login window stays.
        Assert.Null(Ui.Open<MainForm11>());
        Assert.True(login.Visible);
    }

    [Fact]
    public void AnEmptyFieldIsNotSentAndTheTriesRunOut()
    {
        TestProgram.Start();
        LoginForm login = TestProgram.ShowLogin();

        var messages = TestProgram.TypeLogin(login, "", "1234");

        // An empty field gives only the block notice, not the wrong-password message. sayac reads
        // 2 after this one try.
        Assert.Equal(new[] { "Sistem Torsatec Tarafından Engellendi." }, messages);
        Assert.Equal(2, Ui.Get<int>(login, "sayac"));
        Assert.Null(Ui.Open<MainForm11>());
    }

    [Fact]
    public void RememberMeFillsTheFieldsAtTheNextStart()
    {
        TestProgram.Start();
        LoginForm login = TestProgram.ShowLogin();
        Ui.Get<CheckBox>(login, "chk_remember_pass").Checked = true;
        TestProgram.TypeLogin(login, "1001", "1234");
        // Closing everything before the second login window shows the fields come from what was
        // stored, not from the open form.
        Ui.CloseAll();

        LoginForm next = TestProgram.ShowLogin();

        Assert.Equal("1001", Ui.Get<TextBox>(next, "slytxt_no").Text);
        Assert.Equal("1234", Ui.Get<TextBox>(next, "slytxt_passwd").Text);
        Assert.True(Ui.Get<CheckBox>(next, "chk_remember_pass").Checked);
        // Clicking with the remembered values is enough to log in.
        Ui.Answering(() => Ui.Click(next, "btn_giris"));
        Assert.NotNull(Ui.Open<MainForm11>());
    }

    [Fact]
    public void TheConnectionWrittenInTheSettingsWindowIsTheOneTheProgramUses()
    {
        TestProgram.Start();
        using (var other = TestProgram.StartServer("other"))
        {
            // the login window's hidden spots, clicked until both counters reach three, open the settings window
            LoginForm login = TestProgram.ShowLogin();
            var messages = Ui.Answering(() => { foreach (string spot in new[] { "panel1", "panel1", "panel2", "panel2" }) Ui.Click(login, spot); });
            Assert.Contains("Gizli Konfigürasyon Dosyasına Erişilmiştir ...", messages);
            // The connection to the second server is saved through the settings window.
            TestProgram.Save(Ui.Open<DatabaseSetupForm>(), "127.0.0.1," + other.Port);
            // Runs after the save, so the row goes where the program now connects, and user 2002
            // can log in below.
            TestProgram.Execute("INSERT INTO dbo.PerDefaultTbl (SicilNo, Pass, Rol) VALUES (N'2002', N'4321', N'Yonetici')");
            Assert.Contains("127.0.0.1," + other.Port, DatabaseConfig.ConnectionString);

            TestProgram.TypeLogin(login, "2002", "4321");

            Assert.NotNull(Ui.Open<MainForm11>());
            // After a fresh start the first server has no user 2002, so the row went only to the
            // other server.
            TestProgram.Start();
            Assert.Equal(0, (int)TestProgram.Scalar("SELECT COUNT(*) FROM dbo.PerDefaultTbl WHERE SicilNo = N'2002'"));
        }
    }

    [Fact]
    public void LoggingOutBringsTheLoginWindowBack()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();

        Ui.Click(main, "MenuItem90");

        // A window that is closed or only hidden both count as gone.
        Assert.True(main.IsDisposed || !main.Visible);
        Assert.Contains(Application.OpenForms.OfType<LoginForm>(), f => f.Visible);
        Assert.Equal(string.Empty, LoginForm.StoredUserName);
    }

    [Fact]
    public void DueRemindersShowANoticeEachAtLogin()
    {
        TestProgram.Start();
        // The tables are emptied, so only the rows below produce notices.
        TestProgram.Execute("DELETE FROM dbo.hatirlatmalar; DELETE FROM dbo.taksitler; DELETE FROM dbo.notlar; DELETE FROM dbo.ZIRVE_ODEMELER");
        TestProgram.Execute("INSERT INTO dbo.ZIRVE_ODEMELER (TARIH, YEDEK_CEKSENEDI) VALUES ('" + DateTime.Now.ToShortDateString() + "', N'Çek 1')");
        string account = TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad) VALUES (N'Vade Ticaret'); SELECT SCOPE_IDENTITY()").ToString();
        TestProgram.Execute("INSERT INTO dbo.taksitler (cari_id, taksit_no, vade_tarihi, tutar) VALUES (" + account + ", 1, '" + DateTime.Now.ToShortDateString() + "', 50)");
        // Due today, like the first instalment. The next one, due in a month, shows no notice.
        TestProgram.Execute("INSERT INTO dbo.taksitler (cari_id, taksit_no, vade_tarihi, tutar) VALUES (1, 2, '" + DateTime.Now.ToShortDateString() + "', 50)");
        TestProgram.Execute("INSERT INTO dbo.taksitler (cari_id, taksit_no, vade_tarihi, tutar) VALUES (1, 3, '" + DateTime.Now.AddMonths(1).ToShortDateString() + "', 50)");
        // a reminder of today and one left from yesterday: each shows once
        TestProgram.Execute("INSERT INTO dbo.hatirlatmalar (mesaj, tarih, saat) VALUES (N'Bugün', '" + DateTime.Now.ToShortDateString() + "', '00:00'), (N'Dün', '" + DateTime.Now.AddDays(-1).ToShortDateString() + "', '09:00')");

        // The login window is shown directly, so the messages raised while it opens are captured.
        // The due-payment notice comes then, before login.
        LoginForm login = new LoginForm();
        var messages = Ui.Answering(() => login.Show());
        TestProgram.TypeLogin(login, "1001", "1234");

        Assert.Contains("Vadesi gelen ödemeleriniz bulunmaktadır. Lütfen ödeme listesini kontrol ediniz.", messages);
        // 1 cheque + 2 instalments due today + 2 reminders (today's and yesterday's) = 5.
        Assert.Equal(5, Application.OpenForms.OfType<NoticeForm>().Count());
        // each notice shows its row: the cheque's note, the instalment's account, number and amount
        string[] notices = Application.OpenForms.OfType<NoticeForm>().Select(f => f.Controls[0].Text).ToArray();
        Assert.Contains(notices, n => n.Contains("Çek 1"));
        Assert.Contains(notices, n => n.Contains("Cari: Vade Ticaret") && n.Contains("Taksit No: 1") && n.Contains("Tutar: 50,00"));
    }
}
