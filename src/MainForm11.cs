using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

// MainForm11's designer fields, constructor, shared state and the handlers that InitializeComponent
// (ellefen/MainForm11.2.cs) wires but the other three parts do not define.
public sealed partial class MainForm11 : Form
{
    private IContainer components;
    private Button ModuleButton01, ModuleButton02, ModuleButton03, ModuleButton04, ModuleButton05, ModuleButton06,
        ModuleButton07, ModuleButton08, ModuleButton09, ModuleButton10, ModuleButton11, ModuleButton12, ModuleButton13,
        ModuleButton14, ModuleButton15, ModuleButton16, ModuleButton17, ModuleButton18, ModuleButton19, ModuleButton20,
        ModuleButton21, ModuleButton22;
    private ContextMenuStrip ContextMenu01, ContextMenu02, ContextMenu03, ContextMenu04, ContextMenu05, ContextMenu06;
    private DataGridView DataGrid01, DataGrid02, DataGrid03, DataGrid04, DataGrid05, SearchResultsGrid;
    private GroupBox ModuleGroup02, SearchGroup, statusGroup;
    private Label InfoLabel01, InfoLabel02, InfoLabel03, InfoLabel04, InfoLabel05, InfoLabel06, InfoLabel07,
        InfoLabel08, InfoLabel09, InfoLabel10, InfoLabel11, InfoLabel12, InfoLabel13, InfoLabel14, InfoLabel15,
        InfoLabel16, InfoLabel17, InfoLabel18, InfoLabel19, InfoLabel20, InfoLabel21, InfoLabel22;
    private LinkLabel HelpLinkLabel;
    /// <summary>
    /// Hides Form.MainMenuStrip, so the form's own property does not return this strip unless it is
    /// also assigned there.
    /// </summary>
    private new MenuStrip MainMenuStrip;
    private Panel ButtonPanel, ButtonPanel2;
    private StatusStrip MainStatusStrip;
    private TextBox SearchTextBox;
    private Timer ClockTimer, RefreshTimer;
    private ToolStripMenuItem MenuItem01, MenuItem02, MenuItem03, MenuItem04, MenuItem05, MenuItem06, MenuItem07,
        MenuItem08, MenuItem09, MenuItem10, MenuItem11, MenuItem12, MenuItem13, MenuItem14, MenuItem15, MenuItem16,
        MenuItem17, MenuItem18, MenuItem19, MenuItem20, MenuItem21, MenuItem22, MenuItem23, MenuItem24, MenuItem25,
        MenuItem26, MenuItem27, MenuItem28, MenuItem29, MenuItem30, MenuItem31, MenuItem32, MenuItem33, MenuItem34,
        MenuItem35, MenuItem36, MenuItem37, MenuItem38, MenuItem39, MenuItem40, MenuItem41, MenuItem42, MenuItem43,
        MenuItem44, MenuItem45, MenuItem46, MenuItem47, MenuItem48, MenuItem49, MenuItem50, MenuItem51, MenuItem52,
        MenuItem53, MenuItem54, MenuItem55, MenuItem56, MenuItem57, MenuItem58, MenuItem59, MenuItem60, MenuItem61,
        MenuItem62, MenuItem63, MenuItem64, MenuItem65, MenuItem66, MenuItem67, MenuItem68, MenuItem69, MenuItem70,
        MenuItem71, MenuItem72, MenuItem73, MenuItem74, MenuItem75, MenuItem76, MenuItem77, MenuItem78, MenuItem79,
        MenuItem80, MenuItem81, MenuItem82, MenuItem83, MenuItem84, MenuItem85, MenuItem86, MenuItem87, MenuItem88,
        MenuItem89, MenuItem90, MenuItem91, MenuItem92, MenuItem93, MenuItem94;
    private ToolStripStatusLabel StatusLabel;

    // Shared with the other forms: the picked account, the document picked in a grid, requests between forms.
    public static string UserCode = string.Empty, SelectedProductId = string.Empty, SelectedKey = string.Empty,
        PendingFormName = string.Empty, SelectedSalesInvoiceId = string.Empty, SelectedPurchaseInvoiceId = string.Empty, SelectedRecordId = string.Empty, ExportPath = string.Empty;
    // The picked payment (fourth grid) and collection (fifth grid), read by their edit windows.
    public static string SelectedPaymentId = string.Empty, SelectedCollectionId = string.Empty;
    public static bool PendingRefresh, IsRunning;
    // A saved document (ViewMode = 1) and a saved or deleted account (PendingRefresh) are the refresh timer's flags.
    public static int ViewMode;

    // The document picked in each grid, the account's name and web address, and the user's permissions.
    private string DefaultProfileName = string.Empty, LastMessage = string.Empty;
    /// <summary>
    /// Hides Control.CompanyName, so code in this class reads and writes this field, not the
    /// assembly's company name.
    /// </summary>
    private new string CompanyName = string.Empty;
    private bool CanAdd, CanView, CanEdit, CanDelete, HasFullAccess;
    private int RetryCount, PendingCount;
    /// <summary>
    /// The capacity matches the 255 passed as the buffer size to GetPrivateProfileString.
    /// </summary>
    private StringBuilder ProfileBuffer = new StringBuilder(255);

    public MainForm11()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Each step runs only if the steps before it succeeded. The first exception is logged and the
    /// remaining steps are skipped.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        try
        {
            // Permissions are loaded first, using the user name and password kept by LoginForm.
            LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);
            // Reads one value from an ini file under the startup folder into ProfileBuffer, at
            // most 255 characters. When the key is missing, the empty default is copied instead.
            GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183296462), string.Empty, ProfileBuffer, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
            LoadSearchResults();
            // This is set last, so the refresh timer's flag is raised only after the loads above
            // have succeeded.
            ViewMode = 1;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A user with no matching row keeps all five flags false. When several rows match, the last
    /// row read wins.
    /// </summary>
    private void LoadPermissions(string role, string password)
    {
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
        connection.Open();
        // Single quotes are doubled, which is how SQL writes a quote inside a string literal.
        string query = ResourceStrings.GetString(1183314335) + role.Replace("'", "''") + ResourceStrings.GetString(1183314174) + password.Replace("'", "''") + ResourceStrings.GetString(1183313920);
        SqlDataReader reader = new SqlCommand(query, connection).ExecuteReader();
        while (reader.Read())
        {
            CanAdd = Convert.ToBoolean(reader["alis_yetkisi"]);
            CanView = Convert.ToBoolean(reader["satis_yetkisi"]);
            CanEdit = Convert.ToBoolean(reader["odeme_yetkisi"]);
            CanDelete = Convert.ToBoolean(reader["tahsilat_yetkisi"]);
            HasFullAccess = Convert.ToBoolean(reader["cari_yetkisi"]);
        }
        connection.Close();
    }

    private void LoadSearchResults()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string searchText = SearchTextBox.Text.Replace("'", "''");
            // The same escaped text is placed in four spots of the query.
            string query = ResourceStrings.GetString(1183317279) + searchText + ResourceStrings.GetString(1183317332) + searchText + ResourceStrings.GetString(1183317361) + searchText + ResourceStrings.GetString(1183317356) + searchText + ResourceStrings.GetString(1183317171);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            System.Data.DataSet dataSet = new System.Data.DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            SearchResultsGrid.DataSource = dataSet.Tables[0];
            // The query must return at least two columns: the first holds a key and is hidden, and
            // the second gets a title. On any error the grid keeps its previous rows.
            SearchResultsGrid.Columns[0].Visible = false;
            SearchResultsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183317211);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each handler below opens a new modeless window on every click, and earlier windows stay
    /// open.
    /// </summary>
    private void OpenAccountsForm(object sender, EventArgs e)
    {
        SearchForm form = new SearchForm();
        form.Show();
    }

    private void OpenReportsForm(object sender, EventArgs e)
    {
        MainMenuForm form = new MainMenuForm();
        form.Show();
    }

    private void OpenSettingsForm(object sender, EventArgs e)
    {
        IniSettingsForm form = new IniSettingsForm();
        form.Show();
    }

    private void OpenItemsForm(object sender, EventArgs e)
    {
        RecordEditorForm2 form = new RecordEditorForm2();
        form.Show();
    }

    private void OpenCustomersForm(object sender, EventArgs e)
    {
        RecordEditorForm form = new RecordEditorForm();
        form.Show();
    }

    private void OpenOrdersForm(object sender, EventArgs e)
    {
        OrderForm form = new OrderForm();
        form.Show();
    }

    private void OpenQuickEntryForm(object sender, EventArgs e)
    {
        NoteEntryForm form = new NoteEntryForm();
        form.Show();
    }
}
