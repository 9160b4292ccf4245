/*
 * Provides a Windows Forms screen for browsing, adding, editing and deleting product rows in a SQL
 * Server database, including an optional stored image. On load it reads the current user's two
 * permission flags, fills the product grid and the group, unit and currency lookups, and then
 * reacts to user events. A grid click copies the hidden id column into selectedId and loads that
 * row into the detail controls. The New and Edit buttons are two-step toggles: their current
 * caption decides whether a click unlocks the inputs or writes to the database. The imageMode
 * field, set by the three image buttons, decides whether insert and update carry an image
 * parameter and what bytes it holds. Most methods catch their own exceptions and pass them to
 * ErrorLogger, but CodeExists and GetReferenceCount let exceptions reach their callers, and
 * InsertProduct logs and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;

public sealed class ProductForm : Form
{
    /// <summary>
    /// Image choice since the last save, cancel or delete: 0 means none, 1 means a file picked by
    /// buttonBrowseImage whose path sits in pictureBoxImage.ImageLocation, and 2 means default or
    /// clear, stored as an empty byte array. InsertProduct and UpdateProduct branch on it;
    /// CancelEditing, DeleteProduct and each successful save reset it to 0.
    /// </summary>
    int imageMode;

    /// <summary>
    /// Set by LoadPermissions and false until then; while false, ListProducts shows a message
    /// instead of querying.
    /// </summary>
    private bool canView;

    /// <summary>
    /// Gates the New, Edit and Delete button handlers; keeps its default of false when no
    /// permission row is read.
    /// </summary>
    private bool canEdit;

    /// <summary>
    /// Written only inside LoadNextCode, where it holds the stored counter plus one.
    /// </summary>
    private int lastCode;

    /// <summary>
    /// Hidden first-column value of the last clicked grid row, concatenated into the detail, image,
    /// duplicate-code, update, reference-count and delete queries. NewOrSave overwrites it before
    /// its duplicate check; ClearFields and CancelEditing leave it as it was, so after a cancel
    /// Edit and Delete still target the last clicked row.
    /// </summary>
    private string selectedId;

    /// <summary>
    /// Disposed in Dispose when it is non-null.
    /// </summary>
    private IContainer components;

    private GroupBox groupBoxList;

    private TextBox textBoxSearch;

    private Label labelSearch;

    private Label labelCode;

    private TextBox textBoxCode;

    private Label labelGroup;

    private ComboBox comboBoxGroup;

    private Button buttonGroups;

    private Label labelName;

    private TextBox textBoxName;

    private Label labelUnit;

    private ComboBox comboBoxUnit;

    private Button buttonUnits;

    private Label labelPurchasePrice;

    private TextBox textBoxPurchasePrice;

    private ComboBox comboBoxPurchaseCurrency;

    private Button buttonCurrencies;

    private Label labelSalePrice;

    private TextBox textBoxSalePrice;

    private ComboBox comboBoxSaleCurrency;

    private Label labelVatRate;

    private ComboBox comboBoxVatRate;

    private Button buttonNew;

    private Button buttonEdit;

    private Button buttonDelete;

    private Button buttonCancel;

    private Label labelQuantity;

    private TextBox textBoxQuantity;

    private CheckBox checkBoxPurchaseVat;

    private CheckBox checkBoxSaleVat;

    private Label labelCodeHint;

    private Label labelImage;

    private PictureBox pictureBoxImage;

    private Button buttonDefaultImage;

    private GroupBox groupBoxDetails;

    private Button buttonBrowseImage;

    private OpenFileDialog openFileDialogImage;

    private Label labelStatus;

    private CheckBox checkBoxStatus;

    private Button buttonClearImage;

    private DataGridView dataGridViewProducts;

    /// <summary>
    /// Only builds the controls; loading data waits for the Load event, which is wired at the end
    /// of InitializeComponent.
    /// </summary>
    public ProductForm()
    {
        this.InitializeComponent();
    }

    private void ProductForm_Load(object sender, EventArgs e)
    {
        try
        {
            // Must run before ListProducts, which reads canView; in the other order the first
            // listing would always show the no-permission message.
            this.LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);
            // Each of these loaders has its own try/catch, so a failing lookup query is logged
            // inside it and the next loader still runs.
            this.ListProducts();
            this.LoadGroups();
            this.LoadUnits();
            this.LoadPurchaseCurrencies();
            this.LoadSaleCurrencies();
            this.ActiveControl = this.textBoxSearch;
            // AccessRights.ajf acts as a whole-form switch: when false, all four action buttons
            // are disabled and a message is shown, whatever canView and canEdit hold.
            if (!AccessRights.ajf)
            {
                this.buttonNew.Enabled = false;
                this.buttonEdit.Enabled = false;
                this.buttonDelete.Enabled = false;
                this.buttonCancel.Enabled = false;
                MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            // The log entry is the message plus stack trace, the form caption and the current time
            // as text; an exception here skips the remaining steps of the try.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Builds the query from three resource fragments with the escaped name and password between
    /// them, then converts two columns of each row to bool through their string form. With several
    /// rows the last one wins; with none both flags keep their previous values. Text that
    /// Convert.ToBoolean cannot parse throws, and the exception is logged here.
    /// </summary>
    private void LoadPermissions(string userName, string password)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183314335) + EscapeSql(userName) + ResourceStrings.GetString(1183314174) + EscapeSql(password) + ResourceStrings.GetString(1183313920);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                this.canView = Convert.ToBoolean(reader[ResourceStrings.GetString(1183237646)].ToString());
                this.canEdit = Convert.ToBoolean(reader[ResourceStrings.GetString(1183237695)].ToString());
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills a new DataTable from the currency lookup query and binds it; the ValueMember column
    /// becomes SelectedValue, which InsertProduct and UpdateProduct send as the purchase currency
    /// id and LoadProductDetails sets back.
    /// </summary>
    private void LoadPurchaseCurrencies()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183151513), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            this.comboBoxPurchaseCurrency.ValueMember = ResourceStrings.GetString(1183313426);
            this.comboBoxPurchaseCurrency.DisplayMember = ResourceStrings.GetString(1183151575);
            this.comboBoxPurchaseCurrency.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Uses the same query and member names as LoadPurchaseCurrencies but a separate DataTable, so
    /// the two currency combos keep separate binding positions and picking one does not move the
    /// other; binding both to one table would tie their selections together.
    /// </summary>
    private void LoadSaleCurrencies()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183151513), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            this.comboBoxSaleCurrency.ValueMember = ResourceStrings.GetString(1183313426);
            this.comboBoxSaleCurrency.DisplayMember = ResourceStrings.GetString(1183151575);
            this.comboBoxSaleCurrency.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same pattern as the currency loaders with its own query and display column; the bound id
    /// becomes the unit parameter on save.
    /// </summary>
    private void LoadUnits()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183151553), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            this.comboBoxUnit.ValueMember = ResourceStrings.GetString(1183313426);
            this.comboBoxUnit.DisplayMember = ResourceStrings.GetString(1183165735);
            this.comboBoxUnit.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same pattern again; comboBoxGroup.SelectedValue becomes the group parameter on save and is
    /// set back by LoadProductDetails.
    /// </summary>
    private void LoadGroups()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183151363), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            this.comboBoxGroup.ValueMember = ResourceStrings.GetString(1183313426);
            this.comboBoxGroup.DisplayMember = ResourceStrings.GetString(1183165749);
            this.comboBoxGroup.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void ListProducts()
    {
        try
        {
            if (this.canView)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                // Rebuilt on every call, with the escaped search text placed at two points between
                // three resource fragments.
                string query = ResourceStrings.GetString(1183153973) + EscapeSql(this.textBoxSearch.Text) + ResourceStrings.GetString(1183153864) + EscapeSql(this.textBoxSearch.Text) + ResourceStrings.GetString(1183278830);
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
                System.Data.DataSet dataSet = new System.Data.DataSet();
                adapter.Fill(dataSet, ResourceStrings.GetString(1183313601));
                // The column indexes below need at least five result columns; with fewer, the
                // index throws and is logged. Column 0 is hidden but holds the id that
                // dataGridViewProducts_CellClick reads through Cells[0].
                this.dataGridViewProducts.DataSource = dataSet.Tables[0];
                this.dataGridViewProducts.Columns[0].Visible = false;
                this.dataGridViewProducts.Columns[1].HeaderText = ResourceStrings.GetString(1183300651);
                this.dataGridViewProducts.Columns[2].HeaderText = ResourceStrings.GetString(1183298457);
                this.dataGridViewProducts.Columns[3].HeaderText = ResourceStrings.GetString(1183153682);
                this.dataGridViewProducts.Columns[4].HeaderText = ResourceStrings.GetString(1183153670);
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reruns ListProducts on every change of the text, so each typed character sends a new query;
    /// without view permission each keystroke shows the message again.
    /// </summary>
    private void textBoxSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            this.ListProducts();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Has no try/catch of its own; NewOrSave catches and logs everything it raises.
    /// </summary>
    private void buttonNew_Click(object sender, EventArgs e)
    {
        if (canEdit)
        {
            this.NewOrSave();

        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Two-state toggle keyed on buttonNew.Text. In the start state it switches the caption, clears
    /// the fields, fetches the next code, unlocks the inputs and locks the grid, Edit and Delete.
    /// In the save state it requires a name and an unused code, then inserts, advances the stored
    /// counter and returns to the start state. A caption matching neither string makes the click do
    /// nothing.
    /// </summary>
    private void NewOrSave()
    {
        try
        {
            // The state lives in the caption text, so changing the button's text anywhere else
            // changes which branch runs.
            if (this.buttonNew.Text == ResourceStrings.GetString(1183151455))
            {
                this.buttonNew.Text = ResourceStrings.GetString(1183301283);
                this.ClearFields();
                // Runs after ClearFields because ClearFields empties textBoxCode; in the other
                // order the suggested code would be wiped.
                this.LoadNextCode();
                this.textBoxCode.Enabled = true;
                this.comboBoxGroup.Enabled = true;
                this.textBoxName.Enabled = true;
                this.comboBoxUnit.Enabled = true;
                this.textBoxPurchasePrice.Enabled = true;
                this.comboBoxPurchaseCurrency.Enabled = true;
                this.textBoxSalePrice.Enabled = true;
                this.comboBoxSaleCurrency.Enabled = true;
                this.comboBoxVatRate.Enabled = true;
                this.textBoxQuantity.Enabled = true;
                this.checkBoxPurchaseVat.Enabled = true;
                this.checkBoxSaleVat.Enabled = true;
                this.checkBoxStatus.Enabled = true;
                this.buttonClearImage.Enabled = true;
                this.buttonDefaultImage.Enabled = true;
                this.buttonBrowseImage.Enabled = true;
                // Picks the item at index 18 of the 21 entries InitializeComponent adds to the VAT
                // combo; an index past the last item would throw and skip every line below.
                this.comboBoxVatRate.SelectedIndex = 18;
                // SelectedIndex 0 throws if the lookup table came back empty; the catch then skips
                // the remaining lines, leaving the inputs unlocked but the grid, Edit and Delete
                // still enabled.
                this.comboBoxGroup.SelectedIndex = 0;
                this.comboBoxUnit.SelectedIndex = 0;
                this.comboBoxPurchaseCurrency.SelectedIndex = 0;
                this.comboBoxSaleCurrency.SelectedIndex = 0;
                this.dataGridViewProducts.Enabled = false;
                this.buttonEdit.Enabled = false;
                this.buttonDelete.Enabled = false;
                // Assigning Checked raises CheckedChanged only when the value actually changes,
                // which is what relabels these boxes.
                this.checkBoxPurchaseVat.Checked = true;
                this.checkBoxSaleVat.Checked = true;
                this.pictureBoxImage.Image = null;
                this.ActiveControl = this.textBoxCode;
            }
            else if (this.buttonNew.Text == ResourceStrings.GetString(1183301283))
            {
                // Reset before CodeExists so the duplicate query is not built with the id of the
                // row last clicked in the grid.
                this.selectedId = ResourceStrings.GetString(1183315360);
                // Only the name is required here; an empty code still reaches CodeExists and
                // InsertProduct.
                if (this.textBoxName.Text != string.Empty)
                {
                    if (this.CodeExists(this.textBoxCode.Text) == 0)
                    {
                        // InsertProduct rethrows, so a failed insert jumps to the catch below:
                        // UpdateLastCode and the reset are skipped and the form stays in save mode
                        // with the inputs kept.
                        this.InsertProduct();
                        // Runs only after the insert succeeded, so the stored counter advances
                        // only when a row was written.
                        this.UpdateLastCode();
                        this.ClearFields();
                        this.buttonNew.Text = ResourceStrings.GetString(1183151455);
                        this.textBoxCode.Enabled = false;
                        this.comboBoxGroup.Enabled = false;
                        this.textBoxName.Enabled = false;
                        this.comboBoxUnit.Enabled = false;
                        this.textBoxPurchasePrice.Enabled = false;
                        this.comboBoxPurchaseCurrency.Enabled = false;
                        this.textBoxSalePrice.Enabled = false;
                        this.comboBoxSaleCurrency.Enabled = false;
                        this.comboBoxVatRate.Enabled = false;
                        this.textBoxQuantity.Enabled = false;
                        this.checkBoxPurchaseVat.Enabled = false;
                        this.checkBoxSaleVat.Enabled = false;
                        this.checkBoxStatus.Enabled = false;
                        this.buttonClearImage.Enabled = false;
                        this.buttonDefaultImage.Enabled = false;
                        this.buttonBrowseImage.Enabled = false;
                        this.dataGridViewProducts.Enabled = true;
                        this.buttonEdit.Enabled = true;
                        this.buttonDelete.Enabled = true;
                        this.imageMode = 0;
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.GetString(1183151439), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183151232), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Returns 1 if the query yields at least one row and 0 otherwise; for example, a code already
    /// used by another product gives 1 and the callers show their duplicate message. It has no
    /// try/catch, so database errors reach the catch in NewOrSave or EditOrUpdate.
    /// </summary>
    public int CodeExists(string code)
    {
        int result = 0;
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
        connection.Open();
        string query = ResourceStrings.GetString(1183151277) + EscapeSql(code) + ResourceStrings.GetString(1183240890) + this.selectedId + ResourceStrings.GetString(1183317804);
        SqlCommand command = new SqlCommand(query, connection);
        SqlDataReader reader = command.ExecuteReader();
        while (reader.Read())
        {
            result = 1;
        }
        if (result == 0)
        {
            result = 0;
        }
        connection.Close();
        return result;
    }

    /// <summary>
    /// Doubles every single quote for use inside a quoted SQL literal, so "it's" becomes "it''s";
    /// null returns null, and concatenating null adds no text.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Appends the code as an integer to the command text. A code such as "A12", or an empty one,
    /// makes Convert.ToInt32 throw; that is logged here after the product was already inserted, and
    /// the counter is not advanced.
    /// </summary>
    private void UpdateLastCode()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183151338) + Convert.ToInt32(this.textBoxCode.Text);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void InsertProduct()
    {
        try
        {
            SqlCommand command;
            string query = ResourceStrings.GetString(1183151113);
            // In mode 0 two fragments are removed from the command text and no image parameter is
            // added below; the text and the parameter list have to change together.
            if (this.imageMode == 0)
            {
                query = query.Replace(ResourceStrings.GetString(1183151923), string.Empty);
                query = query.Replace(ResourceStrings.GetString(1183151905), string.Empty);
            }
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            command = new SqlCommand(query, connection);
            // String values are assigned to Int, Bit and Decimal parameters and converted only
            // when the command runs, so non-numeric text fails at ExecuteNonQuery and goes to the
            // catch.
            command.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311823)].Value = this.textBoxCode.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151952), SqlDbType.Int);
            // SelectedValue is null when the combo has no selection, and ToString then throws
            // NullReferenceException.
            command.Parameters[ResourceStrings.GetString(1183151952)].Value = this.comboBoxGroup.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151936), SqlDbType.Bit);
            command.Parameters[ResourceStrings.GetString(1183151936)].Value = this.checkBoxStatus.Checked;
            command.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311871)].Value = this.textBoxName.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151985), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151985)].Value = this.comboBoxUnit.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151975), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183151975)].Value = this.textBoxPurchasePrice.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151765), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151765)].Value = Convert.ToInt32(this.checkBoxPurchaseVat.Checked);
            command.Parameters.Add(ResourceStrings.GetString(1183151750), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151750)].Value = this.comboBoxPurchaseCurrency.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151802), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183151802)].Value = this.textBoxSalePrice.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151791), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151791)].Value = Convert.ToInt32(this.checkBoxSaleVat.Checked);
            command.Parameters.Add(ResourceStrings.GetString(1183151839), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151839)].Value = this.comboBoxSaleCurrency.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151858), SqlDbType.Int);
            // Sent from the combo's Text, and the combo keeps the default editable style, so typed
            // text goes through as well as listed items.
            command.Parameters[ResourceStrings.GetString(1183151858)].Value = this.comboBoxVatRate.Text;
            if (this.imageMode == 1)
            {
                // Opens the file at the path buttonBrowseImage put in ImageLocation and reads all
                // of it; the parameter size is set to the byte count read.
                FileStream fileStream = new FileStream(this.pictureBoxImage.ImageLocation, FileMode.Open, FileAccess.Read);
                BinaryReader binaryReader = new BinaryReader(fileStream);
                byte[] imageBytes = binaryReader.ReadBytes((int)fileStream.Length);
                MemoryStream memoryStream = new MemoryStream(imageBytes);
                memoryStream.Read(imageBytes, 0, imageBytes.Length);
                memoryStream.Close();
                SqlParameter imageParameter = new SqlParameter(ResourceStrings.GetString(1183151871), SqlDbType.VarBinary, imageBytes.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, imageBytes);
                command.Parameters.Add(imageParameter);
            }
            else if (this.imageMode == 2)
            {
                // Mode 2 sends a zero-length array, which LoadProductImage later shows as the
                // default image.
                command.Parameters.Add(ResourceStrings.GetString(1183151871), SqlDbType.VarBinary);
                byte[] emptyImage = new byte[0];
                command.Parameters[ResourceStrings.GetString(1183151871)].Value = emptyImage;
            }
            command.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183299686)].Value = this.textBoxQuantity.Text;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
            // The grid is refreshed before the confirmation message appears.
            this.ListProducts();
            MessageBox.Show(ResourceStrings.GetString(1183151854), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // Rethrown so that NewOrSave skips UpdateLastCode and the return to the start state.
            throw;
        }
    }

    /// <summary>
    /// Reads the stored counter and proposes the next value: a stored 41 gives lastCode 42 and the
    /// text "42". With no row the code box stays empty, and with several rows the last row wins.
    /// </summary>
    private void LoadNextCode()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183151661), connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                this.lastCode = Convert.ToInt32(reader[ResourceStrings.GetString(1183151740)]);
                this.lastCode++;
                this.textBoxCode.Text = this.lastCode.ToString();
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Resets the text inputs, the picture and the status box only; the combos, the VAT checkboxes,
    /// imageMode and selectedId keep their values. The three numeric boxes get the same resource
    /// string the designer gives them as initial text.
    /// </summary>
    private void ClearFields()
    {
        try
        {
            this.textBoxCode.Text = string.Empty;
            this.textBoxName.Text = string.Empty;
            this.textBoxPurchasePrice.Text = ResourceStrings.GetString(1183315360);
            this.textBoxSalePrice.Text = ResourceStrings.GetString(1183315360);
            this.textBoxQuantity.Text = ResourceStrings.GetString(1183315360);
            this.pictureBoxImage.Image = null;
            this.checkBoxStatus.Checked = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens a new window without waiting on each click; LoadGroups runs only from
    /// ProductForm_Load, so this click does not refresh the group combo.
    /// </summary>
    private void buttonGroups_Click(object sender, EventArgs e)
    {
        try
        {
            RecordsForm4 form = new RecordsForm4();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same as the groups button; the unit combo is loaded only in ProductForm_Load.
    /// </summary>
    private void buttonUnits_Click(object sender, EventArgs e)
    {
        try
        {
            RecordsForm2 form = new RecordsForm2();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void buttonCurrencies_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Keeps the quantity parseable as an integer by dropping the last character. Setting Text
    /// raises this event again, so "12a" becomes "12", which parses and stops. An empty box fails
    /// to parse and Substring(0, -1) throws, so clearing the box writes a log entry; a pasted "a1b"
    /// is trimmed step by step down to empty and then logged.
    /// </summary>
    private void textBoxQuantity_TextChanged(object sender, EventArgs e)
    {
        try
        {
            Convert.ToInt32(this.textBoxQuantity.Text);
        }
        catch (Exception)
        {
            try
            {
                this.textBoxQuantity.Text = this.textBoxQuantity.Text.Substring(0, this.textBoxQuantity.Text.Length - 1);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }

    /// <summary>
    /// Fills the detail controls from each row the query returns, leaving them disabled until Edit
    /// is pressed. A DBNull in a Convert call throws and is logged, and the fields not yet reached
    /// keep their old values. Setting textBoxQuantity.Text also runs the quantity trimming handler.
    /// </summary>
    private void LoadProductDetails()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183151722) + this.selectedId + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                this.textBoxCode.Text = reader[ResourceStrings.GetString(1183312583)].ToString();
                this.comboBoxGroup.SelectedValue = Convert.ToInt32(reader[ResourceStrings.GetString(1183150371)]);
                this.checkBoxStatus.Checked = Convert.ToBoolean(reader[ResourceStrings.GetString(1183305879)]);
                this.textBoxName.Text = reader[ResourceStrings.GetString(1183313500)].ToString();
                this.comboBoxUnit.SelectedValue = Convert.ToInt32(reader[ResourceStrings.GetString(1183150380)]);
                this.textBoxPurchasePrice.Text = reader[ResourceStrings.GetString(1183302425)].ToString();
                this.comboBoxPurchaseCurrency.SelectedValue = Convert.ToInt32(reader[ResourceStrings.GetString(1183150403)]);
                this.textBoxSalePrice.Text = reader[ResourceStrings.GetString(1183312624)].ToString();
                this.comboBoxSaleCurrency.SelectedValue = Convert.ToInt32(reader[ResourceStrings.GetString(1183150448)]);
                this.comboBoxVatRate.Text = reader[ResourceStrings.GetString(1183312614)].ToString();
                this.textBoxQuantity.Text = reader[ResourceStrings.GetString(1183312364)].ToString();
                this.checkBoxPurchaseVat.Checked = Convert.ToBoolean(reader[ResourceStrings.GetString(1183302408)]);
                this.checkBoxSaleVat.Checked = Convert.ToBoolean(reader[ResourceStrings.GetString(1183312620)]);
                // Uses the id column from this row, the same column name the combos use as
                // ValueMember, and opens a second connection while this reader's connection is
                // still open.
                this.LoadProductImage(reader[ResourceStrings.GetString(1183313426)].ToString());
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Clears the picture first, so a product with no image row shows blank instead of the previous
    /// picture. For each row, a DBNull or non-byte value becomes an empty array through the
    /// as-cast; an empty array shows the default file from the startup folder, and any other bytes
    /// become a Bitmap. With several rows the last one wins.
    /// </summary>
    private void LoadProductImage(string productId)
    {
        try
        {
            pictureBoxImage.Image = null;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183150436) + productId + ResourceStrings.GetString(1183317804), connection);
            System.Data.DataSet dataSet = new System.Data.DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183313601));
            for (int i = 0; i < dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows.Count; i++)
            {
                byte[] imageBytes = new byte[0];
                imageBytes = (dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[i][ResourceStrings.GetString(1183313651)] as byte[]) ?? new byte[0];
                MemoryStream memoryStream = new MemoryStream(imageBytes);
                if (memoryStream.Length != 0)
                {
                    // The MemoryStream stays open here because a Bitmap needs its source stream
                    // for as long as the image is used.
                    pictureBoxImage.Image = new Bitmap(memoryStream);
                }
                else
                {
                    pictureBoxImage.ImageLocation = Application.StartupPath + ResourceStrings.GetString(1183313433);
                }
            }
            connection.Dispose();
            adapter.Dispose();
            dataSet.Dispose();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        this.CancelEditing();
    }

    /// <summary>
    /// Returns the form to browse state from either New or Edit mode: both captions are restored,
    /// every input is locked, the grid and the three action buttons are enabled and imageMode is
    /// set to 0. It does not reload the grid or the lookups.
    /// </summary>
    private void CancelEditing()
    {
        try
        {
            this.ClearFields();
            this.textBoxCode.Enabled = false;
            this.comboBoxGroup.Enabled = false;
            this.textBoxName.Enabled = false;
            this.comboBoxUnit.Enabled = false;
            this.textBoxPurchasePrice.Enabled = false;
            this.comboBoxPurchaseCurrency.Enabled = false;
            this.textBoxSalePrice.Enabled = false;
            this.comboBoxSaleCurrency.Enabled = false;
            this.comboBoxVatRate.Enabled = false;
            this.textBoxQuantity.Enabled = false;
            this.checkBoxPurchaseVat.Enabled = false;
            this.checkBoxSaleVat.Enabled = false;
            this.checkBoxStatus.Enabled = false;
            this.buttonClearImage.Enabled = false;
            this.buttonDefaultImage.Enabled = false;
            this.buttonBrowseImage.Enabled = false;
            this.dataGridViewProducts.Enabled = true;
            this.buttonNew.Text = ResourceStrings.GetString(1183151455);
            this.buttonEdit.Text = ResourceStrings.GetString(1183272916);
            this.buttonEdit.Enabled = true;
            this.buttonDelete.Enabled = true;
            this.buttonNew.Enabled = true;
            this.imageMode = 0;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void buttonEdit_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.canEdit)
            {
                this.EditOrUpdate();
                return;
            }
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Two-state toggle keyed on buttonEdit.Text. The first click unlocks the inputs, which hold
    /// the last clicked row, and locks the grid, New and Delete. The second click checks the code
    /// with selectedId still set to the edited row, updates, and locks the inputs again. A
    /// duplicate shows a message that includes the code and stays in save mode.
    /// </summary>
    private void EditOrUpdate()
    {
        try
        {
            if (this.buttonEdit.Text == ResourceStrings.GetString(1183272916))
            {
                this.buttonEdit.Text = ResourceStrings.GetString(1183297257);
                this.textBoxCode.Enabled = true;
                this.comboBoxGroup.Enabled = true;
                this.textBoxName.Enabled = true;
                this.comboBoxUnit.Enabled = true;
                this.textBoxPurchasePrice.Enabled = true;
                this.comboBoxPurchaseCurrency.Enabled = true;
                this.textBoxSalePrice.Enabled = true;
                this.comboBoxSaleCurrency.Enabled = true;
                this.comboBoxVatRate.Enabled = true;
                this.textBoxQuantity.Enabled = true;
                this.checkBoxPurchaseVat.Enabled = true;
                this.checkBoxSaleVat.Enabled = true;
                this.checkBoxStatus.Enabled = true;
                this.buttonClearImage.Enabled = true;
                this.buttonDefaultImage.Enabled = true;
                this.buttonBrowseImage.Enabled = true;
                this.dataGridViewProducts.Enabled = false;
                this.buttonNew.Enabled = false;
                this.buttonDelete.Enabled = false;
            }
            else if (this.buttonEdit.Text == ResourceStrings.GetString(1183297257))
            {
                if (this.CodeExists(this.textBoxCode.Text) == 0)
                {
                    // UpdateProduct shows its own error message and does not rethrow, so the reset
                    // below runs even when the database update failed.
                    this.UpdateProduct();
                    this.buttonEdit.Text = ResourceStrings.GetString(1183272916);
                    this.textBoxCode.Enabled = false;
                    this.comboBoxGroup.Enabled = false;
                    this.textBoxName.Enabled = false;
                    this.comboBoxUnit.Enabled = false;
                    this.textBoxPurchasePrice.Enabled = false;
                    this.comboBoxPurchaseCurrency.Enabled = false;
                    this.textBoxSalePrice.Enabled = false;
                    this.comboBoxSaleCurrency.Enabled = false;
                    this.comboBoxVatRate.Enabled = false;
                    this.textBoxQuantity.Enabled = false;
                    this.checkBoxPurchaseVat.Enabled = false;
                    this.checkBoxSaleVat.Enabled = false;
                    this.checkBoxStatus.Enabled = false;
                    this.buttonClearImage.Enabled = false;
                    this.buttonDefaultImage.Enabled = false;
                    this.buttonBrowseImage.Enabled = false;
                    this.dataGridViewProducts.Enabled = true;
                    this.buttonNew.Enabled = true;
                    this.buttonDelete.Enabled = true;
                    this.imageMode = 0;
                    return;
                }
                MessageBox.Show(ResourceStrings.GetString(1183241179) + this.textBoxCode.Text + ResourceStrings.GetString(1183150267), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Chooses between two command texts, both ending with selectedId: mode 0 uses the one without
    /// an image, while modes 1 and 2 use the other and add the image parameter. The parameters
    /// match InsertProduct. The message appears before the grid refresh, and a failure is shown to
    /// the user, not logged.
    /// </summary>
    private void UpdateProduct()
    {
        try
        {
            SqlCommand command;
            byte[] imageBytes;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183150328) + this.selectedId + ResourceStrings.GetString(1183317804);
            if (this.imageMode == 0)
            {
                query = ResourceStrings.GetString(1183151103) + this.selectedId + ResourceStrings.GetString(1183317804);
            }
            command = new SqlCommand(query, connection);
            command.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311823)].Value = this.textBoxCode.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151952), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151952)].Value = this.comboBoxGroup.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151936), SqlDbType.Bit);
            command.Parameters[ResourceStrings.GetString(1183151936)].Value = this.checkBoxStatus.Checked;
            command.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311871)].Value = this.textBoxName.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151985), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151985)].Value = this.comboBoxUnit.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151975), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183151975)].Value = this.textBoxPurchasePrice.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151765), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151765)].Value = Convert.ToInt32(this.checkBoxPurchaseVat.Checked);
            command.Parameters.Add(ResourceStrings.GetString(1183151750), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151750)].Value = this.comboBoxPurchaseCurrency.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151802), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183151802)].Value = this.textBoxSalePrice.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183151791), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151791)].Value = Convert.ToInt32(this.checkBoxSaleVat.Checked);
            command.Parameters.Add(ResourceStrings.GetString(1183151839), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151839)].Value = this.comboBoxSaleCurrency.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183151858), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183151858)].Value = this.comboBoxVatRate.Text;
            if (this.imageMode == 1)
            {
                FileStream fileStream = new FileStream(this.pictureBoxImage.ImageLocation, FileMode.Open, FileAccess.Read);
                BinaryReader binaryReader = new BinaryReader(fileStream);
                imageBytes = binaryReader.ReadBytes((int)fileStream.Length);
                MemoryStream memoryStream = new MemoryStream(imageBytes);
                memoryStream.Read(imageBytes, 0, imageBytes.Length);
                memoryStream.Close();
                SqlParameter imageParameter = new SqlParameter(ResourceStrings.GetString(1183151871), SqlDbType.VarBinary, imageBytes.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, imageBytes);
                command.Parameters.Add(imageParameter);
            }
            else if (this.imageMode == 2)
            {
                command.Parameters.Add(ResourceStrings.GetString(1183151871), SqlDbType.VarBinary);
                byte[] emptyImage = new byte[0];
                command.Parameters[ResourceStrings.GetString(1183151871)].Value = emptyImage;
            }
            command.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183299686)].Value = this.textBoxQuantity.Text;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
            MessageBox.Show(ResourceStrings.GetString(1183150796), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.ListProducts();
        }
        catch (Exception)
        {
            MessageBox.Show(ResourceStrings.GetString(1183150605), ResourceStrings.GetString(1183281435), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void buttonDelete_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.canEdit)
            {
                this.ConfirmAndDeleteProduct();
                return;
            }
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Deletes only when GetReferenceCount returns 0 and the user answers OK; Cancel shows a
    /// notice. A nonzero count is appended to the message, so a count of 3 ends the text with "3",
    /// and it is queried a second time to build that message.
    /// </summary>
    private void ConfirmAndDeleteProduct()
    {
        try
        {
            if (this.GetReferenceCount(this.selectedId) == 0)
            {
                DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183150674), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    this.DeleteProduct();
                    return;
                }
                MessageBox.Show(ResourceStrings.GetString(1183271450), ResourceStrings.GetString(1183221936), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MessageBox.Show(ResourceStrings.GetString(1183149501) + this.GetReferenceCount(this.selectedId), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// After the delete it clears the fields and refreshes the grid; selectedId still holds the
    /// removed id until another row is clicked.
    /// </summary>
    private void DeleteProduct()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183149392) + this.selectedId + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
            MessageBox.Show(ResourceStrings.GetString(1183149433), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.ClearFields();
            this.ListProducts();
            this.imageMode = 0;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Keeps the integer column of the last row read and returns 0 when there are no rows. A DBNull
    /// value makes Convert.ToInt32 throw, and with no try/catch here the exception reaches
    /// ConfirmAndDeleteProduct, which logs it and deletes nothing.
    /// </summary>
    public int GetReferenceCount(string productId)
    {
        int count;
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
        connection.Open();
        SqlDataReader reader;
        string query = ResourceStrings.GetString(1183312351) + productId + ResourceStrings.GetString(1183317804);
        SqlCommand command = new SqlCommand(query, connection);
        reader = command.ExecuteReader();
        count = 0;
        while (reader.Read())
        {
            count = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
        }
        if (count != 0)
        {
            return count;
        }
        return 0;
    }

    /// <summary>
    /// Enter moves focus along a fixed chain: code, group, name, unit, purchase price, sale price,
    /// VAT rate, quantity, status and then the New button. The currency combos and VAT checkboxes
    /// are not in the chain.
    /// </summary>
    private void textBoxCode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.comboBoxGroup;
        }
    }

    private void comboBoxGroup_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.textBoxName;
        }
    }

    private void comboBoxUnit_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.textBoxPurchasePrice;
        }
    }

    /// <summary>
    /// Moves focus to the VAT combo on Enter, then lets through only digits, backspace and comma;
    /// Enter is also marked handled, so no character is inserted. Typing "12.5" drops the dot,
    /// while "12,5" is kept; pasted text does not go through this filter.
    /// </summary>
    private void textBoxSalePrice_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.comboBoxVatRate;
        }
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != ',')
        {
            e.Handled = true;
        }
    }

    private void comboBoxVatRate_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.textBoxQuantity;
        }
    }

    private void textBoxQuantity_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.checkBoxStatus;
        }
    }

    private void textBoxName_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.comboBoxUnit;
        }
    }

    /// <summary>
    /// Same filter as the sale price, with Enter moving focus to the sale price box.
    /// </summary>
    private void textBoxPurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.textBoxSalePrice;
        }
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != ',')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Switches the caption between two resource strings; InitializeComponent sets the checked
    /// caption along with Checked = true.
    /// </summary>
    private void checkBoxPurchaseVat_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBoxPurchaseVat.Checked)
        {
            this.checkBoxPurchaseVat.Text = ResourceStrings.GetString(1183311034);
            return;
        }
        this.checkBoxPurchaseVat.Text = ResourceStrings.GetString(1183311066);
    }

    private void checkBoxSaleVat_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBoxSaleVat.Checked)
        {
            this.checkBoxSaleVat.Text = ResourceStrings.GetString(1183311034);
            return;
        }
        this.checkBoxSaleVat.Text = ResourceStrings.GetString(1183311066);
    }

    /// <summary>
    /// Resets the title, filter and file name on each click; FilterIndex is one-based, so 5
    /// preselects the fifth filter pair. Cancel returns early and leaves imageMode and the picture
    /// unchanged. On OK the path is kept in ImageLocation and opened again at save time, so moving
    /// the file before saving makes the save fail.
    /// </summary>
    private void buttonBrowseImage_Click(object sender, EventArgs e)
    {
        try
        {
            openFileDialogImage.Title = ResourceStrings.GetString(1183149234);
            openFileDialogImage.Filter = ResourceStrings.GetString(1183149231);
            openFileDialogImage.FilterIndex = 5;
            openFileDialogImage.FileName = string.Empty;
            if (openFileDialogImage.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            pictureBoxImage.ImageLocation = openFileDialogImage.FileName;
            this.imageMode = 1;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Mode 2 stores an empty array, and the display shows the same startup-folder file that
    /// LoadProductImage shows for an empty stored image, so the picture looks the same after a
    /// reload.
    /// </summary>
    private void buttonDefaultImage_Click(object sender, EventArgs e)
    {
        try
        {
            this.imageMode = 2;
            pictureBoxImage.ImageLocation = Application.StartupPath + ResourceStrings.GetString(1183313433);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Switches the caption to match the checked state; ClearFields unchecking the box brings back
    /// the designer's initial caption.
    /// </summary>
    private void checkBoxStatus_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (checkBoxStatus.Checked)
            {
                checkBoxStatus.Text = ResourceStrings.GetString(1183149171);
            }
            else
            {
                checkBoxStatus.Text = ResourceStrings.GetString(1183149979);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// End of the Enter chain, handing focus to the New button.
    /// </summary>
    private void checkBoxStatus_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = this.buttonNew;
        }
    }

    /// <summary>
    /// Uses mode 2 like the default button, so both store an empty array; after a save and reload
    /// the default image appears, not a blank box.
    /// </summary>
    private void buttonClearImage_Click(object sender, EventArgs e)
    {
        try
        {
            imageMode = 2;
            pictureBoxImage.Image = null;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A click on the header row gives RowIndex -1, so Rows[-1] throws and is logged, leaving
    /// selectedId unchanged. Cells[0] is the column ListProducts hides.
    /// </summary>
    private void dataGridViewProducts_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            this.selectedId = dataGridViewProducts.Rows[e.RowIndex].Cells[0].Value.ToString();
            this.LoadProductDetails();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// CellClick fires before the double-click, so the row is already loaded. The grid is disabled
    /// in both save modes, so from here EditOrUpdate only takes its unlock branch.
    /// </summary>
    private void dataGridViewProducts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            this.EditOrUpdate();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Standard WinForms disposal: components only when disposing, then the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style setup: creates and places every control, fills the VAT combo with 21 entries,
    /// starts all inputs disabled and the grid read-only with single full-row selection, and wires
    /// every handler in this class, with the Load handler attached last. The form is fixed-size,
    /// centered, kept on top and hidden from the taskbar.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductForm));
        this.groupBoxList = new GroupBox();
        this.dataGridViewProducts = new DataGridView();
        this.textBoxSearch = new TextBox();
        this.labelSearch = new Label();
        this.labelCode = new Label();
        this.textBoxCode = new TextBox();
        this.labelGroup = new Label();
        this.comboBoxGroup = new ComboBox();
        this.buttonGroups = new Button();
        this.labelName = new Label();
        this.textBoxName = new TextBox();
        this.labelUnit = new Label();
        this.comboBoxUnit = new ComboBox();
        this.buttonUnits = new Button();
        this.labelPurchasePrice = new Label();
        this.textBoxPurchasePrice = new TextBox();
        this.comboBoxPurchaseCurrency = new ComboBox();
        this.buttonCurrencies = new Button();
        this.labelSalePrice = new Label();
        this.textBoxSalePrice = new TextBox();
        this.comboBoxSaleCurrency = new ComboBox();
        this.labelVatRate = new Label();
        this.comboBoxVatRate = new ComboBox();
        this.buttonNew = new Button();
        this.buttonEdit = new Button();
        this.buttonDelete = new Button();
        this.buttonCancel = new Button();
        this.labelQuantity = new Label();
        this.textBoxQuantity = new TextBox();
        this.checkBoxPurchaseVat = new CheckBox();
        this.checkBoxSaleVat = new CheckBox();
        this.labelCodeHint = new Label();
        this.labelImage = new Label();
        this.pictureBoxImage = new PictureBox();
        this.buttonDefaultImage = new Button();
        this.groupBoxDetails = new GroupBox();
        this.buttonClearImage = new Button();
        this.labelStatus = new Label();
        this.checkBoxStatus = new CheckBox();
        this.buttonBrowseImage = new Button();
        this.openFileDialogImage = new OpenFileDialog();
        this.groupBoxList.SuspendLayout();
        ((ISupportInitialize)this.dataGridViewProducts).BeginInit();
        ((ISupportInitialize)this.pictureBoxImage).BeginInit();
        this.groupBoxDetails.SuspendLayout();
        base.SuspendLayout();
        this.groupBoxList.BackColor = Color.Transparent;
        this.groupBoxList.Controls.Add(this.dataGridViewProducts);
        this.groupBoxList.Controls.Add(this.textBoxSearch);
        this.groupBoxList.Controls.Add(this.labelSearch);
        this.groupBoxList.Location = new Point(12, 12);
        this.groupBoxList.Name = ResourceStrings.GetString(1183317222);
        this.groupBoxList.Size = new Size(429, 426);
        this.groupBoxList.TabIndex = 0;
        this.groupBoxList.TabStop = false;
        this.groupBoxList.Text = ResourceStrings.GetString(1183277363);
        this.dataGridViewProducts.AllowUserToAddRows = false;
        this.dataGridViewProducts.AllowUserToResizeColumns = false;
        this.dataGridViewProducts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridViewProducts.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridViewProducts.BackgroundColor = Color.White;
        this.dataGridViewProducts.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dataGridViewProducts.ColumnHeadersHeight = 40;
        this.dataGridViewProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.dataGridViewProducts.DefaultCellStyle = cellStyle;
        this.dataGridViewProducts.GridColor = Color.White;
        this.dataGridViewProducts.Location = new Point(6, 59);
        this.dataGridViewProducts.MultiSelect = false;
        this.dataGridViewProducts.Name = ResourceStrings.GetString(1183153766);
        this.dataGridViewProducts.ReadOnly = true;
        this.dataGridViewProducts.RowHeadersVisible = false;
        this.dataGridViewProducts.RowTemplate.Height = 35;
        this.dataGridViewProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewProducts.Size = new Size(417, 361);
        this.dataGridViewProducts.TabIndex = 49;
        this.dataGridViewProducts.CellDoubleClick += this.dataGridViewProducts_CellDoubleClick;
        this.dataGridViewProducts.CellClick += new DataGridViewCellEventHandler(this.dataGridViewProducts_CellClick);
        this.textBoxSearch.Location = new Point(57, 22);
        this.textBoxSearch.Name = ResourceStrings.GetString(1183152540);
        this.textBoxSearch.Size = new Size(366, 20);
        this.textBoxSearch.TabIndex = 3;
        this.textBoxSearch.TextChanged += this.textBoxSearch_TextChanged;
        this.labelSearch.AutoSize = true;
        this.labelSearch.Location = new Point(3, 25);
        this.labelSearch.Name = ResourceStrings.GetString(1183307271);
        this.labelSearch.Size = new Size(48, 13);
        this.labelSearch.TabIndex = 2;
        this.labelSearch.Text = ResourceStrings.GetString(1183277363);
        this.labelCode.AutoSize = true;
        this.labelCode.Location = new Point(16, 27);
        this.labelCode.Name = ResourceStrings.GetString(1183306782);
        this.labelCode.Size = new Size(57, 13);
        this.labelCode.TabIndex = 0;
        this.labelCode.Text = ResourceStrings.GetString(1183300651);
        this.textBoxCode.Enabled = false;
        this.textBoxCode.Location = new Point(90, 24);
        this.textBoxCode.Name = ResourceStrings.GetString(1183298482);
        this.textBoxCode.Size = new Size(195, 20);
        this.textBoxCode.TabIndex = 1;
        this.textBoxCode.KeyPress += new KeyPressEventHandler(this.textBoxCode_KeyPress);
        this.labelGroup.AutoSize = true;
        this.labelGroup.Location = new Point(16, 56);
        this.labelGroup.Name = ResourceStrings.GetString(1183299303);
        this.labelGroup.Size = new Size(68, 13);
        this.labelGroup.TabIndex = 2;
        this.labelGroup.Text = ResourceStrings.GetString(1183152783);
        this.comboBoxGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxGroup.Enabled = false;
        this.comboBoxGroup.FormattingEnabled = true;
        this.comboBoxGroup.Location = new Point(90, 53);
        this.comboBoxGroup.Name = ResourceStrings.GetString(1183150016);
        this.comboBoxGroup.Size = new Size(195, 21);
        this.comboBoxGroup.TabIndex = 3;
        this.comboBoxGroup.KeyPress += new KeyPressEventHandler(this.comboBoxGroup_KeyPress);
        this.buttonGroups.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonGroups.Location = new Point(291, 51);
        this.buttonGroups.Name = ResourceStrings.GetString(1183150077);
        this.buttonGroups.Size = new Size(75, 23);
        this.buttonGroups.TabIndex = 4;
        this.buttonGroups.Text = ResourceStrings.GetString(1183149841);
        this.buttonGroups.UseVisualStyleBackColor = true;
        this.buttonGroups.Click += this.buttonGroups_Click;
        this.labelName.AutoSize = true;
        this.labelName.Location = new Point(16, 86);
        this.labelName.Name = ResourceStrings.GetString(1183297960);
        this.labelName.Size = new Size(47, 13);
        this.labelName.TabIndex = 5;
        this.labelName.Text = ResourceStrings.GetString(1183298457);
        this.textBoxName.Enabled = false;
        this.textBoxName.Location = new Point(90, 83);
        this.textBoxName.Name = ResourceStrings.GetString(1183297659);
        this.textBoxName.Size = new Size(276, 20);
        this.textBoxName.TabIndex = 6;
        this.textBoxName.KeyPress += new KeyPressEventHandler(this.textBoxName_KeyPress);
        this.labelUnit.AutoSize = true;
        this.labelUnit.Location = new Point(16, 115);
        this.labelUnit.Name = ResourceStrings.GetString(1183306817);
        this.labelUnit.Size = new Size(54, 13);
        this.labelUnit.TabIndex = 7;
        this.labelUnit.Text = ResourceStrings.GetString(1183149827);
        this.comboBoxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxUnit.Enabled = false;
        this.comboBoxUnit.FormattingEnabled = true;
        this.comboBoxUnit.Location = new Point(90, 112);
        this.comboBoxUnit.Name = ResourceStrings.GetString(1183149873);
        this.comboBoxUnit.Size = new Size(195, 21);
        this.comboBoxUnit.TabIndex = 8;
        this.comboBoxUnit.KeyPress += new KeyPressEventHandler(this.comboBoxUnit_KeyPress);
        this.buttonUnits.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonUnits.Location = new Point(291, 111);
        this.buttonUnits.Name = ResourceStrings.GetString(1183149864);
        this.buttonUnits.Size = new Size(75, 23);
        this.buttonUnits.TabIndex = 9;
        this.buttonUnits.Text = ResourceStrings.GetString(1183149891);
        this.buttonUnits.UseVisualStyleBackColor = true;
        this.buttonUnits.Click += this.buttonUnits_Click;
        this.labelPurchasePrice.AutoSize = true;
        this.labelPurchasePrice.Location = new Point(16, 145);
        this.labelPurchasePrice.Name = ResourceStrings.GetString(1183299387);
        this.labelPurchasePrice.Size = new Size(50, 13);
        this.labelPurchasePrice.TabIndex = 10;
        this.labelPurchasePrice.Text = ResourceStrings.GetString(1183149900);
        this.textBoxPurchasePrice.Enabled = false;
        this.textBoxPurchasePrice.Location = new Point(90, 142);
        this.textBoxPurchasePrice.Name = ResourceStrings.GetString(1183149935);
        this.textBoxPurchasePrice.Size = new Size(51, 20);
        this.textBoxPurchasePrice.TabIndex = 11;
        this.textBoxPurchasePrice.Text = ResourceStrings.GetString(1183315360);
        this.textBoxPurchasePrice.KeyPress += new KeyPressEventHandler(this.textBoxPurchasePrice_KeyPress);
        this.comboBoxPurchaseCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxPurchaseCurrency.Enabled = false;
        this.comboBoxPurchaseCurrency.FormattingEnabled = true;
        this.comboBoxPurchaseCurrency.Location = new Point(147, 142);
        this.comboBoxPurchaseCurrency.Name = ResourceStrings.GetString(1183149703);
        this.comboBoxPurchaseCurrency.Size = new Size(53, 21);
        this.comboBoxPurchaseCurrency.TabIndex = 12;
        this.buttonCurrencies.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonCurrencies.Location = new Point(291, 142);
        this.buttonCurrencies.Name = ResourceStrings.GetString(1183149756);
        this.buttonCurrencies.Size = new Size(75, 53);
        this.buttonCurrencies.TabIndex = 13;
        this.buttonCurrencies.Text = ResourceStrings.GetString(1183207193);
        this.buttonCurrencies.UseVisualStyleBackColor = true;
        this.buttonCurrencies.Click += this.buttonCurrencies_Click;
        this.labelSalePrice.AutoSize = true;
        this.labelSalePrice.Location = new Point(16, 174);
        this.labelSalePrice.Name = ResourceStrings.GetString(1183297646);
        this.labelSalePrice.Size = new Size(57, 13);
        this.labelSalePrice.TabIndex = 14;
        this.labelSalePrice.Text = ResourceStrings.GetString(1183149781);
        this.textBoxSalePrice.Enabled = false;
        this.textBoxSalePrice.Location = new Point(90, 171);
        this.textBoxSalePrice.Name = ResourceStrings.GetString(1183149814);
        this.textBoxSalePrice.Size = new Size(51, 20);
        this.textBoxSalePrice.TabIndex = 15;
        this.textBoxSalePrice.Text = ResourceStrings.GetString(1183315360);
        this.textBoxSalePrice.KeyPress += new KeyPressEventHandler(this.textBoxSalePrice_KeyPress);
        this.comboBoxSaleCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxSaleCurrency.Enabled = false;
        this.comboBoxSaleCurrency.FormattingEnabled = true;
        this.comboBoxSaleCurrency.Location = new Point(147, 171);
        this.comboBoxSaleCurrency.Name = ResourceStrings.GetString(1183149806);
        this.comboBoxSaleCurrency.Size = new Size(53, 21);
        this.comboBoxSaleCurrency.TabIndex = 16;
        this.labelVatRate.AutoSize = true;
        this.labelVatRate.Location = new Point(16, 207);
        this.labelVatRate.Name = ResourceStrings.GetString(1183306976);
        this.labelVatRate.Size = new Size(66, 13);
        this.labelVatRate.TabIndex = 17;
        this.labelVatRate.Text = ResourceStrings.GetString(1183149581);
        this.comboBoxVatRate.Enabled = false;
        this.comboBoxVatRate.FormattingEnabled = true;
        ComboBox.ObjectCollection vatRateItems = this.comboBoxVatRate.Items;
        object[] vatRates = new object[]
        {
            ResourceStrings.GetString(1183315360),
            ResourceStrings.GetString(1183317456),
            ResourceStrings.GetString(1183317464),
            ResourceStrings.GetString(1183315228),
            ResourceStrings.GetString(1183315237),
            ResourceStrings.GetString(1183315278),
            ResourceStrings.GetString(1183315103),
            ResourceStrings.GetString(1183305192),
            ResourceStrings.GetString(1183305206),
            ResourceStrings.GetString(1183305180),
            ResourceStrings.GetString(1183149601),
            ResourceStrings.GetString(1183149608),
            ResourceStrings.GetString(1183149655),
            ResourceStrings.GetString(1183149662),
            ResourceStrings.GetString(1183149637),
            ResourceStrings.GetString(1183149644),
            ResourceStrings.GetString(1183149691),
            ResourceStrings.GetString(1183149666),
            ResourceStrings.GetString(1183149673),
            ResourceStrings.GetString(1183148432),
            ResourceStrings.GetString(1183148447)
        };
        vatRateItems.AddRange(vatRates);
        this.comboBoxVatRate.Location = new Point(90, 204);
        this.comboBoxVatRate.Name = ResourceStrings.GetString(1183148422);
        this.comboBoxVatRate.Size = new Size(276, 21);
        this.comboBoxVatRate.TabIndex = 18;
        this.comboBoxVatRate.KeyPress += new KeyPressEventHandler(this.comboBoxVatRate_KeyPress);
        this.buttonNew.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonNew.Location = new Point(6, 394);
        this.buttonNew.Name = ResourceStrings.GetString(1183148468);
        this.buttonNew.Size = new Size(83, 26);
        this.buttonNew.TabIndex = 19;
        this.buttonNew.Text = ResourceStrings.GetString(1183151455);
        this.buttonNew.UseVisualStyleBackColor = true;
        this.buttonNew.Click += this.buttonNew_Click;
        this.buttonEdit.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonEdit.Location = new Point(95, 394);
        this.buttonEdit.Name = ResourceStrings.GetString(1183217999);
        this.buttonEdit.Size = new Size(83, 26);
        this.buttonEdit.TabIndex = 20;
        this.buttonEdit.Text = ResourceStrings.GetString(1183272916);
        this.buttonEdit.UseVisualStyleBackColor = true;
        this.buttonEdit.Click += this.buttonEdit_Click;
        this.buttonDelete.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonDelete.Location = new Point(184, 394);
        this.buttonDelete.Name = ResourceStrings.GetString(1183235012);
        this.buttonDelete.Size = new Size(83, 26);
        this.buttonDelete.TabIndex = 21;
        this.buttonDelete.Text = ResourceStrings.GetString(1183270089);
        this.buttonDelete.UseVisualStyleBackColor = true;
        this.buttonDelete.Click += this.buttonDelete_Click;
        this.buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonCancel.Location = new Point(273, 394);
        this.buttonCancel.Name = ResourceStrings.GetString(1183270068);
        this.buttonCancel.Size = new Size(83, 26);
        this.buttonCancel.TabIndex = 22;
        this.buttonCancel.Text = ResourceStrings.GetString(1183270057);
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += this.buttonCancel_Click;
        this.labelQuantity.AutoSize = true;
        this.labelQuantity.Location = new Point(16, 237);
        this.labelQuantity.Name = ResourceStrings.GetString(1183297617);
        this.labelQuantity.Size = new Size(63, 13);
        this.labelQuantity.TabIndex = 23;
        this.labelQuantity.Text = ResourceStrings.GetString(1183153670);
        this.textBoxQuantity.Enabled = false;
        this.textBoxQuantity.Location = new Point(90, 234);
        this.textBoxQuantity.Name = ResourceStrings.GetString(1183148463);
        this.textBoxQuantity.Size = new Size(276, 20);
        this.textBoxQuantity.TabIndex = 24;
        this.textBoxQuantity.Text = ResourceStrings.GetString(1183315360);
        this.textBoxQuantity.TextChanged += this.textBoxQuantity_TextChanged;
        this.textBoxQuantity.KeyPress += this.textBoxQuantity_KeyPress;
        this.checkBoxPurchaseVat.AutoSize = true;
        this.checkBoxPurchaseVat.Checked = true;
        this.checkBoxPurchaseVat.CheckState = CheckState.Checked;
        this.checkBoxPurchaseVat.Enabled = false;
        this.checkBoxPurchaseVat.Location = new Point(206, 145);
        this.checkBoxPurchaseVat.Name = ResourceStrings.GetString(1183148486);
        this.checkBoxPurchaseVat.Size = new Size(72, 17);
        this.checkBoxPurchaseVat.TabIndex = 25;
        this.checkBoxPurchaseVat.Text = ResourceStrings.GetString(1183311034);
        this.checkBoxPurchaseVat.UseVisualStyleBackColor = true;
        this.checkBoxPurchaseVat.CheckedChanged += this.checkBoxPurchaseVat_CheckedChanged;
        this.checkBoxSaleVat.AutoSize = true;
        this.checkBoxSaleVat.Checked = true;
        this.checkBoxSaleVat.CheckState = CheckState.Checked;
        this.checkBoxSaleVat.Enabled = false;
        this.checkBoxSaleVat.Location = new Point(206, 174);
        this.checkBoxSaleVat.Name = ResourceStrings.GetString(1183148536);
        this.checkBoxSaleVat.Size = new Size(72, 17);
        this.checkBoxSaleVat.TabIndex = 26;
        this.checkBoxSaleVat.Text = ResourceStrings.GetString(1183311034);
        this.checkBoxSaleVat.UseVisualStyleBackColor = true;
        this.checkBoxSaleVat.CheckedChanged += this.checkBoxSaleVat_CheckedChanged;
        this.labelCodeHint.AutoSize = true;
        this.labelCodeHint.Location = new Point(291, 27);
        this.labelCodeHint.Name = ResourceStrings.GetString(1183297550);
        this.labelCodeHint.Size = new Size(53, 13);
        this.labelCodeHint.TabIndex = 27;
        this.labelCodeHint.Text = ResourceStrings.GetString(1183148305);
        this.labelImage.AutoSize = true;
        this.labelImage.Location = new Point(17, 291);
        this.labelImage.Name = ResourceStrings.GetString(1183297738);
        this.labelImage.Size = new Size(61, 13);
        this.labelImage.TabIndex = 28;
        this.labelImage.Text = ResourceStrings.GetString(1183148288);
        this.pictureBoxImage.AccessibleName = string.Empty;
        this.pictureBoxImage.BorderStyle = BorderStyle.FixedSingle;
        this.pictureBoxImage.Location = new Point(90, 289);
        this.pictureBoxImage.Name = ResourceStrings.GetString(1183148343);
        this.pictureBoxImage.Size = new Size(91, 56);
        this.pictureBoxImage.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pictureBoxImage.TabIndex = 29;
        this.pictureBoxImage.TabStop = false;
        this.pictureBoxImage.Tag = string.Empty;
        this.buttonDefaultImage.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonDefaultImage.Enabled = false;
        this.buttonDefaultImage.Location = new Point(246, 289);
        this.buttonDefaultImage.Name = ResourceStrings.GetString(1183148333);
        this.buttonDefaultImage.Size = new Size(65, 56);
        this.buttonDefaultImage.TabIndex = 30;
        this.buttonDefaultImage.Text = ResourceStrings.GetString(1183148412);
        this.buttonDefaultImage.UseVisualStyleBackColor = true;
        this.buttonDefaultImage.Click += this.buttonDefaultImage_Click;
        this.groupBoxDetails.BackColor = Color.Transparent;
        this.groupBoxDetails.Controls.Add(this.buttonClearImage);
        this.groupBoxDetails.Controls.Add(this.labelStatus);
        this.groupBoxDetails.Controls.Add(this.checkBoxStatus);
        this.groupBoxDetails.Controls.Add(this.buttonBrowseImage);
        this.groupBoxDetails.Controls.Add(this.buttonDefaultImage);
        this.groupBoxDetails.Controls.Add(this.pictureBoxImage);
        this.groupBoxDetails.Controls.Add(this.labelImage);
        this.groupBoxDetails.Controls.Add(this.labelCodeHint);
        this.groupBoxDetails.Controls.Add(this.checkBoxSaleVat);
        this.groupBoxDetails.Controls.Add(this.checkBoxPurchaseVat);
        this.groupBoxDetails.Controls.Add(this.textBoxQuantity);
        this.groupBoxDetails.Controls.Add(this.labelQuantity);
        this.groupBoxDetails.Controls.Add(this.buttonCancel);
        this.groupBoxDetails.Controls.Add(this.buttonDelete);
        this.groupBoxDetails.Controls.Add(this.buttonEdit);
        this.groupBoxDetails.Controls.Add(this.buttonNew);
        this.groupBoxDetails.Controls.Add(this.comboBoxVatRate);
        this.groupBoxDetails.Controls.Add(this.labelVatRate);
        this.groupBoxDetails.Controls.Add(this.comboBoxSaleCurrency);
        this.groupBoxDetails.Controls.Add(this.textBoxSalePrice);
        this.groupBoxDetails.Controls.Add(this.labelSalePrice);
        this.groupBoxDetails.Controls.Add(this.buttonCurrencies);
        this.groupBoxDetails.Controls.Add(this.comboBoxPurchaseCurrency);
        this.groupBoxDetails.Controls.Add(this.textBoxPurchasePrice);
        this.groupBoxDetails.Controls.Add(this.labelPurchasePrice);
        this.groupBoxDetails.Controls.Add(this.buttonUnits);
        this.groupBoxDetails.Controls.Add(this.comboBoxUnit);
        this.groupBoxDetails.Controls.Add(this.labelUnit);
        this.groupBoxDetails.Controls.Add(this.textBoxName);
        this.groupBoxDetails.Controls.Add(this.labelName);
        this.groupBoxDetails.Controls.Add(this.buttonGroups);
        this.groupBoxDetails.Controls.Add(this.comboBoxGroup);
        this.groupBoxDetails.Controls.Add(this.labelGroup);
        this.groupBoxDetails.Controls.Add(this.textBoxCode);
        this.groupBoxDetails.Controls.Add(this.labelCode);
        this.groupBoxDetails.Location = new Point(447, 12);
        this.groupBoxDetails.Name = ResourceStrings.GetString(1183304231);
        this.groupBoxDetails.Size = new Size(376, 432);
        this.groupBoxDetails.TabIndex = 1;
        this.groupBoxDetails.TabStop = false;
        this.groupBoxDetails.Text = ResourceStrings.GetString(1183148171);
        this.buttonClearImage.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonClearImage.Enabled = false;
        this.buttonClearImage.Location = new Point(187, 289);
        this.buttonClearImage.Name = ResourceStrings.GetString(1183148222);
        this.buttonClearImage.Size = new Size(58, 56);
        this.buttonClearImage.TabIndex = 34;
        this.buttonClearImage.Text = ResourceStrings.GetString(1183148246);
        this.buttonClearImage.UseVisualStyleBackColor = true;
        this.buttonClearImage.Click += this.buttonClearImage_Click;
        this.labelStatus.AutoSize = true;
        this.labelStatus.Location = new Point(16, 264);
        this.labelStatus.Name = ResourceStrings.GetString(1183297702);
        this.labelStatus.Size = new Size(44, 13);
        this.labelStatus.TabIndex = 33;
        this.labelStatus.Text = ResourceStrings.GetString(1183305857);
        this.checkBoxStatus.AutoSize = true;
        this.checkBoxStatus.Enabled = false;
        this.checkBoxStatus.Location = new Point(90, 263);
        this.checkBoxStatus.Name = ResourceStrings.GetString(1183148277);
        this.checkBoxStatus.Size = new Size(190, 17);
        this.checkBoxStatus.TabIndex = 32;
        this.checkBoxStatus.Text = ResourceStrings.GetString(1183149979);
        this.checkBoxStatus.UseVisualStyleBackColor = true;
        this.checkBoxStatus.KeyPress += this.checkBoxStatus_KeyPress;
        this.checkBoxStatus.CheckedChanged += this.checkBoxStatus_CheckedChanged;
        this.buttonBrowseImage.BackgroundImageLayout = ImageLayout.Stretch;
        this.buttonBrowseImage.Enabled = false;
        this.buttonBrowseImage.Location = new Point(312, 289);
        this.buttonBrowseImage.Name = ResourceStrings.GetString(1183148054);
        this.buttonBrowseImage.Size = new Size(54, 56);
        this.buttonBrowseImage.TabIndex = 31;
        this.buttonBrowseImage.Text = ResourceStrings.GetString(1183148040);
        this.buttonBrowseImage.UseVisualStyleBackColor = true;
        this.buttonBrowseImage.Click += this.buttonBrowseImage_Click;
        this.openFileDialogImage.FileName = ResourceStrings.GetString(1183148094);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(833, 456);
        base.Controls.Add(this.groupBoxDetails);
        base.Controls.Add(this.groupBoxList);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183313601);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183290227);
        this.TopMost = true;
        this.Load += this.ProductForm_Load;
        this.groupBoxList.ResumeLayout(false);
        this.groupBoxList.PerformLayout();
        ((ISupportInitialize)this.dataGridViewProducts).EndInit();
        ((ISupportInitialize)this.pictureBoxImage).EndInit();
        this.groupBoxDetails.ResumeLayout(false);
        this.groupBoxDetails.PerformLayout();
        base.ResumeLayout(false);
    }
}
