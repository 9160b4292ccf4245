using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;

public sealed class MainForm10 : Form
{
    #region Degiskenler

    public static int CustomerLookupRequest = 0, GridReloadRequest = 0, CurrentCustomerId = 0;
    public static string SelectedEntryId = string.Empty, SelectedDetailId = string.Empty;

    private bool readGranted;
    private bool accessGranted;
    private int saveState;
    private bool paymentSaved;
    private bool stockRestored;

    #endregion

    #region Kurucular

    public MainForm10()
    {
        InitializeComponent();
    }

    #endregion

    #region Yöntemler

    void pickItemButton_Click(object sender, EventArgs e)
    {
        ItemPickerForm itemPicker = new ItemPickerForm();
        itemPicker.Show();
        ClearEntry();
    }

    void refreshTimer_Tick(object sender, EventArgs e)
    {
        if (CustomerLookupRequest == 1)
        {
            CustomerLookupRequest = 0;
            LoadPickedItem();
        }

        if (GridReloadRequest == 1)
        {
            GridReloadRequest = 0;
            LoadEntries();
        }

        LoadTotal();
        LoadDiscountSum();
        CalculateNetTotal();
        LoadTaxSum();
        CalculateGrandTotal();
    }

    void LoadTaxSum()
    {
        try
        {
            taxSumBox.Text = ResourceStrings.GetString(1183315360);
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            String odeSel1 = ResourceStrings.GetString(1183158690) + CurrentCustomerId + ResourceStrings.GetString(1183312224);
            SqlDataReader dataReader;
            SqlCommand readCerrahi = new SqlCommand(odeSel1, sqlCon);
            dataReader = readCerrahi.ExecuteReader();
            while (dataReader.Read())
            {
                taxSumBox.Text = dataReader[ResourceStrings.GetString(1183301840)].ToString();
            }
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void CalculateNetTotal()
    {
        try
        {
            netTotalBox.Text = ResourceStrings.GetString(1183315360);
            netTotalBox.Text = (Convert.ToSingle(totalBox.Text) - Convert.ToSingle(discountSumBox.Text)).ToString(ResourceStrings.GetString(1183301824));
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadDiscountSum()
    {
        try
        {
            discountSumBox.Text = ResourceStrings.GetString(1183315360);
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            String odeSel3 = ResourceStrings.GetString(1183158530) + CurrentCustomerId + ResourceStrings.GetString(1183312224);
            SqlDataReader dataReader;
            SqlCommand readCerrahi = new SqlCommand(odeSel3, sqlCon);
            dataReader = readCerrahi.ExecuteReader();
            while (dataReader.Read())
            {
                discountSumBox.Text = dataReader[ResourceStrings.GetString(1183301713)].ToString();
            }
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadTotal()
    {
        try
        {
            totalBox.Text = ResourceStrings.GetString(1183315360);
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            String odeSel2 = ResourceStrings.GetString(1183158633) + CurrentCustomerId + ResourceStrings.GetString(1183312224);
            SqlDataReader dataReader;
            SqlCommand readCerrahi = new SqlCommand(odeSel2, sqlCon);
            dataReader = readCerrahi.ExecuteReader();
            while (dataReader.Read())
            {
                totalBox.Text = dataReader[ResourceStrings.GetString(1183311985)].ToString();
            }
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadPickedItem()
    {
        try
        {
            SqlDataReader dataReader;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            String versi;
            String odeSel5 = ResourceStrings.GetString(1183312531) + MainForm11.SelectedProductId + ResourceStrings.GetString(1183317804);
            SqlCommand readCerrahi = new SqlCommand(odeSel5, sqlCon);
            dataReader = readCerrahi.ExecuteReader();
            while (dataReader.Read())
            {
                itemCodeBox.Text = dataReader[ResourceStrings.GetString(1183312583)].ToString();
                itemNameBox.Text = dataReader[ResourceStrings.GetString(1183313500)].ToString();
                taxRateBox.Text = dataReader[ResourceStrings.GetString(1183312614)].ToString();
                unitPriceBox.Text = dataReader[ResourceStrings.GetString(1183312624)].ToString();
                versi = dataReader[ResourceStrings.GetString(1183312620)].ToString();
                if (versi == ResourceStrings.GetString(1183317456))
                {
                    taxModeCombo.SelectedIndex = 0;
                }

                else if (versi == ResourceStrings.GetString(1183315360))
                {
                    taxModeCombo.SelectedIndex = 1;
                }

                quantityBox.Text = ResourceStrings.GetString(1183317456);
                discountRateBox.Text = ResourceStrings.GetString(1183315360);
                discountAmountBox.Text = ResourceStrings.GetString(1183315360);
            }

            ActiveControl = quantityBox;
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void quantityBox_TextChanged(object sender, EventArgs e)
    {
        CalculateAmount();
        RecalculateAmount();
        CalculateDiscount();
        CalculateNetAmount();
    }

    void CalculateAmount()
    {
        try
        {
            int quantity = Convert.ToInt32(quantityBox.Text);
            float unitPrice = Convert.ToSingle(unitPriceBox.Text);
            amountBox.Text = Convert.ToString(unitPrice * quantity);
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void unitPriceBox_TextChanged(object sender, EventArgs e)
    {
        CalculateAmount();
        RecalculateAmount();
        CalculateDiscount();
        CalculateNetAmount();
    }

    void RecalculateAmount()
    {
        try
        {
            int quantity = Convert.ToInt32(quantityBox.Text);
            float unitPrice = Convert.ToSingle(unitPriceBox.Text);
            amountBox.Text = Convert.ToString(unitPrice * quantity);
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void discountRateBox_TextChanged(object sender, EventArgs e)
    {
        CalculateAmount();
        RecalculateAmount();
        CalculateDiscount();
        CalculateNetAmount();
    }

    void CalculateDiscount()
    {
        try
        {
            CalculateNetAmount();
            discountAmountBox.Text = PriceCalculator.PercentageAmountReversed(netAmountBox.Text, discountRateBox.Text).ToString();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void taxModeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        CalculateAmount();
        RecalculateAmount();
        CalculateDiscount();
        CalculateNetAmount();
    }

    void CalculateNetAmount()
    {
        try
        {
            if (taxModeCombo.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                netAmountBox.Text = PriceCalculator.ExcludeTax(amountBox.Text, taxRateBox.Text).ToString();
            }

            else if (taxModeCombo.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                netAmountBox.Text = PriceCalculator.RoundValue(amountBox.Text, taxRateBox.Text).ToString();
            }
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void taxRateBox_TextChanged(object sender, EventArgs e)
    {
        CalculateAmount();
        RecalculateAmount();
        CalculateDiscount();
        CalculateNetAmount();
    }

    void MainForm10_Load(object sender, EventArgs e)
    {
        try
        {
            LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);
            if (accessGranted == true)
            {
                cashAccountCombo.SelectedIndex = 0;
                LoadCustomerInfo();
                LoadCustomer();
                LoadCashAccounts();
                LoadEntries();
                ActiveControl = itemCodeBox;

                if (AccessRights.CanWrite == false)
                {
                    addButton.Enabled = false;
                    saveButton.Enabled = false;
                    MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadPermissions(string filterStart, string filterEnd)
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            String doktorRolSel1 = ResourceStrings.GetString(1183314335) + filterStart.Replace("'", "''") + ResourceStrings.GetString(1183314174) + filterEnd.Replace("'", "''") + ResourceStrings.GetString(1183313920);
            SqlCommand doktorRolCommand = new SqlCommand(doktorRolSel1, sqlCon);
            SqlDataReader dataReader = doktorRolCommand.ExecuteReader();
            while (dataReader.Read())
            {
                readGranted = Convert.ToBoolean(dataReader[ResourceStrings.GetString(1183313961)].ToString());
                accessGranted = Convert.ToBoolean(dataReader[ResourceStrings.GetString(1183314009)].ToString());
            }

            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadCustomer()
    {
        try
        {
            SqlDataReader dataReader;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            string customerSel1 = ResourceStrings.GetString(1183157547) + MainForm11.SelectedRecordId + ResourceStrings.GetString(1183297400) + MainForm11.SelectedKey + ResourceStrings.GetString(1183317804);
            sqlCon.Open();
            SqlCommand customerCommand = new SqlCommand(customerSel1, sqlCon);
            dataReader = customerCommand.ExecuteReader();
            while (dataReader.Read())
            {
                CurrentCustomerId = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183312739)]);
                transactionDatePicker.Value = Convert.ToDateTime(dataReader[ResourceStrings.GetString(1183275897)]);
                paymentTypeCombo.SelectedItem = dataReader[ResourceStrings.GetString(1183297201)].ToString();
                dueDatePicker.Value = Convert.ToDateTime(dataReader[ResourceStrings.GetString(1183297184)]);
                noteBox.Text = dataReader[ResourceStrings.GetString(1183316492)].ToString();
                totalBox.Text = dataReader[ResourceStrings.GetString(1183311985)].ToString();
                discountSumBox.Text = dataReader[ResourceStrings.GetString(1183297239)].ToString();
                netTotalBox.Text = dataReader[ResourceStrings.GetString(1183297227)].ToString();
                taxSumBox.Text = dataReader[ResourceStrings.GetString(1183301840)].ToString();
                grandTotalBox.Text = dataReader[ResourceStrings.GetString(1183297275)].ToString();
            }

            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadCustomerInfo()
    {
        try
        {
            SqlDataReader dataReader;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            string doktorBilSel1 = ResourceStrings.GetString(1183302254) + MainForm11.SelectedKey + ResourceStrings.GetString(1183317804);
            SqlCommand doktorBilCommand = new SqlCommand(doktorBilSel1, sqlCon);
            dataReader = doktorBilCommand.ExecuteReader();
            while (dataReader.Read())
            {
                customerNameLabel.Text = dataReader[ResourceStrings.GetString(1183310082)].ToString();
                detail1Label.Text = dataReader[ResourceStrings.GetString(1183301077)].ToString();
                detail2Label.Text = dataReader[ResourceStrings.GetString(1183301067)].ToString();
                detail3Label.Text = dataReader[ResourceStrings.GetString(1183310334)].ToString();
            }

            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void paymentTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (paymentTypeCombo.SelectedItem.ToString() == ResourceStrings.GetString(1183301111))
            {
                dueDatePicker.Visible = true;
                dueDateLabel.Visible = true;
            }

            else
            {
                dueDatePicker.Visible = false;
                dueDateLabel.Visible = false;
            }
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void addButton_Click(object sender, EventArgs e)
    {
        if (accessGranted == true)
        {
            if (itemCodeBox.Text != string.Empty && itemNameBox.Text != string.Empty)
            {
                if (unitPriceBox.Text != string.Empty)
                {
                    try
                    {
                        InsertEntry();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    LoadEntries();
                    UpdateStock();
                    ClearEntry();
                    ActiveControl = itemCodeBox;
                }

                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183301090), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ActiveControl = unitPriceBox;
                }
            }

            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183300892), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ActiveControl = pickItemButton;
            }
        }

        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    void UpdateStock()
    {
        try
        {
            int stockQuantity;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            string hastaMikSel1 = ResourceStrings.GetString(1183312170) + itemCodeBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            SqlCommand stockCommand = new SqlCommand(hastaMikSel1, sqlCon);
            SqlDataReader dataReader = stockCommand.ExecuteReader();
            stockQuantity = 0;
            while (dataReader.Read())
            {
                stockQuantity = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183312364)]);
            }

            stockQuantity -= Convert.ToInt32(quantityBox.Text);
            stockCommand.Dispose();
            sqlCon.Dispose();
            sqlCon.ConnectionString = DatabaseConfig.ConnectionString;
            sqlCon.Open();
            string ifadeSel1 = ResourceStrings.GetString(1183312130) + stockQuantity + ResourceStrings.GetString(1183300969) + itemCodeBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            stockCommand.Connection = sqlCon;
            stockCommand.CommandText = ifadeSel1;
            stockCommand.ExecuteNonQuery();
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void ClearEntry()
    {
        try
        {
            itemCodeBox.Text = string.Empty;
            itemNameBox.Text = string.Empty;
            quantityBox.Text = string.Empty;
            unitPriceBox.Text = string.Empty;
            amountBox.Text = string.Empty;
            taxRateBox.Text = string.Empty;
            taxModeCombo.SelectedIndex = 0;
            discountRateBox.Text = string.Empty;
            discountAmountBox.Text = string.Empty;
            netAmountBox.Text = string.Empty;
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadEntries()
    {
        try
        {
            DataSet entriesSet;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            string aeOseSel1 = ResourceStrings.GetString(1183158509) + CurrentCustomerId + ResourceStrings.GetString(1183309517);
            SqlDataAdapter sqlAdap = new SqlDataAdapter(aeOseSel1, sqlCon);
            entriesSet = new DataSet();
            sqlAdap.Fill(entriesSet, ResourceStrings.GetString(1183317161));
            entriesGrid.DataSource = entriesSet.Tables[0];
            entriesGrid.Columns[0].Visible = false;
            entriesGrid.Columns[1].Visible = false;
            entriesGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183300651);
            entriesGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183309547);
            entriesGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183300699);
            entriesGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183300678);
            entriesGrid.Columns[6].HeaderText = ResourceStrings.GetString(1183300722);
            entriesGrid.Columns[7].HeaderText = ResourceStrings.GetString(1183300734);
            entriesGrid.Columns[8].HeaderText = ResourceStrings.GetString(1183309384);
            entriesGrid.Columns[9].HeaderText = ResourceStrings.GetString(1183300718);
            entriesGrid.Columns[10].HeaderText = ResourceStrings.GetString(1183301517);
            entriesGrid.Columns[11].HeaderText = ResourceStrings.GetString(1183309432);
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void InsertEntry()
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            String odeIns = ResourceStrings.GetString(1183157494);
            sqlCon.Open();
            SqlCommand odeCmd = new SqlCommand(odeIns, sqlCon);
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            odeCmd.Parameters[ResourceStrings.GetString(1183311832)].Value = CurrentCustomerId;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            odeCmd.Parameters[ResourceStrings.GetString(1183311823)].Value = itemCodeBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            odeCmd.Parameters[ResourceStrings.GetString(1183311871)].Value = itemNameBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            odeCmd.Parameters[ResourceStrings.GetString(1183311005)].Value = quantityBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            odeCmd.Parameters[ResourceStrings.GetString(1183311848)].Value = unitPriceBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            odeCmd.Parameters[ResourceStrings.GetString(1183310991)].Value = amountBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            odeCmd.Parameters[ResourceStrings.GetString(1183311643)].Value = taxRateBox.Text;
            if (taxModeCombo.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                odeCmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                odeCmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(amountBox.Text, taxRateBox.Text);
            }

            else if (taxModeCombo.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                odeCmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                odeCmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(amountBox.Text, taxRateBox.Text);
            }

            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            odeCmd.Parameters[ResourceStrings.GetString(1183311627)].Value = taxModeCombo.SelectedItem.ToString();
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            odeCmd.Parameters[ResourceStrings.GetString(1183311675)].Value = discountRateBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            odeCmd.Parameters[ResourceStrings.GetString(1183311663)].Value = discountAmountBox.Text;
            odeCmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            odeCmd.Parameters[ResourceStrings.GetString(1183312685)].Value = netAmountBox.Text;
            odeCmd.CommandText = odeIns;
            odeCmd.ExecuteNonQuery();
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }
    }

    void saveButton_Click(object sender, EventArgs e)
    {
        if (accessGranted == true)
        {
            if (saveButton.Text == ResourceStrings.GetString(1183297257))
            {
                MainForm11.ViewMode = 1;
                saveState = 1;
                SavePayment();
                if (paymentSaved == false)
                {
                    return;
                }
                ApplyPaymentToBalance(cashAccountCombo.SelectedValue.ToString(), grandTotalBox.Text);
                UpdateCustomerRecord(taxSumBox.Text);
                saveButton.Text = ResourceStrings.GetString(1183304172);
                cancelButton.Visible = false;
                deleteButton.Visible = false;
                detailsButton.Visible = false;
            }

            else if (saveButton.Text == ResourceStrings.GetString(1183304172))
            {
                Close();
            }
        }

        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    void UpdateCustomerRecord(string amount)
    {
        try
        {
            String paymentUpdateIns;
            SqlCommand paymentUpdateCommand;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            paymentUpdateIns = ResourceStrings.GetString(1183276874) + CurrentCustomerId + ResourceStrings.GetString(1183276721) + MainForm11.SelectedKey + ResourceStrings.GetString(1183317804);
            sqlCon.Open();
            paymentUpdateCommand = new SqlCommand(paymentUpdateIns, sqlCon);
            paymentUpdateCommand.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            paymentUpdateCommand.Parameters[ResourceStrings.GetString(1183312702)].Value = amount;
            paymentUpdateCommand.CommandText = paymentUpdateIns;
            paymentUpdateCommand.ExecuteNonQuery();
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void LoadCashAccounts()
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            SqlDataAdapter sqlAdap = new SqlDataAdapter(ResourceStrings.GetString(1183301294), sqlCon);
            DataTable dtTable = new DataTable();
            sqlAdap.Fill(dtTable);
            cashAccountCombo.ValueMember = ResourceStrings.GetString(1183313426);
            cashAccountCombo.DisplayMember = ResourceStrings.GetString(1183301360);
            cashAccountCombo.DataSource = dtTable;
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    public void ApplyPaymentToBalance(string accountId, string amount)
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            string doktorIkiSel3 = ResourceStrings.GetString(1183301346) + accountId + ResourceStrings.GetString(1183317804);
            SqlCommand doktorIkiSelect = new SqlCommand(doktorIkiSel3, sqlCon);
            SqlDataReader dataReader = doktorIkiSelect.ExecuteReader();
            decimal doktorIkiFloat = 0;
            while (dataReader.Read())
            {
                doktorIkiFloat = Convert.ToDecimal(dataReader[ResourceStrings.GetString(1183301174)]);
            }

            sqlCon.Close();
            sqlCon.Dispose();
            doktorIkiSelect.Dispose();
            dataReader.Dispose();
            sqlCon.ConnectionString = DatabaseConfig.ConnectionString;
            sqlCon.Open();
            doktorIkiSelect.Connection = sqlCon;
            doktorIkiSel3 = ResourceStrings.GetString(1183301163) + accountId + ResourceStrings.GetString(1183317804);
            decimal ifadeFloat = doktorIkiFloat + Convert.ToDecimal(amount);
            doktorIkiSelect.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
            doktorIkiSelect.Parameters[ResourceStrings.GetString(1183301224)].Value = ifadeFloat.ToString();
            doktorIkiSelect.CommandText = doktorIkiSel3;
            doktorIkiSelect.ExecuteNonQuery();
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void SavePayment()
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            String insOde = ResourceStrings.GetString(1183159252) + CurrentCustomerId + ResourceStrings.GetString(1183312224);
            sqlCon.Open();
            SqlCommand insCmd = new SqlCommand(insOde, sqlCon);
            insCmd.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            insCmd.Parameters[ResourceStrings.GetString(1183309195)].Value = transactionDatePicker.Value.ToShortDateString();
            insCmd.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
            insCmd.Parameters[ResourceStrings.GetString(1183309240)].Value = DateTime.Now.ToShortTimeString();
            insCmd.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            insCmd.Parameters[ResourceStrings.GetString(1183309230)].Value = paymentTypeCombo.SelectedItem.ToString();
            insCmd.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            insCmd.Parameters[ResourceStrings.GetString(1183309299)].Value = dueDatePicker.Value;
            insCmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            insCmd.Parameters[ResourceStrings.GetString(1183316620)].Value = noteBox.Text;
            insCmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            insCmd.Parameters[ResourceStrings.GetString(1183312685)].Value = totalBox.Text;
            insCmd.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal);
            insCmd.Parameters[ResourceStrings.GetString(1183299943)].Value = discountSumBox.Text;
            insCmd.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
            insCmd.Parameters[ResourceStrings.GetString(1183312706)].Value = netTotalBox.Text;
            insCmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            insCmd.Parameters[ResourceStrings.GetString(1183312702)].Value = taxSumBox.Text;
            insCmd.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
            insCmd.Parameters[ResourceStrings.GetString(1183312649)].Value = grandTotalBox.Text;
            insCmd.CommandText = insOde;
            insCmd.ExecuteNonQuery();
            paymentSaved = true;
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void CalculateGrandTotal()
    {
        try
        {
            grandTotalBox.Text = ResourceStrings.GetString(1183315360);
            float netTotal = Convert.ToSingle(netTotalBox.Text);
            float taxSum = Convert.ToSingle(taxSumBox.Text);
            grandTotalBox.Text = (netTotal + taxSum).ToString(ResourceStrings.GetString(1183301824));
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void cancelButton_Click(object sender, EventArgs e)
    {
        DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183297050), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        if (result == DialogResult.OK)
        {
            entriesGrid.DataSource = null;
            entriesGrid.DataMember = null;
            Close();
        }
    }

    public void AddToBalance(string itemCode, string itemName, string quantity)
    {
        try
        {
            SqlCommand doktorOseSelect;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            string doktorOseSel4 = ResourceStrings.GetString(1183312170) + itemCode.Replace("'", "''") + ResourceStrings.GetString(1183299590) + itemName.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            sqlCon.Open();
            doktorOseSelect = new SqlCommand(doktorOseSel4, sqlCon);
            SqlDataReader dataReader = doktorOseSelect.ExecuteReader();
            int doktoroSeInt = 0;
            while (dataReader.Read())
            {
                doktoroSeInt = Convert.ToInt32(dataReader[ResourceStrings.GetString(1183312364)]);
            }

            sqlCon.Dispose();
            doktorOseSelect.Dispose();
            dataReader.Dispose();
            sqlCon.ConnectionString = DatabaseConfig.ConnectionString;
            doktorOseSelect.Connection = sqlCon;
            doktorOseSel4 = ResourceStrings.GetString(1183299646) + itemCode.Replace("'", "''") + ResourceStrings.GetString(1183299590) + itemName.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            doktorOseSelect.CommandText = doktorOseSel4;
            sqlCon.Open();
            int ifadeInt = doktoroSeInt + Convert.ToInt32(quantity);
            doktorOseSelect.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            doktorOseSelect.Parameters[ResourceStrings.GetString(1183299686)].Value = ifadeInt.ToString();
            doktorOseSelect.CommandText = doktorOseSel4;
            doktorOseSelect.ExecuteNonQuery();
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            stockRestored = false;
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void MainForm10_FormClosed(object sender, FormClosedEventArgs e)
    {
        MainForm11.SelectedProductId = string.Empty;
    }

    void deleteButton_Click(object sender, EventArgs e)
    {
        if (SelectedEntryId != string.Empty)
        {
            DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                RestoreEntryStock();
                if (stockRestored == true)
                {
                    DeleteEntry();
                }
                LoadEntries();
                SelectedEntryId = string.Empty;
            }
        }
    }

    void RestoreEntryStock()
    {
        try
        {
            stockRestored = true;
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            SqlDataReader dataReader;
            string odeTutarSel1 = ResourceStrings.GetString(1183279006) + SelectedEntryId + ResourceStrings.GetString(1183279048) + CurrentCustomerId + ResourceStrings.GetString(1183312224);
            SqlCommand odeTutarCommand = new SqlCommand(odeTutarSel1, sqlCon);
            dataReader = odeTutarCommand.ExecuteReader();
            while (dataReader.Read())
            {
                AddToBalance(dataReader[ResourceStrings.GetString(1183312583)].ToString(), dataReader[ResourceStrings.GetString(1183313500)].ToString(), dataReader[ResourceStrings.GetString(1183312092)].ToString());
            }

            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            stockRestored = false;
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void DeleteEntry()
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlCon.Open();
            String odeDelete = ResourceStrings.GetString(1183279079) + SelectedEntryId + ResourceStrings.GetString(1183279048) + CurrentCustomerId + ResourceStrings.GetString(1183312224);
            SqlCommand odeDelCommand = new SqlCommand(odeDelete, sqlCon);
            odeDelCommand.ExecuteNonQuery();
            sqlCon.Close();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void detailsButton_Click(object sender, EventArgs e)
    {
        if (SelectedDetailId != string.Empty)
        {
            SalesEntryForm salesEntry = new SalesEntryForm();
            salesEntry.Show();
        }
    }

    void deleteMenuItem_Click(object sender, EventArgs e)
    {
        if (SelectedEntryId != string.Empty)
        {
            DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                RestoreEntryStock();
                if (stockRestored == true)
                {
                    DeleteEntry();
                }
                LoadEntries();
                SelectedEntryId = string.Empty;
            }
        }
    }

    void detailsMenuItem_Click(object sender, EventArgs e)
    {
        if (SelectedDetailId != string.Empty)
        {
            SalesEntryForm salesEntry = new SalesEntryForm();
            salesEntry.Show();
        }
    }

    void quantityBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            ActiveControl = unitPriceBox;
        }
    }

    void unitPriceBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == (char)13)
            {
                ActiveControl = taxRateBox;
            }

            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void taxRateBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            ActiveControl = taxModeCombo;
        }
    }

    void taxModeCombo_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            ActiveControl = discountRateBox;
        }
    }

    void discountRateBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            ActiveControl = addButton;
        }
    }

    void addButton_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            ActiveControl = pickItemButton;
        }
    }

    void printButton_Click(object sender, EventArgs e)
    {
        try
        {
            ReportViewerForm.ReportFilter = CurrentCustomerId.ToString();
            ReportViewerForm reportViewer = new ReportViewerForm();
            reportViewer.Show();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void itemCodeBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            try
            {
                bool rowsFound;
                String versi;
                SqlDataReader dataReader;
                SqlConnection sqlCon = new SqlConnection(DatabaseConfig.ConnectionString);
                sqlCon.Open();

                String odeSel4 = ResourceStrings.GetString(1183158213) + itemCodeBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
                SqlCommand odeCmd = new SqlCommand(odeSel4, sqlCon);
                dataReader = odeCmd.ExecuteReader();
                rowsFound = false;
                while (dataReader.Read())
                {
                    rowsFound = true;

                    itemCodeBox.Text = dataReader[ResourceStrings.GetString(1183312583)].ToString();
                    itemNameBox.Text = dataReader[ResourceStrings.GetString(1183313500)].ToString();
                    taxRateBox.Text = dataReader[ResourceStrings.GetString(1183312614)].ToString();
                    unitPriceBox.Text = dataReader[ResourceStrings.GetString(1183312624)].ToString();
                    versi = dataReader[ResourceStrings.GetString(1183312620)].ToString();

                    if (versi == ResourceStrings.GetString(1183317456))
                    {
                        taxModeCombo.SelectedIndex = 0;
                    }

                    else if (versi == ResourceStrings.GetString(1183315360))
                    {
                        taxModeCombo.SelectedIndex = 1;
                    }

                    quantityBox.Text = ResourceStrings.GetString(1183317456);
                    discountRateBox.Text = ResourceStrings.GetString(1183315360);
                    discountAmountBox.Text = ResourceStrings.GetString(1183315360);
                }

                sqlCon.Close();

                if (rowsFound == false)
                {
                    itemCodeBox.Text = string.Empty;
                    MessageBox.Show(ResourceStrings.GetString(1183298939), ResourceStrings.GetString(1183298776), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ActiveControl = itemCodeBox;
                }

                else if (rowsFound)
                {
                    ActiveControl = quantityBox;
                }
            }

            catch (Exception catchException)
            {
                ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }

    void appendNoteLabel_Click(object sender, EventArgs e)
    {
        try
        {
            noteBox.Text += ResourceStrings.GetString(1183298785);
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void entriesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedEntryId = entriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            SelectedDetailId = entriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void entriesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedDetailId = entriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            SalesEntryForm salesEntry = new SalesEntryForm();
            salesEntry.Show();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void summaryButton_Click(object sender, EventArgs e)
    {
        try
        {
            MainForm4 summaryForm = new MainForm4();
            summaryForm.CodeLabel.Text = customerNameLabel.Text;
            summaryForm.totalBox.Text = Convert.ToSingle(grandTotalBox.Text).ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183309608);
            summaryForm.Show();
        }

        catch (Exception catchException)
        {
            ErrorLogger.WriteErrorLog(catchException.Message + Environment.NewLine + catchException.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm10));
        refreshTimer = new System.Windows.Forms.Timer(components);
        paymentGroup = new System.Windows.Forms.GroupBox();
        appendNoteLabel = new System.Windows.Forms.Label();
        cashAccountLabel = new System.Windows.Forms.Label();
        dueDateLabel = new System.Windows.Forms.Label();
        cashAccountCombo = new System.Windows.Forms.ComboBox();
        dueDatePicker = new System.Windows.Forms.DateTimePicker();
        transactionDateLabel = new System.Windows.Forms.Label();
        transactionDatePicker = new System.Windows.Forms.DateTimePicker();
        paymentTypeLabel = new System.Windows.Forms.Label();
        noteBox = new System.Windows.Forms.TextBox();
        paymentTypeCombo = new System.Windows.Forms.ComboBox();
        noteLabel = new System.Windows.Forms.Label();
        customerGroup = new System.Windows.Forms.GroupBox();
        detail3CaptionLabel = new System.Windows.Forms.Label();
        detail3Label = new System.Windows.Forms.Label();
        detail2CaptionLabel = new System.Windows.Forms.Label();
        customerNameCaptionLabel = new System.Windows.Forms.Label();
        customerNameLabel = new System.Windows.Forms.Label();
        detail1CaptionLabel = new System.Windows.Forms.Label();
        detail1Label = new System.Windows.Forms.Label();
        detail2Label = new System.Windows.Forms.Label();
        entryGroup = new System.Windows.Forms.GroupBox();
        netAmountBox = new System.Windows.Forms.TextBox();
        netAmountLabel = new System.Windows.Forms.Label();
        addButton = new System.Windows.Forms.Button();
        pickItemButton = new System.Windows.Forms.Button();
        discountAmountBox = new System.Windows.Forms.TextBox();
        discountAmountLabel = new System.Windows.Forms.Label();
        discountRateBox = new System.Windows.Forms.TextBox();
        discountRateLabel = new System.Windows.Forms.Label();
        taxModeCombo = new System.Windows.Forms.ComboBox();
        taxModeLabel = new System.Windows.Forms.Label();
        taxRateBox = new System.Windows.Forms.TextBox();
        taxRateLabel = new System.Windows.Forms.Label();
        amountBox = new System.Windows.Forms.TextBox();
        amountLabel = new System.Windows.Forms.Label();
        unitPriceBox = new System.Windows.Forms.TextBox();
        unitPriceLabel = new System.Windows.Forms.Label();
        quantityBox = new System.Windows.Forms.TextBox();
        quantityLabel = new System.Windows.Forms.Label();
        itemNameBox = new System.Windows.Forms.TextBox();
        itemNameLabel = new System.Windows.Forms.Label();
        itemCodeBox = new System.Windows.Forms.TextBox();
        itemCodeLabel = new System.Windows.Forms.Label();
        entriesGroup = new System.Windows.Forms.GroupBox();
        entriesGrid = new System.Windows.Forms.DataGridView();
        gridMenu = new System.Windows.Forms.ContextMenuStrip(components);
        deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        detailsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        saveButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        deleteButton = new System.Windows.Forms.Button();
        detailsButton = new System.Windows.Forms.Button();
        totalsPanel = new System.Windows.Forms.Panel();
        grandTotalCurrencyLabel = new System.Windows.Forms.Label();
        taxSumCurrencyLabel = new System.Windows.Forms.Label();
        netTotalCurrencyLabel = new System.Windows.Forms.Label();
        discountSumCurrencyLabel = new System.Windows.Forms.Label();
        totalCurrencyLabel = new System.Windows.Forms.Label();
        grandTotalBox = new System.Windows.Forms.TextBox();
        taxSumBox = new System.Windows.Forms.TextBox();
        netTotalBox = new System.Windows.Forms.TextBox();
        discountSumBox = new System.Windows.Forms.TextBox();
        totalBox = new System.Windows.Forms.TextBox();
        grandTotalCaptionLabel = new System.Windows.Forms.Label();
        taxSumCaptionLabel = new System.Windows.Forms.Label();
        netTotalCaptionLabel = new System.Windows.Forms.Label();
        discountSumCaptionLabel = new System.Windows.Forms.Label();
        totalCaptionLabel = new System.Windows.Forms.Label();
        printButton = new System.Windows.Forms.Button();
        printUserLabel = new System.Windows.Forms.Label();
        printLine1Label = new System.Windows.Forms.Label();
        printLine2Label = new System.Windows.Forms.Label();
        printLine3Label = new System.Windows.Forms.Label();
        printLine4Label = new System.Windows.Forms.Label();
        printTitleLabel = new System.Windows.Forms.Label();
        summaryButton = new System.Windows.Forms.Button();
        paymentGroup.SuspendLayout();
        customerGroup.SuspendLayout();
        entryGroup.SuspendLayout();
        entriesGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(entriesGrid)).BeginInit();
        gridMenu.SuspendLayout();
        totalsPanel.SuspendLayout();
        SuspendLayout();
        // 
        // refreshTimer
        // 
        refreshTimer.Enabled = true;
        refreshTimer.Interval = 1000;
        refreshTimer.Tick += new System.EventHandler(refreshTimer_Tick);
        // 
        // paymentGroup
        // 
        paymentGroup.BackColor = System.Drawing.Color.Transparent;
        paymentGroup.Controls.Add(appendNoteLabel);
        paymentGroup.Controls.Add(cashAccountLabel);
        paymentGroup.Controls.Add(dueDateLabel);
        paymentGroup.Controls.Add(cashAccountCombo);
        paymentGroup.Controls.Add(dueDatePicker);
        paymentGroup.Controls.Add(transactionDateLabel);
        paymentGroup.Controls.Add(transactionDatePicker);
        paymentGroup.Controls.Add(paymentTypeLabel);
        paymentGroup.Controls.Add(noteBox);
        paymentGroup.Controls.Add(paymentTypeCombo);
        paymentGroup.Controls.Add(noteLabel);
        paymentGroup.Location = new System.Drawing.Point(426, 12);
        paymentGroup.Name = ResourceStrings.GetString(1183298583);
        paymentGroup.Size = new System.Drawing.Size(463, 128);
        paymentGroup.TabIndex = 18;
        paymentGroup.TabStop = false;
        paymentGroup.Text = ResourceStrings.GetString(1183157633);
        // 
        // appendNoteLabel
        // 
        appendNoteLabel.AutoSize = true;
        appendNoteLabel.Cursor = System.Windows.Forms.Cursors.PanEast;
        appendNoteLabel.ForeColor = System.Drawing.Color.SteelBlue;
        appendNoteLabel.Location = new System.Drawing.Point(6, 107);
        appendNoteLabel.Name = ResourceStrings.GetString(1183298620);
        appendNoteLabel.Size = new System.Drawing.Size(28, 13);
        appendNoteLabel.TabIndex = 20;
        appendNoteLabel.Text = ResourceStrings.GetString(1183298604);
        appendNoteLabel.Click += new System.EventHandler(appendNoteLabel_Click);
        // 
        // cashAccountLabel
        // 
        cashAccountLabel.AutoSize = true;
        cashAccountLabel.Location = new System.Drawing.Point(243, 25);
        cashAccountLabel.Name = ResourceStrings.GetString(1183298649);
        cashAccountLabel.Size = new System.Drawing.Size(51, 13);
        cashAccountLabel.TabIndex = 18;
        cashAccountLabel.Text = ResourceStrings.GetString(1183298675);
        // 
        // dueDateLabel
        // 
        dueDateLabel.AutoSize = true;
        dueDateLabel.Location = new System.Drawing.Point(243, 52);
        dueDateLabel.Name = ResourceStrings.GetString(1183298670);
        dueDateLabel.Size = new System.Drawing.Size(61, 13);
        dueDateLabel.TabIndex = 17;
        dueDateLabel.Text = ResourceStrings.GetString(1183299480);
        // 
        // cashAccountCombo
        // 
        cashAccountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cashAccountCombo.FormattingEnabled = true;
        cashAccountCombo.Items.AddRange(new object[] {
        ResourceStrings.GetString(1183309276),
        ResourceStrings.GetString(1183301111),
        ResourceStrings.GetString(1183299470)});
        cashAccountCombo.Location = new System.Drawing.Point(307, 21);
        cashAccountCombo.Name = ResourceStrings.GetString(1183299499);
        cashAccountCombo.Size = new System.Drawing.Size(148, 21);
        cashAccountCombo.TabIndex = 16;
        // 
        // dueDatePicker
        // 
        dueDatePicker.Location = new System.Drawing.Point(307, 48);
        dueDatePicker.Name = ResourceStrings.GetString(1183299544);
        dueDatePicker.Size = new System.Drawing.Size(148, 20);
        dueDatePicker.TabIndex = 15;
        // 
        // transactionDateLabel
        // 
        transactionDateLabel.AutoSize = true;
        transactionDateLabel.Location = new System.Drawing.Point(6, 25);
        transactionDateLabel.Name = ResourceStrings.GetString(1183306817);
        transactionDateLabel.Size = new System.Drawing.Size(59, 13);
        transactionDateLabel.TabIndex = 7;
        transactionDateLabel.Text = ResourceStrings.GetString(1183299577);
        // 
        // transactionDatePicker
        // 
        transactionDatePicker.Location = new System.Drawing.Point(77, 21);
        transactionDatePicker.Name = ResourceStrings.GetString(1183157692);
        transactionDatePicker.Size = new System.Drawing.Size(160, 20);
        transactionDatePicker.TabIndex = 8;
        // 
        // paymentTypeLabel
        // 
        paymentTypeLabel.AutoSize = true;
        paymentTypeLabel.Location = new System.Drawing.Point(6, 51);
        paymentTypeLabel.Name = ResourceStrings.GetString(1183299387);
        paymentTypeLabel.Size = new System.Drawing.Size(67, 13);
        paymentTypeLabel.TabIndex = 9;
        paymentTypeLabel.Text = ResourceStrings.GetString(1183299366);
        // 
        // noteBox
        // 
        noteBox.Location = new System.Drawing.Point(77, 75);
        noteBox.Multiline = true;
        noteBox.Name = ResourceStrings.GetString(1183299393);
        noteBox.Size = new System.Drawing.Size(378, 45);
        noteBox.TabIndex = 12;
        // 
        // paymentTypeCombo
        // 
        paymentTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        paymentTypeCombo.FormattingEnabled = true;
        paymentTypeCombo.Items.AddRange(new object[] {
        ResourceStrings.GetString(1183309276),
        ResourceStrings.GetString(1183301111),
        ResourceStrings.GetString(1183299470)});
        paymentTypeCombo.Location = new System.Drawing.Point(77, 48);
        paymentTypeCombo.Name = ResourceStrings.GetString(1183299451);
        paymentTypeCombo.Size = new System.Drawing.Size(160, 21);
        paymentTypeCombo.TabIndex = 10;
        paymentTypeCombo.SelectedIndexChanged += new System.EventHandler(paymentTypeCombo_SelectedIndexChanged);
        // 
        // noteLabel
        // 
        noteLabel.AutoSize = true;
        noteLabel.Location = new System.Drawing.Point(6, 78);
        noteLabel.Name = ResourceStrings.GetString(1183307271);
        noteLabel.Size = new System.Drawing.Size(50, 13);
        noteLabel.TabIndex = 11;
        noteLabel.Text = ResourceStrings.GetString(1183299218);
        // 
        // customerGroup
        // 
        customerGroup.BackColor = System.Drawing.Color.Transparent;
        customerGroup.Controls.Add(detail3CaptionLabel);
        customerGroup.Controls.Add(detail3Label);
        customerGroup.Controls.Add(detail2CaptionLabel);
        customerGroup.Controls.Add(customerNameCaptionLabel);
        customerGroup.Controls.Add(customerNameLabel);
        customerGroup.Controls.Add(detail1CaptionLabel);
        customerGroup.Controls.Add(detail1Label);
        customerGroup.Controls.Add(detail2Label);
        customerGroup.Location = new System.Drawing.Point(12, 12);
        customerGroup.Name = ResourceStrings.GetString(1183299211);
        customerGroup.Size = new System.Drawing.Size(408, 127);
        customerGroup.TabIndex = 17;
        customerGroup.TabStop = false;
        customerGroup.Text = ResourceStrings.GetString(1183299259);
        // 
        // detail3CaptionLabel
        // 
        detail3CaptionLabel.AutoSize = true;
        detail3CaptionLabel.Location = new System.Drawing.Point(6, 105);
        detail3CaptionLabel.Name = ResourceStrings.GetString(1183299264);
        detail3CaptionLabel.Size = new System.Drawing.Size(43, 13);
        detail3CaptionLabel.TabIndex = 6;
        detail3CaptionLabel.Text = ResourceStrings.GetString(1183306761);
        // 
        // detail3Label
        // 
        detail3Label.AutoSize = true;
        detail3Label.Location = new System.Drawing.Point(74, 105);
        detail3Label.Name = ResourceStrings.GetString(1183299314);
        detail3Label.Size = new System.Drawing.Size(16, 13);
        detail3Label.TabIndex = 7;
        detail3Label.Text = ResourceStrings.GetString(1183309136);
        // 
        // detail2CaptionLabel
        // 
        detail2CaptionLabel.AutoSize = true;
        detail2CaptionLabel.Location = new System.Drawing.Point(6, 80);
        detail2CaptionLabel.Name = ResourceStrings.GetString(1183299303);
        detail2CaptionLabel.Size = new System.Drawing.Size(31, 13);
        detail2CaptionLabel.TabIndex = 4;
        detail2CaptionLabel.Text = ResourceStrings.GetString(1183299090);
        // 
        // customerNameCaptionLabel
        // 
        customerNameCaptionLabel.AutoSize = true;
        customerNameCaptionLabel.Location = new System.Drawing.Point(6, 27);
        customerNameCaptionLabel.Name = ResourceStrings.GetString(1183317917);
        customerNameCaptionLabel.Size = new System.Drawing.Size(62, 13);
        customerNameCaptionLabel.TabIndex = 0;
        customerNameCaptionLabel.Text = ResourceStrings.GetString(1183299073);
        // 
        // customerNameLabel
        // 
        customerNameLabel.AutoSize = true;
        customerNameLabel.Location = new System.Drawing.Point(74, 27);
        customerNameLabel.Name = ResourceStrings.GetString(1183299132);
        customerNameLabel.Size = new System.Drawing.Size(16, 13);
        customerNameLabel.TabIndex = 1;
        customerNameLabel.Text = ResourceStrings.GetString(1183309136);
        // 
        // detail1CaptionLabel
        // 
        detail1CaptionLabel.AutoSize = true;
        detail1CaptionLabel.Location = new System.Drawing.Point(6, 53);
        detail1CaptionLabel.Name = ResourceStrings.GetString(1183307574);
        detail1CaptionLabel.Size = new System.Drawing.Size(54, 13);
        detail1CaptionLabel.TabIndex = 2;
        detail1CaptionLabel.Text = ResourceStrings.GetString(1183299159);
        // 
        // detail1Label
        // 
        detail1Label.AutoSize = true;
        detail1Label.Location = new System.Drawing.Point(74, 53);
        detail1Label.Name = ResourceStrings.GetString(1183299184);
        detail1Label.Size = new System.Drawing.Size(16, 13);
        detail1Label.TabIndex = 3;
        detail1Label.Text = ResourceStrings.GetString(1183309136);
        // 
        // detail2Label
        // 
        detail2Label.AutoSize = true;
        detail2Label.Location = new System.Drawing.Point(74, 80);
        detail2Label.Name = ResourceStrings.GetString(1183299181);
        detail2Label.Size = new System.Drawing.Size(16, 13);
        detail2Label.TabIndex = 5;
        detail2Label.Text = ResourceStrings.GetString(1183309136);
        // 
        // entryGroup
        // 
        entryGroup.BackColor = System.Drawing.Color.Transparent;
        entryGroup.Controls.Add(netAmountBox);
        entryGroup.Controls.Add(netAmountLabel);
        entryGroup.Controls.Add(addButton);
        entryGroup.Controls.Add(pickItemButton);
        entryGroup.Controls.Add(discountAmountBox);
        entryGroup.Controls.Add(discountAmountLabel);
        entryGroup.Controls.Add(discountRateBox);
        entryGroup.Controls.Add(discountRateLabel);
        entryGroup.Controls.Add(taxModeCombo);
        entryGroup.Controls.Add(taxModeLabel);
        entryGroup.Controls.Add(taxRateBox);
        entryGroup.Controls.Add(taxRateLabel);
        entryGroup.Controls.Add(amountBox);
        entryGroup.Controls.Add(amountLabel);
        entryGroup.Controls.Add(unitPriceBox);
        entryGroup.Controls.Add(unitPriceLabel);
        entryGroup.Controls.Add(quantityBox);
        entryGroup.Controls.Add(quantityLabel);
        entryGroup.Controls.Add(itemNameBox);
        entryGroup.Controls.Add(itemNameLabel);
        entryGroup.Controls.Add(itemCodeBox);
        entryGroup.Controls.Add(itemCodeLabel);
        entryGroup.Location = new System.Drawing.Point(12, 146);
        entryGroup.Name = ResourceStrings.GetString(1183304231);
        entryGroup.Size = new System.Drawing.Size(877, 107);
        entryGroup.TabIndex = 16;
        entryGroup.TabStop = false;
        entryGroup.Text = ResourceStrings.GetString(1183297920);
        // 
        // netAmountBox
        // 
        netAmountBox.Location = new System.Drawing.Point(792, 41);
        netAmountBox.Name = ResourceStrings.GetString(1183297969);
        netAmountBox.ReadOnly = true;
        netAmountBox.Size = new System.Drawing.Size(75, 20);
        netAmountBox.TabIndex = 33;
        // 
        // netAmountLabel
        // 
        netAmountLabel.AutoSize = true;
        netAmountLabel.Location = new System.Drawing.Point(789, 25);
        netAmountLabel.Name = ResourceStrings.GetString(1183297960);
        netAmountLabel.Size = new System.Drawing.Size(70, 13);
        netAmountLabel.TabIndex = 32;
        netAmountLabel.Text = ResourceStrings.GetString(1183309432);
        // 
        // addButton
        // 
        addButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        addButton.Location = new System.Drawing.Point(807, 67);
        addButton.Name = ResourceStrings.GetString(1183298011);
        addButton.Size = new System.Drawing.Size(62, 33);
        addButton.TabIndex = 31;
        addButton.Text = ResourceStrings.GetString(1183297998);
        addButton.UseVisualStyleBackColor = true;
        addButton.Click += new System.EventHandler(addButton_Click);
        addButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(addButton_KeyPress);
        // 
        // pickItemButton
        // 
        pickItemButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        pickItemButton.Location = new System.Drawing.Point(9, 67);
        pickItemButton.Name = ResourceStrings.GetString(1183298043);
        pickItemButton.Size = new System.Drawing.Size(62, 33);
        pickItemButton.TabIndex = 0;
        pickItemButton.Text = ResourceStrings.GetString(1183298031);
        pickItemButton.UseVisualStyleBackColor = true;
        pickItemButton.Click += new System.EventHandler(pickItemButton_Click);
        // 
        // discountAmountBox
        // 
        discountAmountBox.Location = new System.Drawing.Point(705, 41);
        discountAmountBox.Name = ResourceStrings.GetString(1183297816);
        discountAmountBox.ReadOnly = true;
        discountAmountBox.Size = new System.Drawing.Size(75, 20);
        discountAmountBox.TabIndex = 30;
        // 
        // discountAmountLabel
        // 
        discountAmountLabel.AutoSize = true;
        discountAmountLabel.Location = new System.Drawing.Point(702, 25);
        discountAmountLabel.Name = ResourceStrings.GetString(1183297844);
        discountAmountLabel.Size = new System.Drawing.Size(67, 13);
        discountAmountLabel.TabIndex = 29;
        discountAmountLabel.Text = ResourceStrings.GetString(1183297830);
        // 
        // discountRateBox
        // 
        discountRateBox.Location = new System.Drawing.Point(618, 41);
        discountRateBox.Name = ResourceStrings.GetString(1183297863);
        discountRateBox.Size = new System.Drawing.Size(75, 20);
        discountRateBox.TabIndex = 28;
        discountRateBox.TextChanged += new System.EventHandler(discountRateBox_TextChanged);
        discountRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(discountRateBox_KeyPress);
        // 
        // discountRateLabel
        // 
        discountRateLabel.AutoSize = true;
        discountRateLabel.Location = new System.Drawing.Point(615, 25);
        discountRateLabel.Name = ResourceStrings.GetString(1183297917);
        discountRateLabel.Size = new System.Drawing.Size(70, 13);
        discountRateLabel.TabIndex = 27;
        discountRateLabel.Text = ResourceStrings.GetString(1183297903);
        // 
        // taxModeCombo
        // 
        taxModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        taxModeCombo.FormattingEnabled = true;
        taxModeCombo.Items.AddRange(new object[] {
        ResourceStrings.GetString(1183311034),
        ResourceStrings.GetString(1183311066)});
        taxModeCombo.Location = new System.Drawing.Point(531, 41);
        taxModeCombo.Name = ResourceStrings.GetString(1183297678);
        taxModeCombo.Size = new System.Drawing.Size(75, 21);
        taxModeCombo.TabIndex = 26;
        taxModeCombo.SelectedIndexChanged += new System.EventHandler(taxModeCombo_SelectedIndexChanged);
        taxModeCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(taxModeCombo_KeyPress);
        // 
        // taxModeLabel
        // 
        taxModeLabel.AutoSize = true;
        taxModeLabel.Location = new System.Drawing.Point(528, 26);
        taxModeLabel.Name = ResourceStrings.GetString(1183297702);
        taxModeLabel.Size = new System.Drawing.Size(60, 13);
        taxModeLabel.TabIndex = 25;
        taxModeLabel.Text = ResourceStrings.GetString(1183309384);
        // 
        // taxRateBox
        // 
        taxRateBox.Location = new System.Drawing.Point(444, 41);
        taxRateBox.Name = ResourceStrings.GetString(1183297744);
        taxRateBox.Size = new System.Drawing.Size(75, 20);
        taxRateBox.TabIndex = 24;
        taxRateBox.TextChanged += new System.EventHandler(taxRateBox_TextChanged);
        taxRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(taxRateBox_KeyPress);
        // 
        // taxRateLabel
        // 
        taxRateLabel.AutoSize = true;
        taxRateLabel.Location = new System.Drawing.Point(441, 25);
        taxRateLabel.Name = ResourceStrings.GetString(1183297738);
        taxRateLabel.Size = new System.Drawing.Size(54, 13);
        taxRateLabel.TabIndex = 23;
        taxRateLabel.Text = ResourceStrings.GetString(1183297780);
        // 
        // amountBox
        // 
        amountBox.Location = new System.Drawing.Point(357, 41);
        amountBox.Name = ResourceStrings.GetString(1183297555);
        amountBox.ReadOnly = true;
        amountBox.Size = new System.Drawing.Size(75, 20);
        amountBox.TabIndex = 22;
        // 
        // amountLabel
        // 
        amountLabel.AutoSize = true;
        amountLabel.Location = new System.Drawing.Point(354, 25);
        amountLabel.Name = ResourceStrings.GetString(1183297550);
        amountLabel.Size = new System.Drawing.Size(32, 13);
        amountLabel.TabIndex = 21;
        amountLabel.Text = ResourceStrings.GetString(1183300722);
        // 
        // unitPriceBox
        // 
        unitPriceBox.Location = new System.Drawing.Point(270, 41);
        unitPriceBox.Name = ResourceStrings.GetString(1183297592);
        unitPriceBox.Size = new System.Drawing.Size(75, 20);
        unitPriceBox.TabIndex = 20;
        unitPriceBox.TextChanged += new System.EventHandler(unitPriceBox_TextChanged);
        unitPriceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(unitPriceBox_KeyPress);
        // 
        // unitPriceLabel
        // 
        unitPriceLabel.AutoSize = true;
        unitPriceLabel.Location = new System.Drawing.Point(267, 25);
        unitPriceLabel.Name = ResourceStrings.GetString(1183297617);
        unitPriceLabel.Size = new System.Drawing.Size(29, 13);
        unitPriceLabel.TabIndex = 19;
        unitPriceLabel.Text = ResourceStrings.GetString(1183300678);
        // 
        // quantityBox
        // 
        quantityBox.Location = new System.Drawing.Point(183, 41);
        quantityBox.Name = ResourceStrings.GetString(1183297603);
        quantityBox.Size = new System.Drawing.Size(75, 20);
        quantityBox.TabIndex = 18;
        quantityBox.TextChanged += new System.EventHandler(quantityBox_TextChanged);
        quantityBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(quantityBox_KeyPress);
        // 
        // quantityLabel
        // 
        quantityLabel.AutoSize = true;
        quantityLabel.Location = new System.Drawing.Point(180, 25);
        quantityLabel.Name = ResourceStrings.GetString(1183306976);
        quantityLabel.Size = new System.Drawing.Size(36, 13);
        quantityLabel.TabIndex = 17;
        quantityLabel.Text = ResourceStrings.GetString(1183300699);
        // 
        // itemNameBox
        // 
        itemNameBox.Location = new System.Drawing.Point(96, 41);
        itemNameBox.Name = ResourceStrings.GetString(1183297659);
        itemNameBox.ReadOnly = true;
        itemNameBox.Size = new System.Drawing.Size(75, 20);
        itemNameBox.TabIndex = 16;
        // 
        // itemNameLabel
        // 
        itemNameLabel.AutoSize = true;
        itemNameLabel.Location = new System.Drawing.Point(93, 25);
        itemNameLabel.Name = ResourceStrings.GetString(1183297646);
        itemNameLabel.Size = new System.Drawing.Size(47, 13);
        itemNameLabel.TabIndex = 15;
        itemNameLabel.Text = ResourceStrings.GetString(1183298457);
        // 
        // itemCodeBox
        // 
        itemCodeBox.Location = new System.Drawing.Point(9, 41);
        itemCodeBox.Name = ResourceStrings.GetString(1183298482);
        itemCodeBox.Size = new System.Drawing.Size(75, 20);
        itemCodeBox.TabIndex = 14;
        itemCodeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(itemCodeBox_KeyPress);
        // 
        // itemCodeLabel
        // 
        itemCodeLabel.AutoSize = true;
        itemCodeLabel.Location = new System.Drawing.Point(6, 25);
        itemCodeLabel.Name = ResourceStrings.GetString(1183306782);
        itemCodeLabel.Size = new System.Drawing.Size(57, 13);
        itemCodeLabel.TabIndex = 1;
        itemCodeLabel.Text = ResourceStrings.GetString(1183300651);
        // 
        // entriesGroup
        // 
        entriesGroup.BackColor = System.Drawing.Color.Transparent;
        entriesGroup.Controls.Add(entriesGrid);
        entriesGroup.Location = new System.Drawing.Point(12, 259);
        entriesGroup.Name = ResourceStrings.GetString(1183317222);
        entriesGroup.Size = new System.Drawing.Size(877, 244);
        entriesGroup.TabIndex = 19;
        entriesGroup.TabStop = false;
        entriesGroup.Text = ResourceStrings.GetString(1183298468);
        // 
        // entriesGrid
        // 
        entriesGrid.AllowUserToAddRows = false;
        entriesGrid.AllowUserToResizeColumns = false;
        entriesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        entriesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        entriesGrid.BackgroundColor = System.Drawing.Color.White;
        entriesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        entriesGrid.ColumnHeadersHeight = 40;
        entriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        entriesGrid.ContextMenuStrip = gridMenu;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        entriesGrid.DefaultCellStyle = dataGridViewCellStyle1;
        entriesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        entriesGrid.GridColor = System.Drawing.Color.White;
        entriesGrid.Location = new System.Drawing.Point(3, 16);
        entriesGrid.MultiSelect = false;
        entriesGrid.Name = ResourceStrings.GetString(1183277160);
        entriesGrid.ReadOnly = true;
        entriesGrid.RowHeadersVisible = false;
        entriesGrid.RowTemplate.Height = 35;
        entriesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        entriesGrid.Size = new System.Drawing.Size(871, 225);
        entriesGrid.TabIndex = 49;
        entriesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(entriesGrid_CellDoubleClick);
        entriesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(entriesGrid_CellClick);
        // 
        // gridMenu
        // 
        gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        deleteMenuItem,
        detailsMenuItem});
        gridMenu.Name = ResourceStrings.GetString(1183298549);
        gridMenu.ShowImageMargin = false;
        gridMenu.Size = new System.Drawing.Size(169, 48);
        // 
        // deleteMenuItem
        // 
        deleteMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183306222))));
        deleteMenuItem.Name = ResourceStrings.GetString(1183306023);
        deleteMenuItem.Size = new System.Drawing.Size(168, 22);
        deleteMenuItem.Text = ResourceStrings.GetString(1183298324);
        deleteMenuItem.Click += new System.EventHandler(deleteMenuItem_Click);
        // 
        // detailsMenuItem
        // 
        detailsMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298354))));
        detailsMenuItem.Name = ResourceStrings.GetString(1183298383);
        detailsMenuItem.Size = new System.Drawing.Size(168, 22);
        detailsMenuItem.Text = ResourceStrings.GetString(1183298196);
        detailsMenuItem.Click += new System.EventHandler(detailsMenuItem_Click);
        // 
        // saveButton
        // 
        saveButton.BackColor = System.Drawing.Color.Transparent;
        saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        saveButton.Location = new System.Drawing.Point(784, 625);
        saveButton.Name = ResourceStrings.GetString(1183296694);
        saveButton.Size = new System.Drawing.Size(105, 33);
        saveButton.TabIndex = 20;
        saveButton.Text = ResourceStrings.GetString(1183297257);
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += new System.EventHandler(saveButton_Click);
        // 
        // cancelButton
        // 
        cancelButton.Location = new System.Drawing.Point(673, 625);
        cancelButton.Name = ResourceStrings.GetString(1183298260);
        cancelButton.Size = new System.Drawing.Size(105, 33);
        cancelButton.TabIndex = 21;
        cancelButton.Text = ResourceStrings.GetString(1183298250);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(cancelButton_Click);
        // 
        // deleteButton
        // 
        deleteButton.BackColor = System.Drawing.Color.Transparent;
        deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        deleteButton.Location = new System.Drawing.Point(12, 509);
        deleteButton.Name = ResourceStrings.GetString(1183298297);
        deleteButton.Size = new System.Drawing.Size(135, 27);
        deleteButton.TabIndex = 32;
        deleteButton.Text = ResourceStrings.GetString(1183298324);
        deleteButton.UseVisualStyleBackColor = false;
        deleteButton.Click += new System.EventHandler(deleteButton_Click);
        // 
        // detailsButton
        // 
        detailsButton.BackColor = System.Drawing.Color.Transparent;
        detailsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        detailsButton.Location = new System.Drawing.Point(153, 509);
        detailsButton.Name = ResourceStrings.GetString(1183298284);
        detailsButton.Size = new System.Drawing.Size(135, 27);
        detailsButton.TabIndex = 33;
        detailsButton.Text = ResourceStrings.GetString(1183298196);
        detailsButton.UseVisualStyleBackColor = false;
        detailsButton.Click += new System.EventHandler(detailsButton_Click);
        // 
        // totalsPanel
        // 
        totalsPanel.BackColor = System.Drawing.Color.Transparent;
        totalsPanel.Controls.Add(grandTotalCurrencyLabel);
        totalsPanel.Controls.Add(taxSumCurrencyLabel);
        totalsPanel.Controls.Add(netTotalCurrencyLabel);
        totalsPanel.Controls.Add(discountSumCurrencyLabel);
        totalsPanel.Controls.Add(totalCurrencyLabel);
        totalsPanel.Controls.Add(grandTotalBox);
        totalsPanel.Controls.Add(taxSumBox);
        totalsPanel.Controls.Add(netTotalBox);
        totalsPanel.Controls.Add(discountSumBox);
        totalsPanel.Controls.Add(totalBox);
        totalsPanel.Controls.Add(grandTotalCaptionLabel);
        totalsPanel.Controls.Add(taxSumCaptionLabel);
        totalsPanel.Controls.Add(netTotalCaptionLabel);
        totalsPanel.Controls.Add(discountSumCaptionLabel);
        totalsPanel.Controls.Add(totalCaptionLabel);
        totalsPanel.Location = new System.Drawing.Point(701, 509);
        totalsPanel.Name = ResourceStrings.GetString(1183298093);
        totalsPanel.Size = new System.Drawing.Size(188, 110);
        totalsPanel.TabIndex = 46;
        // 
        // grandTotalCurrencyLabel
        // 
        grandTotalCurrencyLabel.AutoSize = true;
        grandTotalCurrencyLabel.Location = new System.Drawing.Point(159, 93);
        grandTotalCurrencyLabel.Name = ResourceStrings.GetString(1183298136);
        grandTotalCurrencyLabel.Size = new System.Drawing.Size(20, 13);
        grandTotalCurrencyLabel.TabIndex = 58;
        grandTotalCurrencyLabel.Text = ResourceStrings.GetString(1183298122);
        // 
        // taxSumCurrencyLabel
        // 
        taxSumCurrencyLabel.AutoSize = true;
        taxSumCurrencyLabel.Location = new System.Drawing.Point(159, 71);
        taxSumCurrencyLabel.Name = ResourceStrings.GetString(1183298161);
        taxSumCurrencyLabel.Size = new System.Drawing.Size(20, 13);
        taxSumCurrencyLabel.TabIndex = 57;
        taxSumCurrencyLabel.Text = ResourceStrings.GetString(1183298122);
        // 
        // netTotalCurrencyLabel
        // 
        netTotalCurrencyLabel.AutoSize = true;
        netTotalCurrencyLabel.Location = new System.Drawing.Point(159, 49);
        netTotalCurrencyLabel.Name = ResourceStrings.GetString(1183298147);
        netTotalCurrencyLabel.Size = new System.Drawing.Size(20, 13);
        netTotalCurrencyLabel.TabIndex = 56;
        netTotalCurrencyLabel.Text = ResourceStrings.GetString(1183298122);
        // 
        // discountSumCurrencyLabel
        // 
        discountSumCurrencyLabel.AutoSize = true;
        discountSumCurrencyLabel.Location = new System.Drawing.Point(159, 27);
        discountSumCurrencyLabel.Name = ResourceStrings.GetString(1183298157);
        discountSumCurrencyLabel.Size = new System.Drawing.Size(20, 13);
        discountSumCurrencyLabel.TabIndex = 55;
        discountSumCurrencyLabel.Text = ResourceStrings.GetString(1183298122);
        // 
        // totalCurrencyLabel
        // 
        totalCurrencyLabel.AutoSize = true;
        totalCurrencyLabel.Location = new System.Drawing.Point(159, 5);
        totalCurrencyLabel.Name = ResourceStrings.GetString(1183296927);
        totalCurrencyLabel.Size = new System.Drawing.Size(20, 13);
        totalCurrencyLabel.TabIndex = 54;
        totalCurrencyLabel.Text = ResourceStrings.GetString(1183298122);
        // 
        // grandTotalBox
        // 
        grandTotalBox.Location = new System.Drawing.Point(81, 90);
        grandTotalBox.Name = ResourceStrings.GetString(1183296905);
        grandTotalBox.ReadOnly = true;
        grandTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        grandTotalBox.Size = new System.Drawing.Size(76, 20);
        grandTotalBox.TabIndex = 53;
        // 
        // taxSumBox
        // 
        taxSumBox.Location = new System.Drawing.Point(81, 68);
        taxSumBox.Name = ResourceStrings.GetString(1183296928);
        taxSumBox.ReadOnly = true;
        taxSumBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        taxSumBox.Size = new System.Drawing.Size(76, 20);
        taxSumBox.TabIndex = 52;
        // 
        // netTotalBox
        // 
        netTotalBox.Location = new System.Drawing.Point(81, 46);
        netTotalBox.Name = ResourceStrings.GetString(1183296988);
        netTotalBox.ReadOnly = true;
        netTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        netTotalBox.Size = new System.Drawing.Size(76, 20);
        netTotalBox.TabIndex = 51;
        // 
        // discountSumBox
        // 
        discountSumBox.Location = new System.Drawing.Point(81, 24);
        discountSumBox.Name = ResourceStrings.GetString(1183297016);
        discountSumBox.ReadOnly = true;
        discountSumBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        discountSumBox.Size = new System.Drawing.Size(76, 20);
        discountSumBox.TabIndex = 50;
        // 
        // totalBox
        // 
        totalBox.Location = new System.Drawing.Point(81, 2);
        totalBox.Name = ResourceStrings.GetString(1183296792);
        totalBox.ReadOnly = true;
        totalBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        totalBox.Size = new System.Drawing.Size(76, 20);
        totalBox.TabIndex = 49;
        // 
        // grandTotalCaptionLabel
        // 
        grandTotalCaptionLabel.AutoSize = true;
        grandTotalCaptionLabel.Location = new System.Drawing.Point(3, 93);
        grandTotalCaptionLabel.Name = ResourceStrings.GetString(1183296826);
        grandTotalCaptionLabel.Size = new System.Drawing.Size(73, 13);
        grandTotalCaptionLabel.TabIndex = 48;
        grandTotalCaptionLabel.Text = ResourceStrings.GetString(1183296804);
        // 
        // taxSumCaptionLabel
        // 
        taxSumCaptionLabel.AutoSize = true;
        taxSumCaptionLabel.Location = new System.Drawing.Point(3, 71);
        taxSumCaptionLabel.Name = ResourceStrings.GetString(1183296857);
        taxSumCaptionLabel.Size = new System.Drawing.Size(56, 13);
        taxSumCaptionLabel.TabIndex = 47;
        taxSumCaptionLabel.Text = ResourceStrings.GetString(1183309395);
        // 
        // netTotalCaptionLabel
        // 
        netTotalCaptionLabel.AutoSize = true;
        netTotalCaptionLabel.Location = new System.Drawing.Point(3, 49);
        netTotalCaptionLabel.Name = ResourceStrings.GetString(1183296843);
        netTotalCaptionLabel.Size = new System.Drawing.Size(61, 13);
        netTotalCaptionLabel.TabIndex = 46;
        netTotalCaptionLabel.Text = ResourceStrings.GetString(1183309372);
        // 
        // discountSumCaptionLabel
        // 
        discountSumCaptionLabel.AutoSize = true;
        discountSumCaptionLabel.Location = new System.Drawing.Point(3, 27);
        discountSumCaptionLabel.Name = ResourceStrings.GetString(1183296885);
        discountSumCaptionLabel.Size = new System.Drawing.Size(72, 13);
        discountSumCaptionLabel.TabIndex = 45;
        discountSumCaptionLabel.Text = ResourceStrings.GetString(1183296871);
        // 
        // totalCaptionLabel
        // 
        totalCaptionLabel.AutoSize = true;
        totalCaptionLabel.Location = new System.Drawing.Point(3, 5);
        totalCaptionLabel.Name = ResourceStrings.GetString(1183296644);
        totalCaptionLabel.Size = new System.Drawing.Size(70, 13);
        totalCaptionLabel.TabIndex = 44;
        totalCaptionLabel.Text = ResourceStrings.GetString(1183309432);
        // 
        // printButton
        // 
        printButton.BackColor = System.Drawing.Color.Transparent;
        printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        printButton.Location = new System.Drawing.Point(673, 625);
        printButton.Name = ResourceStrings.GetString(1183298059);
        printButton.Size = new System.Drawing.Size(105, 33);
        printButton.TabIndex = 47;
        printButton.Text = ResourceStrings.GetString(1183298104);
        printButton.UseVisualStyleBackColor = false;
        printButton.Click += new System.EventHandler(printButton_Click);
        // 
        // printUserLabel
        // 
        printUserLabel.AutoSize = true;
        printUserLabel.BackColor = System.Drawing.Color.Transparent;
        printUserLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        printUserLabel.Location = new System.Drawing.Point(279, 635);
        printUserLabel.Name = ResourceStrings.GetString(1183296683);
        printUserLabel.Size = new System.Drawing.Size(136, 15);
        printUserLabel.TabIndex = 59;
        printUserLabel.Text = ResourceStrings.GetString(1183299017);
        printUserLabel.Visible = false;
        // 
        // printLine1Label
        // 
        printLine1Label.AutoSize = true;
        printLine1Label.BackColor = System.Drawing.Color.Transparent;
        printLine1Label.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        printLine1Label.Location = new System.Drawing.Point(12, 615);
        printLine1Label.Name = ResourceStrings.GetString(1183296735);
        printLine1Label.Size = new System.Drawing.Size(42, 15);
        printLine1Label.TabIndex = 58;
        printLine1Label.Text = ResourceStrings.GetString(1183296717);
        printLine1Label.Visible = false;
        // 
        // printLine2Label
        // 
        printLine2Label.AutoSize = true;
        printLine2Label.BackColor = System.Drawing.Color.Transparent;
        printLine2Label.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        printLine2Label.Location = new System.Drawing.Point(12, 635);
        printLine2Label.Name = ResourceStrings.GetString(1183296740);
        printLine2Label.Size = new System.Drawing.Size(50, 15);
        printLine2Label.TabIndex = 57;
        printLine2Label.Text = ResourceStrings.GetString(1183296539);
        printLine2Label.Visible = false;
        // 
        // printLine3Label
        // 
        printLine3Label.AutoSize = true;
        printLine3Label.BackColor = System.Drawing.Color.Transparent;
        printLine3Label.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        printLine3Label.Location = new System.Drawing.Point(279, 615);
        printLine3Label.Name = ResourceStrings.GetString(1183296517);
        printLine3Label.Size = new System.Drawing.Size(27, 15);
        printLine3Label.TabIndex = 56;
        printLine3Label.Text = ResourceStrings.GetString(1183296566);
        printLine3Label.Visible = false;
        // 
        // printLine4Label
        // 
        printLine4Label.AutoSize = true;
        printLine4Label.BackColor = System.Drawing.Color.Transparent;
        printLine4Label.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        printLine4Label.Location = new System.Drawing.Point(279, 593);
        printLine4Label.Name = ResourceStrings.GetString(1183296572);
        printLine4Label.Size = new System.Drawing.Size(48, 15);
        printLine4Label.TabIndex = 55;
        printLine4Label.Text = ResourceStrings.GetString(1183306761);
        printLine4Label.Visible = false;
        // 
        // printTitleLabel
        // 
        printTitleLabel.AutoSize = true;
        printTitleLabel.BackColor = System.Drawing.Color.Transparent;
        printTitleLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        printTitleLabel.Location = new System.Drawing.Point(12, 593);
        printTitleLabel.Name = ResourceStrings.GetString(1183296593);
        printTitleLabel.Size = new System.Drawing.Size(38, 15);
        printTitleLabel.TabIndex = 54;
        printTitleLabel.Text = ResourceStrings.GetString(1183306770);
        printTitleLabel.Visible = false;
        // 
        // summaryButton
        // 
        summaryButton.BackColor = System.Drawing.Color.Transparent;
        summaryButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        summaryButton.Location = new System.Drawing.Point(581, 509);
        summaryButton.Name = ResourceStrings.GetString(1183157724);
        summaryButton.Size = new System.Drawing.Size(116, 27);
        summaryButton.TabIndex = 60;
        summaryButton.Text = ResourceStrings.GetString(1183158050);
        summaryButton.UseVisualStyleBackColor = false;
        summaryButton.Click += new System.EventHandler(summaryButton_Click);
        // 
        // MainForm10
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(899, 670);
        Controls.Add(summaryButton);
        Controls.Add(printUserLabel);
        Controls.Add(printLine1Label);
        Controls.Add(printLine2Label);
        Controls.Add(printLine3Label);
        Controls.Add(printLine4Label);
        Controls.Add(printTitleLabel);
        Controls.Add(totalsPanel);
        Controls.Add(detailsButton);
        Controls.Add(printButton);
        Controls.Add(deleteButton);
        Controls.Add(entriesGroup);
        Controls.Add(cancelButton);
        Controls.Add(saveButton);
        Controls.Add(paymentGroup);
        Controls.Add(customerGroup);
        Controls.Add(entryGroup);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.GetString(1183158095);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = ResourceStrings.GetString(1183157512);
        TopMost = true;
        Load += new System.EventHandler(MainForm10_Load);
        FormClosed += new System.Windows.Forms.FormClosedEventHandler(MainForm10_FormClosed);
        paymentGroup.ResumeLayout(false);
        paymentGroup.PerformLayout();
        customerGroup.ResumeLayout(false);
        customerGroup.PerformLayout();
        entryGroup.ResumeLayout(false);
        entryGroup.PerformLayout();
        entriesGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(entriesGrid)).EndInit();
        gridMenu.ResumeLayout(false);
        totalsPanel.ResumeLayout(false);
        totalsPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer refreshTimer;
    private System.Windows.Forms.GroupBox paymentGroup;
    private System.Windows.Forms.Label transactionDateLabel;
    private System.Windows.Forms.DateTimePicker transactionDatePicker;
    private System.Windows.Forms.Label paymentTypeLabel;
    private System.Windows.Forms.TextBox noteBox;
    private System.Windows.Forms.ComboBox paymentTypeCombo;
    private System.Windows.Forms.Label noteLabel;
    private System.Windows.Forms.GroupBox customerGroup;
    private System.Windows.Forms.Label detail2CaptionLabel;
    private System.Windows.Forms.Label customerNameCaptionLabel;
    private System.Windows.Forms.Label customerNameLabel;
    private System.Windows.Forms.Label detail1CaptionLabel;
    private System.Windows.Forms.Label detail1Label;
    private System.Windows.Forms.Label detail2Label;
    private System.Windows.Forms.GroupBox entryGroup;
    private System.Windows.Forms.TextBox netAmountBox;
    private System.Windows.Forms.Label netAmountLabel;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button pickItemButton;
    private System.Windows.Forms.TextBox discountAmountBox;
    private System.Windows.Forms.Label discountAmountLabel;
    private System.Windows.Forms.TextBox discountRateBox;
    private System.Windows.Forms.Label discountRateLabel;
    private System.Windows.Forms.ComboBox taxModeCombo;
    private System.Windows.Forms.Label taxModeLabel;
    private System.Windows.Forms.TextBox taxRateBox;
    private System.Windows.Forms.Label taxRateLabel;
    private System.Windows.Forms.TextBox amountBox;
    private System.Windows.Forms.Label amountLabel;
    private System.Windows.Forms.TextBox unitPriceBox;
    private System.Windows.Forms.Label unitPriceLabel;
    private System.Windows.Forms.TextBox quantityBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.TextBox itemNameBox;
    private System.Windows.Forms.Label itemNameLabel;
    private System.Windows.Forms.TextBox itemCodeBox;
    private System.Windows.Forms.Label itemCodeLabel;
    private System.Windows.Forms.GroupBox entriesGroup;
    private System.Windows.Forms.Label detail3CaptionLabel;
    private System.Windows.Forms.Label detail3Label;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button deleteButton;
    private System.Windows.Forms.Button detailsButton;
    private System.Windows.Forms.ContextMenuStrip gridMenu;
    private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
    private System.Windows.Forms.ToolStripMenuItem detailsMenuItem;
    private System.Windows.Forms.Label cashAccountLabel;
    private System.Windows.Forms.Label dueDateLabel;
    private System.Windows.Forms.ComboBox cashAccountCombo;
    private System.Windows.Forms.DateTimePicker dueDatePicker;
    private System.Windows.Forms.Panel totalsPanel;
    private System.Windows.Forms.Label grandTotalCurrencyLabel;
    private System.Windows.Forms.Label taxSumCurrencyLabel;
    private System.Windows.Forms.Label netTotalCurrencyLabel;
    private System.Windows.Forms.Label discountSumCurrencyLabel;
    private System.Windows.Forms.Label totalCurrencyLabel;
    private System.Windows.Forms.TextBox grandTotalBox;
    private System.Windows.Forms.TextBox taxSumBox;
    private System.Windows.Forms.TextBox netTotalBox;
    private System.Windows.Forms.TextBox discountSumBox;
    private System.Windows.Forms.TextBox totalBox;
    private System.Windows.Forms.Label grandTotalCaptionLabel;
    private System.Windows.Forms.Label taxSumCaptionLabel;
    private System.Windows.Forms.Label netTotalCaptionLabel;
    private System.Windows.Forms.Label discountSumCaptionLabel;
    private System.Windows.Forms.Label totalCaptionLabel;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.Label printUserLabel;
    private System.Windows.Forms.Label printLine1Label;
    private System.Windows.Forms.Label printLine2Label;
    private System.Windows.Forms.Label printLine3Label;
    private System.Windows.Forms.Label printLine4Label;
    private System.Windows.Forms.Label printTitleLabel;
    private System.Windows.Forms.Label appendNoteLabel;
    private System.Windows.Forms.DataGridView entriesGrid;
    private System.Windows.Forms.Button summaryButton;
}
