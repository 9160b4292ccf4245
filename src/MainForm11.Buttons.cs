using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public sealed partial class MainForm11 : Form
{
    /// <summary>
    /// Windows profile API. It writes one key/value pair under a section of an INI-style file.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
    /// <summary>
    /// Windows profile API. It copies at most size characters of the value into result, or the
    /// default when the key is absent.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);

    /// <summary>
    /// Runs only when CanView is set. The profile name is assigned before the grid reload, and the
    /// status caption is rebuilt afterwards as InfoLabel02's text plus a fixed suffix. Like the
    /// other handlers here, any exception is logged with its message, stack trace, the form title
    /// and local time, and is not rethrown.
    /// </summary>
    private void SaveClick(object sender, EventArgs e)
    {
        try
        {
            if (this.CanView == true)
            {
                this.DefaultProfileName = ResourceStrings.GetString(1183317413);
                this.LoadMainGrid();
                this.statusGroup.Text = this.InfoLabel02.Text + ResourceStrings.GetString(1183291516);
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
    /// The panel is hidden only after Show returns. If creating or showing the form throws, the
    /// panel stays visible.
    /// </summary>
    private void OpenItemListClick(object sender, EventArgs e)
    {
        try
        {
            OrderForm form = new OrderForm();
            form.Show();
            this.ButtonPanel2.Visible = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenSecondaryMenuClick(object sender, EventArgs e)
    {
        try
        {
            MainForm9 form = new MainForm9();
            form.Show();
            this.ButtonPanel2.Visible = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenReportClick(object sender, EventArgs e)
    {
        try
        {
            SalesForm2 form = new SalesForm2();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Only an empty string blocks opening. The check compares by value, so any other content, null
    /// included, passes through.
    /// </summary>
    private void OpenDetailClick(object sender, EventArgs e)
    {
        try
        {
            if (SelectedSalesInvoiceId != string.Empty)
            {
                MainForm8 form = new MainForm8();
                form.Show();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Order matters. The balance is recalculated before the grid reload, so the reload shows the
    /// new figures. ViewMode is set to 1 only after LoadMainGrid, so this reload still switches
    /// grid visibility, and later reloads leave visibility alone.
    /// </summary>
    private void ResetSelectionClick(object sender, EventArgs e)
    {
        try
        {
            if (SelectedSalesInvoiceId != string.Empty)
            {
                DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    this.RecalculateInvoiceBalance();
                    this.LoadMainGrid();
                    ViewMode = 1;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Both static values are set before the form is created, so the new instance sees this
    /// selection from the moment it is constructed.
    /// </summary>
    private void OpenConfigClick(object sender, EventArgs e)
    {
        try
        {
            if (SelectedSalesInvoiceId != string.Empty)
            {
                ImportProgressForm.SourceTableName = SelectedSalesInvoiceId;
                ImportProgressForm.SourceQualifier = UserCode;
                ImportProgressForm form = new ImportProgressForm();
                form.Show();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenEntryClick(object sender, EventArgs e)
    {
        try
        {
            MainForm form = new MainForm();
            form.Show();
            this.ButtonPanel2.Visible = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLogClick(object sender, EventArgs e)
    {
        try
        {
            MainMenuForm form = new MainMenuForm();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenItemListAltClick(object sender, EventArgs e)
    {
        try
        {
            OrderForm form = new OrderForm();
            form.Show();
            this.ButtonPanel2.Visible = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The statics are assigned before construction so the new form starts with this customer and
    /// flag.
    /// </summary>
    private void OpenSettingsClick(object sender, EventArgs e)
    {
        try
        {
            PointOfSaleForm.CurrentCustomerId = UserCode;
            PointOfSaleForm.RefreshPending = ResourceStrings.GetString(1183317464);
            PointOfSaleForm form = new PointOfSaleForm();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A header click gives RowIndex -1, and Rows[-1] throws. An empty cell gives a null Value, and
    /// ToString throws. Both are caught and logged, and nothing after the failing line runs.
    /// </summary>
    private void SelectRowClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // UserCode and SelectedKey receive the same value. Both are set before the three loads
            // below.
            UserCode = SelectedKey = this.SearchResultsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            CompanyName = this.SearchResultsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            this.DefaultProfileName = ResourceStrings.GetString(1183317399);
            this.LoadSummaryGrid();
            this.LoadCustomerInfo();
            this.CalculateBalances();
            this.statusGroup.Text = this.InfoLabel02.Text + ResourceStrings.GetString(1183295347);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Records the id from column 0 and then opens the form. The handler below only records the id.
    /// </summary>
    private void OpenItemEditClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedPurchaseInvoiceId = this.DataGrid02.Rows[e.RowIndex].Cells[0].Value.ToString();
            AppState form = new AppState();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void SelectItemCell(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedPurchaseInvoiceId = this.DataGrid02.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Column 0 supplies the record id and column 1 supplies ExportPath. Both must be set before
    /// MainForm10 is created.
    /// </summary>
    private void OpenItemDetailClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedRecordId = this.DataGrid03.Rows[e.RowIndex].Cells[0].Value.ToString();
            ExportPath = this.DataGrid03.Rows[e.RowIndex].Cells[1].Value.ToString();
            MainForm10 form = new MainForm10();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void SelectItemDetailCell(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedRecordId = this.DataGrid03.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void SelectGroupCell(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedPaymentId = this.DataGrid04.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenGroupClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedPaymentId = this.DataGrid04.Rows[e.RowIndex].Cells[0].Value.ToString();
            GroupForm form = new GroupForm();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void SelectSubGroupCell(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedCollectionId = this.DataGrid05.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenSubGroupClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedCollectionId = this.DataGrid05.Rows[e.RowIndex].Cells[0].Value.ToString();
            ContractForm form = new ContractForm();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenDetailFromCategoryClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedSalesInvoiceId = this.DataGrid01.Rows[e.RowIndex].Cells[0].Value.ToString();
            MainForm8 form = new MainForm8();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void SelectCategoryCell(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedSalesInvoiceId = this.DataGrid01.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Application.Exit closes every open form, not just this one. Cancel leaves everything open.
    /// </summary>
    private void ExitClick(object sender, EventArgs e)
    {
        try
        {
            DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183292319), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                Application.Exit();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// QueryItemName runs before Show and returns an empty string on failure, so the form still
    /// opens with an empty total box.
    /// </summary>
    private void OpenPrintClick(object sender, EventArgs e)
    {
        try
        {
            MainForm4 form = new MainForm4();
            form.CodeLabel.Text = this.InfoLabel02.Text;
            form.totalBox.Text = this.QueryItemName();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Returns the value from the last row read plus a fixed suffix. With no rows it returns an
    /// empty string. Any failure is logged and also returns an empty string.
    /// </summary>
    private string QueryItemName()
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
            {
                connection.Open();
                // A null id is treated as empty. Single quotes are doubled before the id goes into
                // the text, so O'Neil becomes O''Neil.
                string query = ResourceStrings.GetString(1183292698) + (SelectedRecordId ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183317804);
                using (SqlCommand command = new SqlCommand(query, connection))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    string result = string.Empty;
                    while (reader.Read())
                    {
                        result = reader[ResourceStrings.GetString(1183297275)].ToString() + ResourceStrings.GetString(1183309608);
                    }

                    return result;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            return string.Empty;
        }
    }

    private void OpenHelpClick(object sender, EventArgs e)
    {
        try
        {
            // A failure to start the target is caught and logged, and the user sees nothing.
            Process.Start(ResourceStrings.GetString(1183292414));
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenProductClick(object sender, EventArgs e)
    {
        try
        {
            // The access flag decides which form opens. Without access, the launcher opens in its
            // place.
            if (AccessRights.HasProductAccess)
            {
                ProductForm form = new ProductForm();
                form.Show();
            }
            else
            {
                LauncherForm launcher = new LauncherForm();
                launcher.Show();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenAboutClick(object sender, EventArgs e)
    {
        try
        {
            IniSettingsForm form = new IniSettingsForm();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LogoutClick(object sender, EventArgs e)
    {
        try
        {
            // Stored credentials are cleared before the login form is built, so it does not start
            // with the previous values. The login form is shown before this one closes.
            LoginForm.StoredUserName = string.Empty;
            LoginForm.StoredPassword = string.Empty;
            LoginForm form = new LoginForm();
            form.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenBackupClick(object sender, EventArgs e)
    {
        try
        {
            IniSettingsForm form = new IniSettingsForm();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenImportClick(object sender, EventArgs e)
    {
        try
        {
            RecordEditorForm2 form = new RecordEditorForm2();
            form.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// This handler has no try/catch, so an exception here reaches the application's
    /// unhandled-exception path.
    /// </summary>
    private void OpenExportClick(object sender, EventArgs e)
    {
        MainForm6 form = new MainForm6();
        form.Show();
        this.ButtonPanel2.Visible = false;
    }

    /// <summary>
    /// Designer-owned components are disposed only on an explicit dispose, never from the finalizer
    /// path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
