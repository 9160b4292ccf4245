/*
 * Handles the main window's menu and button events and runs the SQL behind record removal and
 * balance recalculation. Most handlers just open another form. Several first check UserCode, and
 * when it is empty they store a resource key in PendingFormName and open SearchForm instead.
 * Removal handlers need a selected id, an OK in a confirmation box and an ApplyAmountChange call
 * that does not throw; they then run database helpers, reload a grid and set ViewMode to 1. The
 * helpers build command text by joining ResourceStrings fragments around ids, then log any
 * exception through ErrorLogger and return, so the caller's next step still runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class MainForm11 : Form
{
    /// <summary>
    /// Runs only when a record is selected. After OK, ApplyAmountChange must finish without
    /// throwing; if it throws, the handler returns and none of the later steps run. Each later step
    /// swallows its own errors, so a failed status update still lets the balance, history and grid
    /// steps run.
    /// </summary>
    private void ConfirmRemoveOrder(object sender, EventArgs e)
    {
        if (SelectedRecordId != String.Empty)
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // Only OK goes on; Cancel or closing the box leaves everything as it was.
            if (sonuc == DialogResult.OK)
            {
                try
                {
                    // The third argument, key 1183317404, is the same key ApplySecondaryAction
                    // stores in DefaultProfileName before it also calls LoadDetailGrid.
                    ApplyAmountChange(GetFirstRecordId(), SelectedRecordId, ResourceStrings.GetString(1183317404));
                }
                catch (Exception)
                {
                    // The exception is dropped without logging, and the selection and ViewMode
                    // stay as they were.
                    return;
                }
                // Passing key 1183292486 as the type selects the first lookup branch in
                // UpdateStatusByType.
                UpdateStatusByType(SelectedRecordId, ResourceStrings.GetString(1183292486));
                RecalculateBalance();
                InsertHistoryRecord();
                LoadDetailGrid();
                // Set after the grid reload. LoadMainGrid, for one, leaves grid visibility alone
                // once ViewMode is 1.
                ViewMode = 1;
            }
        }
        else MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Runs one non-query command built from the selected record id and the user code, opening and
    /// closing a connection for the call. Any exception is logged through ErrorLogger and not
    /// rethrown, so ConfirmRemoveOrder cannot tell whether the command ran.
    /// </summary>
    private void InsertHistoryRecord()
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            // Each single quote in both values is doubled, which is the T-SQL escape for a quote
            // inside a string literal, before the values are placed between the ResourceStrings
            // fragments.
            string sorgu = ResourceStrings.GetString(1183292529) + SelectedRecordId.Replace("'", "''") + ResourceStrings.GetString(1183297400) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Two-step update. A lookup chosen by tip reads one column for record kayit, and that value
    /// then drives a second command. Only two tip keys are handled. Any other tip leaves the
    /// command text empty, so ExecuteReader throws, the catch logs it, and nothing is updated.
    /// </summary>
    private void UpdateStatusByType(string kayit, string tip)
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            string sorgu = string.Empty;
            // Plain string equality against the resolved resource text, so tip must be exactly one
            // of these two strings.
            if (tip == ResourceStrings.GetString(1183292486))
            {
                sorgu = ResourceStrings.GetString(1183293319) + kayit + ResourceStrings.GetString(1183317804);
            }
            else if (tip == ResourceStrings.GetString(1183293396))
            {
                sorgu = ResourceStrings.GetString(1183293383) + kayit + ResourceStrings.GetString(1183317804);
            }

            SqlCommand cmd = new SqlCommand(sorgu, con);
            SqlDataReader dr = cmd.ExecuteReader();

            string tur = string.Empty;
            // Only the last row's value survives the loop. With no rows, tur stays empty and the
            // second command still runs with an empty value.
            while (dr.Read())
            {
                tur = dr[ResourceStrings.GetString(1183312739)].ToString();
            }
            // The connection and command objects are reused after Close and Dispose.
            // ConnectionString is assigned again before Open, and the same command is re-attached
            // with new text.
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            // The looked-up value has its quotes doubled before it is joined into the second
            // command.
            sorgu = ResourceStrings.GetString(1183293212) + tur.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs three commands against SelectedRecordId: it reads one column into tur, runs a command
    /// on the record, then runs a command built from tur. Reading tur first means the third command
    /// gets the value as it stood before the second one ran. These are the same three steps as
    /// ResetRecordStatus, but on the selected record rather than a passed id.
    /// </summary>
    private void RecalculateBalance()
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            // The lookup uses the same fragments and column key as the first branch of
            // UpdateStatusByType.
            string sorgu = ResourceStrings.GetString(1183293319) + SelectedRecordId + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            SqlDataReader dr = cmd.ExecuteReader();

            string tur = string.Empty;
            // The last row wins. With no rows, tur is empty and the third command is built with an
            // empty value.
            while (dr.Read())
            {
                tur = dr[ResourceStrings.GetString(1183312739)].ToString();
            }
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            // Each later step reopens the reused connection after restoring its connection string,
            // and re-attaches the command.
            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            // The second command targets the same record, after tur has already been captured.
            sorgu = ResourceStrings.GetString(1183293265) + SelectedRecordId + ResourceStrings.GetString(1183317804);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            sorgu = ResourceStrings.GetString(1183293305) + tur + ResourceStrings.GetString(1183312224);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Uses the same read, update, update sequence as RecalculateBalance, but keyed by
    /// SelectedSalesInvoiceId with its own query fragments and column key.
    /// ConfirmRecalculateInvoice calls it before reloading the main grid.
    /// </summary>
    private void RecalculateInvoiceBalance()
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            string sorgu = ResourceStrings.GetString(1183293065) + SelectedSalesInvoiceId + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            SqlDataReader dr = cmd.ExecuteReader();

            string tur = string.Empty;
            // The value from the last row read is kept for the third command; no rows leave it
            // empty.
            while (dr.Read())
            {
                tur = dr[ResourceStrings.GetString(1183293148)].ToString();
            }
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            sorgu = ResourceStrings.GetString(1183293171) + SelectedSalesInvoiceId + ResourceStrings.GetString(1183317804);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            // The third command is built from the column value read before the update ran.
            sorgu = ResourceStrings.GetString(1183292954) + tur + ResourceStrings.GetString(1183312224);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Without a UserCode, the resource key is saved in PendingFormName and SearchForm opens
    /// instead of ItemForm. Both forms are shown modelessly, so the handler returns at once.
    /// OpenItemRecord does the same.
    /// </summary>
    private void OpenMainRecord(object sender, EventArgs e)
    {
        if (UserCode == String.Empty)
        {
            PendingFormName = ResourceStrings.GetString(1183317384);
            SearchForm arama = new SearchForm();
            arama.Show();
        }
        else
        {
            ItemForm k = new ItemForm();
            k.Show();
        }
    }

    /// <summary>
    /// Opens GroupForm only when a payment is selected. Otherwise it shows the same message box the
    /// other handlers use for an empty selection.
    /// </summary>
    private void OpenReceiptReport(object sender, EventArgs e)
    {
        if (SelectedPaymentId != String.Empty)
        {
            GroupForm fisEkrani = new GroupForm();
            fisEkrani.Show();
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Uses the same guard, confirmation and ApplyAmountChange gate as ConfirmRemoveOrder, with key
    /// 1183317384, which ApplyTertiaryAction also stores before calling LoadHistoryGrid. After
    /// that, MarkReceiptDeleted runs and the history grid reloads.
    /// </summary>
    private void ConfirmRemoveReceipt(object sender, EventArgs e)
    {
        if (SelectedPaymentId != String.Empty)
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (sonuc == DialogResult.OK)
            {
                try
                {
                    ApplyAmountChange(GetFirstRecordId(), SelectedPaymentId, ResourceStrings.GetString(1183317384));
                }
                catch (Exception)
                {
                    return;
                }
                MarkReceiptDeleted(SelectedPaymentId);
                LoadHistoryGrid();
                ViewMode = 1;
            }
        }
        else MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Runs one non-query command built around kayit; errors are logged and swallowed.
    /// </summary>
    private void MarkReceiptDeleted(string kayit)
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            string sorgu = ResourceStrings.GetString(1183292968) + kayit + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens HelpForm with no selection or user check.
    /// </summary>
    private void OpenHelp(object sender, EventArgs e)
    {
        HelpForm yardim = new HelpForm();
        yardim.Show();
    }

    /// <summary>
    /// Has an empty body, so calling it does nothing.
    /// </summary>
    private void OnPlaceholderClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same UserCode gate as OpenMainRecord, storing key 1183317399 (also set by
    /// ApplyPrimaryAction), or opening SalesForm once a user code exists.
    /// </summary>
    private void OpenOrderRecord(object sender, EventArgs e)
    {
        if (UserCode == String.Empty)
        {
            PendingFormName = ResourceStrings.GetString(1183317399);
            SearchForm arama = new SearchForm();
            arama.Show();
        }
        else
        {
            SalesForm adisyon5 = new SalesForm();
            adisyon5.Show();
        }
    }

    /// <summary>
    /// Same gate with key 1183317404; opens TransactionForm when UserCode is set.
    /// </summary>
    private void OpenInvoiceRecord(object sender, EventArgs e)
    {
        if (UserCode == String.Empty)
        {
            PendingFormName = ResourceStrings.GetString(1183317404);
            SearchForm arama = new SearchForm();
            arama.Show();
        }
        else
        {
            TransactionForm islem = new TransactionForm();
            islem.Show();
        }
    }

    /// <summary>
    /// Identical to OpenMainRecord: key 1183317384 and SearchForm, or ItemForm.
    /// </summary>
    private void OpenItemRecord(object sender, EventArgs e)
    {
        if (UserCode == String.Empty)
        {
            PendingFormName = ResourceStrings.GetString(1183317384);
            SearchForm arama = new SearchForm();
            arama.Show();
        }
        else
        {
            ItemForm k = new ItemForm();
            k.Show();
        }
    }

    /// <summary>
    /// Gate with key 1183317428, the key that ApplyQuaternaryAction stores and
    /// ConfirmRemoveContract passes to ApplyAmountChange. Opens CustomersForm when UserCode is set.
    /// OpenPaymentRecordOrAccount does the same.
    /// </summary>
    private void OpenPaymentRecord(object sender, EventArgs e)
    {
        if (UserCode == String.Empty)
        {
            PendingFormName = ResourceStrings.GetString(1183317428);
            SearchForm arama = new SearchForm();
            arama.Show();
        }
        else
        {
            CustomersForm k = new CustomersForm();
            k.Show();
        }
    }

    /// <summary>
    /// Opens ProductForm with no UserCode or selection check.
    /// </summary>
    private void OpenCustomerList(object sender, EventArgs e)
    {
        ProductForm urun = new ProductForm();
        urun.Show();
    }

    /// <summary>
    /// Opens ItemSearchForm with no check.
    /// </summary>
    private void OpenSupplierList(object sender, EventArgs e)
    {
        ItemSearchForm arama = new ItemSearchForm();
        arama.Show();
    }

    /// <summary>
    /// Opens RecordEditorForm with no check.
    /// </summary>
    private void OpenStockList(object sender, EventArgs e)
    {
        RecordEditorForm kayit = new RecordEditorForm();
        kayit.Show();
    }

    /// <summary>
    /// Opens SearchForm directly, without setting PendingFormName first.
    /// </summary>
    private void OpenAccountList(object sender, EventArgs e)
    {
        SearchForm arama = new SearchForm();
        arama.Show();
    }

    /// <summary>
    /// Opens MainForm5 with no check.
    /// </summary>
    private void OpenProductList(object sender, EventArgs e)
    {
        MainForm5 adisyon7 = new MainForm5();
        adisyon7.Show();
    }

    /// <summary>
    /// Opens PatientForm, as OpenEmployee also does.
    /// </summary>
    private void OpenShippingList(object sender, EventArgs e)
    {
        PatientForm adisyon8 = new PatientForm();
        adisyon8.Show();
    }

    /// <summary>
    /// Opens MainForm7, the same form OnClockTick shows when the time matches.
    /// </summary>
    private void OpenExportTool(object sender, EventArgs e)
    {
        MainForm7 adisyon4 = new MainForm7();
        adisyon4.Show();
    }

    /// <summary>
    /// Hands a resource string to Process.Start. Any exception it raises, such as when the target
    /// cannot be found, is logged rather than shown.
    /// </summary>
    private void OpenUserGuide(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183293004));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same as OpenPaymentRecord.
    /// </summary>
    private void OpenPaymentRecordOrAccount(object sender, EventArgs e)
    {
        if (UserCode == String.Empty)
        {
            PendingFormName = ResourceStrings.GetString(1183317428);
            SearchForm arama = new SearchForm();
            arama.Show();
        }
        else
        {
            CustomersForm k = new CustomersForm();
            k.Show();
        }
    }

    /// <summary>
    /// Opens ContractForm only when SelectedCollectionId is set.
    /// </summary>
    private void OpenContractRecord(object sender, EventArgs e)
    {
        if (SelectedCollectionId != String.Empty)
        {
            ContractForm sozlesme = new ContractForm();
            sozlesme.Show();
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Follows ConfirmRemoveOrder's pattern on SelectedCollectionId. A failed ApplyAmountChange
    /// ends the handler; otherwise DeleteContract runs and the archive grid reloads.
    /// </summary>
    private void ConfirmRemoveContract(object sender, EventArgs e)
    {
        if (SelectedCollectionId != String.Empty)
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (sonuc == DialogResult.OK)
            {
                try
                {
                    ApplyAmountChange(GetFirstRecordId(), SelectedCollectionId, ResourceStrings.GetString(1183317428));
                }
                catch (Exception)
                {
                    return;
                }
                DeleteContract(SelectedCollectionId);
                LoadArchiveGrid();
                ViewMode = 1;
            }
        }
        else MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Runs one non-query command built around kayit; exceptions are logged and swallowed.
    /// </summary>
    private void DeleteContract(string kayit)
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            string sorgu = ResourceStrings.GetString(1183293037) + kayit + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// ButtonPanel2 is hidden only after CalendarForm is built and shown. If either step throws,
    /// the panel stays visible and the error is logged.
    /// </summary>
    private void OpenScheduleAndHideMenu(object sender, EventArgs e)
    {
        try
        {
            CalendarForm takvim = new CalendarForm();
            takvim.Show();
            ButtonPanel2.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same as OpenScheduleAndHideMenu but leaves ButtonPanel2 visible.
    /// </summary>
    private void OpenSchedule(object sender, EventArgs e)
    {
        try
        {
            CalendarForm takvim = new CalendarForm();
            takvim.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Has no try/catch, so an exception while creating NoteEntryForm propagates out of the handler
    /// and the panel stays visible.
    /// </summary>
    private void OpenReceiptAndHideMenu(object sender, EventArgs e)
    {
        NoteEntryForm not = new NoteEntryForm();
        not.Show();
        ButtonPanel2.Visible = false;
    }

    /// <summary>
    /// Opens AccountBalanceForm and hides ButtonPanel2, also without a try/catch.
    /// </summary>
    private void OpenReturnAndHideMenu(object sender, EventArgs e)
    {
        AccountBalanceForm iade = new AccountBalanceForm();
        iade.Show();
        ButtonPanel2.Visible = false;
    }

    /// <summary>
    /// Opens RecordEditorForm3 with no check.
    /// </summary>
    private void OpenChart(object sender, EventArgs e)
    {
        RecordEditorForm3 kayit = new RecordEditorForm3();
        kayit.Show();
    }

    /// <summary>
    /// Fills DataGrid01 with rows for the current UserCode. When ViewMode is not 1, it first hides
    /// DataGrid02 to DataGrid05 and shows DataGrid01. With ViewMode 1, it refreshes the data and
    /// leaves visibility alone.
    /// </summary>
    private void LoadMainGrid()
    {
        try
        {
            if (ViewMode != 1)
            {
                DataGrid02.Visible = false;
                DataGrid03.Visible = false;
                DataGrid04.Visible = false;
                DataGrid05.Visible = false;
                DataGrid01.Visible = true;
            }
            // The connection is never opened here; SqlDataAdapter.Fill opens a closed connection
            // itself and closes it when done.
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu = ResourceStrings.GetString(1183291830) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183291699);
            SqlDataAdapter adtr = new SqlDataAdapter(sorgu, con);
            DataSet ds = new DataSet();
            // The DataSet is new, so the table filled under this name is Tables[0].
            adtr.Fill(ds, ResourceStrings.GetString(1183293585));
            DataGrid01.DataSource = ds.Tables[0];
            // Column 0 is hidden and headers are set for columns 1 to 6, so the query must return
            // at least seven columns. With fewer, the indexer throws after the data is already
            // bound, and the exception is logged.
            DataGrid01.Columns[0].Visible = false;
            DataGrid01.Columns[1].HeaderText = ResourceStrings.GetString(1183293841);
            DataGrid01.Columns[2].HeaderText = ResourceStrings.GetString(1183293838);
            DataGrid01.Columns[3].HeaderText = ResourceStrings.GetString(1183293871);
            DataGrid01.Columns[4].HeaderText = ResourceStrings.GetString(1183299366);
            DataGrid01.Columns[5].HeaderText = ResourceStrings.GetString(1183296804);
            DataGrid01.Columns[6].HeaderText = ResourceStrings.GetString(1183299218);
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenReceipt(object sender, EventArgs e)
    {
        NoteEntryForm not = new NoteEntryForm();
        not.Show();
    }

    /// <summary>
    /// RetryCount rises by one per tick. On the 60th tick LoadReceipts runs and the counter
    /// restarts at 0, so receipts load once every 60 ticks.
    /// </summary>
    private void OnClockTick(object sender, EventArgs e)
    {
        try
        {
            RetryCount++;
            if (RetryCount == 60)
            {
                LoadReceipts();
                // Checked again after LoadReceipts, so the reset happens only if the counter is
                // still 60.
                if (RetryCount == 60)
                {
                    RetryCount = 0;
                }
            }
            // Compares the text of ProfileBuffer with the current time in the culture's short time
            // pattern, so a match lasts for every tick while that time text stays the same.
            if (ProfileBuffer.ToString() == DateTime.Now.ToShortTimeString())
            {
                // Within a matching time, MainForm7 opens when RetryCount is 20 or 40, and also at
                // 0 while PendingCount is 0. For example, the tick that reaches 60 runs
                // LoadReceipts and resets to 0; if PendingCount is 0, the form opens and
                // PendingCount becomes 1, so later 0 ticks skip it until PendingCount is back to
                // 0.
                if (RetryCount == 20 || RetryCount == 40 || RetryCount == 60 || (RetryCount == 0 && PendingCount == 0))
                {
                    PendingCount = 1;
                    MainForm7 hatirlatma = new MainForm7();
                    hatirlatma.Show();
                }
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens AuditForm; construction errors are logged.
    /// </summary>
    private void OpenAudit(object sender, EventArgs e)
    {
        try
        {
            AuditForm denetim = new AuditForm();
            denetim.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens TotalsForm, the same form OpenCalendar opens.
    /// </summary>
    private void OpenTax(object sender, EventArgs e)
    {
        try
        {
            TotalsForm vergi = new TotalsForm();
            vergi.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens BudgetForm; construction errors are logged.
    /// </summary>
    private void OpenBudget(object sender, EventArgs e)
    {
        try
        {
            BudgetForm butce = new BudgetForm();
            butce.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens PatientForm, as OpenShippingList does, but with logging.
    /// </summary>
    private void OpenEmployee(object sender, EventArgs e)
    {
        try
        {
            PatientForm calisan = new PatientForm();
            calisan.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens RecordsViewerForm; construction errors are logged.
    /// </summary>
    private void OpenLeave(object sender, EventArgs e)
    {
        try
        {
            RecordsViewerForm kayitlar = new RecordsViewerForm();
            kayitlar.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens RecordManagerForm2; construction errors are logged.
    /// </summary>
    private void OpenSettings(object sender, EventArgs e)
    {
        try
        {
            RecordManagerForm2 yonetim = new RecordManagerForm2();
            yonetim.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens PointOfSaleForm; construction errors are logged.
    /// </summary>
    private void OpenBackup(object sender, EventArgs e)
    {
        try
        {
            PointOfSaleForm satis = new PointOfSaleForm();
            satis.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// RecordForm gets UserCode through LoadRecord before it is shown. If loading or showing
    /// throws, ButtonPanel2 stays visible and the error is logged.
    /// </summary>
    private void OpenReportViewerAndHideMenu(object sender, EventArgs e)
    {
        try
        {
            RecordForm rapor = new RecordForm();
            rapor.LoadRecord(UserCode);
            rapor.Show();
            ButtonPanel2.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same as OpenReportViewerAndHideMenu but leaves ButtonPanel2 as it is.
    /// </summary>
    private void OpenReportViewer(object sender, EventArgs e)
    {
        try
        {
            RecordForm rapor = new RecordForm();
            rapor.LoadRecord(UserCode);
            rapor.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each handler from here to OpenLinkThirteen passes a different resource string to
    /// Process.Start and logs any failure instead of showing it.
    /// </summary>
    private void OpenLinkOne(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291727));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkTwo(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291764));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkThree(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291753));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkFour(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291546));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkFive(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291524));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkSix(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291572));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkSeven(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291557));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkEight(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291606));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkNine(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291588));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkTen(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291642));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkEleven(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291631));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkTwelve(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291421));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OpenLinkThirteen(object sender, EventArgs e)
    {
        try
        {
            Process.Start(ResourceStrings.GetString(1183291443));
        }
        catch (Exception er)
        {
            ErrorLogger.WriteErrorLog(er.Message + Environment.NewLine + er.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads a balance for kayit, reads an amount selected by tutarKodu, and writes back the
    /// balance minus the amount through a parameter. For example, a stored balance of 150.00 and an
    /// amount of "40" write 110.00.
    /// </summary>
    private void AdjustContractBalance(string kayit, string tutarKodu)
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            string sorgu = ResourceStrings.GetString(1183301346) + kayit + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            SqlDataReader dr = cmd.ExecuteReader();

            decimal bakiye = 0m;
            while (dr.Read())
            {
                // The last row wins and no rows keep 0. A NULL in the column makes
                // Convert.ToDecimal throw, and the catch ends the method with no write.
                bakiye = Convert.ToDecimal(dr[ResourceStrings.GetString(1183301174)]);
            }
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            sorgu = ResourceStrings.GetString(1183291425) + tutarKodu + ResourceStrings.GetString(1183317804);
            cmd.CommandText = sorgu;
            // The scalar is cast to string, so a non-string column type or a NULL value throws. No
            // row at all gives null, which Convert.ToDecimal turns into 0, leaving the balance
            // unchanged.
            string tutar = (string)cmd.ExecuteScalar();
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            sorgu = ResourceStrings.GetString(1183301163) + kayit + ResourceStrings.GetString(1183317804);
            // The amount text is parsed with the current culture, so its decimal separator must
            // match that culture.
            decimal kalan = bakiye - Convert.ToDecimal(tutar);
            // The parameter name from ResourceStrings must match the placeholder in this command's
            // text. The reused command had no parameters before, so this is its only one.
            cmd.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183301224)].Value = kalan.ToString();
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the same three commands as RecalculateBalance: read a column, run a command on the
    /// record, then run one built from the read value. It works on the id passed in as kayit rather
    /// than the selected record.
    /// </summary>
    private void ResetRecordStatus(string kayit)
    {
        try
        {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();

            string sorgu = ResourceStrings.GetString(1183293319) + kayit + ResourceStrings.GetString(1183317804);

            SqlCommand cmd = new SqlCommand(sorgu, con);
            SqlDataReader dr = cmd.ExecuteReader();

            string tur = string.Empty;
            while (dr.Read())
            {
                tur = dr[ResourceStrings.GetString(1183312739)].ToString();
            }
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            sorgu = ResourceStrings.GetString(1183293265) + kayit + ResourceStrings.GetString(1183317804);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
            con.Dispose();
            cmd.Dispose();
            dr.Dispose();

            con.ConnectionString = DatabaseConfig.ConnectionString;
            con.Open();
            cmd.Connection = con;
            sorgu = ResourceStrings.GetString(1183293305) + tur + ResourceStrings.GetString(1183312224);
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            con.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs only with CanAdd. It stores key 1183317399 in DefaultProfileName, loads the summary
    /// grid, and sets statusGroup to InfoLabel02's text plus a fixed suffix. Without the
    /// permission, a fixed message box is shown and nothing loads.
    /// </summary>
    private void ApplyPrimaryAction(object sender, EventArgs e)
    {
        try
        {
            if (CanAdd)
            {
                DefaultProfileName = ResourceStrings.GetString(1183317399);
                LoadSummaryGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183295347);
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same shape, gated on CanView, with key 1183317404 and LoadDetailGrid.
    /// </summary>
    private void ApplySecondaryAction(object sender, EventArgs e)
    {
        try
        {
            if (CanView)
            {
                DefaultProfileName = ResourceStrings.GetString(1183317404);
                LoadDetailGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183293898);
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Gated on CanEdit, with key 1183317384 and LoadHistoryGrid.
    /// </summary>
    private void ApplyTertiaryAction(object sender, EventArgs e)
    {
        try
        {
            if (CanEdit)
            {
                DefaultProfileName = ResourceStrings.GetString(1183317384);
                LoadHistoryGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183293569);
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Gated on CanDelete, with key 1183317428 and LoadArchiveGrid.
    /// </summary>
    private void ApplyQuaternaryAction(object sender, EventArgs e)
    {
        try
        {
            if (CanDelete)
            {
                DefaultProfileName = ResourceStrings.GetString(1183317428);
                LoadArchiveGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183293518);
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens MainForm, then hides ButtonPanel2; a failure before the hide leaves the panel visible.
    /// </summary>
    private void OpenMember(object sender, EventArgs e)
    {
        try
        {
            MainForm uye = new MainForm();
            uye.Show();
            ButtonPanel2.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens TotalsForm and hides ButtonPanel2.
    /// </summary>
    private void OpenCalendar(object sender, EventArgs e)
    {
        try
        {
            TotalsForm toplam = new TotalsForm();
            toplam.Show();
            ButtonPanel2.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens MainForm3 and hides ButtonPanel2.
    /// </summary>
    private void OpenMessages(object sender, EventArgs e)
    {
        try
        {
            MainForm3 mesaj = new MainForm3();
            mesaj.Show();
            ButtonPanel2.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens MainForm9 and hides ButtonPanel2.
    /// </summary>
    private void OpenImport(object sender, EventArgs e)
    {
        try
        {
            MainForm9 aktar = new MainForm9();
            aktar.Show();
            ButtonPanel2.Visible = false;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens LanguageForm; ButtonPanel2 is left as it is.
    /// </summary>
    private void OpenUser(object sender, EventArgs e)
    {
        try
        {
            LanguageForm dil = new LanguageForm();
            dil.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// UserCode gate with key 1183317413, the key ApplyReloadAction stores before LoadMainGrid.
    /// Opens SalesForm2 when a user code exists.
    /// </summary>
    private void OpenDetail(object sender, EventArgs e)
    {
        try
        {
            if (UserCode == String.Empty)
            {
                PendingFormName = ResourceStrings.GetString(1183317413);
                SearchForm arama = new SearchForm();
                arama.Show();
            }
            else
            {
                SalesForm2 satis = new SalesForm2();
                satis.Show();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Needs SelectedSalesInvoiceId before MainForm8 opens.
    /// </summary>
    private void OpenArchive(object sender, EventArgs e)
    {
        try
        {
            if (SelectedSalesInvoiceId != String.Empty)
            {
                MainForm8 arsiv = new MainForm8();
                arsiv.Show();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Unlike the removal handlers, this runs no ApplyAmountChange step: on OK, the invoice balance
    /// commands run and the main grid reloads. ViewMode is set to 1 only after LoadMainGrid, so
    /// that reload still switches grid visibility when ViewMode was something else.
    /// </summary>
    private void ConfirmRecalculateInvoice(object sender, EventArgs e)
    {
        try
        {
            if (SelectedSalesInvoiceId != String.Empty)
            {
                DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (sonuc == DialogResult.OK)
                {
                    RecalculateInvoiceBalance();
                    LoadMainGrid();
                    ViewMode = 1;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The selected invoice id and UserCode go into static members of ImportProgressForm before the
    /// instance is created. There is no selection check, so an empty id is passed as it is.
    /// </summary>
    private void OpenPrintReport(object sender, EventArgs e)
    {
        try
        {
            ImportProgressForm.SourceTableName = SelectedSalesInvoiceId;
            ImportProgressForm.SourceQualifier = UserCode;
            ImportProgressForm yazdir = new ImportProgressForm();
            yazdir.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Gated on CanAdd like ApplyPrimaryAction, but stores key 1183317413 and reloads the main grid
    /// through LoadMainGrid.
    /// </summary>
    private void ApplyReloadAction(object sender, EventArgs e)
    {
        try
        {
            if (CanAdd)
            {
                DefaultProfileName = ResourceStrings.GetString(1183317413);
                LoadMainGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183291516);
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
