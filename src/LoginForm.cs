/*
 * Login window for a Windows Forms program, checked against a SQL Server table. On load it fills
 * the number and password boxes from encrypted values in Instance.ini and runs a query that shows
 * one message box per returned row. Each click on the login picture uses up one of three attempts.
 * A matching row stores its role and password in static fields, starts the session and saves or
 * clears the remembered credentials. The form then runs four notice queries, opens MainForm11 and
 * hides itself. Hidden click counters open other forms, and closing this window exits the
 * application.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

public sealed class LoginForm : Form
{
    /// <summary>
    /// Click counters for the hidden forms: HesapAcıldı starts at 0, and both LogoSayac counters
    /// start at 1, so each needs two clicks to reach 3.
    /// </summary>
    int HesapAcıldı, LogoSayac = 1, LogoSayacII = 1;

    System.ComponentModel.IContainer components = null;
    CheckBox chk_remember_pass;
    TextBox slytxt_passwd;
    TextBox slytxt_no;
    PictureBox pictureBox3;
    PictureBox btn_giris;
    PictureBox pictureBox2;
    /// <summary>
    /// This label is named timer, but it shows the remaining attempts and is not a Timer component.
    /// </summary>
    Label timer;
    Panel panel1;
    Panel panel2;

    //INI
    [System.Runtime.InteropServices.DllImport("kernel32")]
    static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
    /// <summary>
    /// GetPrivateProfileString copies the key's value, or the given default when the key is
    /// missing, into retVal, up to size characters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32")]
    static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
    /// <summary>
    /// Attempts left on the login button: the third click ends the program, so only two clicks can
    /// try a login.
    /// </summary>
    int sayac = 3;

    /// <summary>
    /// Static, so these values outlive this form and are only written when a row matches.
    /// StoredUserName receives the Rol column, not a user name.
    /// </summary>
    public static string StoredUserName = String.Empty, StoredPassword = String.Empty;

    public LoginForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The form is hidden rather than closed after a successful login, so this exit only runs when
    /// the login window itself is closed.
    /// </summary>
    void signupForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        Application.Exit();
    }

    /// <summary>
    /// Enter moves focus from the number box to the password box.
    /// </summary>
    void slytxt_no_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
            this.ActiveControl = slytxt_passwd;
    }

    void slytxt_passwd_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter in the password box moves focus to the login picture.
        if (e.KeyChar == '\r')
            this.ActiveControl = btn_giris;
    }

    /// <summary>
    /// Looks up a row matching both values, with the values passed as parameters. Success is judged
    /// afterwards from the two static fields, so a matching row with an empty Rol or Pass still
    /// counts as a failure.
    /// </summary>
    void loginClick(string slytxt_no_II, string slytxt_passwd_II)
    {
        try                                                                                                 //LOGIN DOGRULA
        {
            SqlConnection urunKey_oku_bir = new SqlConnection(DatabaseConfig.ConnectionString);
            urunKey_oku_bir.Open();
            String lokal = "SELECT * FROM dbo.PerDefaultTbl WHERE SicilNo = @SicilNo AND Pass= @Pass";
            SqlCommand loginClickP = new SqlCommand(lokal, urunKey_oku_bir);
            loginClickP.Parameters.AddWithValue("@SicilNo", slytxt_no_II);
            loginClickP.Parameters.AddWithValue("@Pass", slytxt_passwd_II);
            SqlDataReader merhaba = loginClickP.ExecuteReader();

            // Every matching row repeats the session start and the save step. The values of the
            // last row read are the ones kept.
            while (merhaba.Read())
            {
                StoredUserName = merhaba["Rol"].ToString();
                StoredPassword = merhaba["Pass"].ToString();

                MainForm11.IsRunning = true;
                EmbeddedHomeForm.StartSession(slytxt_no_II, merhaba["AdSoyad"].ToString());

                // Stores or clears the remembered credentials according to the check box. This
                // happens only for a matching row, so a failed attempt leaves Instance.ini as it
                // was.
                if (chk_remember_pass.Checked == true)
                    PasswordStore();
                else
                    PasswordDontStore();
            }

            urunKey_oku_bir.Close();

            // Both fields must be non-empty. For example, a row with Rol "" fails here even though
            // the query returned it.
            if (StoredUserName != String.Empty && StoredPassword != String.Empty)
            {
                // The notice queries run before the main form is shown, so their NoticeForm
                // windows open first.
                replace_logo();

                MainForm11 frm1 = new MainForm11();
                frm1.Show();
                this.Visible = false;                                                                       //BASARILI
            }
            else
            {
                MessageBox.Show("Geçersiz Kullanıcı Adı Ya Da Parola !", ",,,,,", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//BASARISIZ
            }
        }
        catch (Exception hata)
        {
            // Any database failure only writes to the error log with the message, stack trace,
            // form title and current time. No message box appears in that case.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Saves the number typed in the box and the Pass value read from the database, each encrypted,
    /// under the "pass" section of Instance.ini next to the executable.
    /// </summary>
    void PasswordStore()
    {
        try
        {
            string iniPath = Application.StartupPath + @"\Instance.ini";
            WritePrivateProfileString("pass", "slytxt_no", RijndaelCrypto.Encrypt(slytxt_no.Text, string.Empty), iniPath);
            WritePrivateProfileString("pass", "slytxt_passwd", RijndaelCrypto.Encrypt(StoredPassword, string.Empty), iniPath);
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Only the password key is overwritten, with the encrypted empty string. The number key keeps
    /// its last saved value.
    /// </summary>
    void PasswordDontStore()
    {
        string iniPath = Application.StartupPath + @"\Instance.ini";

        WritePrivateProfileString("pass", "slytxt_passwd", RijndaelCrypto.Encrypt(string.Empty, string.Empty), iniPath);
    }

    /// <summary>
    /// Runs pass_oku before logo_chk, so remembered values are in the boxes before any message box
    /// from logo_chk appears. Each call has its own try, so one failing does not stop the other.
    /// </summary>
    void signupForm_Load(object sender, EventArgs e)
    {
        try
        {
            pass_oku();
            logo_chk();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the four notice checks in a fixed order. Each one catches and logs its own errors, so a
    /// failure in one does not skip the ones after it.
    /// </summary>
    void replace_logo()
    {
        try
        {
            Tarihsel();
            Cari_Mevduatlar();
            Banka_Mevduatlar();
            logo_yedek_OK();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Three-stage query chain. The first query only tests whether any row exists. If one does, a
    /// second query built with today's date and day number opens a NoticeForm per row. Only if that
    /// shows at least one row does a third date-based query run.
    /// </summary>
    void logo_yedek_OK()
    {
        try
        {
            SqlConnection seltetor_hyhhv_bir = new SqlConnection(DatabaseConfig.ConnectionString);
            seltetor_hyhhv_bir.Open();
            SqlCommand cycek_index = new SqlCommand(ResourceStrings.GetString(1183240088), seltetor_hyhhv_bir);
            SqlDataReader lakin = cycek_index.ExecuteReader();
            int esas = 0;

            // The loop only sets a flag. The row contents are not read.
            while (lakin.Read())
            {
                esas = 1;
            }

            seltetor_hyhhv_bir.Close();

            if (esas == 1)
            {
                cycek_index.Dispose();
                seltetor_hyhhv_bir.Dispose();
                lakin.Dispose();

                // The same command and connection objects are reused: the connection string is set
                // again and the connection reopened before the next query runs on it.
                seltetor_hyhhv_bir.ConnectionString = DatabaseConfig.ConnectionString;
                seltetor_hyhhv_bir.Open();
                // The query text combines stored fragments with the current-culture short date and
                // the unpadded day number. On the 7th, the day part is "7", not "07".
                cycek_index.CommandText = ResourceStrings.GetString(1183240178) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183240022) + DateTime.Now.Day.ToString() + ResourceStrings.GetString(1183312224);
                cycek_index.Connection = seltetor_hyhhv_bir;
                lakin = cycek_index.ExecuteReader();

                int isaretci = 0;

                while (lakin.Read())
                {
                    isaretci = 1;
                    // Each NoticeForm receives the live reader on the current row. Because a data
                    // reader moves forward only, the next Read leaves that row.
                    NoticeForm fonk062 = new NoticeForm(lakin);
                    fonk062.Show();
                }

                seltetor_hyhhv_bir.Close();

                if (isaretci == 1)
                {
                    cycek_index.Dispose();
                    seltetor_hyhhv_bir.Dispose();
                    lakin.Dispose();

                    seltetor_hyhhv_bir.ConnectionString = DatabaseConfig.ConnectionString;
                    seltetor_hyhhv_bir.Open();
                    cycek_index.CommandText = ResourceStrings.GetString(1183240058) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183239857);
                    cycek_index.Connection = seltetor_hyhhv_bir;
                    lakin = cycek_index.ExecuteReader();

                    while (lakin.Read())
                    {
                        NoticeForm dalga08 = new NoticeForm(lakin);
                        dalga08.Show();
                    }

                    seltetor_hyhhv_bir.Close();
                }
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same three-stage pattern as logo_yedek_OK, but the second query uses only today's date and
    /// the third query ends with a different fragment.
    /// </summary>
    void Cari_Mevduatlar()
    {
        try
        {
            SqlConnection seltetor_hyhhv_bir = new SqlConnection(DatabaseConfig.ConnectionString);
            seltetor_hyhhv_bir.Open();
            SqlCommand cycek_index = new SqlCommand(ResourceStrings.GetString(1183238616), seltetor_hyhhv_bir);
            SqlDataReader lakin = cycek_index.ExecuteReader();
            int esas = 0;

            while (lakin.Read())
            {
                esas = 1;
            }

            seltetor_hyhhv_bir.Close();

            if (esas == 1)
            {
                cycek_index.Dispose();
                seltetor_hyhhv_bir.Dispose();
                lakin.Dispose();

                seltetor_hyhhv_bir.ConnectionString = DatabaseConfig.ConnectionString;
                seltetor_hyhhv_bir.Open();
                cycek_index.CommandText = ResourceStrings.GetString(1183238450) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183312224);
                cycek_index.Connection = seltetor_hyhhv_bir;
                lakin = cycek_index.ExecuteReader();

                int isaretci = 0;

                while (lakin.Read())
                {
                    isaretci = 1;
                    NoticeForm fonk062 = new NoticeForm(lakin);
                    fonk062.Show();
                }

                seltetor_hyhhv_bir.Close();

                if (isaretci == 1)
                {
                    cycek_index.Dispose();
                    seltetor_hyhhv_bir.Dispose();
                    lakin.Dispose();

                    seltetor_hyhhv_bir.ConnectionString = DatabaseConfig.ConnectionString;
                    seltetor_hyhhv_bir.Open();
                    cycek_index.CommandText = ResourceStrings.GetString(1183240058) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183238294);
                    cycek_index.Connection = seltetor_hyhhv_bir;
                    lakin = cycek_index.ExecuteReader();

                    while (lakin.Read())
                    {
                        NoticeForm dalga08 = new NoticeForm(lakin);
                        dalga08.Show();
                    }

                    seltetor_hyhhv_bir.Close();
                }
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same three-stage pattern, but the second query also includes the current time.
    /// </summary>
    void Banka_Mevduatlar()
    {
        try
        {
            SqlConnection seltetor_hyhhv_bir = new SqlConnection(DatabaseConfig.ConnectionString);
            seltetor_hyhhv_bir.Open();
            SqlCommand cycek_index = new SqlCommand(ResourceStrings.GetString(1183239889), seltetor_hyhhv_bir);
            SqlDataReader lakin = cycek_index.ExecuteReader();
            int esas = 0;

            while (lakin.Read())
            {
                esas = 1;
            }

            seltetor_hyhhv_bir.Close();

            if (esas == 1)
            {
                cycek_index.Dispose();
                seltetor_hyhhv_bir.Dispose();
                lakin.Dispose();

                seltetor_hyhhv_bir.ConnectionString = DatabaseConfig.ConnectionString;
                seltetor_hyhhv_bir.Open();
                // The time format "HH:mm.ss" puts a dot before the seconds, so 14:05:09 becomes
                // "14:05.09".
                cycek_index.CommandText = ResourceStrings.GetString(1183239691) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183239791) + DateTime.Now.ToString("HH:mm.ss") + ResourceStrings.GetString(1183312224);
                cycek_index.Connection = seltetor_hyhhv_bir;
                lakin = cycek_index.ExecuteReader();

                int isaretci = 0;

                while (lakin.Read())
                {
                    isaretci = 1;
                    NoticeForm fonk062 = new NoticeForm(lakin);
                    fonk062.Show();
                }

                seltetor_hyhhv_bir.Close();

                if (isaretci == 1)
                {
                    cycek_index.Dispose();
                    seltetor_hyhhv_bir.Dispose();
                    lakin.Dispose();

                    seltetor_hyhhv_bir.ConnectionString = DatabaseConfig.ConnectionString;
                    seltetor_hyhhv_bir.Open();
                    cycek_index.CommandText = ResourceStrings.GetString(1183240058) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183238584);
                    cycek_index.Connection = seltetor_hyhhv_bir;
                    lakin = cycek_index.ExecuteReader();

                    while (lakin.Read())
                    {
                        NoticeForm dalga08 = new NoticeForm(lakin);
                        dalga08.Show();
                    }

                    seltetor_hyhhv_bir.Close();
                }
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A single query with no existence check: every returned row opens its own NoticeForm.
    /// </summary>
    void Tarihsel()
    {
        try
        {
            SqlConnection urunKey_oku_bir = new SqlConnection(DatabaseConfig.ConnectionString);
            urunKey_oku_bir.Open();
            SqlCommand selorjen = new SqlCommand(ResourceStrings.GetString(1183238326), urunKey_oku_bir);
            SqlDataReader pande = selorjen.ExecuteReader();

            while (pande.Read())
            {
                NoticeForm fonk_godrops = new NoticeForm(pande);
                fonk_godrops.Show();
            }

            urunKey_oku_bir.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Shows one message box per row of ZIRVE_ODEMELER. DefaultDesktopOnly shows each box on the
    /// active desktop, apart from this form.
    /// </summary>
    void logo_chk()
    {
        try
        {
            SqlConnection urunKey_oku_bir = new SqlConnection(DatabaseConfig.ConnectionString);
            urunKey_oku_bir.Open();
            SqlCommand selorjen = new SqlCommand("SELECT TARIH,YEDEK_CEKSENEDI FROM ZIRVE_ODEMELER", urunKey_oku_bir);
            SqlDataReader pande = selorjen.ExecuteReader();

            while (pande.Read())
            {
                MessageBox.Show(ResourceStrings.GetString(1183238255), ResourceStrings.GetString(1183238794), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

            urunKey_oku_bir.Close();
        }
        catch (Exception hata)
        {
            // TopMost is turned off before logging, so the window stops staying in front of others
            // after a failure here.
            TopMost = false;
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads both keys of at most 255 characters and decrypts them into the boxes. A missing key
    /// yields the empty-string default.
    /// </summary>
    void pass_oku()
    {
        try
        {
            string iniPath = Application.StartupPath + @"\Instance.ini";
            StringBuilder slyoz = new StringBuilder(255);
            StringBuilder slyoz_II = new StringBuilder(255);
            GetPrivateProfileString("pass", "slytxt_no", string.Empty, slyoz, 255, iniPath);
            GetPrivateProfileString("pass", "slytxt_passwd", string.Empty, slyoz_II, 255, iniPath);
            slytxt_no.Text = RijndaelCrypto.Decrypt(slyoz.ToString(), string.Empty);
            slytxt_passwd.Text = RijndaelCrypto.Decrypt(slyoz_II.ToString(), string.Empty);

            // The check box is ticked and focus moved to the login picture only when both
            // decrypted values are non-empty.
            if (slytxt_no.Text != string.Empty && slytxt_passwd.Text != string.Empty)
            {
                chk_remember_pass.Checked = true;
                this.ActiveControl = btn_giris;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The counter starts at 0, and the exact comparison opens SecretForm only on the tenth click,
    /// not on later ones.
    /// </summary>
    void pictureBox3_Click(Object sender, EventArgs e)
    {
        HesapAcıldı++;
        if (HesapAcıldı == 10)
        {
            SecretForm form = new SecretForm();
            form.Show();
        }
    }

    /// <summary>
    /// Wired to the login picture's Click, not to a timer. With sayac at 3, the first click leaves
    /// 2 and the second leaves 1, and each tries a login when both boxes are filled. The third
    /// click reaches 0 and exits the program.
    /// </summary>
    void timer1_Tick(Object sender, EventArgs e)
    {
        sayac--;
        if (sayac != 0)
        {
            timer.Text = "Uyarı: Lütfen " + sayac.ToString() + " Saniye Bekleyin...";
            if (slytxt_no.Text != string.Empty && slytxt_passwd.Text != string.Empty)
            {
                loginClick(slytxt_no.Text, slytxt_passwd.Text);
            }
            else
            {
                MessageBox.Show("Sistem Torsatec Tarafından Engellendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        else
        {
            MessageBox.Show("Sistem Kullanıma Hazırdır.", "Destek Hattı: (0212)555 01 23", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Application.Exit();
        }
    }

    void pictureBox2_Click(Object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// With both counters starting at 1, DatabaseSetupForm opens when the second click on each
    /// panel is made, in any order. For example, panel1, panel1 and panel2 give (3,2), and one more
    /// panel2 click gives (3,3). Further clicks pass 3 and do not reopen it.
    /// </summary>
    void signupForm_label1_Click(Object sender, EventArgs e)
    {
        try
        {
            LogoSayac++;
            if (LogoSayac == 3 && LogoSayacII == 3)
            {
                MessageBox.Show("Gizli Konfigürasyon Dosyasına Erişilmiştir ...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DatabaseSetupForm logo = new DatabaseSetupForm();
                logo.Show();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Mirror of the panel1 handler, sharing the same condition, so whichever panel brings the pair
    /// to (3,3) opens the form.
    /// </summary>
    void signupForm_label2_Click(Object sender, EventArgs e)
    {
        try
        {
            LogoSayacII++;
            if (LogoSayac == 3 && LogoSayacII == 3)
            {
                MessageBox.Show("Gizli Konfigürasyon Dosyasına Erişilmiştir ...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DatabaseSetupForm logo = new DatabaseSetupForm();
                logo.Show();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// components is never assigned in InitializeComponent, so this disposes only through the base
    /// Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires their events. BackColor and TransparencyKey are both Fuchsia,
    /// so those areas are see-through and the borderless window shows only its background image. It
    /// stays on top, shows no taskbar button, and the two transparent panels serve as click targets
    /// for the hidden counters.
    /// </summary>
    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
        this.chk_remember_pass = new System.Windows.Forms.CheckBox();
        this.slytxt_passwd = new System.Windows.Forms.TextBox();
        this.slytxt_no = new System.Windows.Forms.TextBox();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.btn_giris = new System.Windows.Forms.PictureBox();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.timer = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel2 = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btn_giris)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        this.SuspendLayout();
        //
        // chk_remember_pass
        //
        this.chk_remember_pass.AutoSize = true;
        this.chk_remember_pass.BackColor = System.Drawing.Color.Transparent;
        this.chk_remember_pass.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.chk_remember_pass.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.chk_remember_pass.ForeColor = System.Drawing.Color.DimGray;
        this.chk_remember_pass.Location = new System.Drawing.Point(161, 254);
        this.chk_remember_pass.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.chk_remember_pass.Name = "chk_remember_pass";
        this.chk_remember_pass.Size = new System.Drawing.Size(19, 28);
        this.chk_remember_pass.TabIndex = 3;
        this.chk_remember_pass.Text = ResourceStrings.GetString(1183315998);
        this.chk_remember_pass.UseVisualStyleBackColor = false;
        //
        // slytxt_passwd
        //
        this.slytxt_passwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.slytxt_passwd.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.slytxt_passwd.ForeColor = System.Drawing.Color.DimGray;
        this.slytxt_passwd.Location = new System.Drawing.Point(193, 196);
        this.slytxt_passwd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.slytxt_passwd.Name = "slytxt_passwd";
        this.slytxt_passwd.PasswordChar = '*';
        this.slytxt_passwd.Size = new System.Drawing.Size(364, 40);
        this.slytxt_passwd.TabIndex = 2;
        this.slytxt_passwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.slytxt_passwd_KeyPress);
        //
        // slytxt_no
        //
        this.slytxt_no.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.slytxt_no.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.slytxt_no.ForeColor = System.Drawing.Color.DimGray;
        this.slytxt_no.Location = new System.Drawing.Point(193, 129);
        this.slytxt_no.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.slytxt_no.Name = "slytxt_no";
        this.slytxt_no.Size = new System.Drawing.Size(364, 40);
        this.slytxt_no.TabIndex = 1;
        this.slytxt_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.slytxt_no_KeyPress);
        //
        // pictureBox3
        //
        this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox3.Location = new System.Drawing.Point(39, 276);
        this.pictureBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(64, 64);
        this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox3.TabIndex = 0;
        this.pictureBox3.TabStop = false;
        this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
        //
        // btn_giris
        //
        this.btn_giris.BackColor = System.Drawing.Color.Transparent;
        this.btn_giris.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_giris.Location = new System.Drawing.Point(257, 290);
        this.btn_giris.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_giris.Name = "btn_giris";
        this.btn_giris.Size = new System.Drawing.Size(181, 46);
        this.btn_giris.TabIndex = 1;
        this.btn_giris.TabStop = false;
        this.btn_giris.Click += new System.EventHandler(this.timer1_Tick);
        //
        // pictureBox2
        //
        this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox2.Location = new System.Drawing.Point(612, 18);
        this.pictureBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(27, 27);
        this.pictureBox2.TabIndex = 4;
        this.pictureBox2.TabStop = false;
        this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
        //
        // timer
        //
        this.timer.AutoSize = true;
        this.timer.BackColor = System.Drawing.Color.Transparent;
        this.timer.Location = new System.Drawing.Point(116, 90);
        this.timer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.timer.Name = "timer";
        this.timer.Size = new System.Drawing.Size(0, 17);
        this.timer.TabIndex = 5;
        //
        // panel1
        //
        this.panel1.BackColor = System.Drawing.Color.Transparent;
        this.panel1.Location = new System.Drawing.Point(119, 126);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(51, 43);
        this.panel1.TabIndex = 6;
        this.panel1.Click += new System.EventHandler(this.signupForm_label1_Click);
        //
        // panel2
        //
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.Location = new System.Drawing.Point(119, 193);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(51, 43);
        this.panel2.TabIndex = 7;
        this.panel2.Click += new System.EventHandler(this.signupForm_label2_Click);
        //
        // LoginForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Fuchsia;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
        this.ClientSize = new System.Drawing.Size(664, 383);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.timer);
        this.Controls.Add(this.pictureBox2);
        this.Controls.Add(this.pictureBox3);
        this.Controls.Add(this.btn_giris);
        this.Controls.Add(this.chk_remember_pass);
        this.Controls.Add(this.slytxt_passwd);
        this.Controls.Add(this.slytxt_no);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LoginForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183237298);
        this.TopMost = true;
        this.TransparencyKey = System.Drawing.Color.Fuchsia;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.signupForm_FormClosed);
        this.Load += new System.EventHandler(this.signupForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btn_giris)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
