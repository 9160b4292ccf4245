/*
 * Lets a signed-in user browse, search, add, edit and delete rows of one table on a Windows Forms
 * screen backed by SQL Server, with a history grid and three counters for the chosen row. On load
 * it checks the stored login against the database, then fills the main grid and two lookup combo
 * boxes. Clicking a row stores its key in the static SelectedId, which the detail, history, count,
 * update and delete queries all read. The New and Edit buttons work in two clicks, and their
 * caption text is their state: the first click enables the inputs and the second writes to the
 * database. History entries are handled in EntryForm, which is opened with no arguments while the
 * mode and selected entry are left in public static fields. Each database method opens its own
 * connection, and most log failures through ErrorLogger and carry on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;

public sealed class PatientForm : Form
{
    /// <summary>
    /// Set only by kullaniciYetkiKontrol. It starts false, so if the login query fails or returns
    /// no rows, every handler that checks it shows the not-authorised message instead of acting.
    /// </summary>
    private bool _yetkiliKullanici = false;

    /// <summary>
    /// Key of the row last clicked in recordsGridView, taken from its hidden first column. Being
    /// static, it is shared by all instances of this form. It is concatenated into the detail,
    /// history, count, update and delete queries, so it must hold the clicked row's key before any
    /// of those run. Empty means no row is chosen, and kullanici_degistir checks for that.
    /// </summary>
    public static string SelectedId = string.Empty;

    /// <summary>
    /// Container that owns refreshTimer, so Dispose releases the timer along with the form.
    /// </summary>
    private IContainer components;
    private GroupBox listGroupBox;
    private Label searchLabel;
    private TextBox searchTextBox;
    private GroupBox historyGroupBox;
    private GroupBox detailsGroupBox;
    private TabControl detailsTabControl;
    private TabPage generalTabPage;
    private TabPage detailsTabPage;
    private TextBox info3TextBox;
    private Label info3Label;
    private TextBox info2TextBox;
    private Label info2Label;
    private TextBox info1TextBox;
    private Label info1Label;
    private TextBox nameTextBox;
    private Label nameLabel;
    private TextBox descriptionTextBox;
    private Label descriptionLabel;
    private CheckBox activeCheckBox;
    private Label activeLabel;
    private Label amountUnitLabel;
    private TextBox amountTextBox;
    private Label amountLabel;
    private ComboBox categoryComboBox;
    private Label categoryLabel;
    private Button categoryButton;
    private Button recordButton;
    private ComboBox recordComboBox;
    private Label recordLabel;
    private DateTimePicker recordDatePicker;
    private Label recordDateLabel;
    private TextBox extra4TextBox;
    private Label extra4Label;
    private TextBox extra3TextBox;
    private Label extra3Label;
    private TextBox extra2TextBox;
    private Label extra2Label;
    private TextBox extra1TextBox;
    private Label extra1Label;
    private TabPage notesTabPage;
    private ComboBox typeComboBox;
    private Label typeLabel;
    private DateTimePicker startDatePicker;
    private Label startDateLabel;
    private ComboBox stateComboBox;
    private Label stateLabel;
    private TextBox notesTextBox;
    private Label notesLabel;
    private Button clearButton;
    private Button deleteButton;
    private Button editButton;
    private Button newButton;
    private Button deleteEntryButton;
    private Button editEntryButton;
    private Button addEntryButton;
    /// <summary>
    /// Created enabled in InitializeComponent with the default WinForms interval, so its Tick
    /// handler polls StartupState several times a second for as long as the form lives.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer;
    private Label monthCountCaptionLabel;
    private Label yearCountCaptionLabel;
    private Label totalCountCaptionLabel;
    private Label monthCountLabel;
    private Label yearCountLabel;
    private Label totalCountLabel;
    /// <summary>
    /// Main list. Column 0 holds the row key and is hidden by listele; the click handlers read it
    /// from Cells[0].
    /// </summary>
    private DataGridView recordsGridView;
    /// <summary>
    /// History of the selected row. Column 0 is again a hidden key, copied into SelectedLogId on
    /// click.
    /// </summary>
    private DataGridView historyGridView;

    public PatientForm()
    {
        // Builds the controls and wires their events. Nothing is loaded from the database until
        // the Load event runs PatientForm_Load.
        InitializeComponent();
    }

    /// <summary>
    /// Mode for the EntryForm opened from the history buttons. It reuses the same resource strings
    /// as the edit, new-save and delete button captions, so its values match those captions.
    /// </summary>
    public static string OpenMode = string.Empty;

    /// <summary>
    /// Compared on each refreshTimer tick. It is public static, so code outside this form can set
    /// it to the value the timer looks for, and that triggers a one-time reload of the history grid
    /// and counters.
    /// </summary>
    public static string StartupState = ResourceStrings.GetString(1183315360);
    
    /// <summary>
    /// Key of the history row last clicked or double-clicked. It is left here for the EntryForm
    /// opened afterwards.
    /// </summary>
    public static string SelectedLogId = string.Empty;


    /// <summary>
    /// Order matters: the login check must set _yetkiliKullanici before anything else runs. The two
    /// combo lists must be filled before a row click can set their SelectedValue in
    /// kullaniciBilgiGetir.
    /// </summary>
    private void PatientForm_Load(object sender, EventArgs e)
    {
        try
        {
            // Uses the credentials kept as static fields on LoginForm, so the login screen must
            // have filled them before this form loads.
            kullaniciYetkiKontrol(LoginForm.StoredUserName, LoginForm.StoredPassword);

            if (_yetkiliKullanici)
            {
                listele();
                kategoriListesiGetir();
                kayitListesiGetir();

                // Even a user who passes the login check can have the four detail buttons switched
                // off by this flag. The grids, search box and history buttons stay usable.
                if (AccessRights.ajf == false)
                {
                    newButton.Enabled = false;
                    editButton.Enabled = false;
                    deleteButton.Enabled = false;
                    clearButton.Enabled = false;

                    MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {//error !!!

            // Any failure during load is only logged. The form stays open, possibly with empty
            // grids or combo boxes.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        } 
    }
 

    /* Fonksiyonlar */

    private static string EscapeSql(string deger)
    {
        // Doubles every single quote so the value can sit inside a quoted SQL string literal. For
        // example, O'Neil becomes O''Neil. A null value comes back as null, and concatenating null
        // adds nothing to the query.
        return deger == null ? null : deger.Replace("'", "''");
    }

    /// <summary>
    /// Runs the login query built from the escaped user name and password and stores the boolean
    /// column of the result in _yetkiliKullanici. The column value goes through ToString and then
    /// Convert.ToBoolean, so it must render as True or False. Otherwise a FormatException is thrown
    /// and logged, and the flag keeps its previous value.
    /// </summary>
    private void kullaniciYetkiKontrol(string userId, string password)
    {
        try
        {


            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            
            string sorgu = ResourceStrings.GetString(1183314335) + EscapeSql(userId) + ResourceStrings.GetString(1183314174) + EscapeSql(password) + ResourceStrings.GetString(1183313920);
            baglanti.Open();
            SqlDataReader dataReader;

            SqlCommand komut = new SqlCommand(sorgu, baglanti);

            dataReader = komut.ExecuteReader();

            // If several rows come back, the last one decides. If none come back, the flag is left
            // as it was, which is false on first load.
            while (dataReader.Read())
            {
                _yetkiliKullanici = Convert.ToBoolean(dataReader[ResourceStrings.GetString(1183237704)].ToString());
            }
            baglanti.Close();

        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }


    /// <summary>
    /// Fills recordComboBox from a lookup query. The selected value becomes the key column and the
    /// displayed text another column. kullaniciBilgiGetir and the insert and update methods depend
    /// on SelectedValue being that key.
    /// </summary>
    private void kayitListesiGetir()
    {
        try
        {

            SqlConnection baglanti_logo = new SqlConnection(DatabaseConfig.ConnectionString);

            baglanti_logo.Open();

            string sorgu = ResourceStrings.GetString(1183207136);
          
            SqlDataAdapter comadapter = new SqlDataAdapter(sorgu, baglanti_logo);
            
            DataTable dtbl = new DataTable();
            comadapter.Fill(dtbl);
            // ValueMember and DisplayMember are set before DataSource, so the binding uses these
            // columns from the start.
            recordComboBox.ValueMember = ResourceStrings.GetString(1183313426);
            recordComboBox.DisplayMember = ResourceStrings.GetString(1183206965);
            recordComboBox.DataSource = dtbl;

            baglanti_logo.Close();


        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Same pattern as kayitListesiGetir, for categoryComboBox. It uses the same key column but a
    /// different display column.
    /// </summary>
    private void kategoriListesiGetir()
    {
        try
        {

            SqlConnection baglanti_logo = new SqlConnection(DatabaseConfig.ConnectionString);

            baglanti_logo.Open();

            string sorgu = ResourceStrings.GetString(1183206955);
          
            SqlDataAdapter comadapter = new SqlDataAdapter(sorgu, baglanti_logo);
            
            DataTable dtbl = new DataTable();
            comadapter.Fill(dtbl);
            categoryComboBox.ValueMember = ResourceStrings.GetString(1183313426);
            categoryComboBox.DisplayMember = ResourceStrings.GetString(1183207011);
            categoryComboBox.DataSource = dtbl;

            baglanti_logo.Close();


        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    

    /// <summary>
    /// Reloads the main grid with a query that embeds the escaped search text. It runs on load, on
    /// every keystroke in the search box, and after insert, update and delete. The connection is
    /// never opened here, because SqlDataAdapter.Fill opens and closes a closed connection by
    /// itself.
    /// </summary>
    private void listele()
    {
        try
        {
            string sorgu = ResourceStrings.GetString(1183205780) + EscapeSql(searchTextBox.Text) + ResourceStrings.GetString(1183205695);

            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);



            SqlDataAdapter comadapter = new SqlDataAdapter(sorgu, baglanti);
            DataSet dataset;
            dataset = new DataSet();
            comadapter.Fill(dataset, ResourceStrings.GetString(1183317428));
            
            // The column tweaks assume the query returns at least three columns, with the key
            // first. With fewer columns the indexer throws, and the error is logged after the data
            // is already bound.
            recordsGridView.DataSource = dataset.Tables[0];
            recordsGridView.Columns[0].Visible = false;
            recordsGridView.Columns[1].HeaderText = ResourceStrings.GetString(1183205696);
            recordsGridView.Columns[2].HeaderText = ResourceStrings.GetString(1183205737);

        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Shows one total for the selected row in totalCountLabel. The label is first set to the
    /// default text, so a query with no rows does not leave the previous row's number on screen.
    /// </summary>
    private void kullaniciGoevGetir()
    {
        try
        {
            totalCountLabel.Text = ResourceStrings.GetString(1183315360);
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();

            SqlDataReader dataReader;
            string sqlCumle = ResourceStrings.GetString(1183205534) + SelectedId + ResourceStrings.GetString(1183317804);

            SqlCommand baglantikomut = new SqlCommand(sqlCumle, baglanti);

            dataReader = baglantikomut.ExecuteReader();

            while (dataReader.Read())
            {
                // The value read is followed by a fixed suffix. When the combined text is exactly
                // three characters long, the default text is shown instead.
                totalCountLabel.Text = dataReader[ResourceStrings.GetString(1183311346)].ToString() + ResourceStrings.GetString(1183295367);
                
                if (totalCountLabel.Text.Length == 3)
                {
                    totalCountLabel.Text = ResourceStrings.GetString(1183315360);
                }
            }

            baglanti.Close();
        }
        catch (Exception hata)
        {//error !!!

            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills yearCountLabel with a count for the selected row in the current year. The query is
    /// built from fixed pieces plus the current year twice and the number of days in the current
    /// month. For a February in a leap year, DaysInMonth gives 29.
    /// </summary>
    private void kullanıcIzinSayisiGetir()
    {
        try
        {
            

            // Reset first so that a row with no result shows the default text rather than the last
            // row's count.
            yearCountLabel.Text = ResourceStrings.GetString(1183315360);
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();

            string alt_isimiz = ResourceStrings.GetString(1183205579);
            string ooo_1 = DateTime.Now.Year.ToString();
            string ooo_2 = ResourceStrings.GetString(1183205418);
            string ooo_3 = DateTime.Now.Year.ToString();
            string ooo_4 = ResourceStrings.GetString(1183206291);
            string ooo_5 = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month).ToString();
            string ooo_6 = ResourceStrings.GetString(1183206296);
            string ooo_7 = SelectedId;
            string ooo_8 = ResourceStrings.GetString(1183317804);

            string sorgu = alt_isimiz + ooo_1 + ooo_2 + ooo_3 + ooo_4 + ooo_5 + ooo_6 + ooo_7 + ooo_8;
            SqlDataReader dataReader;



            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            dataReader = komut.ExecuteReader();

               // Only the last row returned ends up in the label.
               while (dataReader.Read())
                    yearCountLabel.Text = dataReader[ResourceStrings.GetString(1183311346)].ToString() + ResourceStrings.GetString(1183295367);

               baglanti.Close();
        }

        catch (Exception exc)
        {//error !!!

            ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Like kullanıcIzinSayisiGetir, but it limits the count to the current month. Year and month
    /// each appear twice, followed by the month's last day. Month.ToString is not zero-padded, so
    /// the third month is written as 3, not 03, and the surrounding pieces must accept that form.
    /// </summary>
    private void kullanıcAylikSayiGetir()
    {
        try
        {
            monthCountLabel.Text = ResourceStrings.GetString(1183315360);
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            
            string ooo = ResourceStrings.GetString(1183205579);
            string ooo_1 = DateTime.Now.Year.ToString();
            string ooo_2 = ResourceStrings.GetString(1183316789);
            string ooo_3 = DateTime.Now.Month.ToString();
            string ooo_4 = ResourceStrings.GetString(1183206366);
            string ooo_5 = DateTime.Now.Year.ToString();
            string ooo_6 = ResourceStrings.GetString(1183316789);
            string ooo_7 = DateTime.Now.Month.ToString();
            string ooo_8 = ResourceStrings.GetString(1183316789);
            string ooo_9 = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month).ToString();
            string ooo_10 = ResourceStrings.GetString(1183206296);
            string ooo_11 = SelectedId;
            string ooo_12 = ResourceStrings.GetString(1183317804);

            string subsoy = ooo + ooo_1 + ooo_2 + ooo_3 + ooo_4 + ooo_5 + ooo_6 + ooo_7 + ooo_8 + ooo_9 + ooo_10 + ooo_11 + ooo_12 ;
            SqlDataReader dataReader;



            SqlCommand combaglanti = new SqlCommand(subsoy, baglanti);
            dataReader = combaglanti.ExecuteReader();

            while (dataReader.Read())
                monthCountLabel.Text = dataReader[ResourceStrings.GetString(1183311346)].ToString() + ResourceStrings.GetString(1183295367); 

            baglanti.Close();
        }

        catch (Exception exc)
        {//error !!!

            ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Loads the selected row's history into historyGridView, keyed by SelectedId, and labels four
    /// visible columns. The query must return at least five columns with the key first, or the
    /// header assignments throw and the error is logged.
    /// </summary>
    private void kullaniciBaşvuruLogListesi()
    {
        try
        {

            string ex = ResourceStrings.GetString(1183206146) + SelectedId + ResourceStrings.GetString(1183306601);
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            
            SqlDataAdapter comadapter = new SqlDataAdapter(ex, baglanti);
            
            DataSet dataset;
            dataset = new DataSet();
            comadapter.Fill(dataset, ResourceStrings.GetString(1183206247));
            
            historyGridView.DataSource = dataset.Tables[0];
            historyGridView.Columns[0].Visible = false;

            historyGridView.Columns[1].HeaderText = ResourceStrings.GetString(1183275972);
            historyGridView.Columns[2].HeaderText = ResourceStrings.GetString(1183224649);
            historyGridView.Columns[3].HeaderText = ResourceStrings.GetString(1183224466);
            historyGridView.Columns[4].HeaderText = ResourceStrings.GetString(1183206041);

        }
        catch (Exception hata)
        {//error !!!

            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }



    /// <summary>
    /// Copies one row of details into every input control. Values are read by column name. The
    /// combo boxes are set by SelectedValue and the type and state boxes by SelectedIndex, so their
    /// stored numbers must fall inside the item lists built in InitializeComponent.
    /// </summary>
    private void kullaniciBilgiGetir()
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();

            string suruby = ResourceStrings.GetString(1183206031) + SelectedId + ResourceStrings.GetString(1183317804);
            SqlDataReader dataReader;

            SqlCommand baglantikomut = new SqlCommand(suruby, baglanti);

            dataReader = baglantikomut.ExecuteReader();

            while (dataReader.Read())
            {
                nameTextBox.Text = dataReader[ResourceStrings.GetString(1183224718)].ToString();
                info1TextBox.Text = dataReader[ResourceStrings.GetString(1183310315)].ToString();
                info2TextBox.Text = dataReader[ResourceStrings.GetString(1183206015)].ToString();
                info3TextBox.Text = dataReader[ResourceStrings.GetString(1183298974)].ToString();
                descriptionTextBox.Text =  dataReader[ResourceStrings.GetString(1183310102)].ToString();
                // Convert.ToBoolean, Convert.ToInt32 and Convert.ToDateTime throw on a database
                // null. When that happens, the fields below this point keep the previous row's
                // values and the error is only logged.
                activeCheckBox.Checked = (Convert.ToBoolean(dataReader[ResourceStrings.GetString(1183205995)]));
                amountTextBox.Text = dataReader[ResourceStrings.GetString(1183204758)].ToString();
                // Works only if kategoriListesiGetir has already bound the list. A key not in the
                // list leaves the selection as it was.
                categoryComboBox.SelectedValue = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183204739)]);
                recordComboBox.SelectedValue = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183204750)]);
                recordDatePicker.Value = Convert.ToDateTime(dataReader[ResourceStrings.GetString(1183204793)]);
                extra1TextBox.Text = dataReader[ResourceStrings.GetString(1183204780)].ToString();
                extra2TextBox.Text = dataReader[ResourceStrings.GetString(1183272313)].ToString();
                extra3TextBox.Text = dataReader[ResourceStrings.GetString(1183272292)].ToString();
                extra4TextBox.Text = dataReader[ResourceStrings.GetString(1183272086)].ToString();
                startDatePicker.Value = Convert.ToDateTime(dataReader[ResourceStrings.GetString(1183272070)]);
                typeComboBox.SelectedIndex = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183272116)]);
                stateComboBox.SelectedIndex = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183204825)]);
                notesTextBox.Text = dataReader[ResourceStrings.GetString(1183272891)].ToString();
            }

            baglanti.Close();
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }


    /// <summary>
    /// Opens the category editor without blocking. This form's combo box is not refreshed when that
    /// editor closes.
    /// </summary>
    private void categoryButton_Click(object sender, EventArgs e)
    {
        CategoryForm bt = new CategoryForm();
        bt.Show();
    }

    /// <summary>
    /// Opens RecordManagerForm without blocking. recordComboBox is not reloaded afterwards.
    /// </summary>
    private void recordButton_Click(object sender, EventArgs e)
    {
        RecordManagerForm ws = new RecordManagerForm();
        ws.Show();
    }


    /// <summary>
    /// Wired to newButton. It checks only the login flag and leaves the two-step logic to
    /// kullanici_kaydet.
    /// </summary>
    private void yeniKullaniciEkleme(object sender, EventArgs e)
    {
        try
        {
            if (_yetkiliKullanici)
            {
                kullanici_kaydet();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }


    
    /// <summary>
    /// newButton works as a toggle whose Text is its state. In the first state it clears and
    /// unlocks the inputs, swaps the caption, and locks the other buttons and both grids so no row
    /// can be picked mid-entry. In the second state it requires a name, inserts through dosyaEkle,
    /// then restores the view state and reloads the list.
    /// </summary>
    private void kullanici_kaydet()
    {
        try
        {

            if (newButton.Text == ResourceStrings.GetString(1183274198))
            {
                temizle();
                inputaktivesecenek();
                newButton.Text = ResourceStrings.GetString(1183301283);
                editButton.Enabled = false;
                deleteButton.Enabled = false;
                recordsGridView.Enabled = false;
                historyGridView.Enabled = false;
            }

            else if (newButton.Text == ResourceStrings.GetString(1183301283))
            {
                if (nameTextBox.Text != string.Empty)
                {
                    // dosyaEkle rethrows after logging. A failed insert therefore skips the
                    // restore steps below, and the form stays in entry mode with the typed values
                    // so the user can try again.
                    dosyaEkle();
                    newButton.Text = ResourceStrings.GetString(1183274198);
                    inputpasifsecenek();
                    editButton.Enabled = true;
                    deleteButton.Enabled = true;
                    recordsGridView.Enabled = true;
                    historyGridView.Enabled = true;
                    listele();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183204810), ResourceStrings.GetString(1183208446), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Unlocks every input control and the two lookup editor buttons. It is the exact counterpart
    /// of inputpasifsecenek, so a control added to one needs adding to the other.
    /// </summary>
    private void inputaktivesecenek()
    {
        try
        { 
            nameTextBox.Enabled = true;
            info1TextBox.Enabled = true;
            info2TextBox.Enabled = true;
            info3TextBox.Enabled = true;
            descriptionTextBox.Enabled = true;
            activeCheckBox.Enabled = true;
            amountTextBox.Enabled = true;
            categoryComboBox.Enabled = true;
            recordComboBox.Enabled = true;
            recordDatePicker.Enabled = true;
            extra1TextBox.Enabled = true;
            extra2TextBox.Enabled = true;
            extra3TextBox.Enabled = true;
            extra4TextBox.Enabled = true;
            startDatePicker.Enabled = true;
            typeComboBox.Enabled = true;
            stateComboBox.Enabled = true;
            notesTextBox.Enabled = true;
            categoryButton.Enabled = true;
            recordButton.Enabled = true;
        }

        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Locks the same controls that inputaktivesecenek unlocks. This is the state set in
    /// InitializeComponent, where each of them starts disabled.
    /// </summary>
    private void inputpasifsecenek()
    {
        try
        {
            nameTextBox.Enabled = false;
            info1TextBox.Enabled = false;
            info2TextBox.Enabled = false;
            info3TextBox.Enabled = false;
            descriptionTextBox.Enabled = false;
            activeCheckBox.Enabled = false;
            amountTextBox.Enabled = false;
            categoryComboBox.Enabled = false;
            recordComboBox.Enabled = false;
            recordDatePicker.Enabled = false;
            extra1TextBox.Enabled = false;
            extra2TextBox.Enabled = false;
            extra3TextBox.Enabled = false;
            extra4TextBox.Enabled = false;
            startDatePicker.Enabled = false;
            typeComboBox.Enabled = false;
            stateComboBox.Enabled = false;
            notesTextBox.Enabled = false;
            categoryButton.Enabled = false;
            recordButton.Enabled = false;
        }

        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Inserts one row from the input controls as typed command parameters. The parameter names and
    /// the insert text both come from ResourceStrings, so they must agree. The success message
    /// appears only after ExecuteNonQuery returns.
    /// </summary>
    private void dosyaEkle()
    {
        try
        {
            SqlConnection baglanti_logo = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu = ResourceStrings.GetString(1183204617);

            baglanti_logo.Open();


            SqlCommand combaglanti = new SqlCommand(sorgu, baglanti_logo);

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204444), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183204444)].Value = nameTextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273019), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273019)].Value = info1TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204429), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183204429)].Value = info2TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183272997), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183272997)].Value = info3TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273024), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273024)].Value = descriptionTextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204472), SqlDbType.Int);
            // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked.
            combaglanti.Parameters[ResourceStrings.GetString(1183204472)].Value = Convert.ToInt32(activeCheckBox.Checked);

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204458), SqlDbType.Decimal);
            // The raw text goes into a Decimal parameter and is converted only when the command
            // runs. Text that is not a number therefore makes ExecuteNonQuery throw.
            combaglanti.Parameters[ResourceStrings.GetString(1183204458)].Value = amountTextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205270), SqlDbType.Int);
            // SelectedValue is the key column bound in kategoriListesiGetir. It is null when
            // nothing is selected.
            combaglanti.Parameters[ResourceStrings.GetString(1183205270)].Value = categoryComboBox.SelectedValue;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205248), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183205248)].Value = recordComboBox.SelectedValue;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205298), SqlDbType.DateTime);
            combaglanti.Parameters[ResourceStrings.GetString(1183205298)].Value = recordDatePicker.Value;


            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205284), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183205284)].Value = extra1TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273380), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273380)].Value = extra2TextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273430), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273430)].Value = extra3TextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273415), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273415)].Value = extra4TextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273462), SqlDbType.DateTime);
            combaglanti.Parameters[ResourceStrings.GetString(1183273462)].Value = startDatePicker.Value;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273451), SqlDbType.Int);
            // The type and state are stored as zero-based positions in their item lists, with -1
            // when nothing is chosen. Reordering those lists changes what stored numbers mean.
            combaglanti.Parameters[ResourceStrings.GetString(1183273451)].Value = typeComboBox.SelectedIndex;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205328), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183205328)].Value = stateComboBox.SelectedIndex;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273911), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273911)].Value = notesTextBox.Text;


            combaglanti.CommandText = sorgu;

            combaglanti.ExecuteNonQuery();

            baglanti_logo.Close();

            MessageBox.Show(ResourceStrings.GetString(1183205312), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // Rethrown so that kullanici_kaydet does not treat a failed insert as done.
            throw;
        }
    }


    
    /// <summary>
    /// Resets the inputs to defaults for a new entry. The active box is ticked, the amount takes
    /// the default text, the dates take now, and every combo box goes to its first item. Setting
    /// SelectedIndex to 0 throws on an empty list, so if a lookup list loaded no rows, the later
    /// fields are not reset.
    /// </summary>
    private void temizle()
    {
        try
        {
            nameTextBox.Text = string.Empty; 
            info1TextBox.Text = string.Empty;
            info2TextBox.Text = string.Empty;
            info3TextBox.Text = string.Empty;
            descriptionTextBox.Text = string.Empty;
            activeCheckBox.Checked = true;
            amountTextBox.Text = ResourceStrings.GetString(1183315360);
            categoryComboBox.SelectedIndex = 0;
            recordComboBox.SelectedIndex = 0;
            recordDatePicker.Value = DateTime.Now;
            extra1TextBox.Text = string.Empty;
            extra2TextBox.Text = string.Empty;
            extra3TextBox.Text = string.Empty;
            extra4TextBox.Text = string.Empty;
            startDatePicker.Value = DateTime.Now;
            typeComboBox.SelectedIndex = 0;
            stateComboBox.SelectedIndex = 0;
            notesTextBox.Text = string.Empty;

        }

        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    
    /// <summary>
    /// Wired to editButton. It checks only the login flag, and the toggle logic is in
    /// kullanici_degistir.
    /// </summary>
    private void editButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (_yetkiliKullanici)
            {
                kullanici_degistir();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// editButton works as a toggle whose Text is its state, and both states need a selected row.
    /// The first click unlocks the inputs and locks New, Delete and the grids, so the row being
    /// edited cannot change. The second click locks the inputs again, writes them back through
    /// kullanici_bilgileri_guncelle, then reloads the list.
    /// </summary>
    private void kullanici_degistir()
    {
        try
        {
            
            if (editButton.Text == ResourceStrings.GetString(1183272916))
            {
                if ( SelectedId != string.Empty)
                {
                    editButton.Text = ResourceStrings.GetString(1183297257);
                    inputaktivesecenek();
                    newButton.Enabled = false;
                    deleteButton.Enabled = false;
                    recordsGridView.Enabled = false;
                    historyGridView.Enabled = false;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183205129), ResourceStrings.GetString(1183208446), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            else if (editButton.Text == ResourceStrings.GetString(1183297257))
            {
                if (SelectedId != string.Empty)
                {
                    editButton.Text = ResourceStrings.GetString(1183272916);
                    // Disabling the controls first is harmless, because the update reads their
                    // values and not whether they are enabled.
                    inputpasifsecenek();
                    newButton.Enabled = true;
                    deleteButton.Enabled = true;
                    recordsGridView.Enabled = true;
                    historyGridView.Enabled = true;
                    // The update shows its own error and does not rethrow, so the form goes back
                    // to view mode even if the write failed.
                    kullanici_bilgileri_guncelle();
                    listele();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183205129), ResourceStrings.GetString(1183208446), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Updates the selected row with the same parameter set as dosyaEkle. The row is chosen by
    /// SelectedId concatenated into the command text, while the field values go in as parameters.
    /// On failure the error is logged and shown to the user.
    /// </summary>
    private void kullanici_bilgileri_guncelle()
    {
        try
        {
            SqlConnection baglanti_logo = new SqlConnection(DatabaseConfig.ConnectionString);
            string tisyad = ResourceStrings.GetString(1183205165) + SelectedId + ResourceStrings.GetString(1183317804);
            baglanti_logo.Open();


            SqlCommand combaglanti = new SqlCommand(tisyad, baglanti_logo);

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204444), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183204444)].Value = nameTextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273019), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273019)].Value = info1TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204429), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183204429)].Value = info2TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183272997), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183272997)].Value = info3TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273024), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273024)].Value = descriptionTextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204472), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183204472)].Value = Convert.ToInt32(activeCheckBox.Checked);

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183204458), SqlDbType.Decimal);
            combaglanti.Parameters[ResourceStrings.GetString(1183204458)].Value = amountTextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205270), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183205270)].Value = categoryComboBox.SelectedValue;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205248), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183205248)].Value = recordComboBox.SelectedValue;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205298), SqlDbType.DateTime);
            combaglanti.Parameters[ResourceStrings.GetString(1183205298)].Value = recordDatePicker.Value;


            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205284), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183205284)].Value = extra1TextBox.Text;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273380), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273380)].Value = extra2TextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273430), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273430)].Value = extra3TextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273415), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273415)].Value = extra4TextBox.Text;
            
            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273462), SqlDbType.DateTime);
            combaglanti.Parameters[ResourceStrings.GetString(1183273462)].Value = startDatePicker.Value;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273451), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183273451)].Value = typeComboBox.SelectedIndex;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183205328), SqlDbType.Int);
            combaglanti.Parameters[ResourceStrings.GetString(1183205328)].Value = stateComboBox.SelectedIndex;

            combaglanti.Parameters.Add(ResourceStrings.GetString(1183273911), SqlDbType.VarChar);
            combaglanti.Parameters[ResourceStrings.GetString(1183273911)].Value = notesTextBox.Text;


            combaglanti.CommandText = tisyad;

            combaglanti.ExecuteNonQuery();

            baglanti_logo.Close();

            MessageBox.Show(ResourceStrings.GetString(1183204961), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        catch (Exception exc)
        {//error !!!

            ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }

    /// <summary>
    /// Wired to clearButton. It returns the form to view mode: inputs locked and cleared, no row
    /// selected, buttons and grids enabled. Both toggle captions are restored, so the next New or
    /// Edit click starts from its first state.
    /// </summary>
    private void yenileKullanici(object sender, EventArgs e)
    {
        try
        {

            inputpasifsecenek();
            
            temizle();
            
            SelectedId = string.Empty;
            
            newButton.Enabled = true;
            
            editButton.Enabled = true;
            
            deleteButton.Enabled = true;
            
            recordsGridView.Enabled = true;
            
            historyGridView.Enabled = true;

            editButton.Text = ResourceStrings.GetString(1183272916);
            
            newButton.Text = ResourceStrings.GetString(1183274198);
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Every keystroke runs a fresh query. Users who fail the login check get the message box on
    /// each character typed.
    /// </summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (_yetkiliKullanici)
            {
                listele();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Header clicks give a RowIndex of -1, so Rows[-1] throws, and the error is only logged. For a
    /// data row, the key goes into SelectedId before the five loaders run, because each of them
    /// reads it.
    /// </summary>
    private void recordsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedId = recordsGridView.Rows[e.RowIndex].Cells[0].Value.ToString();

            kullaniciBilgiGetir();
            
            kullaniciBaşvuruLogListesi();
            
            kullanıcAylikSayiGetir();
            
            kullanıcIzinSayisiGetir();
            
            kullaniciGoevGetir();
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A double click also fires CellClick first, so SelectedId is already set when the edit toggle
    /// runs. A second double click in edit mode does nothing, because the grid is disabled then.
    /// </summary>
    private void recordsGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            kullanici_degistir();
        }

        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Records which history entry is chosen, for the EntryForm buttons. A header click throws and
    /// is logged.
    /// </summary>
    private void historyGridView_CellClick(object sender, DataGridViewCellEventArgs e)//kullanicilogviewlist click
    {
        try
        {
            SelectedLogId = historyGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Opens EntryForm in the mode that uses the edit caption string, with SelectedLogId set first.
    /// EntryForm is created with no arguments, so these two static fields are how this form passes
    /// it what to show.
    /// </summary>
    private void historyGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)// kullanicilogviewlist doubleclick
    {
        try
        {
            SelectedLogId = historyGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
            OpenMode = ResourceStrings.GetString(1183297257);
            EntryForm ct = new EntryForm();
            ct.Show();
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Opens EntryForm in the mode that uses the new-save caption string. It has no try/catch, so
    /// an exception from the new form's constructor reaches the caller.
    /// </summary>
    private void addEntryButton_Click(object sender, EventArgs e)
    {
        if (_yetkiliKullanici)
        {
            OpenMode = ResourceStrings.GetString(1183301283);
            EntryForm ct = new EntryForm();
            ct.Show();
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }


    /// <summary>
    /// Same as the double click on a history row, but it keeps whatever SelectedLogId was set by an
    /// earlier click.
    /// </summary>
    private void editEntryButton_Click(object sender, EventArgs e)
    {
            if (_yetkiliKullanici)
            {
                OpenMode = ResourceStrings.GetString(1183297257);
                EntryForm ct = new EntryForm();
                ct.Show();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

    }


    /// <summary>
    /// Opens EntryForm in the mode that uses the delete-button caption string, acting on the last
    /// clicked history entry.
    /// </summary>
    private void deleteEntryButton_Click(object sender, EventArgs e)
    {
        if (_yetkiliKullanici)
        {
            OpenMode = ResourceStrings.GetString(1183270089);
            EntryForm ct = new EntryForm();
            ct.Show();
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }

    /// <summary>
    /// Fires on each timer interval but acts only when StartupState matches the trigger value. It
    /// then resets StartupState to the default first, so the reload of the history grid and the
    /// three counters runs once per trigger.
    /// </summary>
    private void refreshTimer_Tick(object sender, EventArgs e)
    {
        if (StartupState == ResourceStrings.GetString(1183317456))
        {
            StartupState = ResourceStrings.GetString(1183315360);
            kullaniciBaşvuruLogListesi();
            kullanıcAylikSayiGetir();
            kullanıcIzinSayisiGetir();
            kullaniciGoevGetir();
            return;
        }
    }

    /// <summary>
    /// Asks for confirmation with the current name in the text. Only on OK does it run both delete
    /// statements and reload the list. The detail inputs keep the deleted row's values until
    /// another row is chosen or Clear is pressed.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        if (_yetkiliKullanici)
        {
            DialogResult result = MessageBox.Show(nameTextBox.Text + ResourceStrings.GetString(1183203748), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                personelsilbtn();
                listele();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }


    /// <summary>
    /// Runs two delete statements for SelectedId, one after the other. If the first throws, the
    /// second never runs and the error is only logged.
    /// </summary>
    private void personelsilbtn()
    {
        try
        {
            SqlConnection baglanti_logo = new SqlConnection(DatabaseConfig.ConnectionString);

            baglanti_logo.Open();
            string sorgu = ResourceStrings.GetString(1183203641) + SelectedId + ResourceStrings.GetString(1183317804);

            SqlCommand ccombaglanti = new SqlCommand(sorgu, baglanti_logo);

            ccombaglanti.ExecuteNonQuery();
            baglanti_logo.Close();

            // Disposing the connection clears its ConnectionString, so it is set again before the
            // same object is reopened. The disposed command is also reused: it gets new text and
            // the reopened connection.
            baglanti_logo.Dispose();
            ccombaglanti.Dispose();

            baglanti_logo.ConnectionString = DatabaseConfig.ConnectionString;
            baglanti_logo.Open();

            sorgu = ResourceStrings.GetString(1183203654) + SelectedId + ResourceStrings.GetString(1183317804);

            ccombaglanti.CommandText = sorgu;
            ccombaglanti.Connection = baglanti_logo;

            ccombaglanti.ExecuteNonQuery();

            baglanti_logo.Close();
        }
        catch (Exception ex)
        {//error !!!

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Disposes the component container, which holds refreshTimer, then lets the base Form release
    /// the controls.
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
    /// Creates and lays out every control and wires each event handler. Layout is suspended while
    /// properties are set and resumed at the end. All detail inputs start disabled to match
    /// inputpasifsecenek. Both grids are read-only, full-row and single-selection. The type and
    /// state combo boxes get fixed item lists whose positions are what the database stores. The
    /// form is fixed-size, TopMost and hidden from the taskbar, and refreshTimer starts enabled
    /// right away.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle recordsCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle historyCellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PatientForm));
        this.listGroupBox = new GroupBox();
        this.recordsGridView = new DataGridView();
        this.searchLabel = new Label();
        this.searchTextBox = new TextBox();
        this.historyGroupBox = new GroupBox();
        this.historyGridView = new DataGridView();
        this.monthCountLabel = new Label();
        this.yearCountLabel = new Label();
        this.totalCountLabel = new Label();
        this.monthCountCaptionLabel = new Label();
        this.yearCountCaptionLabel = new Label();
        this.totalCountCaptionLabel = new Label();
        this.deleteEntryButton = new Button();
        this.editEntryButton = new Button();
        this.addEntryButton = new Button();
        this.detailsGroupBox = new GroupBox();
        this.clearButton = new Button();
        this.deleteButton = new Button();
        this.editButton = new Button();
        this.newButton = new Button();
        this.detailsTabControl = new TabControl();
        this.generalTabPage = new TabPage();
        this.activeCheckBox = new CheckBox();
        this.activeLabel = new Label();
        this.descriptionTextBox = new TextBox();
        this.descriptionLabel = new Label();
        this.info3TextBox = new TextBox();
        this.info3Label = new Label();
        this.info2TextBox = new TextBox();
        this.info2Label = new Label();
        this.info1TextBox = new TextBox();
        this.info1Label = new Label();
        this.nameTextBox = new TextBox();
        this.nameLabel = new Label();
        this.detailsTabPage = new TabPage();
        this.extra4TextBox = new TextBox();
        this.extra4Label = new Label();
        this.extra3TextBox = new TextBox();
        this.extra3Label = new Label();
        this.extra2TextBox = new TextBox();
        this.extra2Label = new Label();
        this.extra1TextBox = new TextBox();
        this.extra1Label = new Label();
        this.recordDatePicker = new DateTimePicker();
        this.recordDateLabel = new Label();
        this.recordButton = new Button();
        this.recordComboBox = new ComboBox();
        this.recordLabel = new Label();
        this.categoryButton = new Button();
        this.categoryComboBox = new ComboBox();
        this.categoryLabel = new Label();
        this.amountUnitLabel = new Label();
        this.amountTextBox = new TextBox();
        this.amountLabel = new Label();
        this.notesTabPage = new TabPage();
        this.notesTextBox = new TextBox();
        this.notesLabel = new Label();
        this.stateComboBox = new ComboBox();
        this.stateLabel = new Label();
        this.typeComboBox = new ComboBox();
        this.typeLabel = new Label();
        this.startDatePicker = new DateTimePicker();
        this.startDateLabel = new Label();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.listGroupBox.SuspendLayout();
        ((ISupportInitialize)(this.recordsGridView)).BeginInit();
        this.historyGroupBox.SuspendLayout();
        ((ISupportInitialize)(this.historyGridView)).BeginInit();
        this.detailsGroupBox.SuspendLayout();
        this.detailsTabControl.SuspendLayout();
        this.generalTabPage.SuspendLayout();
        this.detailsTabPage.SuspendLayout();
        this.notesTabPage.SuspendLayout();
        this.SuspendLayout();
        // 
        // listGroupBox
        // 
        this.listGroupBox.BackColor = Color.Transparent;
        this.listGroupBox.Controls.Add(this.recordsGridView);
        this.listGroupBox.Controls.Add(this.searchLabel);
        this.listGroupBox.Controls.Add(this.searchTextBox);
        this.listGroupBox.Location = new Point(12, 12);
        this.listGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.listGroupBox.Size = new Size(390, 298);
        this.listGroupBox.TabIndex = 5;
        this.listGroupBox.TabStop = false;
        this.listGroupBox.Text = ResourceStrings.GetString(1183203487);
        // 
        // recordsGridView
        // 
        this.recordsGridView.AllowUserToAddRows = false;
        this.recordsGridView.AllowUserToResizeColumns = false;
        this.recordsGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGridView.BackgroundColor = Color.White;
        this.recordsGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGridView.ColumnHeadersHeight = 40;
        this.recordsGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        recordsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        recordsCellStyle.BackColor = SystemColors.Window;
        recordsCellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        recordsCellStyle.ForeColor = SystemColors.ControlText;
        recordsCellStyle.Padding = new Padding(3, 7, 3, 7);
        recordsCellStyle.SelectionBackColor = Color.YellowGreen;
        recordsCellStyle.SelectionForeColor = Color.Black;
        recordsCellStyle.WrapMode = DataGridViewTriState.False;
        this.recordsGridView.DefaultCellStyle = recordsCellStyle;
        this.recordsGridView.GridColor = Color.White;
        this.recordsGridView.Location = new Point(6, 45);
        this.recordsGridView.MultiSelect = false;
        this.recordsGridView.Name = ResourceStrings.GetString(1183203471);
        this.recordsGridView.ReadOnly = true;
        this.recordsGridView.RowHeadersVisible = false;
        this.recordsGridView.RowTemplate.Height = 35;
        this.recordsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.recordsGridView.Size = new Size(378, 247);
        this.recordsGridView.TabIndex = 50;
        this.recordsGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.recordsGridView_CellDoubleClick);
        this.recordsGridView.CellClick += new DataGridViewCellEventHandler(this.recordsGridView_CellClick);
        // 
        // searchLabel
        // 
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new Point(15, 22);
        this.searchLabel.Name = ResourceStrings.GetString(1183317917);
        this.searchLabel.Size = new Size(67, 13);
        this.searchLabel.TabIndex = 4;
        this.searchLabel.Text = ResourceStrings.GetString(1183203497);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new Point(88, 19);
        this.searchTextBox.Name = ResourceStrings.GetString(1183203550);
        this.searchTextBox.Size = new Size(296, 20);
        this.searchTextBox.TabIndex = 3;
        this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
        // 
        // historyGroupBox
        // 
        this.historyGroupBox.BackColor = Color.Transparent;
        this.historyGroupBox.Controls.Add(this.historyGridView);
        this.historyGroupBox.Controls.Add(this.monthCountLabel);
        this.historyGroupBox.Controls.Add(this.yearCountLabel);
        this.historyGroupBox.Controls.Add(this.totalCountLabel);
        this.historyGroupBox.Controls.Add(this.monthCountCaptionLabel);
        this.historyGroupBox.Controls.Add(this.yearCountCaptionLabel);
        this.historyGroupBox.Controls.Add(this.totalCountCaptionLabel);
        this.historyGroupBox.Controls.Add(this.deleteEntryButton);
        this.historyGroupBox.Controls.Add(this.editEntryButton);
        this.historyGroupBox.Controls.Add(this.addEntryButton);
        this.historyGroupBox.Location = new Point(12, 316);
        this.historyGroupBox.Name = ResourceStrings.GetString(1183304231);
        this.historyGroupBox.Size = new Size(786, 280);
        this.historyGroupBox.TabIndex = 6;
        this.historyGroupBox.TabStop = false;
        this.historyGroupBox.Text = ResourceStrings.GetString(1183203573);
        // 
        // historyGridView
        // 
        this.historyGridView.AllowUserToAddRows = false;
        this.historyGridView.AllowUserToResizeColumns = false;
        this.historyGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.historyGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.historyGridView.BackgroundColor = Color.White;
        this.historyGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.historyGridView.ColumnHeadersHeight = 40;
        this.historyGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        historyCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        historyCellStyle.BackColor = SystemColors.Window;
        historyCellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        historyCellStyle.ForeColor = SystemColors.ControlText;
        historyCellStyle.Padding = new Padding(3, 7, 3, 7);
        historyCellStyle.SelectionBackColor = Color.YellowGreen;
        historyCellStyle.SelectionForeColor = Color.Black;
        historyCellStyle.WrapMode = DataGridViewTriState.False;
        this.historyGridView.DefaultCellStyle = historyCellStyle;
        this.historyGridView.GridColor = Color.White;
        this.historyGridView.Location = new Point(6, 19);
        this.historyGridView.MultiSelect = false;
        this.historyGridView.Name = ResourceStrings.GetString(1183203346);
        this.historyGridView.ReadOnly = true;
        this.historyGridView.RowHeadersVisible = false;
        this.historyGridView.RowTemplate.Height = 35;
        this.historyGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.historyGridView.Size = new Size(774, 226);
        this.historyGridView.TabIndex = 51;
        this.historyGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.historyGridView_CellDoubleClick);
        this.historyGridView.CellClick += new DataGridViewCellEventHandler(this.historyGridView_CellClick);
        // 
        // monthCountLabel
        // 
        this.monthCountLabel.AutoSize = true;
        this.monthCountLabel.Location = new Point(732, 256);
        this.monthCountLabel.Name = ResourceStrings.GetString(1183203380);
        this.monthCountLabel.Size = new Size(16, 13);
        this.monthCountLabel.TabIndex = 46;
        this.monthCountLabel.Text = ResourceStrings.GetString(1183309136);
        // 
        // yearCountLabel
        // 
        this.yearCountLabel.AutoSize = true;
        this.yearCountLabel.Location = new Point(573, 256);
        this.yearCountLabel.Name = ResourceStrings.GetString(1183203374);
        this.yearCountLabel.Size = new Size(16, 13);
        this.yearCountLabel.TabIndex = 45;
        this.yearCountLabel.Text = ResourceStrings.GetString(1183309136);
        // 
        // totalCountLabel
        // 
        this.totalCountLabel.AutoSize = true;
        this.totalCountLabel.Location = new Point(422, 256);
        this.totalCountLabel.Name = ResourceStrings.GetString(1183203399);
        this.totalCountLabel.Size = new Size(16, 13);
        this.totalCountLabel.TabIndex = 44;
        this.totalCountLabel.Text = ResourceStrings.GetString(1183309136);
        // 
        // monthCountCaptionLabel
        // 
        this.monthCountCaptionLabel.AutoSize = true;
        this.monthCountCaptionLabel.Location = new Point(650, 256);
        this.monthCountCaptionLabel.Name = ResourceStrings.GetString(1183296843);
        this.monthCountCaptionLabel.Size = new Size(76, 13);
        this.monthCountCaptionLabel.TabIndex = 43;
        this.monthCountCaptionLabel.Text = ResourceStrings.GetString(1183203455);
        // 
        // yearCountCaptionLabel
        // 
        this.yearCountCaptionLabel.AutoSize = true;
        this.yearCountCaptionLabel.Location = new Point(492, 256);
        this.yearCountCaptionLabel.Name = ResourceStrings.GetString(1183298147);
        this.yearCountCaptionLabel.Size = new Size(75, 13);
        this.yearCountCaptionLabel.TabIndex = 42;
        this.yearCountCaptionLabel.Text = ResourceStrings.GetString(1183203436);
        // 
        // totalCountCaptionLabel
        // 
        this.totalCountCaptionLabel.AutoSize = true;
        this.totalCountCaptionLabel.Location = new Point(335, 256);
        this.totalCountCaptionLabel.Name = ResourceStrings.GetString(1183296885);
        this.totalCountCaptionLabel.Size = new Size(83, 13);
        this.totalCountCaptionLabel.TabIndex = 41;
        this.totalCountCaptionLabel.Text = ResourceStrings.GetString(1183204275);
        // 
        // deleteEntryButton
        // 
        this.deleteEntryButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.deleteEntryButton.Location = new Point(219, 251);
        this.deleteEntryButton.Name = ResourceStrings.GetString(1183204263);
        this.deleteEntryButton.Size = new Size(100, 23);
        this.deleteEntryButton.TabIndex = 40;
        this.deleteEntryButton.Text = ResourceStrings.GetString(1183204317);
        this.deleteEntryButton.UseVisualStyleBackColor = true;
        this.deleteEntryButton.Click += new EventHandler(this.deleteEntryButton_Click);
        // 
        // editEntryButton
        // 
        this.editEntryButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.editEntryButton.Location = new Point(113, 251);
        this.editEntryButton.Name = ResourceStrings.GetString(1183204322);
        this.editEntryButton.Size = new Size(100, 23);
        this.editEntryButton.TabIndex = 39;
        this.editEntryButton.Text = ResourceStrings.GetString(1183204127);
        this.editEntryButton.UseVisualStyleBackColor = true;
        this.editEntryButton.Click += new EventHandler(this.editEntryButton_Click);
        // 
        // addEntryButton
        // 
        this.addEntryButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.addEntryButton.Location = new Point(7, 251);
        this.addEntryButton.Name = ResourceStrings.GetString(1183204145);
        this.addEntryButton.Size = new Size(100, 23);
        this.addEntryButton.TabIndex = 38;
        this.addEntryButton.Text = ResourceStrings.GetString(1183204137);
        this.addEntryButton.UseVisualStyleBackColor = true;
        this.addEntryButton.Click += new EventHandler(this.addEntryButton_Click);
        // 
        // detailsGroupBox
        // 
        this.detailsGroupBox.BackColor = Color.Transparent;
        this.detailsGroupBox.Controls.Add(this.clearButton);
        this.detailsGroupBox.Controls.Add(this.deleteButton);
        this.detailsGroupBox.Controls.Add(this.editButton);
        this.detailsGroupBox.Controls.Add(this.newButton);
        this.detailsGroupBox.Controls.Add(this.detailsTabControl);
        this.detailsGroupBox.Location = new Point(408, 12);
        this.detailsGroupBox.Name = ResourceStrings.GetString(1183299211);
        this.detailsGroupBox.Size = new Size(390, 302);
        this.detailsGroupBox.TabIndex = 7;
        this.detailsGroupBox.TabStop = false;
        this.detailsGroupBox.Text = ResourceStrings.GetString(1183204190);
        // 
        // clearButton
        // 
        this.clearButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.clearButton.Location = new Point(249, 275);
        this.clearButton.Name = ResourceStrings.GetString(1183270068);
        this.clearButton.Size = new Size(75, 23);
        this.clearButton.TabIndex = 37;
        this.clearButton.Text = ResourceStrings.GetString(1183270057);
        this.clearButton.UseVisualStyleBackColor = true;
        this.clearButton.Click += new EventHandler(this.yenileKullanici);
        // 
        // deleteButton
        // 
        this.deleteButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.deleteButton.Location = new Point(168, 275);
        this.deleteButton.Name = ResourceStrings.GetString(1183270100);
        this.deleteButton.Size = new Size(75, 23);
        this.deleteButton.TabIndex = 36;
        this.deleteButton.Text = ResourceStrings.GetString(1183270089);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
        // 
        // editButton
        // 
        this.editButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.editButton.Location = new Point(87, 275);
        this.editButton.Name = ResourceStrings.GetString(1183270142);
        this.editButton.Size = new Size(75, 23);
        this.editButton.TabIndex = 35;
        this.editButton.Text = ResourceStrings.GetString(1183272916);
        this.editButton.UseVisualStyleBackColor = true;
        this.editButton.Click += new EventHandler(this.editButton_Click);
        // 
        // newButton
        // 
        this.newButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.newButton.Location = new Point(6, 275);
        this.newButton.Name = ResourceStrings.GetString(1183269906);
        this.newButton.Size = new Size(75, 23);
        this.newButton.TabIndex = 34;
        this.newButton.Text = ResourceStrings.GetString(1183274198);
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new EventHandler(this.yeniKullaniciEkleme);
        // 
        // detailsTabControl
        // 
        this.detailsTabControl.Controls.Add(this.generalTabPage);
        this.detailsTabControl.Controls.Add(this.detailsTabPage);
        this.detailsTabControl.Controls.Add(this.notesTabPage);
        this.detailsTabControl.Location = new Point(6, 19);
        this.detailsTabControl.Name = ResourceStrings.GetString(1183269889);
        this.detailsTabControl.SelectedIndex = 0;
        this.detailsTabControl.Size = new Size(379, 254);
        this.detailsTabControl.TabIndex = 0;
        // 
        // generalTabPage
        // 
        this.generalTabPage.BackColor = Color.WhiteSmoke;
        this.generalTabPage.BackgroundImageLayout = ImageLayout.Stretch;
        this.generalTabPage.Controls.Add(this.activeCheckBox);
        this.generalTabPage.Controls.Add(this.activeLabel);
        this.generalTabPage.Controls.Add(this.descriptionTextBox);
        this.generalTabPage.Controls.Add(this.descriptionLabel);
        this.generalTabPage.Controls.Add(this.info3TextBox);
        this.generalTabPage.Controls.Add(this.info3Label);
        this.generalTabPage.Controls.Add(this.info2TextBox);
        this.generalTabPage.Controls.Add(this.info2Label);
        this.generalTabPage.Controls.Add(this.info1TextBox);
        this.generalTabPage.Controls.Add(this.info1Label);
        this.generalTabPage.Controls.Add(this.nameTextBox);
        this.generalTabPage.Controls.Add(this.nameLabel);
        this.generalTabPage.Location = new Point(4, 22);
        this.generalTabPage.Name = ResourceStrings.GetString(1183204205);
        this.generalTabPage.Padding = new Padding(3);
        this.generalTabPage.Size = new Size(371, 228);
        this.generalTabPage.TabIndex = 0;
        this.generalTabPage.Text = ResourceStrings.GetString(1183203998);
        // 
        // activeCheckBox
        // 
        this.activeCheckBox.AutoSize = true;
        this.activeCheckBox.BackColor = Color.Transparent;
        this.activeCheckBox.Enabled = false;
        this.activeCheckBox.Location = new Point(68, 198);
        this.activeCheckBox.Name = ResourceStrings.GetString(1183203976);
        this.activeCheckBox.Size = new Size(64, 17);
        this.activeCheckBox.TabIndex = 11;
        this.activeCheckBox.Text = ResourceStrings.GetString(1183204004);
        this.activeCheckBox.UseVisualStyleBackColor = false;
        // 
        // activeLabel
        // 
        this.activeLabel.AutoSize = true;
        this.activeLabel.BackColor = Color.Transparent;
        this.activeLabel.Location = new Point(3, 199);
        this.activeLabel.Name = ResourceStrings.GetString(1183306817);
        this.activeLabel.Size = new Size(44, 13);
        this.activeLabel.TabIndex = 10;
        this.activeLabel.Text = ResourceStrings.GetString(1183247301);
        // 
        // descriptionTextBox
        // 
        this.descriptionTextBox.Enabled = false;
        this.descriptionTextBox.Location = new Point(68, 111);
        this.descriptionTextBox.Multiline = true;
        this.descriptionTextBox.Name = ResourceStrings.GetString(1183306995);
        this.descriptionTextBox.ScrollBars = ScrollBars.Vertical;
        this.descriptionTextBox.Size = new Size(276, 79);
        this.descriptionTextBox.TabIndex = 9;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.AutoSize = true;
        this.descriptionLabel.BackColor = Color.Transparent;
        this.descriptionLabel.Location = new Point(3, 114);
        this.descriptionLabel.Name = ResourceStrings.GetString(1183297960);
        this.descriptionLabel.Size = new Size(34, 13);
        this.descriptionLabel.TabIndex = 8;
        this.descriptionLabel.Text = ResourceStrings.GetString(1183306770);
        // 
        // info3TextBox
        // 
        this.info3TextBox.Enabled = false;
        this.info3TextBox.Location = new Point(68, 85);
        this.info3TextBox.Name = ResourceStrings.GetString(1183247528);
        this.info3TextBox.Size = new Size(276, 20);
        this.info3TextBox.TabIndex = 7;
        // 
        // info3Label
        // 
        this.info3Label.AutoSize = true;
        this.info3Label.BackColor = Color.Transparent;
        this.info3Label.Location = new Point(3, 88);
        this.info3Label.Name = ResourceStrings.GetString(1183299303);
        this.info3Label.Size = new Size(44, 13);
        this.info3Label.TabIndex = 6;
        this.info3Label.Text = ResourceStrings.GetString(1183296539);
        // 
        // info2TextBox
        // 
        this.info2TextBox.Enabled = false;
        this.info2TextBox.Location = new Point(68, 59);
        this.info2TextBox.Name = ResourceStrings.GetString(1183247716);
        this.info2TextBox.Size = new Size(276, 20);
        this.info2TextBox.TabIndex = 5;
        // 
        // info2Label
        // 
        this.info2Label.AutoSize = true;
        this.info2Label.BackColor = Color.Transparent;
        this.info2Label.Location = new Point(3, 62);
        this.info2Label.Name = ResourceStrings.GetString(1183306782);
        this.info2Label.Size = new Size(41, 13);
        this.info2Label.TabIndex = 4;
        this.info2Label.Text = ResourceStrings.GetString(1183204035);
        // 
        // info1TextBox
        // 
        this.info1TextBox.Enabled = false;
        this.info1TextBox.Location = new Point(68, 33);
        this.info1TextBox.Name = ResourceStrings.GetString(1183247498);
        this.info1TextBox.Size = new Size(276, 20);
        this.info1TextBox.TabIndex = 3;
        // 
        // info1Label
        // 
        this.info1Label.AutoSize = true;
        this.info1Label.BackColor = Color.Transparent;
        this.info1Label.Location = new Point(3, 36);
        this.info1Label.Name = ResourceStrings.GetString(1183307574);
        this.info1Label.Size = new Size(47, 13);
        this.info1Label.TabIndex = 2;
        this.info1Label.Text = ResourceStrings.GetString(1183306828);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Enabled = false;
        this.nameTextBox.Location = new Point(68, 7);
        this.nameTextBox.Name = ResourceStrings.GetString(1183222380);
        this.nameTextBox.Size = new Size(276, 20);
        this.nameTextBox.TabIndex = 1;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.BackColor = Color.Transparent;
        this.nameLabel.Location = new Point(3, 10);
        this.nameLabel.Name = ResourceStrings.GetString(1183307271);
        this.nameLabel.Size = new Size(53, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = ResourceStrings.GetString(1183223599);
        // 
        // detailsTabPage
        // 
        this.detailsTabPage.BackColor = Color.WhiteSmoke;
        this.detailsTabPage.Controls.Add(this.extra4TextBox);
        this.detailsTabPage.Controls.Add(this.extra4Label);
        this.detailsTabPage.Controls.Add(this.extra3TextBox);
        this.detailsTabPage.Controls.Add(this.extra3Label);
        this.detailsTabPage.Controls.Add(this.extra2TextBox);
        this.detailsTabPage.Controls.Add(this.extra2Label);
        this.detailsTabPage.Controls.Add(this.extra1TextBox);
        this.detailsTabPage.Controls.Add(this.extra1Label);
        this.detailsTabPage.Controls.Add(this.recordDatePicker);
        this.detailsTabPage.Controls.Add(this.recordDateLabel);
        this.detailsTabPage.Controls.Add(this.recordButton);
        this.detailsTabPage.Controls.Add(this.recordComboBox);
        this.detailsTabPage.Controls.Add(this.recordLabel);
        this.detailsTabPage.Controls.Add(this.categoryButton);
        this.detailsTabPage.Controls.Add(this.categoryComboBox);
        this.detailsTabPage.Controls.Add(this.categoryLabel);
        this.detailsTabPage.Controls.Add(this.amountUnitLabel);
        this.detailsTabPage.Controls.Add(this.amountTextBox);
        this.detailsTabPage.Controls.Add(this.amountLabel);
        this.detailsTabPage.Location = new Point(4, 22);
        this.detailsTabPage.Name = ResourceStrings.GetString(1183204045);
        this.detailsTabPage.Padding = new Padding(3);
        this.detailsTabPage.Size = new Size(371, 228);
        this.detailsTabPage.TabIndex = 1;
        this.detailsTabPage.Text = ResourceStrings.GetString(1183204094);
        // 
        // extra4TextBox
        // 
        this.extra4TextBox.Enabled = false;
        this.extra4TextBox.Location = new Point(68, 191);
        this.extra4TextBox.Name = ResourceStrings.GetString(1183204072);
        this.extra4TextBox.Size = new Size(276, 20);
        this.extra4TextBox.TabIndex = 20;
        // 
        // extra4Label
        // 
        this.extra4Label.AutoSize = true;
        this.extra4Label.Location = new Point(3, 194);
        this.extra4Label.Name = ResourceStrings.GetString(1183297844);
        this.extra4Label.Size = new Size(45, 13);
        this.extra4Label.TabIndex = 19;
        this.extra4Label.Text = ResourceStrings.GetString(1183203840);
        // 
        // extra3TextBox
        // 
        this.extra3TextBox.Enabled = false;
        this.extra3TextBox.Location = new Point(68, 165);
        this.extra3TextBox.Name = ResourceStrings.GetString(1183203897);
        this.extra3TextBox.Size = new Size(276, 20);
        this.extra3TextBox.TabIndex = 18;
        // 
        // extra3Label
        // 
        this.extra3Label.AutoSize = true;
        this.extra3Label.Location = new Point(3, 168);
        this.extra3Label.Name = ResourceStrings.GetString(1183297917);
        this.extra3Label.Size = new Size(50, 13);
        this.extra3Label.TabIndex = 17;
        this.extra3Label.Text = ResourceStrings.GetString(1183203884);
        // 
        // extra2TextBox
        // 
        this.extra2TextBox.Enabled = false;
        this.extra2TextBox.Location = new Point(68, 139);
        this.extra2TextBox.Name = ResourceStrings.GetString(1183268496);
        this.extra2TextBox.Size = new Size(276, 20);
        this.extra2TextBox.TabIndex = 16;
        // 
        // extra2Label
        // 
        this.extra2Label.AutoSize = true;
        this.extra2Label.Location = new Point(3, 142);
        this.extra2Label.Name = ResourceStrings.GetString(1183297702);
        this.extra2Label.Size = new Size(44, 13);
        this.extra2Label.TabIndex = 15;
        this.extra2Label.Text = ResourceStrings.GetString(1183203933);
        // 
        // extra1TextBox
        // 
        this.extra1TextBox.Enabled = false;
        this.extra1TextBox.Location = new Point(68, 113);
        this.extra1TextBox.Name = ResourceStrings.GetString(1183203919);
        this.extra1TextBox.Size = new Size(276, 20);
        this.extra1TextBox.TabIndex = 14;
        // 
        // extra1Label
        // 
        this.extra1Label.AutoSize = true;
        this.extra1Label.Location = new Point(3, 116);
        this.extra1Label.Name = ResourceStrings.GetString(1183297738);
        this.extra1Label.Size = new Size(50, 13);
        this.extra1Label.TabIndex = 13;
        this.extra1Label.Text = ResourceStrings.GetString(1183203937);
        // 
        // recordDatePicker
        // 
        this.recordDatePicker.Enabled = false;
        this.recordDatePicker.Location = new Point(68, 87);
        this.recordDatePicker.Name = ResourceStrings.GetString(1183202705);
        this.recordDatePicker.Size = new Size(199, 20);
        this.recordDatePicker.TabIndex = 12;
        // 
        // recordDateLabel
        // 
        this.recordDateLabel.AutoSize = true;
        this.recordDateLabel.Location = new Point(3, 91);
        this.recordDateLabel.Name = ResourceStrings.GetString(1183297550);
        this.recordDateLabel.Size = new Size(46, 13);
        this.recordDateLabel.TabIndex = 11;
        this.recordDateLabel.Text = ResourceStrings.GetString(1183202737);
        // 
        // recordButton
        // 
        this.recordButton.Enabled = false;
        this.recordButton.Location = new Point(273, 58);
        this.recordButton.Name = ResourceStrings.GetString(1183202734);
        this.recordButton.Size = new Size(75, 23);
        this.recordButton.TabIndex = 10;
        this.recordButton.Text = ResourceStrings.GetString(1183202753);
        this.recordButton.UseVisualStyleBackColor = true;
        this.recordButton.Click += new EventHandler(this.recordButton_Click);
        // 
        // recordComboBox
        // 
        this.recordComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.recordComboBox.Enabled = false;
        this.recordComboBox.FormattingEnabled = true;
        this.recordComboBox.Location = new Point(68, 60);
        this.recordComboBox.Name = ResourceStrings.GetString(1183202802);
        this.recordComboBox.Size = new Size(199, 21);
        this.recordComboBox.TabIndex = 9;
        // 
        // recordLabel
        // 
        this.recordLabel.AutoSize = true;
        this.recordLabel.Location = new Point(3, 63);
        this.recordLabel.Name = ResourceStrings.GetString(1183297617);
        this.recordLabel.Size = new Size(38, 13);
        this.recordLabel.TabIndex = 8;
        this.recordLabel.Text = ResourceStrings.GetString(1183202795);
        // 
        // categoryButton
        // 
        this.categoryButton.Enabled = false;
        this.categoryButton.Location = new Point(273, 31);
        this.categoryButton.Name = ResourceStrings.GetString(1183202582);
        this.categoryButton.Size = new Size(75, 23);
        this.categoryButton.TabIndex = 7;
        this.categoryButton.Text = ResourceStrings.GetString(1183202569);
        this.categoryButton.UseVisualStyleBackColor = true;
        this.categoryButton.Click += new EventHandler(this.categoryButton_Click);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryComboBox.Enabled = false;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new Point(68, 33);
        this.categoryComboBox.Name = ResourceStrings.GetString(1183202618);
        this.categoryComboBox.Size = new Size(199, 21);
        this.categoryComboBox.TabIndex = 6;
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.Location = new Point(3, 36);
        this.categoryLabel.Name = ResourceStrings.GetString(1183306976);
        this.categoryLabel.Size = new Size(42, 13);
        this.categoryLabel.TabIndex = 5;
        this.categoryLabel.Text = ResourceStrings.GetString(1183202643);
        // 
        // amountUnitLabel
        // 
        this.amountUnitLabel.AutoSize = true;
        this.amountUnitLabel.Location = new Point(149, 10);
        this.amountUnitLabel.Name = ResourceStrings.GetString(1183297646);
        this.amountUnitLabel.Size = new Size(20, 13);
        this.amountUnitLabel.TabIndex = 4;
        this.amountUnitLabel.Text = ResourceStrings.GetString(1183298122);
        // 
        // amountTextBox
        // 
        this.amountTextBox.Enabled = false;
        this.amountTextBox.Location = new Point(68, 7);
        this.amountTextBox.Name = ResourceStrings.GetString(1183202654);
        this.amountTextBox.RightToLeft = RightToLeft.Yes;
        this.amountTextBox.Size = new Size(75, 20);
        this.amountTextBox.TabIndex = 3;
        this.amountTextBox.Text = ResourceStrings.GetString(1183315360);
        // 
        // amountLabel
        // 
        this.amountLabel.AutoSize = true;
        this.amountLabel.Location = new Point(3, 10);
        this.amountLabel.Name = ResourceStrings.GetString(1183299387);
        this.amountLabel.Size = new Size(35, 13);
        this.amountLabel.TabIndex = 2;
        this.amountLabel.Text = ResourceStrings.GetString(1183202636);
        // 
        // notesTabPage
        // 
        this.notesTabPage.BackColor = Color.WhiteSmoke;
        this.notesTabPage.Controls.Add(this.notesTextBox);
        this.notesTabPage.Controls.Add(this.notesLabel);
        this.notesTabPage.Controls.Add(this.stateComboBox);
        this.notesTabPage.Controls.Add(this.stateLabel);
        this.notesTabPage.Controls.Add(this.typeComboBox);
        this.notesTabPage.Controls.Add(this.typeLabel);
        this.notesTabPage.Controls.Add(this.startDatePicker);
        this.notesTabPage.Controls.Add(this.startDateLabel);
        this.notesTabPage.Location = new Point(4, 22);
        this.notesTabPage.Name = ResourceStrings.GetString(1183202659);
        this.notesTabPage.Padding = new Padding(3);
        this.notesTabPage.Size = new Size(371, 228);
        this.notesTabPage.TabIndex = 2;
        this.notesTabPage.Text = ResourceStrings.GetString(1183202668);
        // 
        // notesTextBox
        // 
        this.notesTextBox.Enabled = false;
        this.notesTextBox.Location = new Point(68, 86);
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = ResourceStrings.GetString(1183267280);
        this.notesTextBox.ScrollBars = ScrollBars.Vertical;
        this.notesTextBox.Size = new Size(282, 136);
        this.notesTextBox.TabIndex = 9;
        // 
        // notesLabel
        // 
        this.notesLabel.AutoSize = true;
        this.notesLabel.Location = new Point(3, 89);
        this.notesLabel.Name = ResourceStrings.GetString(1183298157);
        this.notesLabel.Size = new Size(35, 13);
        this.notesLabel.TabIndex = 8;
        this.notesLabel.Text = ResourceStrings.GetString(1183267268);
        // 
        // stateComboBox
        // 
        this.stateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.stateComboBox.Enabled = false;
        this.stateComboBox.FormattingEnabled = true;
        this.stateComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183202462),
            ResourceStrings.GetString(1183202442),
            ResourceStrings.GetString(1183202486),
            ResourceStrings.GetString(1183202466),
            ResourceStrings.GetString(1183202478),
            ResourceStrings.GetString(1183202521),
            ResourceStrings.GetString(1183202500),
            ResourceStrings.GetString(1183202544)});
        this.stateComboBox.Location = new Point(68, 59);
        this.stateComboBox.Name = ResourceStrings.GetString(1183202556);
        this.stateComboBox.Size = new Size(200, 21);
        this.stateComboBox.TabIndex = 7;
        // 
        // stateLabel
        // 
        this.stateLabel.AutoSize = true;
        this.stateLabel.Location = new Point(3, 62);
        this.stateLabel.Name = ResourceStrings.GetString(1183296927);
        this.stateLabel.Size = new Size(58, 13);
        this.stateLabel.TabIndex = 6;
        this.stateLabel.Text = ResourceStrings.GetString(1183202325);
        // 
        // typeComboBox
        // 
        this.typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.typeComboBox.Enabled = false;
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183269163),
            ResourceStrings.GetString(1183269182)});
        this.typeComboBox.Location = new Point(68, 32);
        this.typeComboBox.Name = ResourceStrings.GetString(1183269207);
        this.typeComboBox.Size = new Size(200, 21);
        this.typeComboBox.TabIndex = 5;
        // 
        // typeLabel
        // 
        this.typeLabel.AutoSize = true;
        this.typeLabel.Location = new Point(3, 35);
        this.typeLabel.Name = ResourceStrings.GetString(1183296644);
        this.typeLabel.Size = new Size(63, 13);
        this.typeLabel.TabIndex = 4;
        this.typeLabel.Text = ResourceStrings.GetString(1183269198);
        // 
        // startDatePicker
        // 
        this.startDatePicker.Enabled = false;
        this.startDatePicker.Location = new Point(68, 6);
        this.startDatePicker.Name = ResourceStrings.GetString(1183269244);
        this.startDatePicker.Size = new Size(200, 20);
        this.startDatePicker.TabIndex = 3;
        // 
        // startDateLabel
        // 
        this.startDateLabel.AutoSize = true;
        this.startDateLabel.Location = new Point(3, 10);
        this.startDateLabel.Name = ResourceStrings.GetString(1183299264);
        this.startDateLabel.Size = new Size(53, 13);
        this.startDateLabel.TabIndex = 2;
        this.startDateLabel.Text = ResourceStrings.GetString(1183202309);
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Tick += new EventHandler(this.refreshTimer_Tick);
        // 
        // PatientForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(805, 602);
        this.Controls.Add(this.detailsGroupBox);
        this.Controls.Add(this.historyGroupBox);
        this.Controls.Add(this.listGroupBox);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183226362);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183289271);
        this.TopMost = true;
        this.Load += new EventHandler(this.PatientForm_Load);
        this.listGroupBox.ResumeLayout(false);
        this.listGroupBox.PerformLayout();
        ((ISupportInitialize)(this.recordsGridView)).EndInit();
        this.historyGroupBox.ResumeLayout(false);
        this.historyGroupBox.PerformLayout();
        ((ISupportInitialize)(this.historyGridView)).EndInit();
        this.detailsGroupBox.ResumeLayout(false);
        this.detailsTabControl.ResumeLayout(false);
        this.generalTabPage.ResumeLayout(false);
        this.generalTabPage.PerformLayout();
        this.detailsTabPage.ResumeLayout(false);
        this.detailsTabPage.PerformLayout();
        this.notesTabPage.ResumeLayout(false);
        this.notesTabPage.PerformLayout();
        this.ResumeLayout(false);
    }

}
