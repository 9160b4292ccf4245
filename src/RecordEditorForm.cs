/*
 * Edits rows of a database table through a WinForms window. The left grid lists rows that match
 * the search box, and clicking a row loads its columns into tabbed input controls. Four buttons
 * act on the loaded record. Save and active/passive each need two clicks: the first unlocks the
 * inputs, and the second runs a non-query command built from the controls. SQL text, parameter
 * names and column names all come from ResourceStrings.GetString. Shared state lives in the
 * permission flags read at load, the selected key in kodu, the button captions (which mark each
 * button's phase) and the public static saved* fields, which a timer copies back into the inputs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The save and active/passive buttons keep their phase only in their caption text. Each handler
/// compares the caption with a resource string to pick its branch, so changing those captions
/// anywhere else changes which branch runs next.
/// </summary>
public sealed class RecordEditorForm : Form
{
    #region DEFINES
    /// <summary>
    /// Set only by ButtonKontrol from the permission query. It stays false when that query returns
    /// no rows or throws, and gridYukle then shows a message instead of loading the grid.
    /// </summary>
    bool mAutEx;
    /// <summary>
    /// Read by the save, active/passive and delete click handlers before they do any work. It
    /// defaults to false until ButtonKontrol reads a row.
    /// </summary>
    bool mAutAd;
    /// <summary>
    /// Key of the selected row, copied from the hidden first grid column by dgfirmalar_CellClick
    /// and used in the veriGetir, aktifPasif_kaydet and silme SQL text. It is null until a row is
    /// clicked, and btn_yeni_Click sets it to an empty string rather than null.
    /// </summary>
    string kodu;
    #endregion
    public RecordEditorForm()
    {
        InitializeComponent();
    }
    #region PUBLIC PROPERTIES AND METHODS
    /// <summary>
    /// Static, so it is shared by every instance of the form and can be set without a form
    /// reference. tmr_geriYukle_Tick acts only when it equals 1, then resets it to 0 so the copy
    /// happens once.
    /// </summary>
    public static int pendingRestore = 0;
    /// <summary>
    /// These saved* values are the source tmr_geriYukle_Tick copies into the matching inputs. Each
    /// starts as an empty string, so a restore with nothing set writes empty text.
    /// </summary>
    public static string savedFirstName = string.Empty;
    public static string savedSecondName = string.Empty;
    public static string savedGender = string.Empty;
    public static string savedType = string.Empty;
    public static string savedDisplayName = string.Empty;
    public static string savedDoctor = string.Empty;
    public static string savedContactOne = string.Empty;
    public static string savedContactTwo = string.Empty;
    public static string savedAddress = string.Empty;
    public static string savedEmployer = string.Empty;
    public static string savedNotes = string.Empty;
    public static string savedRemarks = string.Empty;
    #endregion
    #region FORM EVENTS
    /// <summary>
    /// Checks mAutAd, then delegates to kaydet. PendingRefresh is set after kaydet returns,
    /// whichever phase kaydet ran and whether or not its write succeeded, because kaydet catches
    /// its own exceptions.
    /// </summary>
    private void btn_kaydet_Click(object sender, EventArgs e)
    {
        try
        {
            if (mAutAd)
            {
                kaydet();
                MainForm11.PendingRefresh = true;
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            // The log entry gets the exception message and stack trace, the form caption and the
            // current time as text. The same call shape closes every handler below.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Two-phase save driven by btn_kaydet's caption. In the first phase the inputs are cleared and
    /// unlocked, and the grid, delete and active/passive buttons are disabled. In the second phase
    /// the inputs are validated and written, then everything is restored. A caption matching
    /// neither resource string makes the click do nothing.
    /// </summary>
    private void kaydet()
    {
        try
        {
            if (btn_kaydet.Text == ResourceStrings.GetString(1183274198))
            {
                btn_kaydet.Text = ResourceStrings.GetString(1183301283);
                // Clearing with temizle 1 puts the combo boxes back on a selected item, which
                // yeniKayit needs because it calls SelectedItem.ToString on them. Disabling the
                // grid stops a row click from loading other data into the new entry.
                form_durumu(1, true, false);
                btn_aktifpasif.Enabled = false;
                btn_sil.Enabled = false;
            }
            else if (btn_kaydet.Text == ResourceStrings.GetString(1183301283))
            {
                // At least one of first name and display name must be non-empty. For example, an
                // empty first name with a display name of "X" passes. With automatic naming on,
                // typing a surname alone also fills the display name and passes.
                if (txt_adi.Text != string.Empty || txt_gorunenAd.Text != string.Empty)
                {
                    // yeniKayit catches its own exceptions, so the buttons are re-enabled, the
                    // grid reloaded and the caption reset even when the command failed.
                    yeniKayit();
                    btn_aktifpasif.Enabled = true;
                    btn_sil.Enabled = true;
                    // Reloads with the current search text, so the grid reflects the write only
                    // for rows that text matches.
                    gridYukle();
                    btn_kaydet.Text = ResourceStrings.GetString(1183274198);
                }
                else
                {
                    // The caption is left in the second phase, so the user can fill a name and
                    // click again without repeating the first phase.
                    MessageBox.Show(ResourceStrings.GetString(1183274182), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens a connection and runs the resource SQL as a non-query. It binds 37 parameters: 35
    /// shared with aktifPasif_kaydet, plus two more Int parameters fixed at 0. Each parameter is
    /// added under a resource name and then looked up by that same name to set its value, so the
    /// two keys on each pair of lines must stay identical.
    /// </summary>
    private void yeniKayit()
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string sorgu = ResourceStrings.GetString(1183274045);
            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            komut.Parameters.Add(ResourceStrings.GetString(1183273373), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273373)].Value = txt_adi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273354), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273354)].Value = txt_soyadi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273396), SqlDbType.VarChar);
            // SelectedItem is null when nothing is selected, and the ToString call then throws.
            // That goes to the catch below, so no command runs. The same holds for cmb_tur,
            // cmb_egitim and cmb_il.
            komut.Parameters[ResourceStrings.GetString(1183273396)].Value = cmb_cinsiyet.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273380), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273380)].Value = txt_unvan.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273430), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273430)].Value = txt_uyruk.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273415), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273415)].Value = cmb_dogumYeri.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273462), SqlDbType.DateTime);
            // The picker value is passed as its short date string, so the time of day is dropped
            // before the value reaches the DateTime parameter.
            komut.Parameters[ResourceStrings.GetString(1183273462)].Value = dtp_dogumTarihi.Value.ToShortDateString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273451), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273451)].Value = cmb_tur.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273241), SqlDbType.VarChar);
            // cmbfirma supplies two values: Text gives the display column and SelectedValue gives
            // the ValueMember column, both bound in doldur_cmbFirma.
            komut.Parameters[ResourceStrings.GetString(1183273241)].Value = cmbfirma.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273267), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273267)].Value = cmbfirma.SelectedValue;
            komut.Parameters.Add(ResourceStrings.GetString(1183273249), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273249)].Value = txt_babaAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273302), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273302)].Value = txt_anneAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273284), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273284)].Value = txt_esAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273337), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273337)].Value = cmb_egitim.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273106), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273106)].Value = txt_meslek.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273094), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273094)].Value = txt_aciklama.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273139), SqlDbType.Int);
            // A constant 0 is written for this Int parameter. The control-driven fields do not set
            // it.
            komut.Parameters[ResourceStrings.GetString(1183273139)].Value = 0;
            komut.Parameters.Add(ResourceStrings.GetString(1183273148), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273148)].Value = txt_gorunenAd.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273134), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273134)].Value = txt_ticUnvanı.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273154), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273154)].Value = txt_vergidairesi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273203), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273203)].Value = txt_kimlikNo.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273185), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273185)].Value = txt_vergiNo.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272982), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272982)].Value = txt_iletisim1.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272962), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272962)].Value = txt_iletisim2.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272974), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272974)].Value = txt_adres.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273019), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273019)].Value = txt_email.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272997), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272997)].Value = txt_isyeri.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273047), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273047)].Value = txt_isTelefonu.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273024), SqlDbType.Text);
            komut.Parameters[ResourceStrings.GetString(1183273024)].Value = txt_notlar.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273075), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273075)].Value = txt_postaKodu.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273067), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273067)].Value = cmb_il.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273878), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273878)].Value = cmb_ilce.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273858), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273858)].Value = txt_semt.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273911), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273911)].Value = txt_ekNot.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273889), SqlDbType.Int);
            // Convert.ToInt32 on a bool gives 1 when checked and 0 otherwise.
            komut.Parameters[ResourceStrings.GetString(1183273889)].Value = Convert.ToInt32(chck_defaultfirma.Checked);
            komut.Parameters.Add(ResourceStrings.GetString(1183273942), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183273942)].Value = 0;
            komut.Parameters.Add(ResourceStrings.GetString(1183273932), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183273932)].Value = 0;
            komut.CommandText = sorgu;
            komut.ExecuteNonQuery();
            baglanti.Close();
            MessageBox.Show(ResourceStrings.GetString(1183273956), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Keeps the entered values visible but locks them, and re-enables the grid for the
            // next selection.
            form_durumu(0, false, true);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The call order matters. ButtonKontrol must set mAutEx before gridYukle reads it. The form is
    /// cleared and locked with the grid enabled. The company combo is bound before the grid loads.
    /// A false AccessRights.ajf then disables all four action buttons, whatever the flags read from
    /// the database.
    /// </summary>
    private void RecordEditorForm_Load(object sender, EventArgs e)
    {
        try
        {
            // The user name and password kept by LoginForm are passed in and become part of the
            // permission query text.
            ButtonKontrol(LoginForm.StoredUserName, LoginForm.StoredPassword);
            form_durumu(1, false, true);
            doldur_cmbFirma();
            gridYukle();
            if (!AccessRights.ajf)
            {
                btn_kaydet.Enabled = false;
                btn_aktifpasif.Enabled = false;
                btn_sil.Enabled = false;
                btn_yeni.Enabled = false;
                // Shown after the buttons are disabled, so the form stays open with only browsing
                // and search available.
                MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills a DataTable from the resource query and binds it to cmbfirma. The connection is opened
    /// explicitly, and Fill leaves an already-open connection open.
    /// </summary>
    private void doldur_cmbFirma()
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            // veri tabanı bağlantısı satırı ..
            SqlDataAdapter adaptor = new SqlDataAdapter(ResourceStrings.GetString(1183273771), baglanti);
            DataTable tablo = new DataTable();
            adaptor.Fill(tablo);
            // ValueMember and DisplayMember are set before DataSource, so the binding uses these
            // two columns from the moment the list is attached.
            cmbfirma.ValueMember = ResourceStrings.GetString(1183273847);
            cmbfirma.DisplayMember = ResourceStrings.GetString(1183273824);
            cmbfirma.DataSource = tablo;
            baglanti.Close();
            // veri tabanını kapatıyoruz
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Prepares text for insertion into a single-quoted SQL literal by doubling each single quote:
    /// for example, O'Neil becomes O''Neil. A null input becomes an empty string, so callers never
    /// concatenate null.
    /// </summary>
    private static string sqlMetni(string deger)
    {
        return deger == null ? string.Empty : deger.Replace("'", "''");
    }

    /// <summary>
    /// Builds the permission query from five pieces: resource text, quoted user name, resource
    /// text, quoted password, resource text. Each row read overwrites both flags, so the last row
    /// wins, and zero rows leave them at their previous values.
    /// </summary>
    private void ButtonKontrol(string tbl, string clnk)
    {
        try
        {
            string[] parcalar;
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            parcalar = new string[5];
            parcalar[0] = ResourceStrings.GetString(1183314335);
            parcalar[1] = sqlMetni(tbl);
            parcalar[2] = ResourceStrings.GetString(1183314174);
            parcalar[3] = sqlMetni(clnk);
            parcalar[4] = ResourceStrings.GetString(1183313920);
            string sorgu;
            sorgu = string.Concat(parcalar);
            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            SqlDataReader okuyucu;
            okuyucu = komut.ExecuteReader();
            while (okuyucu.Read())
            {
                // Each column value is turned into text and parsed by Convert.ToBoolean. "True"
                // and "False" parse in any letter case, while text such as "1" throws
                // FormatException; the catch below then leaves the flags as they were.
                mAutEx = System.Convert.ToBoolean(okuyucu[ResourceStrings.GetString(1183314840)].ToString());
                mAutAd = System.Convert.ToBoolean(okuyucu[ResourceStrings.GetString(1183273618)].ToString());
            }

            baglanti.Close();
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Needs mAutEx, which is set by ButtonKontrol. The search text, quoted by sqlMetni, is placed
    /// into four slots between five resource fragments. The adapter opens and closes the connection
    /// itself because it is handed a closed one.
    /// </summary>
    private void gridYukle()
    {
        try
        {
            if (mAutEx)
            {
                string[] parcalar;
                SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
                // Quoting is done once and reused. For example, a search of a'b becomes a''b in
                // all four slots.
                string aranan = sqlMetni(searchBox.Text);
                parcalar = new string[9];
                parcalar[0] = ResourceStrings.GetString(1183317279);
                parcalar[1] = aranan;
                parcalar[2] = ResourceStrings.GetString(1183317332);
                parcalar[3] = aranan;
                parcalar[4] = ResourceStrings.GetString(1183317361);
                parcalar[5] = aranan;
                parcalar[6] = ResourceStrings.GetString(1183317356);
                parcalar[7] = aranan;
                parcalar[8] = ResourceStrings.GetString(1183317171);
                string sorgu;
                sorgu = string.Concat(parcalar);
                SqlDataAdapter adaptor = new SqlDataAdapter(sorgu, baglanti);
                DataSet veriSeti = new DataSet();
                adaptor.Fill(veriSeti, ResourceStrings.GetString(1183317161));
                dg_firmalar.DataSource = veriSeti.Tables[0];
                // Column 0 is hidden but still holds the key that dgfirmalar_CellClick reads. A
                // result with fewer than two columns makes these indexers throw, and the catch
                // below logs it.
                dg_firmalar.Columns[0].Visible = false;
                dg_firmalar.Columns[1].HeaderText = ResourceStrings.GetString(1183317211);
            }
            else
            {
                // This runs on every call without permission, including each keystroke in
                // searchBox and each reload after a save or delete, so the message can appear many
                // times.
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Every text change re-runs the grid query. There is no delay or minimum length.
    /// </summary>
    private void searchBox_TextChanged(object sender, EventArgs e)
    {
        gridYukle();
    }

    /// <summary>
    /// Loads the row whose key is kodu into the inputs. The loop runs once per returned row, so if
    /// several rows match, the last one's values remain. If no rows match, the inputs keep whatever
    /// they showed before.
    /// </summary>
    private void veriGetir()
    {
        try
        {
            SqlDataReader okuyucu;
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            // The key is placed between two resource fragments after quote doubling. The same
            // suffix fragment closes the aktifPasif_kaydet and silme queries.
            string sorgu = ResourceStrings.GetString(1183273628) + sqlMetni(kodu) + ResourceStrings.GetString(1183317804);
            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            okuyucu = komut.ExecuteReader();
            while (okuyucu.Read())
            {
                txt_adi.Text = okuyucu[ResourceStrings.GetString(1183272279)].ToString();
                txt_soyadi.Text = okuyucu[ResourceStrings.GetString(1183272285)].ToString();
                cmb_cinsiyet.Text = okuyucu[ResourceStrings.GetString(1183272264)].ToString();
                txt_unvan.Text = okuyucu[ResourceStrings.GetString(1183272313)].ToString();
                txt_uyruk.Text = okuyucu[ResourceStrings.GetString(1183272292)].ToString();
                cmb_dogumYeri.Text = okuyucu[ResourceStrings.GetString(1183272086)].ToString();
                // A database null becomes an empty string here, and Convert.ToDateTime throws on
                // it. The catch then skips every assignment after this one for that row, leaving
                // those inputs unchanged.
                dtp_dogumTarihi.Value = Convert.ToDateTime(okuyucu[ResourceStrings.GetString(1183272070)].ToString());
                cmb_tur.Text = okuyucu[ResourceStrings.GetString(1183272116)].ToString();
                // Selects the company item whose ValueMember value matches. The combo's displayed
                // text follows from that selection, not from a column.
                cmbfirma.SelectedValue = okuyucu[ResourceStrings.GetString(1183272107)].ToString();
                txt_babaAdi.Text = okuyucu[ResourceStrings.GetString(1183272154)].ToString();
                txt_anneAdi.Text = okuyucu[ResourceStrings.GetString(1183272136)].ToString();
                txt_esAdi.Text = okuyucu[ResourceStrings.GetString(1183272191)].ToString();
                cmb_egitim.Text = okuyucu[ResourceStrings.GetString(1183272173)].ToString();
                txt_meslek.Text = okuyucu[ResourceStrings.GetString(1183271943)].ToString();
                txt_aciklama.Text = okuyucu[ResourceStrings.GetString(1183271988)].ToString();
                // cmb_vergiIl is hidden in the designer, but it is still filled here and still
                // enabled and cleared by form_durumu.
                cmb_vergiIl.SelectedValue = okuyucu[ResourceStrings.GetString(1183271970)].ToString();
                txt_gorunenAd.Text = okuyucu[ResourceStrings.GetString(1183310082)].ToString();
                txt_ticUnvanı.Text = okuyucu[ResourceStrings.GetString(1183271980)].ToString();
                txt_vergidairesi.Text = okuyucu[ResourceStrings.GetString(1183272001)].ToString();
                txt_kimlikNo.Text = okuyucu[ResourceStrings.GetString(1183272051)].ToString();
                txt_vergiNo.Text = okuyucu[ResourceStrings.GetString(1183301077)].ToString();
                txt_iletisim1.Text = okuyucu[ResourceStrings.GetString(1183310334)].ToString();
                txt_iletisim2.Text = okuyucu[ResourceStrings.GetString(1183298987)].ToString();
                txt_adres.Text = okuyucu[ResourceStrings.GetString(1183299011)].ToString();
                txt_email.Text = okuyucu[ResourceStrings.GetString(1183310315)].ToString();
                txt_isyeri.Text = okuyucu[ResourceStrings.GetString(1183298974)].ToString();
                txt_isTelefonu.Text = okuyucu[ResourceStrings.GetString(1183272034)].ToString();
                txt_notlar.Text = okuyucu[ResourceStrings.GetString(1183310102)].ToString();
                txt_postaKodu.Text = okuyucu[ResourceStrings.GetString(1183272044)].ToString();
                cmb_il.Text = okuyucu[ResourceStrings.GetString(1183301067)].ToString();
                cmb_ilce.Text = okuyucu[ResourceStrings.GetString(1183300194)].ToString();
                txt_semt.Text = okuyucu[ResourceStrings.GetString(1183272837)].ToString();
                txt_ekNot.Text = okuyucu[ResourceStrings.GetString(1183272891)].ToString();
                // Convert.ToBoolean on the raw value throws for a database null and maps a
                // non-zero number to true.
                chck_defaultfirma.Checked = System.Convert.ToBoolean(okuyucu[ResourceStrings.GetString(1183272870)]);
            }

            baglanti.Close();
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same permission gate as the save button, followed by the two-phase active/passive edit.
    /// </summary>
    private void btn_aktifpasif_Click(object sender, EventArgs e)
    {
        try
        {
            if (mAutAd)
            {
                aktifPasif_kontrol();
                MainForm11.PendingRefresh = true;
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Two-phase edit driven by btn_aktifpasif's caption. The first phase unlocks the loaded values
    /// for editing. The second phase writes them back and restores the buttons.
    /// dgfirmalar_CellDoubleClick also calls this directly. A null kodu only shows a message, but
    /// the empty string set by btn_yeni_Click passes the check.
    /// </summary>
    private void aktifPasif_kontrol()
    {
        try
        {
            if (kodu == null)
            {
                MessageBox.Show(ResourceStrings.GetString(1183272902), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (btn_aktifpasif.Text == ResourceStrings.GetString(1183272916))
                {
                    btn_aktifpasif.Text = ResourceStrings.GetString(1183297257);
                    // Keeps the loaded values (temizle 0) and enables editing. Disabling the grid
                    // keeps kodu from changing between the two phases.
                    form_durumu(0, true, false);
                    btn_kaydet.Enabled = false;
                    btn_sil.Enabled = false;
                }
                else
                {
                    if (btn_aktifpasif.Text == ResourceStrings.GetString(1183297257))
                    {
                        // aktifPasif_kaydet logs its own failures, so the grid reload, caption
                        // reset and button re-enable below run even when the write failed.
                        aktifPasif_kaydet();
                        gridYukle();
                        btn_aktifpasif.Text = ResourceStrings.GetString(1183272916);
                        form_durumu(0, false, true);
                        btn_kaydet.Enabled = true;
                        btn_sil.Enabled = true;
                    }
                }
            }

        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs a non-query whose text is a resource prefix, the quoted kodu and the shared suffix. It
    /// binds the same 35 parameters as the first 35 in yeniKayit, with the same names and sources,
    /// so both methods must change together when a field is added.
    /// </summary>
    private void aktifPasif_kaydet()
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string sorgu = ResourceStrings.GetString(1183272930) + sqlMetni(kodu) + ResourceStrings.GetString(1183317804);
            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            komut.Parameters.Add(ResourceStrings.GetString(1183273373), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273373)].Value = txt_adi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273354), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273354)].Value = txt_soyadi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273396), System.Data.SqlDbType.VarChar);
            // As in yeniKayit, an empty selection here throws before the command runs, and the
            // catch below logs it.
            komut.Parameters[ResourceStrings.GetString(1183273396)].Value = cmb_cinsiyet.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273380), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273380)].Value = txt_unvan.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273430), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273430)].Value = txt_uyruk.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273415), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273415)].Value = cmb_dogumYeri.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273462), System.Data.SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183273462)].Value = dtp_dogumTarihi.Value.ToShortDateString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273451), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273451)].Value = cmb_tur.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273241), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273241)].Value = cmbfirma.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273267), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273267)].Value = cmbfirma.SelectedValue;
            komut.Parameters.Add(ResourceStrings.GetString(1183273249), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273249)].Value = txt_babaAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273302), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273302)].Value = txt_anneAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273284), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273284)].Value = txt_esAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273337), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273337)].Value = cmb_egitim.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273106), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273106)].Value = txt_meslek.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273094), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273094)].Value = txt_aciklama.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273139), System.Data.SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183273139)].Value = 0;
            komut.Parameters.Add(ResourceStrings.GetString(1183273148), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273148)].Value = txt_gorunenAd.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273134), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273134)].Value = txt_ticUnvanı.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273154), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273154)].Value = txt_vergidairesi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273203), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273203)].Value = txt_kimlikNo.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273185), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273185)].Value = txt_vergiNo.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272982), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272982)].Value = txt_iletisim1.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272962), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272962)].Value = txt_iletisim2.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272974), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272974)].Value = txt_adres.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273019), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273019)].Value = txt_email.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183272997), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183272997)].Value = txt_isyeri.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273047), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273047)].Value = txt_isTelefonu.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273024), System.Data.SqlDbType.Text);
            komut.Parameters[ResourceStrings.GetString(1183273024)].Value = txt_notlar.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273075), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273075)].Value = txt_postaKodu.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273067), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273067)].Value = cmb_il.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183273878), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273878)].Value = cmb_ilce.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273858), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273858)].Value = txt_semt.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273911), System.Data.SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183273911)].Value = txt_ekNot.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183273889), System.Data.SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183273889)].Value = System.Convert.ToInt32(chck_defaultfirma.Checked);
            komut.CommandText = sorgu;
            komut.ExecuteNonQuery();
            baglanti.Close();
            // The confirmation text starts with the display name currently in txt_gorunenAd.
            MessageBox.Show(txt_gorunenAd.Text + ResourceStrings.GetString(1183271171), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            form_durumu(0, false, true);
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Central reset and lock helper. temizle equal to 1 resets each input to an empty or default
    /// value, and any other number leaves the values alone. k sets the Enabled state of every
    /// input, and j sets only the grid's. The calls used are (1,false,true) at load and on new,
    /// (1,true,false) to start an entry, (0,true,false) to start an edit, and (0,false,true) after
    /// a write.
    /// </summary>
    private void form_durumu(int temizle, bool k, bool j)
    {
        try
        {
            if (temizle == 1)
            {
                // Clearing the name boxes fires their TextChanged handlers, which rewrite
                // txt_gorunenAd while automatic naming is on. The later clear of txt_gorunenAd
                // then empties it again.
                txt_adi.Text = string.Empty;
                txt_soyadi.Text = string.Empty;
                // Index 1 is the second item. cmb_cinsiyet and cmb_tur each get exactly two items
                // in the designer, so this index exists.
                cmb_cinsiyet.SelectedIndex = 1;
                txt_unvan.Text = string.Empty;
                txt_uyruk.Text = string.Empty;
                cmb_dogumYeri.Text = ResourceStrings.GetString(1183271238);
                dtp_dogumTarihi.Value = DateTime.Now;
                cmb_tur.SelectedIndex = 1;
                txt_babaAdi.Text = string.Empty;
                txt_anneAdi.Text = string.Empty;
                txt_esAdi.Text = string.Empty;
                txt_meslek.Text = string.Empty;
                txt_aciklama.Text = string.Empty;
                cmb_vergiIl.SelectedIndex = 1;
                txt_gorunenAd.Text = string.Empty;
                txt_ticUnvanı.Text = string.Empty;
                txt_vergidairesi.Text = string.Empty;
                txt_kimlikNo.Text = string.Empty;
                txt_vergiNo.Text = string.Empty;
                txt_iletisim1.Text = string.Empty;
                txt_iletisim2.Text = string.Empty;
                txt_adres.Text = string.Empty;
                txt_email.Text = string.Empty;
                txt_isyeri.Text = string.Empty;
                txt_isTelefonu.Text = string.Empty;
                txt_notlar.Text = string.Empty;
                txt_postaKodu.Text = string.Empty;
                txt_semt.Text = string.Empty;
                txt_ekNot.Text = string.Empty;
                cmbfirma.Text = ResourceStrings.GetString(1183271282);
                cmb_il.Text = ResourceStrings.GetString(1183271238);
                cmb_ilce.Text = ResourceStrings.GetString(1183271292);
                // This resource string is also the third item in cmb_egitim's list, so setting
                // Text selects that item in the drop-down list.
                cmb_egitim.Text = ResourceStrings.GetString(1183271057);
                // If the box was unchecked, this fires chck_otomatikAd_CheckedChanged, which
                // rebuilds the display name from the two now-empty name boxes. The display name is
                // then left holding only the separator text.
                chck_otomatikAd.Checked = true;
                chck_defaultfirma.Checked = false;
            }

            this.txt_adi.Enabled = k;
            this.txt_soyadi.Enabled = k;
            this.cmb_cinsiyet.Enabled = k;
            this.txt_unvan.Enabled = k;
            this.txt_uyruk.Enabled = k;
            this.cmb_dogumYeri.Enabled = k;
            this.dtp_dogumTarihi.Enabled = k;
            this.cmb_tur.Enabled = k;
            this.cmbfirma.Enabled = k;
            this.txt_babaAdi.Enabled = k;
            this.txt_anneAdi.Enabled = k;
            this.txt_esAdi.Enabled = k;
            this.cmb_egitim.Enabled = k;
            this.txt_meslek.Enabled = k;
            this.txt_aciklama.Enabled = k;
            this.cmb_vergiIl.Enabled = k;
            this.txt_gorunenAd.Enabled = k;
            this.txt_ticUnvanı.Enabled = k;
            this.txt_vergidairesi.Enabled = k;
            this.txt_kimlikNo.Enabled = k;
            this.txt_vergiNo.Enabled = k;
            this.txt_iletisim1.Enabled = k;
            this.txt_iletisim2.Enabled = k;
            this.txt_adres.Enabled = k;
            this.txt_email.Enabled = k;
            this.txt_isyeri.Enabled = k;
            this.txt_isTelefonu.Enabled = k;
            this.txt_notlar.Enabled = k;
            this.txt_postaKodu.Enabled = k;
            this.cmb_il.Enabled = k;
            this.cmb_ilce.Enabled = k;
            this.txt_semt.Enabled = k;
            this.txt_ekNot.Enabled = k;
            this.chck_otomatikAd.Enabled = k;
            this.chck_defaultfirma.Enabled = k;
            // The grid is switched independently of the inputs. Every caller passes opposite
            // values, so the grid is never editable at the same time as the inputs.
            this.dg_firmalar.Enabled = j;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// After the permission check, one Yes/No question picks the path. Yes opens a separate
    /// RecordForm given kodu. No calls silme, which asks its own confirmation before running its
    /// command. PendingRefresh is set on both paths, including when silme declines.
    /// </summary>
    private void btn_sil_Click(object sender, EventArgs e)
    {
        try
        {
            if (mAutAd)
            {
                DialogResult secim = MessageBox.Show(ResourceStrings.GetString(1183271072), ResourceStrings.GetString(1183271909), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (secim == DialogResult.Yes)
                {
                    RecordForm kayitFormu = new RecordForm();
                    kayitFormu.LoadRecord(kodu);
                    // Show returns immediately, so the flag below is set while the other form is
                    // still open.
                    kayitFormu.Show();
                }
                else
                {
                    silme();
                }
                MainForm11.PendingRefresh = true;
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The command is built from a resource prefix, the quoted kodu and the shared suffix, but it
    /// only runs after a second confirmation that names the display name. The connection is opened
    /// before that prompt and stays open while it waits.
    /// </summary>
    private void silme()
    {
        try
        {
            if (kodu != null)
            {
                SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
                baglanti.Open();
                string sorgu = ResourceStrings.GetString(1183271742) + sqlMetni(kodu) + ResourceStrings.GetString(1183317804);
                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                DialogResult secim = MessageBox.Show(txt_gorunenAd.Text + ResourceStrings.GetString(1183271751), ResourceStrings.GetString(1183303177), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (secim == DialogResult.Yes)
                {
                    komut.ExecuteNonQuery();
                    MessageBox.Show(txt_gorunenAd.Text + ResourceStrings.GetString(1183271586), ResourceStrings.GetString(1183271679), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloading with the current search text drops the executed row from the grid
                    // only if the query no longer returns it.
                    gridYukle();
                    form_durumu(0, false, true);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183271450), ResourceStrings.GetString(1183271679), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Reached on both answers, so declining still closes the connection opened before
                // the prompt.
                baglanti.Close();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183272902), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Cancels any half-finished phase by putting both captions back to their first-phase text. It
    /// then clears and locks the inputs, re-enables the grid and enables all four buttons.
    /// </summary>
    private void btn_yeni_Click(object sender, EventArgs e)
    {
        try
        {
            btn_aktifpasif.Text = ResourceStrings.GetString(1183272916);
            btn_kaydet.Text = ResourceStrings.GetString(1183274198);
            form_durumu(1, false, true);
            btn_kaydet.Enabled = true;
            btn_aktifpasif.Enabled = true;
            btn_sil.Enabled = true;
            btn_yeni.Enabled = true;
            cmbfirma.Text = ResourceStrings.GetString(1183271282);
            cmb_il.Text = ResourceStrings.GetString(1183271238);
            cmb_ilce.Text = ResourceStrings.GetString(1183271292);
            // kodu becomes an empty string rather than null. aktifPasif_kontrol's and silme's null
            // checks therefore pass and put an empty key into their SQL text.
            kodu = string.Empty;

        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Keeps the checkbox caption in step with its state, choosing one of two resource strings.
    /// </summary>
    private void chckdefaultfirma_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chck_defaultfirma.Checked)
            {
                chck_defaultfirma.Text = ResourceStrings.GetString(1183271467);
            }
            else
            {
                chck_defaultfirma.Text = ResourceStrings.GetString(1183271539);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Takes the key from hidden column 0 of the clicked row and loads that row. Clicking the
    /// header row gives RowIndex -1, so the Rows indexer throws and kodu keeps its old value. A
    /// null cell value also throws before kodu changes.
    /// </summary>
    private void dgfirmalar_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            kodu = dg_firmalar.Rows[e.RowIndex].Cells[0].Value.ToString();
            veriGetir();
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The first click of a double-click raises CellClick, so kodu and the inputs are already
    /// loaded when the active/passive phase toggles here. This path does not read mAutAd.
    /// </summary>
    private void dgfirmalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            aktifPasif_kontrol();
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// While automatic naming is checked, the display name is rebuilt on every keystroke as first
    /// name, resource separator, surname. For example, A and B give A, the separator, then B. While
    /// unchecked, each keystroke empties the display name instead.
    /// </summary>
    private void txt_adi_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (chck_otomatikAd.Checked)
            {
                txt_gorunenAd.Text = txt_adi.Text + ResourceStrings.GetString(1183315998) + txt_soyadi.Text;
            }
            else if (!chck_otomatikAd.Checked)
            {
                txt_gorunenAd.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Checking rebuilds the display name the same way the name boxes do. Unchecking empties it and
    /// shows a message, including when form_durumu or other code changes the box.
    /// </summary>
    private void chck_otomatikAd_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chck_otomatikAd.Checked)
            {
                txt_gorunenAd.Text = txt_adi.Text + ResourceStrings.GetString(1183315998) + txt_soyadi.Text;
            }
            else if (!chck_otomatikAd.Checked)
            {
                txt_gorunenAd.Text = string.Empty;
                MessageBox.Show(ResourceStrings.GetString(1183270328), ResourceStrings.GetString(1183308576), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Mirror of txt_adi_TextChanged, so a change to either name box produces the same display
    /// name.
    /// </summary>
    private void txt_soyadi_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (chck_otomatikAd.Checked)
            {
                txt_gorunenAd.Text = txt_adi.Text + ResourceStrings.GetString(1183315998) + txt_soyadi.Text;
            }
            else if (!chck_otomatikAd.Checked)
            {
                txt_gorunenAd.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Polled by the timer every 1000 ms. The flag is reset before any other step, so a failure
    /// further down is not retried on the next tick.
    /// </summary>
    private void tmr_geriYukle_Tick(object sender, EventArgs e)
    {
        try
        {
            if (pendingRestore == 1)
            {
                pendingRestore = 0;
                // Simulates a save click. When mAutAd holds and the caption is in the first phase,
                // this clears and unlocks the inputs. That is why the saved values are written
                // after the click, not before. In the second phase the click tries to save the
                // current inputs instead.
                btn_kaydet_Click(null, null);
                // Setting the name boxes fires their TextChanged handlers, which rewrite the
                // display name. savedDisplayName is assigned afterwards, so it is the value that
                // remains.
                txt_adi.Text = savedFirstName;
                txt_soyadi.Text = savedSecondName;
                cmb_cinsiyet.Text = savedGender;
                cmb_tur.Text = savedType;
                txt_gorunenAd.Text = savedDisplayName;
                // cmbfirma is a drop-down list bound to the company table, so this text selects
                // the matching display item.
                cmbfirma.Text = savedDoctor;
                txt_iletisim1.Text = savedContactOne;
                txt_iletisim2.Text = savedContactTwo;
                txt_adres.Text = savedAddress;
                txt_isyeri.Text = savedEmployer;
                // Puts keyboard focus in the first-name box.
                this.ActiveControl = txt_adi;
                txt_notlar.Text = savedNotes;
                txt_ekNot.Text = savedRemarks;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region DESIGNER
    /// <summary>
    /// Owns the timer, which is constructed with this container, and is released in Dispose.
    /// </summary>
    private IContainer components;
    private GroupBox grp_kayitlar;
    private Label lbl_arama;
    private Button btn_yeni;
    private Button btn_sil;
    private Button btn_aktifpasif;
    private Button btn_kaydet;
    /// <summary>
    /// Read-only, single-row, full-row selection grid. Its hidden first column supplies kodu.
    /// </summary>
    private DataGridView dg_firmalar;
    private TabControl tab_kayit;
    private TabPage tab_genel;
    private TabPage tab_iletisim;
    private TabPage tab_cari;
    private TabPage tab_durum;
    private Label lbl_cinsiyet;
    private Label lbl_soyadi;
    private Label lbl_adi;
    private TextBox txt_uyruk;
    private Label lbl_uyruk;
    private TextBox txt_unvan;
    private Label lbl_unvan;
    private ComboBox cmb_dogumYeri;
    private Label lbl_dogumYeri;
    private DateTimePicker dtp_dogumTarihi;
    private Label lbl_dogumTarihi;
    private Label lbl_tur;
    private TextBox txt_babaAdi;
    private Label lbl_babaAdi;
    private Label lbl_firma;
    private TextBox txt_anneAdi;
    private Label lbl_anneAdi;
    private TextBox txt_esAdi;
    private Label lbl_esAdi;
    private TextBox txt_meslek;
    private Label lbl_meslek;
    private ComboBox cmb_egitim;
    private Label lbl_egitim;
    private TextBox txt_aciklama;
    private Label lbl_aciklama;
    private TextBox txt_iletisim1;
    private Label lbl_iletisim1;
    private TextBox txt_iletisim2;
    private Label lbl_iletisim2;
    private Label lbl_semt;
    private ComboBox cmb_ilce;
    private Label lbl_ilce;
    private ComboBox cmb_il;
    private Label lbl_il;
    private TextBox txt_postaKodu;
    private Label lbl_postaKodu;
    private TextBox txt_notlar;
    private Label lbl_notlar;
    private TextBox txt_isTelefonu;
    private Label lbl_isTelefonu;
    private TextBox txt_isyeri;
    private Label lbl_isyeri;
    private TextBox txt_email;
    private Label lbl_email;
    private TextBox txt_adres;
    private Label lbl_adres;
    private TextBox txt_ekNot;
    private Label lbl_ekNot;
    private TextBox txt_semt;
    private Label lbl_vergiIl;
    private ComboBox cmb_vergiIl;
    private TextBox txt_vergiNo;
    private Label lbl_vergiNo;
    private TextBox txt_vergidairesi;
    private Label lbl_vergidairesi;
    private TextBox txt_ticUnvanı;
    private Label lbl_ticUnvani;
    private TextBox txt_kimlikNo;
    private Label lbl_kimlikNo;
    private TextBox txt_gorunenAd;
    private Label lbl_gorunenAd;
    private CheckBox chck_defaultfirma;
    private Label lbl_durumAciklama;
    private CheckBox chck_otomatikAd;
    private Label lbl_otomatik;
    private Panel pnl_otomatik;
    private Label lbl_zorunlu;
    private Panel pnl_zorunlu;
    private Label lbl_otomatik2;
    private Panel pnl_otomatik2;
    private Label lbl_zorunlu2;
    private Panel pnl_zorunlu2;
    private Label lbl_otomatik3;
    private Panel pnl_otomatik3;
    private Label lbl_zorunlu3;
    private Panel pnl_zorunlu3;
    private Label lbl_istege;
    private Panel pnl_istege;
    private Label lbl_istege2;
    private Panel pnl_istege2;
    private Label lbl_istege3;
    private Panel pnl_istege3;
    /// <summary>
    /// The only public control. Code outside the class can set it, and each change fires
    /// searchBox_TextChanged and reloads the grid.
    /// </summary>
    public TextBox searchBox;
    /// <summary>
    /// Enabled in InitializeComponent with a 1000 ms interval, so it starts polling pendingRestore
    /// as soon as the form is constructed.
    /// </summary>
    private Timer tmr_geriYukle;
    private ComboBox cmb_cinsiyet;
    private TextBox txt_soyadi;
    private TextBox txt_adi;
    private ComboBox cmb_tur;
    /// <summary>
    /// Bound by doldur_cmbFirma. Its SelectedValue and Text are both written to the database by
    /// yeniKayit and aktifPasif_kaydet.
    /// </summary>
    private ComboBox cmbfirma;

    /// <summary>
    /// Disposing the container also disposes the timer, which stops further ticks, before the base
    /// form releases its controls.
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
    /// Creates and lays out every control, with names and captions taken from ResourceStrings. It
    /// wires the click, text-change, grid and timer events to the handlers above. One item array,
    /// iller, fills cmb_dogumYeri, cmb_il and cmb_vergiIl, so those three lists stay identical. The
    /// form is fixed-size, always on top and hidden from the taskbar.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle hucreStili = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm));
        this.grp_kayitlar = new GroupBox();
        this.dg_firmalar = new DataGridView();
        this.lbl_arama = new Label();
        this.searchBox = new TextBox();
        this.btn_yeni = new Button();
        this.btn_sil = new Button();
        this.btn_aktifpasif = new Button();
        this.btn_kaydet = new Button();
        this.tab_kayit = new TabControl();
        this.tab_genel = new TabPage();
        this.lbl_istege = new Label();
        this.pnl_istege = new Panel();
        this.lbl_otomatik = new Label();
        this.pnl_otomatik = new Panel();
        this.lbl_zorunlu = new Label();
        this.pnl_zorunlu = new Panel();
        this.chck_otomatikAd = new CheckBox();
        this.txt_kimlikNo = new TextBox();
        this.lbl_kimlikNo = new Label();
        this.txt_aciklama = new TextBox();
        this.lbl_aciklama = new Label();
        this.txt_meslek = new TextBox();
        this.lbl_meslek = new Label();
        this.cmb_egitim = new ComboBox();
        this.lbl_egitim = new Label();
        this.txt_esAdi = new TextBox();
        this.lbl_esAdi = new Label();
        this.txt_anneAdi = new TextBox();
        this.lbl_anneAdi = new Label();
        this.txt_babaAdi = new TextBox();
        this.lbl_babaAdi = new Label();
        this.cmbfirma = new ComboBox();
        this.lbl_firma = new Label();
        this.cmb_tur = new ComboBox();
        this.lbl_tur = new Label();
        this.dtp_dogumTarihi = new DateTimePicker();
        this.lbl_dogumTarihi = new Label();
        this.cmb_dogumYeri = new ComboBox();
        this.lbl_dogumYeri = new Label();
        this.txt_uyruk = new TextBox();
        this.lbl_uyruk = new Label();
        this.txt_unvan = new TextBox();
        this.lbl_unvan = new Label();
        this.cmb_cinsiyet = new ComboBox();
        this.lbl_cinsiyet = new Label();
        this.txt_soyadi = new TextBox();
        this.lbl_soyadi = new Label();
        this.txt_adi = new TextBox();
        this.lbl_adi = new Label();
        this.tab_iletisim = new TabPage();
        this.lbl_istege2 = new Label();
        this.pnl_istege2 = new Panel();
        this.lbl_otomatik2 = new Label();
        this.pnl_otomatik2 = new Panel();
        this.lbl_zorunlu2 = new Label();
        this.pnl_zorunlu2 = new Panel();
        this.txt_ekNot = new TextBox();
        this.lbl_ekNot = new Label();
        this.txt_semt = new TextBox();
        this.lbl_semt = new Label();
        this.cmb_ilce = new ComboBox();
        this.lbl_ilce = new Label();
        this.cmb_il = new ComboBox();
        this.lbl_il = new Label();
        this.txt_postaKodu = new TextBox();
        this.lbl_postaKodu = new Label();
        this.txt_notlar = new TextBox();
        this.lbl_notlar = new Label();
        this.txt_isTelefonu = new TextBox();
        this.lbl_isTelefonu = new Label();
        this.txt_isyeri = new TextBox();
        this.lbl_isyeri = new Label();
        this.txt_email = new TextBox();
        this.lbl_email = new Label();
        this.txt_adres = new TextBox();
        this.lbl_adres = new Label();
        this.txt_iletisim2 = new TextBox();
        this.lbl_iletisim2 = new Label();
        this.txt_iletisim1 = new TextBox();
        this.lbl_iletisim1 = new Label();
        this.tab_cari = new TabPage();
        this.lbl_istege3 = new Label();
        this.pnl_istege3 = new Panel();
        this.lbl_otomatik3 = new Label();
        this.pnl_otomatik3 = new Panel();
        this.lbl_zorunlu3 = new Label();
        this.pnl_zorunlu3 = new Panel();
        this.txt_vergiNo = new TextBox();
        this.lbl_vergiNo = new Label();
        this.txt_vergidairesi = new TextBox();
        this.lbl_vergidairesi = new Label();
        this.txt_ticUnvanı = new TextBox();
        this.lbl_ticUnvani = new Label();
        this.txt_gorunenAd = new TextBox();
        this.lbl_gorunenAd = new Label();
        this.cmb_vergiIl = new ComboBox();
        this.lbl_vergiIl = new Label();
        this.tab_durum = new TabPage();
        this.lbl_durumAciklama = new Label();
        this.chck_defaultfirma = new CheckBox();
        this.tmr_geriYukle = new Timer(this.components);
        this.grp_kayitlar.SuspendLayout();
        ((ISupportInitialize)this.dg_firmalar).BeginInit();
        this.tab_kayit.SuspendLayout();
        this.tab_genel.SuspendLayout();
        this.tab_iletisim.SuspendLayout();
        this.tab_cari.SuspendLayout();
        this.tab_durum.SuspendLayout();
        this.SuspendLayout();

        object[] iller = new object[]
        {
            ResourceStrings.GetString(1183269053), ResourceStrings.GetString(1183269033), ResourceStrings.GetString(1183269082), ResourceStrings.GetString(1183269119), ResourceStrings.GetString(1183269096), ResourceStrings.GetString(1183268890),
            ResourceStrings.GetString(1183268869), ResourceStrings.GetString(1183268912), ResourceStrings.GetString(1183268898), ResourceStrings.GetString(1183268908), ResourceStrings.GetString(1183268929), ResourceStrings.GetString(1183268941),
            ResourceStrings.GetString(1183268964), ResourceStrings.GetString(1183269783), ResourceStrings.GetString(1183269762), ResourceStrings.GetString(1183269772), ResourceStrings.GetString(1183269799), ResourceStrings.GetString(1183269844),
            ResourceStrings.GetString(1183269833), ResourceStrings.GetString(1183269878), ResourceStrings.GetString(1183269857), ResourceStrings.GetString(1183269869), ResourceStrings.GetString(1183269661), ResourceStrings.GetString(1183269647),
            ResourceStrings.GetString(1183269691), ResourceStrings.GetString(1183269678), ResourceStrings.GetString(1183269707), ResourceStrings.GetString(1183269751), ResourceStrings.GetString(1183269732), ResourceStrings.GetString(1183269529),
            ResourceStrings.GetString(1183269554), ResourceStrings.GetString(1183269564), ResourceStrings.GetString(1183269595), ResourceStrings.GetString(1183269618), ResourceStrings.GetString(1183269605), ResourceStrings.GetString(1183269404),
            ResourceStrings.GetString(1183269431), ResourceStrings.GetString(1183269411), ResourceStrings.GetString(1183269458), ResourceStrings.GetString(1183269468), ResourceStrings.GetString(1183269493), ResourceStrings.GetString(1183269476),
            ResourceStrings.GetString(1183268235), ResourceStrings.GetString(1183268277), ResourceStrings.GetString(1183268263), ResourceStrings.GetString(1183268268), ResourceStrings.GetString(1183268316), ResourceStrings.GetString(1183268343),
            ResourceStrings.GetString(1183268327), ResourceStrings.GetString(1183268124), ResourceStrings.GetString(1183268149), ResourceStrings.GetString(1183268132), ResourceStrings.GetString(1183268191), ResourceStrings.GetString(1183268171),
            ResourceStrings.GetString(1183268213), ResourceStrings.GetString(1183268199), ResourceStrings.GetString(1183267988), ResourceStrings.GetString(1183267977), ResourceStrings.GetString(1183268030), ResourceStrings.GetString(1183268013),
            ResourceStrings.GetString(1183268056), ResourceStrings.GetString(1183268081), ResourceStrings.GetString(1183268064), ResourceStrings.GetString(1183268077), ResourceStrings.GetString(1183267846), ResourceStrings.GetString(1183267895),
            ResourceStrings.GetString(1183267873), ResourceStrings.GetString(1183267884), ResourceStrings.GetString(1183267907), ResourceStrings.GetString(1183267954), ResourceStrings.GetString(1183267937), ResourceStrings.GetString(1183268760),
            ResourceStrings.GetString(1183268749), ResourceStrings.GetString(1183268774), ResourceStrings.GetString(1183268818), ResourceStrings.GetString(1183268828), ResourceStrings.GetString(1183268855), ResourceStrings.GetString(1183268832),
            ResourceStrings.GetString(1183268846), ResourceStrings.GetString(1183268633), ResourceStrings.GetString(1183268612)
        };

        // grp_kayitlar
        this.grp_kayitlar.BackColor = Color.Transparent;
        this.grp_kayitlar.Controls.Add(this.dg_firmalar);
        this.grp_kayitlar.Controls.Add(this.lbl_arama);
        this.grp_kayitlar.Controls.Add(this.searchBox);
        this.grp_kayitlar.Location = new Point(15, 12);
        this.grp_kayitlar.Name = ResourceStrings.GetString(1183317222);
        this.grp_kayitlar.Size = new Size(275, 564);
        this.grp_kayitlar.TabIndex = 4;
        this.grp_kayitlar.TabStop = false;
        this.grp_kayitlar.Text = ResourceStrings.GetString(1183317014);
        // dg_firmalar
        this.dg_firmalar.AllowUserToAddRows = false;
        this.dg_firmalar.AllowUserToResizeColumns = false;
        this.dg_firmalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dg_firmalar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dg_firmalar.BackgroundColor = Color.White;
        this.dg_firmalar.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dg_firmalar.ColumnHeadersHeight = 40;
        this.dg_firmalar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        hucreStili.Alignment = DataGridViewContentAlignment.MiddleLeft;
        hucreStili.BackColor = SystemColors.Window;
        hucreStili.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
        hucreStili.ForeColor = SystemColors.ControlText;
        hucreStili.Padding = new Padding(3, 7, 3, 7);
        hucreStili.SelectionBackColor = Color.YellowGreen;
        hucreStili.SelectionForeColor = Color.Black;
        hucreStili.WrapMode = DataGridViewTriState.False;
        this.dg_firmalar.DefaultCellStyle = hucreStili;
        this.dg_firmalar.GridColor = Color.White;
        this.dg_firmalar.Location = new Point(6, 45);
        this.dg_firmalar.MultiSelect = false;
        this.dg_firmalar.Name = ResourceStrings.GetString(1183317084);
        this.dg_firmalar.ReadOnly = true;
        this.dg_firmalar.RowHeadersVisible = false;
        this.dg_firmalar.RowTemplate.Height = 35;
        this.dg_firmalar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dg_firmalar.Size = new Size(263, 513);
        this.dg_firmalar.TabIndex = 51;
        this.dg_firmalar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgfirmalar_CellDoubleClick);
        this.dg_firmalar.CellClick += new DataGridViewCellEventHandler(this.dgfirmalar_CellClick);
        // lbl_arama
        this.lbl_arama.AutoSize = true;
        this.lbl_arama.Location = new Point(15, 22);
        this.lbl_arama.Name = ResourceStrings.GetString(1183317917);
        this.lbl_arama.Size = new Size(44, 13);
        this.lbl_arama.TabIndex = 4;
        this.lbl_arama.Text = ResourceStrings.GetString(1183317896);
        // searchBox
        this.searchBox.Location = new Point(81, 19);
        this.searchBox.Name = ResourceStrings.GetString(1183317945);
        this.searchBox.Size = new Size(188, 20);
        this.searchBox.TabIndex = 3;
        this.searchBox.TextChanged += new EventHandler(this.searchBox_TextChanged);
        // btn_yeni
        this.btn_yeni.BackgroundImageLayout = ImageLayout.Stretch;
        this.btn_yeni.Location = new Point(634, 551);
        this.btn_yeni.Name = ResourceStrings.GetString(1183270068);
        this.btn_yeni.Size = new Size(106, 23);
        this.btn_yeni.TabIndex = 33;
        this.btn_yeni.Text = ResourceStrings.GetString(1183270057);
        this.btn_yeni.UseVisualStyleBackColor = true;
        this.btn_yeni.Click += new EventHandler(this.btn_yeni_Click);
        // btn_sil
        this.btn_sil.BackgroundImageLayout = ImageLayout.Stretch;
        this.btn_sil.Location = new Point(522, 551);
        this.btn_sil.Name = ResourceStrings.GetString(1183270100);
        this.btn_sil.Size = new Size(106, 23);
        this.btn_sil.TabIndex = 32;
        this.btn_sil.Text = ResourceStrings.GetString(1183270089);
        this.btn_sil.UseVisualStyleBackColor = true;
        this.btn_sil.Click += new EventHandler(this.btn_sil_Click);
        // btn_aktifpasif
        this.btn_aktifpasif.BackgroundImageLayout = ImageLayout.Stretch;
        this.btn_aktifpasif.Location = new Point(410, 551);
        this.btn_aktifpasif.Name = ResourceStrings.GetString(1183270142);
        this.btn_aktifpasif.Size = new Size(106, 23);
        this.btn_aktifpasif.TabIndex = 31;
        this.btn_aktifpasif.Text = ResourceStrings.GetString(1183272916);
        this.btn_aktifpasif.UseVisualStyleBackColor = true;
        this.btn_aktifpasif.Click += new EventHandler(this.btn_aktifpasif_Click);
        // btn_kaydet
        this.btn_kaydet.BackgroundImageLayout = ImageLayout.Stretch;
        this.btn_kaydet.Location = new Point(298, 551);
        this.btn_kaydet.Name = ResourceStrings.GetString(1183269906);
        this.btn_kaydet.Size = new Size(106, 23);
        this.btn_kaydet.TabIndex = 30;
        this.btn_kaydet.Text = ResourceStrings.GetString(1183274198);
        this.btn_kaydet.UseVisualStyleBackColor = true;
        this.btn_kaydet.Click += new EventHandler(this.btn_kaydet_Click);
        // tab_kayit
        this.tab_kayit.Controls.Add(this.tab_genel);
        this.tab_kayit.Controls.Add(this.tab_iletisim);
        this.tab_kayit.Controls.Add(this.tab_cari);
        this.tab_kayit.Controls.Add(this.tab_durum);
        this.tab_kayit.Location = new Point(296, 18);
        this.tab_kayit.Name = ResourceStrings.GetString(1183269889);
        this.tab_kayit.SelectedIndex = 0;
        this.tab_kayit.Size = new Size(450, 527);
        this.tab_kayit.TabIndex = 6;
        // tab_genel
        this.tab_genel.Controls.Add(this.lbl_istege);
        this.tab_genel.Controls.Add(this.pnl_istege);
        this.tab_genel.Controls.Add(this.lbl_otomatik);
        this.tab_genel.Controls.Add(this.pnl_otomatik);
        this.tab_genel.Controls.Add(this.lbl_zorunlu);
        this.tab_genel.Controls.Add(this.pnl_zorunlu);
        this.tab_genel.Controls.Add(this.chck_otomatikAd);
        this.tab_genel.Controls.Add(this.txt_kimlikNo);
        this.tab_genel.Controls.Add(this.lbl_kimlikNo);
        this.tab_genel.Controls.Add(this.txt_aciklama);
        this.tab_genel.Controls.Add(this.lbl_aciklama);
        this.tab_genel.Controls.Add(this.txt_meslek);
        this.tab_genel.Controls.Add(this.lbl_meslek);
        this.tab_genel.Controls.Add(this.cmb_egitim);
        this.tab_genel.Controls.Add(this.lbl_egitim);
        this.tab_genel.Controls.Add(this.txt_esAdi);
        this.tab_genel.Controls.Add(this.lbl_esAdi);
        this.tab_genel.Controls.Add(this.txt_anneAdi);
        this.tab_genel.Controls.Add(this.lbl_anneAdi);
        this.tab_genel.Controls.Add(this.txt_babaAdi);
        this.tab_genel.Controls.Add(this.lbl_babaAdi);
        this.tab_genel.Controls.Add(this.cmbfirma);
        this.tab_genel.Controls.Add(this.lbl_firma);
        this.tab_genel.Controls.Add(this.cmb_tur);
        this.tab_genel.Controls.Add(this.lbl_tur);
        this.tab_genel.Controls.Add(this.dtp_dogumTarihi);
        this.tab_genel.Controls.Add(this.lbl_dogumTarihi);
        this.tab_genel.Controls.Add(this.cmb_dogumYeri);
        this.tab_genel.Controls.Add(this.lbl_dogumYeri);
        this.tab_genel.Controls.Add(this.txt_uyruk);
        this.tab_genel.Controls.Add(this.lbl_uyruk);
        this.tab_genel.Controls.Add(this.txt_unvan);
        this.tab_genel.Controls.Add(this.lbl_unvan);
        this.tab_genel.Controls.Add(this.cmb_cinsiyet);
        this.tab_genel.Controls.Add(this.lbl_cinsiyet);
        this.tab_genel.Controls.Add(this.txt_soyadi);
        this.tab_genel.Controls.Add(this.lbl_soyadi);
        this.tab_genel.Controls.Add(this.txt_adi);
        this.tab_genel.Controls.Add(this.lbl_adi);
        this.tab_genel.Location = new Point(4, 22);
        this.tab_genel.Name = ResourceStrings.GetString(1183269943);
        this.tab_genel.Padding = new Padding(3);
        this.tab_genel.Size = new Size(442, 501);
        this.tab_genel.TabIndex = 0;
        this.tab_genel.Text = ResourceStrings.GetString(1183269930);
        this.tab_genel.UseVisualStyleBackColor = true;
        // lbl_istege
        this.lbl_istege.AutoSize = true;
        this.lbl_istege.ForeColor = Color.Black;
        this.lbl_istege.Location = new Point(343, 486);
        this.lbl_istege.Name = ResourceStrings.GetString(1183269952);
        this.lbl_istege.Size = new Size(70, 13);
        this.lbl_istege.TabIndex = 59;
        this.lbl_istege.Text = ResourceStrings.GetString(1183270002);
        // pnl_istege
        this.pnl_istege.BackColor = Color.Black;
        this.pnl_istege.Location = new Point(327, 487);
        this.pnl_istege.Name = ResourceStrings.GetString(1183270801);
        this.pnl_istege.Size = new Size(10, 10);
        this.pnl_istege.TabIndex = 58;
        // lbl_otomatik
        this.lbl_otomatik.AutoSize = true;
        this.lbl_otomatik.ForeColor = Color.SteelBlue;
        this.lbl_otomatik.Location = new Point(262, 486);
        this.lbl_otomatik.Name = ResourceStrings.GetString(1183270812);
        this.lbl_otomatik.Size = new Size(43, 13);
        this.lbl_otomatik.TabIndex = 57;
        this.lbl_otomatik.Text = ResourceStrings.GetString(1183270798);
        // pnl_otomatik
        this.pnl_otomatik.BackColor = Color.SteelBlue;
        this.pnl_otomatik.Location = new Point(246, 487);
        this.pnl_otomatik.Name = ResourceStrings.GetString(1183270840);
        this.pnl_otomatik.Size = new Size(10, 10);
        this.pnl_otomatik.TabIndex = 56;
        // lbl_zorunlu
        this.lbl_zorunlu.AutoSize = true;
        this.lbl_zorunlu.ForeColor = Color.Sienna;
        this.lbl_zorunlu.Location = new Point(39, 486);
        this.lbl_zorunlu.Name = ResourceStrings.GetString(1183270827);
        this.lbl_zorunlu.Size = new Size(181, 13);
        this.lbl_zorunlu.TabIndex = 55;
        this.lbl_zorunlu.Text = ResourceStrings.GetString(1183270869);
        // pnl_zorunlu
        this.pnl_zorunlu.BackColor = Color.Sienna;
        this.pnl_zorunlu.Location = new Point(23, 487);
        this.pnl_zorunlu.Name = ResourceStrings.GetString(1183298093);
        this.pnl_zorunlu.Size = new Size(10, 10);
        this.pnl_zorunlu.TabIndex = 54;
        // chck_otomatikAd
        this.chck_otomatikAd.AutoSize = true;
        this.chck_otomatikAd.CheckAlign = ContentAlignment.MiddleRight;
        this.chck_otomatikAd.Checked = true;
        this.chck_otomatikAd.CheckState = CheckState.Checked;
        this.chck_otomatikAd.Font = new Font(ResourceStrings.GetString(1183317031), 7F, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.chck_otomatikAd.ForeColor = Color.SteelBlue;
        this.chck_otomatikAd.Location = new Point(72, 35);
        this.chck_otomatikAd.Name = ResourceStrings.GetString(1183270660);
        this.chck_otomatikAd.Size = new Size(57, 17);
        this.chck_otomatikAd.TabIndex = 53;
        this.chck_otomatikAd.Text = ResourceStrings.GetString(1183270691);
        this.chck_otomatikAd.UseVisualStyleBackColor = true;
        this.chck_otomatikAd.CheckedChanged += new EventHandler(this.chck_otomatikAd_CheckedChanged);
        // txt_kimlikNo
        this.txt_kimlikNo.Location = new Point(135, 75);
        this.txt_kimlikNo.Name = ResourceStrings.GetString(1183270703);
        this.txt_kimlikNo.Size = new Size(274, 20);
        this.txt_kimlikNo.TabIndex = 52;
        // lbl_kimlikNo
        this.lbl_kimlikNo.AutoSize = true;
        this.lbl_kimlikNo.ForeColor = Color.Sienna;
        this.lbl_kimlikNo.Location = new Point(20, 78);
        this.lbl_kimlikNo.Name = ResourceStrings.GetString(1183270727);
        this.lbl_kimlikNo.Size = new Size(74, 13);
        this.lbl_kimlikNo.TabIndex = 51;
        this.lbl_kimlikNo.Text = ResourceStrings.GetString(1183270769);
        // txt_aciklama
        this.txt_aciklama.Location = new Point(135, 445);
        this.txt_aciklama.Multiline = true;
        this.txt_aciklama.Name = ResourceStrings.GetString(1183270756);
        this.txt_aciklama.Size = new Size(274, 33);
        this.txt_aciklama.TabIndex = 30;
        // lbl_aciklama
        this.lbl_aciklama.AutoSize = true;
        this.lbl_aciklama.ForeColor = Color.Black;
        this.lbl_aciklama.Location = new Point(20, 448);
        this.lbl_aciklama.Name = ResourceStrings.GetString(1183297844);
        this.lbl_aciklama.Size = new Size(43, 13);
        this.lbl_aciklama.TabIndex = 29;
        this.lbl_aciklama.Text = ResourceStrings.GetString(1183270559);
        // txt_meslek
        this.txt_meslek.Location = new Point(135, 417);
        this.txt_meslek.Name = ResourceStrings.GetString(1183270578);
        this.txt_meslek.Size = new Size(274, 20);
        this.txt_meslek.TabIndex = 28;
        // lbl_meslek
        this.lbl_meslek.AutoSize = true;
        this.lbl_meslek.ForeColor = Color.Sienna;
        this.lbl_meslek.Location = new Point(20, 420);
        this.lbl_meslek.Name = ResourceStrings.GetString(1183297917);
        this.lbl_meslek.Size = new Size(72, 13);
        this.lbl_meslek.TabIndex = 27;
        this.lbl_meslek.Text = ResourceStrings.GetString(1183270568);
        // cmb_egitim
        this.cmb_egitim.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_egitim.FormattingEnabled = true;
        this.cmb_egitim.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183270595), ResourceStrings.GetString(1183270604), ResourceStrings.GetString(1183271057), ResourceStrings.GetString(1183270401), ResourceStrings.GetString(1183270451)
        });
        this.cmb_egitim.Location = new Point(135, 388);
        this.cmb_egitim.Name = ResourceStrings.GetString(1183270434);
        this.cmb_egitim.Size = new Size(274, 21);
        this.cmb_egitim.TabIndex = 26;
        // lbl_egitim
        this.lbl_egitim.AutoSize = true;
        this.lbl_egitim.ForeColor = Color.Sienna;
        this.lbl_egitim.Location = new Point(20, 391);
        this.lbl_egitim.Name = ResourceStrings.GetString(1183297702);
        this.lbl_egitim.Size = new Size(89, 13);
        this.lbl_egitim.TabIndex = 25;
        this.lbl_egitim.Text = ResourceStrings.GetString(1183270492);
        // txt_esAdi
        this.txt_esAdi.Location = new Point(135, 360);
        this.txt_esAdi.Name = ResourceStrings.GetString(1183270516);
        this.txt_esAdi.Size = new Size(274, 20);
        this.txt_esAdi.TabIndex = 24;
        // lbl_esAdi
        this.lbl_esAdi.AutoSize = true;
        this.lbl_esAdi.ForeColor = Color.Sienna;
        this.lbl_esAdi.Location = new Point(20, 363);
        this.lbl_esAdi.Name = ResourceStrings.GetString(1183297738);
        this.lbl_esAdi.Size = new Size(73, 13);
        this.lbl_esAdi.TabIndex = 23;
        this.lbl_esAdi.Text = ResourceStrings.GetString(1183269267);
        // txt_anneAdi
        this.txt_anneAdi.Location = new Point(135, 332);
        this.txt_anneAdi.Name = ResourceStrings.GetString(1183269298);
        this.txt_anneAdi.Size = new Size(274, 20);
        this.txt_anneAdi.TabIndex = 22;
        // lbl_anneAdi
        this.lbl_anneAdi.AutoSize = true;
        this.lbl_anneAdi.ForeColor = Color.Sienna;
        this.lbl_anneAdi.Location = new Point(20, 335);
        this.lbl_anneAdi.Name = ResourceStrings.GetString(1183297550);
        this.lbl_anneAdi.Size = new Size(62, 13);
        this.lbl_anneAdi.TabIndex = 21;
        this.lbl_anneAdi.Text = ResourceStrings.GetString(1183269290);
        // txt_babaAdi
        this.txt_babaAdi.Location = new Point(135, 304);
        this.txt_babaAdi.Name = ResourceStrings.GetString(1183269323);
        this.txt_babaAdi.Size = new Size(274, 20);
        this.txt_babaAdi.TabIndex = 20;
        // lbl_babaAdi
        this.lbl_babaAdi.AutoSize = true;
        this.lbl_babaAdi.ForeColor = Color.Sienna;
        this.lbl_babaAdi.Location = new Point(20, 307);
        this.lbl_babaAdi.Name = ResourceStrings.GetString(1183297617);
        this.lbl_babaAdi.Size = new Size(69, 13);
        this.lbl_babaAdi.TabIndex = 19;
        this.lbl_babaAdi.Text = ResourceStrings.GetString(1183269346);
        // cmbfirma
        this.cmbfirma.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbfirma.FormattingEnabled = true;
        this.cmbfirma.Location = new Point(135, 275);
        this.cmbfirma.Name = ResourceStrings.GetString(1183269142);
        this.cmbfirma.Size = new Size(274, 21);
        this.cmbfirma.TabIndex = 18;
        // lbl_firma
        this.lbl_firma.AutoSize = true;
        this.lbl_firma.ForeColor = Color.Sienna;
        this.lbl_firma.Location = new Point(20, 278);
        this.lbl_firma.Name = ResourceStrings.GetString(1183306976);
        this.lbl_firma.Size = new Size(41, 13);
        this.lbl_firma.TabIndex = 17;
        this.lbl_firma.Text = ResourceStrings.GetString(1183269129);
        // cmb_tur
        this.cmb_tur.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_tur.FormattingEnabled = true;
        this.cmb_tur.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183269182), ResourceStrings.GetString(1183269163)
        });
        this.cmb_tur.Location = new Point(135, 246);
        this.cmb_tur.Name = ResourceStrings.GetString(1183269207);
        this.cmb_tur.Size = new Size(274, 21);
        this.cmb_tur.TabIndex = 16;
        // lbl_tur
        this.lbl_tur.AutoSize = true;
        this.lbl_tur.ForeColor = Color.Sienna;
        this.lbl_tur.Location = new Point(20, 249);
        this.lbl_tur.Name = ResourceStrings.GetString(1183297646);
        this.lbl_tur.Size = new Size(63, 13);
        this.lbl_tur.TabIndex = 15;
        this.lbl_tur.Text = ResourceStrings.GetString(1183269198);
        // dtp_dogumTarihi
        this.dtp_dogumTarihi.Format = DateTimePickerFormat.Short;
        this.dtp_dogumTarihi.Location = new Point(135, 218);
        this.dtp_dogumTarihi.Name = ResourceStrings.GetString(1183269244);
        this.dtp_dogumTarihi.Size = new Size(274, 20);
        this.dtp_dogumTarihi.TabIndex = 14;
        // lbl_dogumTarihi
        this.lbl_dogumTarihi.AutoSize = true;
        this.lbl_dogumTarihi.ForeColor = Color.Sienna;
        this.lbl_dogumTarihi.Location = new Point(20, 218);
        this.lbl_dogumTarihi.Name = ResourceStrings.GetString(1183299387);
        this.lbl_dogumTarihi.Size = new Size(70, 13);
        this.lbl_dogumTarihi.TabIndex = 13;
        this.lbl_dogumTarihi.Text = ResourceStrings.GetString(1183269020);
        // cmb_dogumYeri
        this.cmb_dogumYeri.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_dogumYeri.FormattingEnabled = true;
        this.cmb_dogumYeri.Items.AddRange(iller);
        this.cmb_dogumYeri.Location = new Point(135, 186);
        this.cmb_dogumYeri.Name = ResourceStrings.GetString(1183268660);
        this.cmb_dogumYeri.Size = new Size(274, 21);
        this.cmb_dogumYeri.TabIndex = 12;
        // lbl_dogumYeri
        this.lbl_dogumYeri.AutoSize = true;
        this.lbl_dogumYeri.ForeColor = Color.Sienna;
        this.lbl_dogumYeri.Location = new Point(20, 189);
        this.lbl_dogumYeri.Name = ResourceStrings.GetString(1183306817);
        this.lbl_dogumYeri.Size = new Size(62, 13);
        this.lbl_dogumYeri.TabIndex = 11;
        this.lbl_dogumYeri.Text = ResourceStrings.GetString(1183268652);
        // txt_uyruk
        this.txt_uyruk.Location = new Point(135, 158);
        this.txt_uyruk.Name = ResourceStrings.GetString(1183268681);
        this.txt_uyruk.Size = new Size(274, 20);
        this.txt_uyruk.TabIndex = 10;
        // lbl_uyruk
        this.lbl_uyruk.AutoSize = true;
        this.lbl_uyruk.ForeColor = Color.Sienna;
        this.lbl_uyruk.Location = new Point(20, 161);
        this.lbl_uyruk.Name = ResourceStrings.GetString(1183297960);
        this.lbl_uyruk.Size = new Size(50, 13);
        this.lbl_uyruk.TabIndex = 9;
        this.lbl_uyruk.Text = ResourceStrings.GetString(1183268735);
        // txt_unvan
        this.txt_unvan.Location = new Point(135, 130);
        this.txt_unvan.Name = ResourceStrings.GetString(1183268496);
        this.txt_unvan.Size = new Size(274, 20);
        this.txt_unvan.TabIndex = 8;
        // lbl_unvan
        this.lbl_unvan.AutoSize = true;
        this.lbl_unvan.ForeColor = Color.Sienna;
        this.lbl_unvan.Location = new Point(20, 133);
        this.lbl_unvan.Name = ResourceStrings.GetString(1183299303);
        this.lbl_unvan.Size = new Size(44, 13);
        this.lbl_unvan.TabIndex = 7;
        this.lbl_unvan.Text = ResourceStrings.GetString(1183268484);
        // cmb_cinsiyet
        this.cmb_cinsiyet.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_cinsiyet.FormattingEnabled = true;
        this.cmb_cinsiyet.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183268543), ResourceStrings.GetString(1183268526)
        });
        this.cmb_cinsiyet.Location = new Point(135, 101);
        this.cmb_cinsiyet.Name = ResourceStrings.GetString(1183268570);
        this.cmb_cinsiyet.Size = new Size(274, 21);
        this.cmb_cinsiyet.TabIndex = 6;
        // lbl_cinsiyet
        this.lbl_cinsiyet.AutoSize = true;
        this.lbl_cinsiyet.ForeColor = Color.Sienna;
        this.lbl_cinsiyet.Location = new Point(20, 104);
        this.lbl_cinsiyet.Name = ResourceStrings.GetString(1183306782);
        this.lbl_cinsiyet.Size = new Size(43, 13);
        this.lbl_cinsiyet.TabIndex = 4;
        this.lbl_cinsiyet.Text = ResourceStrings.GetString(1183268595);
        // txt_soyadi
        this.txt_soyadi.Location = new Point(135, 47);
        this.txt_soyadi.Name = ResourceStrings.GetString(1183268604);
        this.txt_soyadi.Size = new Size(274, 20);
        this.txt_soyadi.TabIndex = 3;
        this.txt_soyadi.TextChanged += new EventHandler(this.txt_soyadi_TextChanged);
        // lbl_soyadi
        this.lbl_soyadi.AutoSize = true;
        this.lbl_soyadi.ForeColor = Color.Sienna;
        this.lbl_soyadi.Location = new Point(20, 50);
        this.lbl_soyadi.Name = ResourceStrings.GetString(1183307574);
        this.lbl_soyadi.Size = new Size(39, 13);
        this.lbl_soyadi.TabIndex = 2;
        this.lbl_soyadi.Text = ResourceStrings.GetString(1183268368);
        // txt_adi
        this.txt_adi.Location = new Point(135, 19);
        this.txt_adi.Name = ResourceStrings.GetString(1183268357);
        this.txt_adi.Size = new Size(274, 20);
        this.txt_adi.TabIndex = 1;
        this.txt_adi.TextChanged += new EventHandler(this.txt_adi_TextChanged);
        // lbl_adi
        this.lbl_adi.AutoSize = true;
        this.lbl_adi.ForeColor = Color.Sienna;
        this.lbl_adi.Location = new Point(20, 22);
        this.lbl_adi.Name = ResourceStrings.GetString(1183307271);
        this.lbl_adi.Size = new Size(22, 13);
        this.lbl_adi.TabIndex = 0;
        this.lbl_adi.Text = ResourceStrings.GetString(1183278674);
        // tab_iletisim
        this.tab_iletisim.Controls.Add(this.lbl_istege2);
        this.tab_iletisim.Controls.Add(this.pnl_istege2);
        this.tab_iletisim.Controls.Add(this.lbl_otomatik2);
        this.tab_iletisim.Controls.Add(this.pnl_otomatik2);
        this.tab_iletisim.Controls.Add(this.lbl_zorunlu2);
        this.tab_iletisim.Controls.Add(this.pnl_zorunlu2);
        this.tab_iletisim.Controls.Add(this.txt_ekNot);
        this.tab_iletisim.Controls.Add(this.lbl_ekNot);
        this.tab_iletisim.Controls.Add(this.txt_semt);
        this.tab_iletisim.Controls.Add(this.lbl_semt);
        this.tab_iletisim.Controls.Add(this.cmb_ilce);
        this.tab_iletisim.Controls.Add(this.lbl_ilce);
        this.tab_iletisim.Controls.Add(this.cmb_il);
        this.tab_iletisim.Controls.Add(this.lbl_il);
        this.tab_iletisim.Controls.Add(this.txt_postaKodu);
        this.tab_iletisim.Controls.Add(this.lbl_postaKodu);
        this.tab_iletisim.Controls.Add(this.txt_notlar);
        this.tab_iletisim.Controls.Add(this.lbl_notlar);
        this.tab_iletisim.Controls.Add(this.txt_isTelefonu);
        this.tab_iletisim.Controls.Add(this.lbl_isTelefonu);
        this.tab_iletisim.Controls.Add(this.txt_isyeri);
        this.tab_iletisim.Controls.Add(this.lbl_isyeri);
        this.tab_iletisim.Controls.Add(this.txt_email);
        this.tab_iletisim.Controls.Add(this.lbl_email);
        this.tab_iletisim.Controls.Add(this.txt_adres);
        this.tab_iletisim.Controls.Add(this.lbl_adres);
        this.tab_iletisim.Controls.Add(this.txt_iletisim2);
        this.tab_iletisim.Controls.Add(this.lbl_iletisim2);
        this.tab_iletisim.Controls.Add(this.txt_iletisim1);
        this.tab_iletisim.Controls.Add(this.lbl_iletisim1);
        this.tab_iletisim.Location = new Point(4, 22);
        this.tab_iletisim.Name = ResourceStrings.GetString(1183268404);
        this.tab_iletisim.Padding = new Padding(3);
        this.tab_iletisim.Size = new Size(442, 501);
        this.tab_iletisim.TabIndex = 1;
        this.tab_iletisim.Text = ResourceStrings.GetString(1183268396);
        this.tab_iletisim.UseVisualStyleBackColor = true;
        // lbl_istege2
        this.lbl_istege2.AutoSize = true;
        this.lbl_istege2.ForeColor = Color.Black;
        this.lbl_istege2.Location = new Point(343, 486);
        this.lbl_istege2.Name = ResourceStrings.GetString(1183268449);
        this.lbl_istege2.Size = new Size(70, 13);
        this.lbl_istege2.TabIndex = 63;
        this.lbl_istege2.Text = ResourceStrings.GetString(1183270002);
        // pnl_istege2
        this.pnl_istege2.BackColor = Color.Black;
        this.pnl_istege2.Location = new Point(327, 487);
        this.pnl_istege2.Name = ResourceStrings.GetString(1183267219);
        this.pnl_istege2.Size = new Size(10, 10);
        this.pnl_istege2.TabIndex = 62;
        // lbl_otomatik2
        this.lbl_otomatik2.AutoSize = true;
        this.lbl_otomatik2.ForeColor = Color.SteelBlue;
        this.lbl_otomatik2.Location = new Point(262, 486);
        this.lbl_otomatik2.Name = ResourceStrings.GetString(1183267230);
        this.lbl_otomatik2.Size = new Size(43, 13);
        this.lbl_otomatik2.TabIndex = 61;
        this.lbl_otomatik2.Text = ResourceStrings.GetString(1183270798);
        // pnl_otomatik2
        this.pnl_otomatik2.BackColor = Color.SteelBlue;
        this.pnl_otomatik2.Location = new Point(246, 487);
        this.pnl_otomatik2.Name = ResourceStrings.GetString(1183267208);
        this.pnl_otomatik2.Size = new Size(10, 10);
        this.pnl_otomatik2.TabIndex = 60;
        // lbl_zorunlu2
        this.lbl_zorunlu2.AutoSize = true;
        this.lbl_zorunlu2.ForeColor = Color.Sienna;
        this.lbl_zorunlu2.Location = new Point(39, 486);
        this.lbl_zorunlu2.Name = ResourceStrings.GetString(1183267259);
        this.lbl_zorunlu2.Size = new Size(181, 13);
        this.lbl_zorunlu2.TabIndex = 59;
        this.lbl_zorunlu2.Text = ResourceStrings.GetString(1183270869);
        // pnl_zorunlu2
        this.pnl_zorunlu2.BackColor = Color.Sienna;
        this.pnl_zorunlu2.Location = new Point(23, 487);
        this.pnl_zorunlu2.Name = ResourceStrings.GetString(1183267237);
        this.pnl_zorunlu2.Size = new Size(10, 10);
        this.pnl_zorunlu2.TabIndex = 58;
        // txt_ekNot
        this.txt_ekNot.Location = new Point(135, 346);
        this.txt_ekNot.Multiline = true;
        this.txt_ekNot.Name = ResourceStrings.GetString(1183267280);
        this.txt_ekNot.Size = new Size(274, 132);
        this.txt_ekNot.TabIndex = 45;
        // lbl_ekNot
        this.lbl_ekNot.AutoSize = true;
        this.lbl_ekNot.Location = new Point(20, 349);
        this.lbl_ekNot.Name = ResourceStrings.GetString(1183298670);
        this.lbl_ekNot.Size = new Size(35, 13);
        this.lbl_ekNot.TabIndex = 44;
        this.lbl_ekNot.Text = ResourceStrings.GetString(1183267268);
        // txt_semt
        this.txt_semt.Location = new Point(135, 320);
        this.txt_semt.Name = ResourceStrings.GetString(1183267319);
        this.txt_semt.Size = new Size(274, 20);
        this.txt_semt.TabIndex = 43;
        // lbl_semt
        this.lbl_semt.AutoSize = true;
        this.lbl_semt.ForeColor = Color.Sienna;
        this.lbl_semt.Location = new Point(20, 323);
        this.lbl_semt.Name = ResourceStrings.GetString(1183296826);
        this.lbl_semt.Size = new Size(70, 13);
        this.lbl_semt.TabIndex = 42;
        this.lbl_semt.Text = ResourceStrings.GetString(1183267310);
        // cmb_ilce
        this.cmb_ilce.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_ilce.FormattingEnabled = true;
        this.cmb_ilce.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183267075), ResourceStrings.GetString(1183267087), ResourceStrings.GetString(1183267132), ResourceStrings.GetString(1183267157), ResourceStrings.GetString(1183267146), ResourceStrings.GetString(1183267189),
            ResourceStrings.GetString(1183267180), ResourceStrings.GetString(1183266999), ResourceStrings.GetString(1183266983), ResourceStrings.GetString(1183267030), ResourceStrings.GetString(1183267058), ResourceStrings.GetString(1183267051),
            ResourceStrings.GetString(1183266836), ResourceStrings.GetString(1183266831), ResourceStrings.GetString(1183266872), ResourceStrings.GetString(1183266907), ResourceStrings.GetString(1183266888), ResourceStrings.GetString(1183266932),
            ResourceStrings.GetString(1183266918), ResourceStrings.GetString(1183267735), ResourceStrings.GetString(1183267722), ResourceStrings.GetString(1183267771), ResourceStrings.GetString(1183267748), ResourceStrings.GetString(1183267797),
            ResourceStrings.GetString(1183267824), ResourceStrings.GetString(1183267810), ResourceStrings.GetString(1183267820), ResourceStrings.GetString(1183267595), ResourceStrings.GetString(1183267646), ResourceStrings.GetString(1183267626),
            ResourceStrings.GetString(1183267673), ResourceStrings.GetString(1183267652), ResourceStrings.GetString(1183267711), ResourceStrings.GetString(1183267474), ResourceStrings.GetString(1183267485), ResourceStrings.GetString(1183267504),
            ResourceStrings.GetString(1183267499), ResourceStrings.GetString(1183267550), ResourceStrings.GetString(1183267529), ResourceStrings.GetString(1183267582), ResourceStrings.GetString(1183267561), ResourceStrings.GetString(1183267349),
            ResourceStrings.GetString(1183267333), ResourceStrings.GetString(1183271292), ResourceStrings.GetString(1183267376), ResourceStrings.GetString(1183267363), ResourceStrings.GetString(1183267408), ResourceStrings.GetString(1183267401),
            ResourceStrings.GetString(1183267454), ResourceStrings.GetString(1183267434), ResourceStrings.GetString(1183266199), ResourceStrings.GetString(1183266184), ResourceStrings.GetString(1183266215), ResourceStrings.GetString(1183266264),
            ResourceStrings.GetString(1183266289), ResourceStrings.GetString(1183266282), ResourceStrings.GetString(1183266101), ResourceStrings.GetString(1183266114), ResourceStrings.GetString(1183266161), ResourceStrings.GetString(1183266172),
            ResourceStrings.GetString(1183266159), ResourceStrings.GetString(1183265923), ResourceStrings.GetString(1183265934), ResourceStrings.GetString(1183265953), ResourceStrings.GetString(1183265964), ResourceStrings.GetString(1183266009),
            ResourceStrings.GetString(1183265998), ResourceStrings.GetString(1183266019), ResourceStrings.GetString(1183266029), ResourceStrings.GetString(1183265792), ResourceStrings.GetString(1183265842), ResourceStrings.GetString(1183265829),
            ResourceStrings.GetString(1183265879), ResourceStrings.GetString(1183265858), ResourceStrings.GetString(1183265911), ResourceStrings.GetString(1183265889), ResourceStrings.GetString(1183266707), ResourceStrings.GetString(1183266690),
            ResourceStrings.GetString(1183266700), ResourceStrings.GetString(1183266744), ResourceStrings.GetString(1183266731), ResourceStrings.GetString(1183266783), ResourceStrings.GetString(1183266802), ResourceStrings.GetString(1183266787),
            ResourceStrings.GetString(1183266576), ResourceStrings.GetString(1183266563), ResourceStrings.GetString(1183266574), ResourceStrings.GetString(1183266599), ResourceStrings.GetString(1183266645), ResourceStrings.GetString(1183266624),
            ResourceStrings.GetString(1183266683), ResourceStrings.GetString(1183266670), ResourceStrings.GetString(1183266463), ResourceStrings.GetString(1183266482), ResourceStrings.GetString(1183266515), ResourceStrings.GetString(1183266554),
            ResourceStrings.GetString(1183266305), ResourceStrings.GetString(1183266362), ResourceStrings.GetString(1183266385), ResourceStrings.GetString(1183266372), ResourceStrings.GetString(1183265175), ResourceStrings.GetString(1183265208),
            ResourceStrings.GetString(1183265235), ResourceStrings.GetString(1183265245), ResourceStrings.GetString(1183265231), ResourceStrings.GetString(1183265250), ResourceStrings.GetString(1183265043), ResourceStrings.GetString(1183265055),
            ResourceStrings.GetString(1183265072), ResourceStrings.GetString(1183265061), ResourceStrings.GetString(1183265105), ResourceStrings.GetString(1183265094), ResourceStrings.GetString(1183265141), ResourceStrings.GetString(1183265128),
            ResourceStrings.GetString(1183264897), ResourceStrings.GetString(1183264908), ResourceStrings.GetString(1183264953), ResourceStrings.GetString(1183264939), ResourceStrings.GetString(1183264972), ResourceStrings.GetString(1183264997),
            ResourceStrings.GetString(1183264785), ResourceStrings.GetString(1183264797), ResourceStrings.GetString(1183264822), ResourceStrings.GetString(1183264853), ResourceStrings.GetString(1183264832), ResourceStrings.GetString(1183264893),
            ResourceStrings.GetString(1183265690), ResourceStrings.GetString(1183265713), ResourceStrings.GetString(1183265700), ResourceStrings.GetString(1183265757), ResourceStrings.GetString(1183265782), ResourceStrings.GetString(1183265770),
            ResourceStrings.GetString(1183265561), ResourceStrings.GetString(1183265588), ResourceStrings.GetString(1183265576), ResourceStrings.GetString(1183265603), ResourceStrings.GetString(1183265652), ResourceStrings.GetString(1183265639),
            ResourceStrings.GetString(1183265432), ResourceStrings.GetString(1183265417), ResourceStrings.GetString(1183265464), ResourceStrings.GetString(1183265493), ResourceStrings.GetString(1183265479), ResourceStrings.GetString(1183265523),
            ResourceStrings.GetString(1183265533), ResourceStrings.GetString(1183265513), ResourceStrings.GetString(1183265280), ResourceStrings.GetString(1183265337), ResourceStrings.GetString(1183265326), ResourceStrings.GetString(1183265345),
            ResourceStrings.GetString(1183265398), ResourceStrings.GetString(1183265377), ResourceStrings.GetString(1183264144), ResourceStrings.GetString(1183264128), ResourceStrings.GetString(1183264187), ResourceStrings.GetString(1183264210),
            ResourceStrings.GetString(1183264203), ResourceStrings.GetString(1183264230), ResourceStrings.GetString(1183264019), ResourceStrings.GetString(1183264029), ResourceStrings.GetString(1183264048), ResourceStrings.GetString(1183264036),
            ResourceStrings.GetString(1183264086), ResourceStrings.GetString(1183264065), ResourceStrings.GetString(1183264117), ResourceStrings.GetString(1183264096), ResourceStrings.GetString(1183263903), ResourceStrings.GetString(1183263924),
            ResourceStrings.GetString(1183263914), ResourceStrings.GetString(1183263963), ResourceStrings.GetString(1183263937), ResourceStrings.GetString(1183263948), ResourceStrings.GetString(1183263998), ResourceStrings.GetString(1183263976),
            ResourceStrings.GetString(1183263769), ResourceStrings.GetString(1183263794), ResourceStrings.GetString(1183263783), ResourceStrings.GetString(1183263839), ResourceStrings.GetString(1183263861), ResourceStrings.GetString(1183263840),
            ResourceStrings.GetString(1183264658), ResourceStrings.GetString(1183264668), ResourceStrings.GetString(1183264695), ResourceStrings.GetString(1183264700), ResourceStrings.GetString(1183264680), ResourceStrings.GetString(1183264728),
            ResourceStrings.GetString(1183264713), ResourceStrings.GetString(1183264764), ResourceStrings.GetString(1183264751), ResourceStrings.GetString(1183264515), ResourceStrings.GetString(1183264563), ResourceStrings.GetString(1183264574),
            ResourceStrings.GetString(1183264595), ResourceStrings.GetString(1183264578), ResourceStrings.GetString(1183264590), ResourceStrings.GetString(1183264633), ResourceStrings.GetString(1183264404), ResourceStrings.GetString(1183264385),
            ResourceStrings.GetString(1183264432), ResourceStrings.GetString(1183264444), ResourceStrings.GetString(1183264429), ResourceStrings.GetString(1183264460), ResourceStrings.GetString(1183264506), ResourceStrings.GetString(1183264275),
            ResourceStrings.GetString(1183264262), ResourceStrings.GetString(1183264309), ResourceStrings.GetString(1183264288), ResourceStrings.GetString(1183264351), ResourceStrings.GetString(1183264378), ResourceStrings.GetString(1183263127),
            ResourceStrings.GetString(1183263105), ResourceStrings.GetString(1183263119), ResourceStrings.GetString(1183263138), ResourceStrings.GetString(1183263195), ResourceStrings.GetString(1183263176), ResourceStrings.GetString(1183263226),
            ResourceStrings.GetString(1183263007), ResourceStrings.GetString(1183262986), ResourceStrings.GetString(1183263011), ResourceStrings.GetString(1183263066), ResourceStrings.GetString(1183263040), ResourceStrings.GetString(1183263052),
            ResourceStrings.GetString(1183263102), ResourceStrings.GetString(1183262875), ResourceStrings.GetString(1183262857), ResourceStrings.GetString(1183262911), ResourceStrings.GetString(1183262892), ResourceStrings.GetString(1183262938),
            ResourceStrings.GetString(1183262925), ResourceStrings.GetString(1183262975), ResourceStrings.GetString(1183262954), ResourceStrings.GetString(1183262721), ResourceStrings.GetString(1183262772), ResourceStrings.GetString(1183262765),
            ResourceStrings.GetString(1183262815), ResourceStrings.GetString(1183262793), ResourceStrings.GetString(1183262842), ResourceStrings.GetString(1183262821), ResourceStrings.GetString(1183263638), ResourceStrings.GetString(1183263617),
            ResourceStrings.GetString(1183263666), ResourceStrings.GetString(1183263663), ResourceStrings.GetString(1183263708), ResourceStrings.GetString(1183263692), ResourceStrings.GetString(1183263743), ResourceStrings.GetString(1183263726),
            ResourceStrings.GetString(1183263491), ResourceStrings.GetString(1183263538), ResourceStrings.GetString(1183263531), ResourceStrings.GetString(1183263554), ResourceStrings.GetString(1183263603), ResourceStrings.GetString(1183263613),
            ResourceStrings.GetString(1183263596), ResourceStrings.GetString(1183263363), ResourceStrings.GetString(1183263373), ResourceStrings.GetString(1183263418), ResourceStrings.GetString(1183263397), ResourceStrings.GetString(1183263446),
            ResourceStrings.GetString(1183263426), ResourceStrings.GetString(1183263479), ResourceStrings.GetString(1183263459), ResourceStrings.GetString(1183263469), ResourceStrings.GetString(1183263262), ResourceStrings.GetString(1183263242),
            ResourceStrings.GetString(1183263295), ResourceStrings.GetString(1183263275), ResourceStrings.GetString(1183263317), ResourceStrings.GetString(1183263297), ResourceStrings.GetString(1183263347), ResourceStrings.GetString(1183263356),
            ResourceStrings.GetString(1183262097), ResourceStrings.GetString(1183262109), ResourceStrings.GetString(1183262128), ResourceStrings.GetString(1183262115), ResourceStrings.GetString(1183262125), ResourceStrings.GetString(1183262174),
            ResourceStrings.GetString(1183262159), ResourceStrings.GetString(1183262203), ResourceStrings.GetString(1183262190), ResourceStrings.GetString(1183261976), ResourceStrings.GetString(1183261960), ResourceStrings.GetString(1183262011),
            ResourceStrings.GetString(1183262032), ResourceStrings.GetString(1183262044), ResourceStrings.GetString(1183262030), ResourceStrings.GetString(1183262078), ResourceStrings.GetString(1183261855), ResourceStrings.GetString(1183261834),
            ResourceStrings.GetString(1183261877), ResourceStrings.GetString(1183261861), ResourceStrings.GetString(1183261905), ResourceStrings.GetString(1183261917), ResourceStrings.GetString(1183261897), ResourceStrings.GetString(1183261940),
            ResourceStrings.GetString(1183261927), ResourceStrings.GetString(1183261720), ResourceStrings.GetString(1183261700), ResourceStrings.GetString(1183261759), ResourceStrings.GetString(1183261737), ResourceStrings.GetString(1183261787),
            ResourceStrings.GetString(1183261808), ResourceStrings.GetString(1183261807), ResourceStrings.GetString(1183262592), ResourceStrings.GetString(1183262653), ResourceStrings.GetString(1183262678), ResourceStrings.GetString(1183262669),
            ResourceStrings.GetString(1183262696), ResourceStrings.GetString(1183262490), ResourceStrings.GetString(1183262474), ResourceStrings.GetString(1183262516), ResourceStrings.GetString(1183262545), ResourceStrings.GetString(1183262542),
            ResourceStrings.GetString(1183262561), ResourceStrings.GetString(1183262353), ResourceStrings.GetString(1183262342), ResourceStrings.GetString(1183262385), ResourceStrings.GetString(1183262396), ResourceStrings.GetString(1183262382),
            ResourceStrings.GetString(1183262402), ResourceStrings.GetString(1183262445), ResourceStrings.GetString(1183262209), ResourceStrings.GetString(1183262220), ResourceStrings.GetString(1183262269), ResourceStrings.GetString(1183262288),
            ResourceStrings.GetString(1183262274), ResourceStrings.GetString(1183262305), ResourceStrings.GetString(1183261075), ResourceStrings.GetString(1183261084), ResourceStrings.GetString(1183261070), ResourceStrings.GetString(1183261095),
            ResourceStrings.GetString(1183261146), ResourceStrings.GetString(1183261135), ResourceStrings.GetString(1183261172), ResourceStrings.GetString(1183261167), ResourceStrings.GetString(1183260952), ResourceStrings.GetString(1183260933),
            ResourceStrings.GetString(1183260977), ResourceStrings.GetString(1183260960), ResourceStrings.GetString(1183260972), ResourceStrings.GetString(1183261022), ResourceStrings.GetString(1183261027), ResourceStrings.GetString(1183260808),
            ResourceStrings.GetString(1183260858), ResourceStrings.GetString(1183260836), ResourceStrings.GetString(1183260887), ResourceStrings.GetString(1183260865), ResourceStrings.GetString(1183260878), ResourceStrings.GetString(1183260922),
            ResourceStrings.GetString(1183260908), ResourceStrings.GetString(1183260702), ResourceStrings.GetString(1183260687), ResourceStrings.GetString(1183260731), ResourceStrings.GetString(1183260715), ResourceStrings.GetString(1183260758),
            ResourceStrings.GetString(1183260743), ResourceStrings.GetString(1183260791), ResourceStrings.GetString(1183260769), ResourceStrings.GetString(1183260781), ResourceStrings.GetString(1183261599), ResourceStrings.GetString(1183261572),
            ResourceStrings.GetString(1183261616), ResourceStrings.GetString(1183261628), ResourceStrings.GetString(1183261608), ResourceStrings.GetString(1183261653), ResourceStrings.GetString(1183261638), ResourceStrings.GetString(1183261680),
            ResourceStrings.GetString(1183261666), ResourceStrings.GetString(1183261467), ResourceStrings.GetString(1183261446), ResourceStrings.GetString(1183261491), ResourceStrings.GetString(1183261500), ResourceStrings.GetString(1183261507),
            ResourceStrings.GetString(1183261556), ResourceStrings.GetString(1183261536), ResourceStrings.GetString(1183261548), ResourceStrings.GetString(1183261340), ResourceStrings.GetString(1183261325), ResourceStrings.GetString(1183261375),
            ResourceStrings.GetString(1183261354), ResourceStrings.GetString(1183261399), ResourceStrings.GetString(1183261380), ResourceStrings.GetString(1183261431), ResourceStrings.GetString(1183261410), ResourceStrings.GetString(1183261202),
            ResourceStrings.GetString(1183261214), ResourceStrings.GetString(1183261197), ResourceStrings.GetString(1183261241), ResourceStrings.GetString(1183261228), ResourceStrings.GetString(1183261277), ResourceStrings.GetString(1183261262),
            ResourceStrings.GetString(1183261305), ResourceStrings.GetString(1183260038), ResourceStrings.GetString(1183260079), ResourceStrings.GetString(1183260122), ResourceStrings.GetString(1183260103), ResourceStrings.GetString(1183260144),
            ResourceStrings.GetString(1183260131), ResourceStrings.GetString(1183259922), ResourceStrings.GetString(1183259933), ResourceStrings.GetString(1183259956), ResourceStrings.GetString(1183259942), ResourceStrings.GetString(1183259986),
            ResourceStrings.GetString(1183260025), ResourceStrings.GetString(1183259795), ResourceStrings.GetString(1183259806), ResourceStrings.GetString(1183259785), ResourceStrings.GetString(1183259834), ResourceStrings.GetString(1183259813),
            ResourceStrings.GetString(1183259858), ResourceStrings.GetString(1183259841), ResourceStrings.GetString(1183259853), ResourceStrings.GetString(1183259872), ResourceStrings.GetString(1183259667), ResourceStrings.GetString(1183259652),
            ResourceStrings.GetString(1183259711), ResourceStrings.GetString(1183259736), ResourceStrings.GetString(1183259745), ResourceStrings.GetString(1183260570), ResourceStrings.GetString(1183260593), ResourceStrings.GetString(1183260605),
            ResourceStrings.GetString(1183260634), ResourceStrings.GetString(1183260612), ResourceStrings.GetString(1183260661), ResourceStrings.GetString(1183260647), ResourceStrings.GetString(1183260438), ResourceStrings.GetString(1183260423),
            ResourceStrings.GetString(1183260472), ResourceStrings.GetString(1183260452), ResourceStrings.GetString(1183260496), ResourceStrings.GetString(1183260487), ResourceStrings.GetString(1183260535), ResourceStrings.GetString(1183260524),
            ResourceStrings.GetString(1183260295), ResourceStrings.GetString(1183260339), ResourceStrings.GetString(1183260351), ResourceStrings.GetString(1183260370), ResourceStrings.GetString(1183260380), ResourceStrings.GetString(1183260409),
            ResourceStrings.GetString(1183260394), ResourceStrings.GetString(1183260182), ResourceStrings.GetString(1183260188), ResourceStrings.GetString(1183260168), ResourceStrings.GetString(1183260213), ResourceStrings.GetString(1183260192),
            ResourceStrings.GetString(1183260255), ResourceStrings.GetString(1183260234), ResourceStrings.GetString(1183260281), ResourceStrings.GetString(1183260265), ResourceStrings.GetString(1183259028), ResourceStrings.GetString(1183259008),
            ResourceStrings.GetString(1183259061), ResourceStrings.GetString(1183259040), ResourceStrings.GetString(1183259052), ResourceStrings.GetString(1183259096), ResourceStrings.GetString(1183259082), ResourceStrings.GetString(1183259130),
            ResourceStrings.GetString(1183259109), ResourceStrings.GetString(1183258897), ResourceStrings.GetString(1183258882), ResourceStrings.GetString(1183258935), ResourceStrings.GetString(1183258914), ResourceStrings.GetString(1183258961),
            ResourceStrings.GetString(1183258972), ResourceStrings.GetString(1183258997), ResourceStrings.GetString(1183258977), ResourceStrings.GetString(1183258771), ResourceStrings.GetString(1183258783), ResourceStrings.GetString(1183258756),
            ResourceStrings.GetString(1183258806), ResourceStrings.GetString(1183258786), ResourceStrings.GetString(1183258798), ResourceStrings.GetString(1183258831), ResourceStrings.GetString(1183258875), ResourceStrings.GetString(1183258858),
            ResourceStrings.GetString(1183258653), ResourceStrings.GetString(1183258674), ResourceStrings.GetString(1183258659), ResourceStrings.GetString(1183258714), ResourceStrings.GetString(1183258739), ResourceStrings.GetString(1183258720),
            ResourceStrings.GetString(1183259545), ResourceStrings.GetString(1183259530), ResourceStrings.GetString(1183259581), ResourceStrings.GetString(1183259606), ResourceStrings.GetString(1183259593), ResourceStrings.GetString(1183259646),
            ResourceStrings.GetString(1183259419), ResourceStrings.GetString(1183259406), ResourceStrings.GetString(1183259427), ResourceStrings.GetString(1183259478), ResourceStrings.GetString(1183259461), ResourceStrings.GetString(1183259514),
            ResourceStrings.GetString(1183259281), ResourceStrings.GetString(1183259278), ResourceStrings.GetString(1183259297), ResourceStrings.GetString(1183259354), ResourceStrings.GetString(1183259337), ResourceStrings.GetString(1183259388),
            ResourceStrings.GetString(1183259159), ResourceStrings.GetString(1183259142), ResourceStrings.GetString(1183259189), ResourceStrings.GetString(1183259175), ResourceStrings.GetString(1183259226), ResourceStrings.GetString(1183259213),
            ResourceStrings.GetString(1183259236), ResourceStrings.GetString(1183257987), ResourceStrings.GetString(1183257997), ResourceStrings.GetString(1183258020), ResourceStrings.GetString(1183258077), ResourceStrings.GetString(1183258094),
            ResourceStrings.GetString(1183257882), ResourceStrings.GetString(1183257869), ResourceStrings.GetString(1183257888), ResourceStrings.GetString(1183257938), ResourceStrings.GetString(1183257921), ResourceStrings.GetString(1183257933),
            ResourceStrings.GetString(1183257952), ResourceStrings.GetString(1183257747), ResourceStrings.GetString(1183257736), ResourceStrings.GetString(1183257784), ResourceStrings.GetString(1183257811), ResourceStrings.GetString(1183257795),
            ResourceStrings.GetString(1183257804), ResourceStrings.GetString(1183257852), ResourceStrings.GetString(1183257627), ResourceStrings.GetString(1183257650), ResourceStrings.GetString(1183257633), ResourceStrings.GetString(1183257681),
            ResourceStrings.GetString(1183257671), ResourceStrings.GetString(1183257722), ResourceStrings.GetString(1183258513), ResourceStrings.GetString(1183258496), ResourceStrings.GetString(1183258559), ResourceStrings.GetString(1183258542),
            ResourceStrings.GetString(1183258585), ResourceStrings.GetString(1183258572), ResourceStrings.GetString(1183258622), ResourceStrings.GetString(1183258391), ResourceStrings.GetString(1183258374), ResourceStrings.GetString(1183258431),
            ResourceStrings.GetString(1183258448), ResourceStrings.GetString(1183258433), ResourceStrings.GetString(1183258487), ResourceStrings.GetString(1183258478), ResourceStrings.GetString(1183258265), ResourceStrings.GetString(1183258251),
            ResourceStrings.GetString(1183258300), ResourceStrings.GetString(1183258287), ResourceStrings.GetString(1183258331), ResourceStrings.GetString(1183258358), ResourceStrings.GetString(1183258349), ResourceStrings.GetString(1183258142),
            ResourceStrings.GetString(1183258167), ResourceStrings.GetString(1183258147), ResourceStrings.GetString(1183258176), ResourceStrings.GetString(1183258188), ResourceStrings.GetString(1183258236), ResourceStrings.GetString(1183258221),
            ResourceStrings.GetString(1183256985), ResourceStrings.GetString(1183256964), ResourceStrings.GetString(1183257008), ResourceStrings.GetString(1183256993), ResourceStrings.GetString(1183257048), ResourceStrings.GetString(1183257074),
            ResourceStrings.GetString(1183257061), ResourceStrings.GetString(1183256849), ResourceStrings.GetString(1183256860), ResourceStrings.GetString(1183256847), ResourceStrings.GetString(1183256890), ResourceStrings.GetString(1183256873),
            ResourceStrings.GetString(1183256920), ResourceStrings.GetString(1183256951), ResourceStrings.GetString(1183256934), ResourceStrings.GetString(1183256735), ResourceStrings.GetString(1183256736), ResourceStrings.GetString(1183256793),
            ResourceStrings.GetString(1183256800), ResourceStrings.GetString(1183256587), ResourceStrings.GetString(1183256612), ResourceStrings.GetString(1183256641), ResourceStrings.GetString(1183256696), ResourceStrings.GetString(1183257495),
            ResourceStrings.GetString(1183257472), ResourceStrings.GetString(1183257525), ResourceStrings.GetString(1183257505), ResourceStrings.GetString(1183257555), ResourceStrings.GetString(1183257565), ResourceStrings.GetString(1183257549),
            ResourceStrings.GetString(1183257568), ResourceStrings.GetString(1183257363), ResourceStrings.GetString(1183257375), ResourceStrings.GetString(1183257398), ResourceStrings.GetString(1183257377), ResourceStrings.GetString(1183257388),
            ResourceStrings.GetString(1183257439), ResourceStrings.GetString(1183257423), ResourceStrings.GetString(1183257444), ResourceStrings.GetString(1183257243), ResourceStrings.GetString(1183257230), ResourceStrings.GetString(1183257274),
            ResourceStrings.GetString(1183257253), ResourceStrings.GetString(1183257330), ResourceStrings.GetString(1183257117), ResourceStrings.GetString(1183257102), ResourceStrings.GetString(1183257145), ResourceStrings.GetString(1183257126),
            ResourceStrings.GetString(1183257175), ResourceStrings.GetString(1183257160), ResourceStrings.GetString(1183257205), ResourceStrings.GetString(1183257186), ResourceStrings.GetString(1183257199), ResourceStrings.GetString(1183255960),
            ResourceStrings.GetString(1183255940), ResourceStrings.GetString(1183255990), ResourceStrings.GetString(1183255970), ResourceStrings.GetString(1183256027), ResourceStrings.GetString(1183256004), ResourceStrings.GetString(1183256033),
            ResourceStrings.GetString(1183255834), ResourceStrings.GetString(1183255812), ResourceStrings.GetString(1183255865), ResourceStrings.GetString(1183255846), ResourceStrings.GetString(1183255889), ResourceStrings.GetString(1183255876),
            ResourceStrings.GetString(1183255920), ResourceStrings.GetString(1183255932), ResourceStrings.GetString(1183255701), ResourceStrings.GetString(1183255687), ResourceStrings.GetString(1183255692), ResourceStrings.GetString(1183255715),
            ResourceStrings.GetString(1183255727), ResourceStrings.GetString(1183255771), ResourceStrings.GetString(1183255755), ResourceStrings.GetString(1183255806), ResourceStrings.GetString(1183255790), ResourceStrings.GetString(1183255576),
            ResourceStrings.GetString(1183255562), ResourceStrings.GetString(1183255606), ResourceStrings.GetString(1183255591), ResourceStrings.GetString(1183255643), ResourceStrings.GetString(1183255622), ResourceStrings.GetString(1183255674),
            ResourceStrings.GetString(1183255652), ResourceStrings.GetString(1183256463), ResourceStrings.GetString(1183256504), ResourceStrings.GetString(1183256490), ResourceStrings.GetString(1183256515), ResourceStrings.GetString(1183256524),
            ResourceStrings.GetString(1183256572), ResourceStrings.GetString(1183256557), ResourceStrings.GetString(1183256351), ResourceStrings.GetString(1183256330), ResourceStrings.GetString(1183256374), ResourceStrings.GetString(1183256354),
            ResourceStrings.GetString(1183256403), ResourceStrings.GetString(1183256412), ResourceStrings.GetString(1183256398), ResourceStrings.GetString(1183256441), ResourceStrings.GetString(1183256425), ResourceStrings.GetString(1183256198),
            ResourceStrings.GetString(1183256242), ResourceStrings.GetString(1183256254), ResourceStrings.GetString(1183256232), ResourceStrings.GetString(1183256282), ResourceStrings.GetString(1183256315), ResourceStrings.GetString(1183256292),
            ResourceStrings.GetString(1183256095), ResourceStrings.GetString(1183256118), ResourceStrings.GetString(1183256097), ResourceStrings.GetString(1183256145), ResourceStrings.GetString(1183256186), ResourceStrings.GetString(1183254935),
            ResourceStrings.GetString(1183254941), ResourceStrings.GetString(1183254921), ResourceStrings.GetString(1183254946), ResourceStrings.GetString(1183255001), ResourceStrings.GetString(1183254980), ResourceStrings.GetString(1183255037),
            ResourceStrings.GetString(1183255023), ResourceStrings.GetString(1183254834), ResourceStrings.GetString(1183254867), ResourceStrings.GetString(1183254878), ResourceStrings.GetString(1183254856), ResourceStrings.GetString(1183254900),
            ResourceStrings.GetString(1183254895), ResourceStrings.GetString(1183254682), ResourceStrings.GetString(1183254667), ResourceStrings.GetString(1183254688), ResourceStrings.GetString(1183254703), ResourceStrings.GetString(1183254722),
            ResourceStrings.GetString(1183254773), ResourceStrings.GetString(1183254754), ResourceStrings.GetString(1183254767), ResourceStrings.GetString(1183254536), ResourceStrings.GetString(1183254590), ResourceStrings.GetString(1183254575),
            ResourceStrings.GetString(1183254623), ResourceStrings.GetString(1183254596), ResourceStrings.GetString(1183254647), ResourceStrings.GetString(1183254625), ResourceStrings.GetString(1183255451), ResourceStrings.GetString(1183255436),
            ResourceStrings.GetString(1183255485), ResourceStrings.GetString(1183255469), ResourceStrings.GetString(1183255495), ResourceStrings.GetString(1183255543), ResourceStrings.GetString(1183255320), ResourceStrings.GetString(1183255329),
            ResourceStrings.GetString(1183255382), ResourceStrings.GetString(1183255361), ResourceStrings.GetString(1183255373), ResourceStrings.GetString(1183255423), ResourceStrings.GetString(1183255406), ResourceStrings.GetString(1183255195),
            ResourceStrings.GetString(1183255172), ResourceStrings.GetString(1183255221), ResourceStrings.GetString(1183255200), ResourceStrings.GetString(1183255253), ResourceStrings.GetString(1183255241), ResourceStrings.GetString(1183255266),
            ResourceStrings.GetString(1183255059), ResourceStrings.GetString(1183255043), ResourceStrings.GetString(1183255091), ResourceStrings.GetString(1183255073), ResourceStrings.GetString(1183255084), ResourceStrings.GetString(1183255109),
            ResourceStrings.GetString(1183255152), ResourceStrings.GetString(1183255138), ResourceStrings.GetString(1183253937), ResourceStrings.GetString(1183253980), ResourceStrings.GetString(1183254009), ResourceStrings.GetString(1183253995),
            ResourceStrings.GetString(1183253780), ResourceStrings.GetString(1183253775), ResourceStrings.GetString(1183253819), ResourceStrings.GetString(1183253806), ResourceStrings.GetString(1183253854), ResourceStrings.GetString(1183253832),
            ResourceStrings.GetString(1183253882), ResourceStrings.GetString(1183253867), ResourceStrings.GetString(1183253660), ResourceStrings.GetString(1183253685), ResourceStrings.GetString(1183253675), ResourceStrings.GetString(1183253722),
            ResourceStrings.GetString(1183253706), ResourceStrings.GetString(1183253735), ResourceStrings.GetString(1183253521), ResourceStrings.GetString(1183253514), ResourceStrings.GetString(1183253557), ResourceStrings.GetString(1183253540),
            ResourceStrings.GetString(1183253597), ResourceStrings.GetString(1183253583), ResourceStrings.GetString(1183254416), ResourceStrings.GetString(1183254406), ResourceStrings.GetString(1183254454), ResourceStrings.GetString(1183254438),
            ResourceStrings.GetString(1183254487), ResourceStrings.GetString(1183254464), ResourceStrings.GetString(1183254525), ResourceStrings.GetString(1183254288), ResourceStrings.GetString(1183254283), ResourceStrings.GetString(1183254306),
            ResourceStrings.GetString(1183254363), ResourceStrings.GetString(1183254386), ResourceStrings.GetString(1183254381), ResourceStrings.GetString(1183254148), ResourceStrings.GetString(1183254207), ResourceStrings.GetString(1183254190),
            ResourceStrings.GetString(1183254213), ResourceStrings.GetString(1183254257), ResourceStrings.GetString(1183254248), ResourceStrings.GetString(1183254036), ResourceStrings.GetString(1183254016), ResourceStrings.GetString(1183254070),
            ResourceStrings.GetString(1183254049), ResourceStrings.GetString(1183254098), ResourceStrings.GetString(1183254108), ResourceStrings.GetString(1183254088), ResourceStrings.GetString(1183254136), ResourceStrings.GetString(1183254121),
            ResourceStrings.GetString(1183252885), ResourceStrings.GetString(1183252868), ResourceStrings.GetString(1183252917), ResourceStrings.GetString(1183252946), ResourceStrings.GetString(1183252957), ResourceStrings.GetString(1183252941),
            ResourceStrings.GetString(1183252966), ResourceStrings.GetString(1183252763), ResourceStrings.GetString(1183252741), ResourceStrings.GetString(1183252791), ResourceStrings.GetString(1183252770), ResourceStrings.GetString(1183252781),
            ResourceStrings.GetString(1183252825), ResourceStrings.GetString(1183252848), ResourceStrings.GetString(1183252835), ResourceStrings.GetString(1183252846), ResourceStrings.GetString(1183252611), ResourceStrings.GetString(1183252656),
            ResourceStrings.GetString(1183252651), ResourceStrings.GetString(1183252693), ResourceStrings.GetString(1183252679), ResourceStrings.GetString(1183252726), ResourceStrings.GetString(1183252705), ResourceStrings.GetString(1183252718),
            ResourceStrings.GetString(1183252505), ResourceStrings.GetString(1183252488), ResourceStrings.GetString(1183252515), ResourceStrings.GetString(1183252520), ResourceStrings.GetString(1183252568), ResourceStrings.GetString(1183252558),
            ResourceStrings.GetString(1183252587), ResourceStrings.GetString(1183253402), ResourceStrings.GetString(1183253384), ResourceStrings.GetString(1183253434), ResourceStrings.GetString(1183253418), ResourceStrings.GetString(1183253461),
            ResourceStrings.GetString(1183253446), ResourceStrings.GetString(1183253452), ResourceStrings.GetString(1183253496), ResourceStrings.GetString(1183253481), ResourceStrings.GetString(1183253269), ResourceStrings.GetString(1183253256),
            ResourceStrings.GetString(1183253283), ResourceStrings.GetString(1183253293), ResourceStrings.GetString(1183253342), ResourceStrings.GetString(1183253367), ResourceStrings.GetString(1183253352), ResourceStrings.GetString(1183253127),
            ResourceStrings.GetString(1183253160), ResourceStrings.GetString(1183253187), ResourceStrings.GetString(1183253236), ResourceStrings.GetString(1183253019), ResourceStrings.GetString(1183253000), ResourceStrings.GetString(1183253053),
            ResourceStrings.GetString(1183253058), ResourceStrings.GetString(1183253115), ResourceStrings.GetString(1183251856), ResourceStrings.GetString(1183251849), ResourceStrings.GetString(1183251900), ResourceStrings.GetString(1183251925),
            ResourceStrings.GetString(1183251960), ResourceStrings.GetString(1183251743), ResourceStrings.GetString(1183251720), ResourceStrings.GetString(1183251775), ResourceStrings.GetString(1183251756), ResourceStrings.GetString(1183251779),
            ResourceStrings.GetString(1183251826), ResourceStrings.GetString(1183251838), ResourceStrings.GetString(1183251601), ResourceStrings.GetString(1183251612), ResourceStrings.GetString(1183251639), ResourceStrings.GetString(1183251624),
            ResourceStrings.GetString(1183251649), ResourceStrings.GetString(1183251702), ResourceStrings.GetString(1183251681), ResourceStrings.GetString(1183251693), ResourceStrings.GetString(1183251462), ResourceStrings.GetString(1183251504),
            ResourceStrings.GetString(1183251547), ResourceStrings.GetString(1183251524), ResourceStrings.GetString(1183251575), ResourceStrings.GetString(1183251560), ResourceStrings.GetString(1183252379), ResourceStrings.GetString(1183252358),
            ResourceStrings.GetString(1183252402), ResourceStrings.GetString(1183252415), ResourceStrings.GetString(1183252392), ResourceStrings.GetString(1183252445), ResourceStrings.GetString(1183252431), ResourceStrings.GetString(1183252475),
            ResourceStrings.GetString(1183252458), ResourceStrings.GetString(1183252253), ResourceStrings.GetString(1183252238), ResourceStrings.GetString(1183252281), ResourceStrings.GetString(1183252261), ResourceStrings.GetString(1183252305),
            ResourceStrings.GetString(1183252292), ResourceStrings.GetString(1183252347), ResourceStrings.GetString(1183252334), ResourceStrings.GetString(1183252127), ResourceStrings.GetString(1183252106), ResourceStrings.GetString(1183252144),
            ResourceStrings.GetString(1183252156), ResourceStrings.GetString(1183252136), ResourceStrings.GetString(1183252186), ResourceStrings.GetString(1183252171), ResourceStrings.GetString(1183252213), ResourceStrings.GetString(1183252206),
            ResourceStrings.GetString(1183251973), ResourceStrings.GetString(1183252019), ResourceStrings.GetString(1183252028), ResourceStrings.GetString(1183252048), ResourceStrings.GetString(1183252087), ResourceStrings.GetString(1183252064),
            ResourceStrings.GetString(1183250834), ResourceStrings.GetString(1183250827), ResourceStrings.GetString(1183250864), ResourceStrings.GetString(1183250877), ResourceStrings.GetString(1183250904), ResourceStrings.GetString(1183250889),
            ResourceStrings.GetString(1183250937), ResourceStrings.GetString(1183250922), ResourceStrings.GetString(1183250711), ResourceStrings.GetString(1183250691), ResourceStrings.GetString(1183250701), ResourceStrings.GetString(1183250744),
            ResourceStrings.GetString(1183250773), ResourceStrings.GetString(1183250756), ResourceStrings.GetString(1183250800), ResourceStrings.GetString(1183250791), ResourceStrings.GetString(1183250588), ResourceStrings.GetString(1183250569),
            ResourceStrings.GetString(1183250592), ResourceStrings.GetString(1183250649), ResourceStrings.GetString(1183250636), ResourceStrings.GetString(1183250685), ResourceStrings.GetString(1183250670), ResourceStrings.GetString(1183250437),
            ResourceStrings.GetString(1183250489), ResourceStrings.GetString(1183250468), ResourceStrings.GetString(1183250525), ResourceStrings.GetString(1183250544), ResourceStrings.GetString(1183250529), ResourceStrings.GetString(1183251352),
            ResourceStrings.GetString(1183251336), ResourceStrings.GetString(1183251363), ResourceStrings.GetString(1183251374), ResourceStrings.GetString(1183251397), ResourceStrings.GetString(1183251454), ResourceStrings.GetString(1183251223),
            ResourceStrings.GetString(1183251212), ResourceStrings.GetString(1183251234), ResourceStrings.GetString(1183251273), ResourceStrings.GetString(1183251303), ResourceStrings.GetString(1183251076), ResourceStrings.GetString(1183251155),
            ResourceStrings.GetString(1183251168), ResourceStrings.GetString(1183250957), ResourceStrings.GetString(1183251000), ResourceStrings.GetString(1183251029), ResourceStrings.GetString(1183251016), ResourceStrings.GetString(1183251041),
            ResourceStrings.GetString(1183249804), ResourceStrings.GetString(1183249883), ResourceStrings.GetString(1183249870), ResourceStrings.GetString(1183249895), ResourceStrings.GetString(1183249694), ResourceStrings.GetString(1183249674),
            ResourceStrings.GetString(1183249726), ResourceStrings.GetString(1183249755), ResourceStrings.GetString(1183249735), ResourceStrings.GetString(1183249776), ResourceStrings.GetString(1183249760), ResourceStrings.GetString(1183249563),
            ResourceStrings.GetString(1183249536), ResourceStrings.GetString(1183249590), ResourceStrings.GetString(1183249571)
        });
        this.cmb_ilce.Location = new Point(135, 293);
        this.cmb_ilce.Name = ResourceStrings.GetString(1183249620);
        this.cmb_ilce.Size = new Size(274, 21);
        this.cmb_ilce.TabIndex = 41;
        // lbl_ilce
        this.lbl_ilce.AutoSize = true;
        this.lbl_ilce.ForeColor = Color.Sienna;
        this.lbl_ilce.Location = new Point(20, 296);
        this.lbl_ilce.Name = ResourceStrings.GetString(1183298136);
        this.lbl_ilce.Size = new Size(24, 13);
        this.lbl_ilce.TabIndex = 40;
        this.lbl_ilce.Text = ResourceStrings.GetString(1183249609);
        // cmb_il
        this.cmb_il.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_il.FormattingEnabled = true;
        this.cmb_il.Items.AddRange(iller);
        this.cmb_il.Location = new Point(135, 266);
        this.cmb_il.Name = ResourceStrings.GetString(1183249658);
        this.cmb_il.Size = new Size(274, 21);
        this.cmb_il.TabIndex = 39;
        // lbl_il
        this.lbl_il.AutoSize = true;
        this.lbl_il.ForeColor = Color.Sienna;
        this.lbl_il.Location = new Point(20, 269);
        this.lbl_il.Name = ResourceStrings.GetString(1183296857);
        this.lbl_il.Size = new Size(31, 13);
        this.lbl_il.TabIndex = 38;
        this.lbl_il.Text = ResourceStrings.GetString(1183299090);
        // txt_postaKodu
        this.txt_postaKodu.Location = new Point(135, 240);
        this.txt_postaKodu.Name = ResourceStrings.GetString(1183249646);
        this.txt_postaKodu.Size = new Size(274, 20);
        this.txt_postaKodu.TabIndex = 37;
        // lbl_postaKodu
        this.lbl_postaKodu.AutoSize = true;
        this.lbl_postaKodu.ForeColor = Color.Sienna;
        this.lbl_postaKodu.Location = new Point(20, 243);
        this.lbl_postaKodu.Name = ResourceStrings.GetString(1183298161);
        this.lbl_postaKodu.Size = new Size(111, 13);
        this.lbl_postaKodu.TabIndex = 36;
        this.lbl_postaKodu.Text = ResourceStrings.GetString(1183249420);
        // txt_notlar
        this.txt_notlar.Location = new Point(135, 175);
        this.txt_notlar.Multiline = true;
        this.txt_notlar.Name = ResourceStrings.GetString(1183306995);
        this.txt_notlar.Size = new Size(274, 59);
        this.txt_notlar.TabIndex = 35;
        // lbl_notlar
        this.lbl_notlar.AutoSize = true;
        this.lbl_notlar.ForeColor = Color.Sienna;
        this.lbl_notlar.Location = new Point(20, 178);
        this.lbl_notlar.Name = ResourceStrings.GetString(1183296843);
        this.lbl_notlar.Size = new Size(34, 13);
        this.lbl_notlar.TabIndex = 34;
        this.lbl_notlar.Text = ResourceStrings.GetString(1183306770);
        // txt_isTelefonu
        this.txt_isTelefonu.Location = new Point(135, 149);
        this.txt_isTelefonu.Name = ResourceStrings.GetString(1183249473);
        this.txt_isTelefonu.Size = new Size(274, 20);
        this.txt_isTelefonu.TabIndex = 13;
        // lbl_isTelefonu
        this.lbl_isTelefonu.AutoSize = true;
        this.lbl_isTelefonu.Location = new Point(20, 152);
        this.lbl_isTelefonu.Name = ResourceStrings.GetString(1183298147);
        this.lbl_isTelefonu.Size = new Size(83, 13);
        this.lbl_isTelefonu.TabIndex = 12;
        this.lbl_isTelefonu.Text = ResourceStrings.GetString(1183249524);
        // txt_isyeri
        this.txt_isyeri.Location = new Point(135, 123);
        this.txt_isyeri.Name = ResourceStrings.GetString(1183249518);
        this.txt_isyeri.Size = new Size(274, 20);
        this.txt_isyeri.TabIndex = 11;
        // lbl_isyeri
        this.lbl_isyeri.AutoSize = true;
        this.lbl_isyeri.Location = new Point(20, 126);
        this.lbl_isyeri.Name = ResourceStrings.GetString(1183296885);
        this.lbl_isyeri.Size = new Size(50, 13);
        this.lbl_isyeri.TabIndex = 10;
        this.lbl_isyeri.Text = ResourceStrings.GetString(1183250306);
        // txt_email
        this.txt_email.Location = new Point(135, 97);
        this.txt_email.Name = ResourceStrings.GetString(1183306811);
        this.txt_email.Size = new Size(274, 20);
        this.txt_email.TabIndex = 9;
        // lbl_email
        this.lbl_email.AutoSize = true;
        this.lbl_email.Location = new Point(20, 100);
        this.lbl_email.Name = ResourceStrings.GetString(1183298157);
        this.lbl_email.Size = new Size(71, 13);
        this.lbl_email.TabIndex = 8;
        this.lbl_email.Text = ResourceStrings.GetString(1183250354);
        // txt_adres
        this.txt_adres.Location = new Point(135, 71);
        this.txt_adres.Name = ResourceStrings.GetString(1183250343);
        this.txt_adres.Size = new Size(274, 20);
        this.txt_adres.TabIndex = 7;
        // lbl_adres
        this.lbl_adres.AutoSize = true;
        this.lbl_adres.Location = new Point(20, 74);
        this.lbl_adres.Name = ResourceStrings.GetString(1183296927);
        this.lbl_adres.Size = new Size(71, 13);
        this.lbl_adres.TabIndex = 6;
        this.lbl_adres.Text = ResourceStrings.GetString(1183250388);
        // txt_iletisim2
        this.txt_iletisim2.Location = new Point(135, 45);
        this.txt_iletisim2.Name = ResourceStrings.GetString(1183250421);
        this.txt_iletisim2.Size = new Size(274, 20);
        this.txt_iletisim2.TabIndex = 5;
        // lbl_iletisim2
        this.lbl_iletisim2.AutoSize = true;
        this.lbl_iletisim2.Location = new Point(20, 48);
        this.lbl_iletisim2.Name = ResourceStrings.GetString(1183296644);
        this.lbl_iletisim2.Size = new Size(55, 13);
        this.lbl_iletisim2.TabIndex = 4;
        this.lbl_iletisim2.Text = ResourceStrings.GetString(1183250415);
        // txt_iletisim1
        this.txt_iletisim1.Location = new Point(135, 19);
        this.txt_iletisim1.Name = ResourceStrings.GetString(1183306799);
        this.txt_iletisim1.Size = new Size(274, 20);
        this.txt_iletisim1.TabIndex = 3;
        // lbl_iletisim1
        this.lbl_iletisim1.AutoSize = true;
        this.lbl_iletisim1.Location = new Point(20, 22);
        this.lbl_iletisim1.Name = ResourceStrings.GetString(1183299264);
        this.lbl_iletisim1.Size = new Size(55, 13);
        this.lbl_iletisim1.TabIndex = 2;
        this.lbl_iletisim1.Text = ResourceStrings.GetString(1183250206);
        // tab_cari
        this.tab_cari.Controls.Add(this.lbl_istege3);
        this.tab_cari.Controls.Add(this.pnl_istege3);
        this.tab_cari.Controls.Add(this.lbl_otomatik3);
        this.tab_cari.Controls.Add(this.pnl_otomatik3);
        this.tab_cari.Controls.Add(this.lbl_zorunlu3);
        this.tab_cari.Controls.Add(this.pnl_zorunlu3);
        this.tab_cari.Controls.Add(this.txt_vergiNo);
        this.tab_cari.Controls.Add(this.lbl_vergiNo);
        this.tab_cari.Controls.Add(this.txt_vergidairesi);
        this.tab_cari.Controls.Add(this.lbl_vergidairesi);
        this.tab_cari.Controls.Add(this.txt_ticUnvanı);
        this.tab_cari.Controls.Add(this.lbl_ticUnvani);
        this.tab_cari.Controls.Add(this.txt_gorunenAd);
        this.tab_cari.Controls.Add(this.lbl_gorunenAd);
        this.tab_cari.Controls.Add(this.cmb_vergiIl);
        this.tab_cari.Controls.Add(this.lbl_vergiIl);
        this.tab_cari.Location = new Point(4, 22);
        this.tab_cari.Name = ResourceStrings.GetString(1183250189);
        this.tab_cari.Size = new Size(442, 501);
        this.tab_cari.TabIndex = 2;
        this.tab_cari.Text = ResourceStrings.GetString(1183250215);
        this.tab_cari.UseVisualStyleBackColor = true;
        // lbl_istege3
        this.lbl_istege3.AutoSize = true;
        this.lbl_istege3.ForeColor = Color.Black;
        this.lbl_istege3.Location = new Point(343, 486);
        this.lbl_istege3.Name = ResourceStrings.GetString(1183250288);
        this.lbl_istege3.Size = new Size(70, 13);
        this.lbl_istege3.TabIndex = 65;
        this.lbl_istege3.Text = ResourceStrings.GetString(1183270002);
        // pnl_istege3
        this.pnl_istege3.BackColor = Color.Black;
        this.pnl_istege3.Location = new Point(327, 487);
        this.pnl_istege3.Name = ResourceStrings.GetString(1183250274);
        this.pnl_istege3.Size = new Size(10, 10);
        this.pnl_istege3.TabIndex = 64;
        // lbl_otomatik3
        this.lbl_otomatik3.AutoSize = true;
        this.lbl_otomatik3.ForeColor = Color.SteelBlue;
        this.lbl_otomatik3.Location = new Point(262, 486);
        this.lbl_otomatik3.Name = ResourceStrings.GetString(1183250285);
        this.lbl_otomatik3.Size = new Size(43, 13);
        this.lbl_otomatik3.TabIndex = 61;
        this.lbl_otomatik3.Text = ResourceStrings.GetString(1183270798);
        // pnl_otomatik3
        this.pnl_otomatik3.BackColor = Color.SteelBlue;
        this.pnl_otomatik3.Location = new Point(246, 487);
        this.pnl_otomatik3.Name = ResourceStrings.GetString(1183250079);
        this.pnl_otomatik3.Size = new Size(10, 10);
        this.pnl_otomatik3.TabIndex = 60;
        // lbl_zorunlu3
        this.lbl_zorunlu3.AutoSize = true;
        this.lbl_zorunlu3.ForeColor = Color.Sienna;
        this.lbl_zorunlu3.Location = new Point(39, 486);
        this.lbl_zorunlu3.Name = ResourceStrings.GetString(1183250058);
        this.lbl_zorunlu3.Size = new Size(181, 13);
        this.lbl_zorunlu3.TabIndex = 59;
        this.lbl_zorunlu3.Text = ResourceStrings.GetString(1183270869);
        // pnl_zorunlu3
        this.pnl_zorunlu3.BackColor = Color.Sienna;
        this.pnl_zorunlu3.Location = new Point(23, 487);
        this.pnl_zorunlu3.Name = ResourceStrings.GetString(1183250100);
        this.pnl_zorunlu3.Size = new Size(10, 10);
        this.pnl_zorunlu3.TabIndex = 58;
        // txt_vergiNo
        this.txt_vergiNo.Location = new Point(135, 97);
        this.txt_vergiNo.Name = ResourceStrings.GetString(1183250087);
        this.txt_vergiNo.Size = new Size(274, 20);
        this.txt_vergiNo.TabIndex = 48;
        // lbl_vergiNo
        this.lbl_vergiNo.AutoSize = true;
        this.lbl_vergiNo.Location = new Point(20, 100);
        this.lbl_vergiNo.Name = ResourceStrings.GetString(1183250142);
        this.lbl_vergiNo.Size = new Size(54, 13);
        this.lbl_vergiNo.TabIndex = 47;
        this.lbl_vergiNo.Text = ResourceStrings.GetString(1183299159);
        // txt_vergidairesi
        this.txt_vergidairesi.Location = new Point(135, 71);
        this.txt_vergidairesi.Name = ResourceStrings.GetString(1183250120);
        this.txt_vergidairesi.Size = new Size(274, 20);
        this.txt_vergidairesi.TabIndex = 46;
        // lbl_vergidairesi
        this.lbl_vergidairesi.AutoSize = true;
        this.lbl_vergidairesi.Location = new Point(20, 74);
        this.lbl_vergidairesi.Name = ResourceStrings.GetString(1183250147);
        this.lbl_vergidairesi.Size = new Size(48, 13);
        this.lbl_vergidairesi.TabIndex = 45;
        this.lbl_vergidairesi.Text = ResourceStrings.GetString(1183250157);
        // txt_ticUnvanı
        this.txt_ticUnvanı.Location = new Point(135, 45);
        this.txt_ticUnvanı.Name = ResourceStrings.GetString(1183249950);
        this.txt_ticUnvanı.Size = new Size(274, 20);
        this.txt_ticUnvanı.TabIndex = 44;
        // lbl_ticUnvani
        this.lbl_ticUnvani.AutoSize = true;
        this.lbl_ticUnvani.Location = new Point(20, 48);
        this.lbl_ticUnvani.Name = ResourceStrings.GetString(1183249972);
        this.lbl_ticUnvani.Size = new Size(66, 13);
        this.lbl_ticUnvani.TabIndex = 43;
        this.lbl_ticUnvani.Text = ResourceStrings.GetString(1183249958);
        // txt_gorunenAd
        this.txt_gorunenAd.Location = new Point(135, 19);
        this.txt_gorunenAd.Name = ResourceStrings.GetString(1183250010);
        this.txt_gorunenAd.Size = new Size(274, 20);
        this.txt_gorunenAd.TabIndex = 42;
        // lbl_gorunenAd
        this.lbl_gorunenAd.AutoSize = true;
        this.lbl_gorunenAd.ForeColor = Color.SteelBlue;
        this.lbl_gorunenAd.Location = new Point(20, 22);
        this.lbl_gorunenAd.Name = ResourceStrings.GetString(1183250033);
        this.lbl_gorunenAd.Size = new Size(69, 13);
        this.lbl_gorunenAd.TabIndex = 41;
        this.lbl_gorunenAd.Text = ResourceStrings.GetString(1183250019);
        // cmb_vergiIl
        this.cmb_vergiIl.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_vergiIl.FormattingEnabled = true;
        this.cmb_vergiIl.Items.AddRange(iller);
        this.cmb_vergiIl.Location = new Point(135, 123);
        this.cmb_vergiIl.Name = ResourceStrings.GetString(1183248796);
        this.cmb_vergiIl.Size = new Size(274, 21);
        this.cmb_vergiIl.TabIndex = 40;
        this.cmb_vergiIl.Visible = false;
        // lbl_vergiIl
        this.lbl_vergiIl.AutoSize = true;
        this.lbl_vergiIl.Location = new Point(20, 126);
        this.lbl_vergiIl.Name = ResourceStrings.GetString(1183248821);
        this.lbl_vergiIl.Size = new Size(50, 13);
        this.lbl_vergiIl.TabIndex = 4;
        this.lbl_vergiIl.Text = ResourceStrings.GetString(1183248807);
        this.lbl_vergiIl.Visible = false;
        // tab_durum
        this.tab_durum.Controls.Add(this.lbl_durumAciklama);
        this.tab_durum.Controls.Add(this.chck_defaultfirma);
        this.tab_durum.Location = new Point(4, 22);
        this.tab_durum.Name = ResourceStrings.GetString(1183272870);
        this.tab_durum.Padding = new Padding(3);
        this.tab_durum.Size = new Size(442, 501);
        this.tab_durum.TabIndex = 3;
        this.tab_durum.Text = ResourceStrings.GetString(1183248862);
        this.tab_durum.UseVisualStyleBackColor = true;
        // lbl_durumAciklama
        this.lbl_durumAciklama.ForeColor = Color.DimGray;
        this.lbl_durumAciklama.Location = new Point(6, 454);
        this.lbl_durumAciklama.Name = ResourceStrings.GetString(1183248890);
        this.lbl_durumAciklama.Size = new Size(430, 44);
        this.lbl_durumAciklama.TabIndex = 1;
        this.lbl_durumAciklama.Text = ResourceStrings.GetString(1183248868);
        // chck_defaultfirma
        this.chck_defaultfirma.AutoSize = true;
        this.chck_defaultfirma.Location = new Point(20, 22);
        this.chck_defaultfirma.Name = ResourceStrings.GetString(1183248439);
        this.chck_defaultfirma.Size = new Size(203, 17);
        this.chck_defaultfirma.TabIndex = 0;
        this.chck_defaultfirma.Text = ResourceStrings.GetString(1183248429);
        this.chck_defaultfirma.UseVisualStyleBackColor = true;
        // tmr_geriYukle
        this.tmr_geriYukle.Enabled = true;
        this.tmr_geriYukle.Interval = 1000;
        this.tmr_geriYukle.Tick += new EventHandler(this.tmr_geriYukle_Tick);
        // RecordEditorForm
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(758, 589);
        this.Controls.Add(this.btn_kaydet);
        this.Controls.Add(this.tab_kayit);
        this.Controls.Add(this.btn_yeni);
        this.Controls.Add(this.btn_aktifpasif);
        this.Controls.Add(this.grp_kayitlar);
        this.Controls.Add(this.btn_sil);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183317161);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183289918);
        this.TopMost = true;
        this.Load += new EventHandler(this.RecordEditorForm_Load);
        this.grp_kayitlar.ResumeLayout(false);
        this.grp_kayitlar.PerformLayout();
        ((ISupportInitialize)this.dg_firmalar).EndInit();
        this.tab_kayit.ResumeLayout(false);
        this.tab_genel.ResumeLayout(false);
        this.tab_genel.PerformLayout();
        this.tab_iletisim.ResumeLayout(false);
        this.tab_iletisim.PerformLayout();
        this.tab_cari.ResumeLayout(false);
        this.tab_cari.PerformLayout();
        this.tab_durum.ResumeLayout(false);
        this.tab_durum.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
