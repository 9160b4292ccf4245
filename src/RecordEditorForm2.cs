/*
 * Lets the user browse, search, create, edit and delete records in a SQL Server table, using a
 * read-only grid on the left and a detail panel on the right. FillList loads the grid from the
 * search box text and hides the first column; the value of that column in a clicked row is stored
 * in id, and ShowDetails, UpdateRecord, DeleteRecord and GetStockCount all build their SQL around
 * it. The New and Edit buttons are two-state toggles keyed on their own caption. The first click
 * unlocks the fields through SetControls, and the second checks the fields, saves, reloads the
 * grid and locks the panel again. Delete goes ahead only when GetStockCount returns zero and the
 * user confirms. Every event handler catches its exceptions and writes them to ErrorLogger; of the
 * helpers, only InsertRecord and UpdateRecord also show and rethrow them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed partial class RecordEditorForm2 : Form
{
    /// <summary>
    /// Key of the record last clicked in the grid, taken as text from the hidden first column. It
    /// starts empty and changes only in RecordList_CellClick, so Edit and Delete act on whichever
    /// row was clicked last.
    /// </summary>
    string id = string.Empty;

    public RecordEditorForm2()
    {
        InitializeComponent();
    }

    // FORM YÜKLENİYOR //
    private void RecordEditorForm2_Load(object sender, EventArgs e)
    {
        // Fills the grid once at startup; the detail fields stay disabled until New or Edit is
        // pressed.
        try
        {
            FillList();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // LİSTEYE TIKLAYINCA //
    private void RecordList_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // A click on the header row gives a row index of -1. The Rows indexer then throws, the
        // catch below logs it, and id keeps its previous value.
        try
        {
            // ID //
            id = recordList.Rows[e.RowIndex].Cells[0].Value.ToString();

            // BİLGİLERİ GÖSTER //
            ShowDetails();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // BİLGİLERİ GETİR //
    private void ShowDetails()
    {
        // Copies the columns of the row matching id into the six text boxes. The loop overwrites
        // the boxes for each row read, so the last row wins. If no row matches, the boxes keep
        // whatever they showed before.
        try
        {
            SqlDataReader sqlDataReader;

            // SQL BAĞLANTISI //
            SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConn.Open();

            // KAYIT SORGULAMASI //
            string sqlQuery = ResourceStrings.GetString(1183220365) + id.ToString() + ResourceStrings.GetString(1183317804);
            SqlCommand sqlComm = new SqlCommand(sqlQuery, sqlConn);
            sqlDataReader = sqlComm.ExecuteReader();
            while (sqlDataReader.Read())
            {
                // VARSA BİLGİLERİ GETİR //
                codeTextBox.Text = sqlDataReader[ResourceStrings.GetString(1183220242)].ToString();
                nameTextBox.Text = sqlDataReader[ResourceStrings.GetString(1183220254)].ToString();
                typeTextBox.Text = sqlDataReader[ResourceStrings.GetString(1183220233)].ToString();
                stockTextBox.Text = sqlDataReader[ResourceStrings.GetString(1183220281)].ToString();
                levelTextBox.Text = sqlDataReader[ResourceStrings.GetString(1183220266)].ToString();
                priceTextBox.Text = sqlDataReader[ResourceStrings.GetString(1183220308)].ToString();
            }
            sqlConn.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // LİSTEYİ DOLDUR //
    private void FillList()
    {
        // Rebuilds the grid from the current search text. Each single quote is doubled so the text
        // stays one SQL string literal; for example, O'Brien becomes O''Brien. If the query fails,
        // the catch logs the error and the grid keeps its earlier data source.
        try
        {
            DataSet showDataset;

            // SQL BAĞLANTISI //
            SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
            string sqlQuery = ResourceStrings.GetString(1183220298) + searchBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183219080);

            // LİSTE //
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlQuery, sqlConn);
            showDataset = new DataSet();
            sqlDataAdapter.Fill(showDataset, ResourceStrings.GetString(1183313601));
            recordList.DataSource = showDataset.Tables[0];
            // Column 0 holds the key that RecordList_CellClick reads, so it must stay first in the
            // query result even though it is hidden.
            recordList.Columns[0].Visible = false;
            // These header texts reuse the same strings as the code and name labels, so the grid
            // headers match the detail panel.
            recordList.Columns[1].HeaderText = ResourceStrings.GetString(1183219109);
            recordList.Columns[2].HeaderText = ResourceStrings.GetString(1183219152);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // ARAMA //
    private void SearchBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Runs on every keystroke, so each change in the search box issues a new query.
            FillList();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // YENİ KAYIT //
    private void NewButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The caption itself is the state. The designer's caption means idle, and the second
            // caption means the fields are open for a new record.
            if (newButton.Text == ResourceStrings.GetString(1183219147))
            {
                newButton.Text = ResourceStrings.GetString(1183301283);
                // Empties and enables the fields and locks the grid, so a row click cannot
                // overwrite the new entry while it is typed.
                SetControls(true, true, false);
            }
            else if (newButton.Text == ResourceStrings.GetString(1183301283))
            {
                // BOŞ MU ? //
                if (nameTextBox.Text != string.Empty && codeTextBox.Text != string.Empty)
                {
                    // KAYDET //
                    InsertRecord();
                    // Reached only when InsertRecord did not throw. On a failed insert, the
                    // caption and the open fields stay as they were, so the user can correct the
                    // input and press again.
                    newButton.Text = ResourceStrings.GetString(1183219147);
                    FillList();

                    // DÜZENLEMEYİ KAPAT //
                    SetControls(false, false, true);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183219188), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // KONTROLLERİ KAPAT VEYA AÇ //
    private void SetControls(bool clear, bool active, bool list)
    {
        try
        {
            // The three flags are independent. Callers use (true, true, false) to start a new
            // entry, (false, true, false) to edit, (false, false, true) after a save, and (true,
            // false, true) to reset. The buttons are not touched here.
            if (clear)
            {
                codeTextBox.Text = string.Empty;
                nameTextBox.Text = string.Empty;
                typeTextBox.Text = string.Empty;
                stockTextBox.Text = string.Empty;
                levelTextBox.Text = string.Empty;
                priceTextBox.Text = string.Empty;
            }

            // PANELİ KAPAT VEYA AÇ //
            if (active)
            {
                codeTextBox.Enabled = true;
                nameTextBox.Enabled = true;
                typeTextBox.Enabled = true;
                stockTextBox.Enabled = true;
                levelTextBox.Enabled = true;
                priceTextBox.Enabled = true;
            }
            else if (!active)
            {
                codeTextBox.Enabled = false;
                nameTextBox.Enabled = false;
                typeTextBox.Enabled = false;
                stockTextBox.Enabled = false;
                levelTextBox.Enabled = false;
                priceTextBox.Enabled = false;
            }

            // The grid is disabled while fields are editable, so id cannot change between
            // unlocking and saving.
            recordList.Enabled = list;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // BİLGİLERİ KAYDET //
    private void InsertRecord()
    {
        // Inserts a row from the six text boxes through named parameters. The values are assigned
        // as text, and SqlClient converts them to Int or Decimal when the command runs.
        // Non-numeric or empty text in the type, stock, level or price box therefore fails at
        // ExecuteNonQuery.
        try
        {
            // SQL BAĞLANTISI //
            SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
            string sqlQuery = ResourceStrings.GetString(1183219029);
            sqlConn.Open();
            SqlCommand sqlComm = new SqlCommand(sqlQuery, sqlConn);

            // KAYIT EKLEME //
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218733), SqlDbType.VarChar);
            sqlComm.Parameters[ResourceStrings.GetString(1183218733)].Value = codeTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218776), SqlDbType.VarChar);
            sqlComm.Parameters[ResourceStrings.GetString(1183218776)].Value = nameTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218762), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183218762)].Value = typeTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183315354), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183315354)].Value = stockTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183223049), SqlDbType.Int);
            // These four parameters are always sent as 0 on insert; UpdateRecord does not send
            // them at all.
            sqlComm.Parameters[ResourceStrings.GetString(1183223049)].Value = 0;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183314975), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183314975)].Value = 0;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183223072), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183223072)].Value = 0;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183248207), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183248207)].Value = 0;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218809), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183218809)].Value = levelTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218794), SqlDbType.Decimal);
            sqlComm.Parameters[ResourceStrings.GetString(1183218794)].Value = priceTextBox.Text;
            sqlComm.CommandText = sqlQuery;
            sqlComm.ExecuteNonQuery();
            sqlConn.Close();

            // BİLGİLERİ KAYDEDİLDİ //
            MessageBox.Show(ResourceStrings.GetString(1183219615), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Rethrowing stops NewButton_Click before it resets the caption and the panel, and
            // NewButton_Click's own catch then logs the same error a second time.
            throw;
        }
    }

    // DÜZENLE BUTONU //
    private void EditButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The same caption-driven toggle as NewButton_Click. Here the first click keeps the
            // values ShowDetails loaded, so the user edits the selected record instead of a blank
            // one.
            if (editButton.Text == ResourceStrings.GetString(1183272916))
            {
                editButton.Text = ResourceStrings.GetString(1183297257);
                SetControls(false, true, false);
            }
            else if (editButton.Text == ResourceStrings.GetString(1183297257))
            {
                // BOŞ MU ? //
                if (nameTextBox.Text != string.Empty && codeTextBox.Text != string.Empty)
                {
                    // KAYDET //
                    UpdateRecord();
                    // Reached only when UpdateRecord succeeded, because UpdateRecord rethrows on
                    // failure.
                    editButton.Text = ResourceStrings.GetString(1183272916);
                    FillList();

                    // DÜZENLEMEYİ KAPAT //
                    SetControls(false, false, true);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183219188), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // BİLGİLERİ GÜNCELLE //
    private void UpdateRecord()
    {
        try
        {
            // SQL BAĞLANTISI //
            SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
            // The row to change is chosen by id in the query text, while the field values travel
            // as parameters. The parameter set matches InsertRecord except for the four constant
            // zeros.
            string sqlQuery = ResourceStrings.GetString(1183219672) + id.ToString() + ResourceStrings.GetString(1183317804);
            sqlConn.Open();
            SqlCommand sqlComm = new SqlCommand(sqlQuery, sqlConn);

            // KAYIT GÜNCELLEME //
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218733), SqlDbType.VarChar);
            sqlComm.Parameters[ResourceStrings.GetString(1183218733)].Value = codeTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218776), SqlDbType.VarChar);
            sqlComm.Parameters[ResourceStrings.GetString(1183218776)].Value = nameTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218762), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183218762)].Value = typeTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183315354), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183315354)].Value = stockTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218809), SqlDbType.Int);
            sqlComm.Parameters[ResourceStrings.GetString(1183218809)].Value = levelTextBox.Text;
            sqlComm.Parameters.Add(ResourceStrings.GetString(1183218794), SqlDbType.Decimal);
            sqlComm.Parameters[ResourceStrings.GetString(1183218794)].Value = priceTextBox.Text;
            sqlComm.CommandText = sqlQuery;
            sqlComm.ExecuteNonQuery();
            sqlConn.Close();

            MessageBox.Show(ResourceStrings.GetString(1183219552) + nameTextBox.Text + ResourceStrings.GetString(1183219567), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // As in InsertRecord, the rethrow keeps the Edit toggle in its saving state after a
            // failure.
            throw;
        }
    }

    // SİL //
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        // GetStockCount has no catch of its own, so a connection or conversion error there lands
        // in this handler's catch, and no dialog is shown.
        try
        {
            // STOK SIFIR İSE SİL //
            if (GetStockCount() == 0)
            {
                // UYARI //
                DialogResult silButon = MessageBox.Show(ResourceStrings.GetString(1183219422), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (silButon == DialogResult.OK)
                {
                    // The grid is reloaded only after a confirmed delete; Cancel just shows an
                    // information message.
                    DeleteRecord();
                    FillList();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183271450), ResourceStrings.GetString(1183221936), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Any non-zero count refuses the delete. This includes the value GetStockCount
                // returns when no row matches id.
                MessageBox.Show(ResourceStrings.GetString(1183219243) + nameTextBox.Text + ResourceStrings.GetString(1183219266), ResourceStrings.GetString(1183281435), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // BİLGİLERİ SİL //
    private void DeleteRecord()
    {
        try
        {
            // SQL BAĞLANTISI //
            SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConn.Open();
            // Removes the row matching id. It then clears the fields, locks them and re-enables
            // the grid through SetControls(true, false, true).
            string sqlQuery = ResourceStrings.GetString(1183218109) + id.ToString() + ResourceStrings.GetString(1183317804);
            SqlCommand sqlComm = new SqlCommand(sqlQuery, sqlConn);
            sqlComm.ExecuteNonQuery();
            sqlConn.Close();

            // BİLGİLER SİLİNDİ //
            MessageBox.Show(ResourceStrings.GetString(1183218119), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            SetControls(true, false, true);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // STOK MİKTARI //
    public int GetStockCount()
    {
        // Returns the stock column of the record matching id, read through the same column name
        // that ShowDetails puts in stockTextBox.
        SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
        sqlConn.Open();
        SqlDataReader sqlDataReader;
        int stockCount;
        string sqlQuery = ResourceStrings.GetString(1183315881) + id + ResourceStrings.GetString(1183317804);
        SqlCommand sqlComm = new SqlCommand(sqlQuery, sqlConn);
        sqlDataReader = sqlComm.ExecuteReader();
        // This starting value is returned when the query yields no row, so a missing record reads
        // as non-zero and DeleteButton_Click refuses to delete it.
        stockCount = 10;
        while (sqlDataReader.Read())
        {
            // Convert.ToInt32 throws on a database NULL, and the exception propagates to the
            // caller.
            stockCount = Convert.ToInt32(sqlDataReader[ResourceStrings.GetString(1183220281)]);
        }
        sqlConn.Close();
        return stockCount;
    }

    // FORM YENİLE //
    private void ClearButton_Click(object sender, EventArgs e)
    {
        try
        {
            // DEĞİŞTİRME BUTONLARI //
            SetControls(true, false, true);
            // Restoring both designer captions puts the New and Edit toggles back in their first
            // state after a cancelled entry.
            newButton.Text = ResourceStrings.GetString(1183219147);
            editButton.Text = ResourceStrings.GetString(1183272916);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
