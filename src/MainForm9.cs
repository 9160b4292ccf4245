using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;
using System.IO;

public sealed class MainForm9 : System.Windows.Forms.Form
{
    private int currentTabIndex = 0;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.PictureBox selectedUserPicture = new System.Windows.Forms.PictureBox();
    private System.Windows.Forms.TabPage userTabPage = null;
    private System.Windows.Forms.TabPage categoryTabPage = null;
    private System.Windows.Forms.TabPage finishTabPage = null;
    private System.Windows.Forms.Button returnToLoginButton = null;
    private System.Windows.Forms.Panel loginPanel = null;
    private System.Windows.Forms.Button loginButton = null;
    private System.Windows.Forms.TextBox passwordTextBox = null;
    private System.Windows.Forms.Label passwordLabel = null;
    private System.Windows.Forms.Panel keypadPanel = null;
    private System.Windows.Forms.Button backspaceButton = null;
    private System.Windows.Forms.Button nineButton = null;
    private System.Windows.Forms.Button eightButton = null;
    private System.Windows.Forms.Button sevenButton = null;
    private System.Windows.Forms.Button sixButton = null;
    private System.Windows.Forms.Button fiveButton = null;
    private System.Windows.Forms.Button fourButton = null;
    private System.Windows.Forms.Button threeButton = null;
    private System.Windows.Forms.Button twoButton = null;
    private System.Windows.Forms.Button oneButton = null;
    private System.Windows.Forms.Button zeroButton = null;
    private System.Windows.Forms.Panel userPanel = null;
    private System.Windows.Forms.Panel categoryPanel = null;
    private System.Windows.Forms.Label finishLabel = null;
    private System.Windows.Forms.TabControl mainTabControl = null;
    private System.Windows.Forms.Panel userFooterPanel = null;
    private System.Windows.Forms.PictureBox userHomePictureBox = null;
    private System.Windows.Forms.Button changeSalespersonButton = null;
    private System.Windows.Forms.Panel categoryFooterPanel = null;
    private System.Windows.Forms.PictureBox categoryBackPictureBox = null;
    private DataGridView ticketGridView = null;
    private Panel ticketPanel = null;
    private Label ticketLabel = null;
    private Label salesmanNameLabel = null;
    private System.Windows.Forms.Button finishSaleButton = null;
    private System.Windows.Forms.Button increaseButton = null;
    private System.Windows.Forms.Button decreaseButton = null;
    private System.Windows.Forms.Label userExitLabel = null;
    private System.Windows.Forms.Label categoryExitLabel = null;
    private System.Windows.Forms.Label finishExitLabel = null;
    private System.Windows.Forms.Label loginExitLabel = null;
    public static string selectedCategoryId = "";
    private string ticketRecordId = ResourceStrings.GetString(1183315360);
    private string ticketNumber = "";
    public static string selectedProductId = "";
    private string selectedRowKey = "";
    private string selectedRowProductId = "";
    public MainForm9()
    {
        InitializeComponent();
    }
    private void loginTabPage_Click(Object sender, EventArgs e)
    {
        //HIDE NUMERIC KEYPAD
        try
        {
            keypadPanel.Visible = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void returnToLoginButton_Click(Object sender, EventArgs e)
    {
        //RETURN TO LOGIN PAGE
        try
        {
            selectedCategoryId = ResourceStrings.GetString(1183315360);
            selectedProductId = ResourceStrings.GetString(1183315360);
            passwordTextBox.Text = string.Empty;
            keypadPanel.Visible = false;
            LoadUserPictures();
            currentTabIndex = 0;
            mainTabControl.SelectedIndex = currentTabIndex;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void passwordTextBox_Click(Object sender, EventArgs e)
    {
        //SHOW NUMERIC KEYPAD
        try
        {
            keypadPanel.Visible = true;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void zeroButton_Click(Object sender, EventArgs e)
    {
        //0 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += zeroButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void oneButton_Click(Object sender, EventArgs e)
    {
        //1 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += oneButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void twoButton_Click(Object sender, EventArgs e)
    {
        //2 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += twoButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void threeButton_Click(Object sender, EventArgs e)
    {
        //3 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += threeButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void fourButton_Click(Object sender, EventArgs e)
    {
        //4 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += fourButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void fiveButton_Click(Object sender, EventArgs e)
    {
        //5 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += fiveButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void sixButton_Click(Object sender, EventArgs e)
    {
        //6 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += sixButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void sevenButton_Click(Object sender, EventArgs e)
    {
        //7 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += sevenButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void eightButton_Click(Object sender, EventArgs e)
    {
        //8 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += eightButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void nineButton_Click(Object sender, EventArgs e)
    {
        //9 BUTTON ATTACHED
        try
        {
            passwordTextBox.Text += nineButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void backspaceButton_Click(Object sender, EventArgs e)
    {
        //BACK BUTTON ATTACHED
        try
        {
            passwordTextBox.Text = passwordTextBox.Text.Substring(0, passwordTextBox.Text.Length - 1);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void loginButton_Click(Object sender, EventArgs e)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183305907) + passwordTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                LoadUserPictures();
                LoadCategoryPictures();
                currentTabIndex = 1;
                mainTabControl.SelectedIndex = currentTabIndex;
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void LoadUserPictures()
    {
        try
        {
            userPanel.Controls.Clear();
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183305933);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            int left = 8, top = 20;
            for (int i = 0; i < dataSet.Tables[ResourceStrings.GetString(1183317161)].Rows.Count; i++)
            {
                Label nameLabel = new System.Windows.Forms.Label();
                userPanel.Controls.Add(nameLabel);
                PictureBox picture = new System.Windows.Forms.PictureBox();
                userPanel.Controls.Add(picture);
                if (left == 8)
                {
                    left = 10;
                }
                else
                {
                    left = left + 130;
                    if (left > userPanel.Width - 100)
                    {
                        top = top + 90;
                        left = 10;
                    }
                }
                picture.Location = new System.Drawing.Point(left, top);
                picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                picture.Name = ResourceStrings.GetString(1183305768) + i.ToString();
                picture.Size = new System.Drawing.Size(110, 60);
                picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picture.Cursor = Cursors.Hand;
                picture.AccessibleName = dataSet.Tables[ResourceStrings.GetString(1183317161)].Rows[i][ResourceStrings.GetString(1183313426)].ToString();
                picture.Click += new EventHandler(userPicture_Click);
                string imageType = dataSet.Tables[ResourceStrings.GetString(1183317161)].Rows[i][ResourceStrings.GetString(1183305792)].ToString();
                if (imageType == ResourceStrings.GetString(1183315360) || imageType == string.Empty)
                {
                    picture.ImageLocation = Application.StartupPath + ResourceStrings.GetString(1183305855);
                }
                else if (imageType == ResourceStrings.GetString(1183317456))
                {
                    picture.ImageLocation = Application.StartupPath + ResourceStrings.GetString(1183306648);
                }
                nameLabel.AutoSize = true;
                nameLabel.BackColor = System.Drawing.Color.Transparent;
                nameLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183313456), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                nameLabel.Location = new System.Drawing.Point(left, top + 70);
                nameLabel.Name = ResourceStrings.GetString(1183313443) + i.ToString();
                nameLabel.Size = new System.Drawing.Size(8, 7);
                nameLabel.TabIndex = 0;
                nameLabel.Text = ResourceStrings.GetString(1183313493);
                nameLabel.Text = dataSet.Tables[ResourceStrings.GetString(1183317161)].Rows[i][ResourceStrings.GetString(1183310082)].ToString();
            }
            connection.Dispose();
            adapter.Dispose();
            dataSet.Dispose();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void userPicture_Click(Object sender, EventArgs e)
    {
        //USER'S PICTUREBOX CLICK EVENT
        PictureBox picture = sender as System.Windows.Forms.PictureBox;
        selectedCategoryId = picture.AccessibleName;
        selectedUserPicture = picture;
        LoadSalesmanName();
        LoadTicketProducts(GetTicketValue(ResourceStrings.GetString(1183317456)));
        currentTabIndex = 2;
        mainTabControl.SelectedIndex = currentTabIndex;
    }
    private void CreateTicketHeader()
    {
        //CREATE TICKET NUMBER AND ENTER TICKET HEADER DETAIL
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = ResourceStrings.GetString(1183310678);
            connection.Open();
            SqlCommand command = new SqlCommand(query, connection);
            Random random = new Random();
            ticketNumber = DatabaseHelper.NewDocumentNumber(random).ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311832)].Value = ticketNumber;
            command.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183310408);
            command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183309209)].Value = selectedCategoryId;
            command.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            command.Parameters[ResourceStrings.GetString(1183309195)].Value = System.DateTime.Now.ToShortDateString();
            command.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183309240)].Value = System.DateTime.Now.ToShortTimeString();
            command.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183309230)].Value = ResourceStrings.GetString(1183309276);
            command.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            command.Parameters[ResourceStrings.GetString(1183309299)].Value = System.DateTime.Now.ToShortDateString();
            command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty;
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360);
            command.Parameters.Add(ResourceStrings.GetString(1183309281), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183309281)].Value = ResourceStrings.GetString(1183317456);
            command.Parameters.Add(ResourceStrings.GetString(1183309080), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183309080)].Value = 0;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private string GetTicketValue(string field)
    {
        //GET TICKET DETAILS BY USER ID
        SqlDataReader reader;
        string result;
        SqlConnection connection;
        try
        {
            connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183306680) + selectedCategoryId + ResourceStrings.GetString(1183306601);
            SqlCommand command = new SqlCommand(query, connection);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                ticketNumber = reader[ResourceStrings.GetString(1183312739)].ToString();
                ticketRecordId = reader[ResourceStrings.GetString(1183313426)].ToString();
            }
            connection.Close();
            result = string.Empty;
            if (field == ResourceStrings.GetString(1183315360))
            {
                result = ticketRecordId;
            }
            else if (field == ResourceStrings.GetString(1183317456))
            {
                result = ticketNumber;
            }
            return result;
        }
        catch (Exception)
        {
            return ResourceStrings.GetString(1183315360);
        }
    }
    private void LoadTicketProducts(string ticket)
    {
        //GET PRODUCTS OF TICKET AND DISPLAY ALL
        try
        {
            ticketGridView.Columns.Clear();
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = ResourceStrings.GetString(1183306368) + ticket + ResourceStrings.GetString(1183309517);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            ticketGridView.DataSource = dataSet.Tables[0];
            ticketGridView.Columns[0].Visible = false;
            ticketGridView.Columns[1].Visible = false;
            ticketGridView.Columns[2].HeaderText = ResourceStrings.GetString(1183309547);
            ticketGridView.Columns[2].Width = 140;
            ticketGridView.Columns[3].HeaderText = ResourceStrings.GetString(1183309332);
            ticketGridView.Columns[3].Width = 46;
            ticketGridView.Columns[5].Visible = false;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void LoadSalesmanName()
    {
        //GET SALESMAN'S NAME
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183310845) + selectedCategoryId + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                salesmanNameLabel.Text = reader[ResourceStrings.GetString(1183310082)].ToString();
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void LoadCategoryPictures()
    {
        //LOAD CATEGORY PICTURE
        try
        {
            categoryPanel.Controls.Clear();
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183313538);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183313601));
            int left = 8, top = 20;
            for (int i = 0; i < dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows.Count; i++)
            {
                byte[] imageBytes = new byte[0];
                imageBytes = (dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[i][ResourceStrings.GetString(1183313651)] as byte[]) ?? new byte[0];
                MemoryStream imageStream = new MemoryStream(imageBytes);
                Label nameLabel = new System.Windows.Forms.Label();
                categoryPanel.Controls.Add(nameLabel);
                PictureBox picture = new System.Windows.Forms.PictureBox();
                categoryPanel.Controls.Add(picture);
                if (left == 8)
                {
                    left = 10;
                }
                else
                {
                    left = left + 130;
                    if (left > categoryPanel.Width - 100)
                    {
                        top = top + 90;
                        left = 10;
                    }
                }
                picture.Location = new System.Drawing.Point(left, top);
                picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                picture.Name = ResourceStrings.GetString(1183313635) + i.ToString();
                picture.Size = new System.Drawing.Size(110, 60);
                picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                picture.Cursor = Cursors.Hand;
                picture.AccessibleName = dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[i][ResourceStrings.GetString(1183313426)].ToString();
                picture.Click += new EventHandler(categoryPicture_Click);
                if (imageStream.Length != 0)
                {
                    picture.Image = new Bitmap(imageStream);
                }
                else
                {
                    picture.ImageLocation = Application.StartupPath + ResourceStrings.GetString(1183313433);
                }
                nameLabel.AutoSize = true;
                nameLabel.BackColor = Color.Transparent;
                nameLabel.Font = new Font(ResourceStrings.GetString(1183313456), 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
                nameLabel.Location = new Point(left, top + 60);
                nameLabel.Name = ResourceStrings.GetString(1183313443) + i.ToString();
                nameLabel.Size = new Size(8, 7);
                nameLabel.TabIndex = 0;
                nameLabel.Text = ResourceStrings.GetString(1183313493);
                nameLabel.Text = dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[i][ResourceStrings.GetString(1183313500)].ToString();
            }
            connection.Dispose();
            adapter.Dispose();
            dataSet.Dispose();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void categoryPicture_Click(Object sender, EventArgs e)
    {
        //CATEGORY'S PICTUREBOX CLICK EVENT
        PictureBox picture = sender as System.Windows.Forms.PictureBox;
        selectedProductId = picture.AccessibleName;
        decreaseButton.Enabled = false;
        increaseButton.Enabled = false;
        if (selectedUserPicture.ImageLocation.IndexOf(ResourceStrings.GetString(1183306481)) == -1)
        {
            selectedUserPicture.ImageLocation = ResourceStrings.GetString(1183306481);
            CreateTicketHeader();
            DatabaseHelper.InsertRecord(1, selectedCategoryId);
        }
        AddCategoryProducts(selectedProductId);
        DecreaseHeaderValue(selectedProductId);
        LoadTicketProducts(GetTicketValue(ResourceStrings.GetString(1183317456)));
        CalculateTicketTotals();
    }
    private void AddCategoryProducts(string categoryId)
    {
        //GET CATEGORY'S DETAILS BY CATEGORY ID
        try
        {
            SqlDataReader reader;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183312531) + categoryId + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                if (!ProductRowExists(reader[ResourceStrings.GetString(1183312583)].ToString()))
                {
                    InsertProductRow(reader[ResourceStrings.GetString(1183312583)].ToString(), reader[ResourceStrings.GetString(1183313500)].ToString(), reader[ResourceStrings.GetString(1183312624)].ToString(), reader[ResourceStrings.GetString(1183312614)].ToString(), reader[ResourceStrings.GetString(1183312620)].ToString());
                }
                else
                {
                    UpdateProductRow(reader[ResourceStrings.GetString(1183312583)].ToString());
                }
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void UpdateProductRow(string productId)
    {
        //UPDATE PRODUCT DETAIL ROW
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            var query = ResourceStrings.GetString(1183312503) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
            connection.Open();
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int quantity = 0;
            string taxType = string.Empty, price = string.Empty, taxRate = string.Empty;
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)].ToString());
                price = reader[ResourceStrings.GetString(1183311302)].ToString();
                reader[ResourceStrings.GetString(1183311346)].ToString();
                taxType = reader[ResourceStrings.GetString(1183311358)].ToString();
                taxRate = reader[ResourceStrings.GetString(1183311343)].ToString();
                reader[ResourceStrings.GetString(1183311975)].ToString();
                reader[ResourceStrings.GetString(1183311985)].ToString();
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            command.CommandText = ResourceStrings.GetString(1183311128) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
            command.Connection = connection;
            command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            quantity = quantity + 1;
            command.Parameters[ResourceStrings.GetString(1183311005)].Value = quantity;
            command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183310991)].Value = Convert.ToSingle(price) * Convert.ToInt32(quantity);
            if (taxType == ResourceStrings.GetString(1183311034))
            {
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount((Convert.ToSingle(price) * quantity).ToString(), taxRate);
            }
            else if (taxType == ResourceStrings.GetString(1183311066))
            {
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount((Convert.ToSingle(price) * quantity).ToString(), taxRate);
            }
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            if (taxType == ResourceStrings.GetString(1183311034))
            {
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax((Convert.ToSingle(price) * quantity).ToString(), taxRate);
            }
            else if (taxType == ResourceStrings.GetString(1183311066))
            {
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue((Convert.ToSingle(price) * quantity).ToString(), taxRate);
            }
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void InsertProductRow(string productId, string productName, string price, string taxRate, string taxType)
    {
        //INSERT PRODUCT DETAIL ROW
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = ResourceStrings.GetString(1183311050);
            connection.Open();
            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311832)].Value = ticketNumber;
            command.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311823)].Value = productId;
            command.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311871)].Value = productName;
            command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183311005)].Value = 1;
            command.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183311848)].Value = price;
            command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183310991)].Value = price;
            command.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183311643)].Value = taxRate;
            if (taxType == ResourceStrings.GetString(1183315360))
            {
                taxType = ResourceStrings.GetString(1183311066);
            }
            else if (taxType == ResourceStrings.GetString(1183317456))
            {
                taxType = ResourceStrings.GetString(1183311034);
            }
            if (taxType == ResourceStrings.GetString(1183311034))
            {
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(price, taxRate);
            }
            else if (taxType == ResourceStrings.GetString(1183311066))
            {
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(price, taxRate);
            }
            command.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183311627)].Value = taxType;
            command.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183311675)].Value = 0;
            command.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183311663)].Value = 0;
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            if (taxType == ResourceStrings.GetString(1183311034))
            {
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax(price, taxRate);
            }
            else if (taxType == ResourceStrings.GetString(1183311066))
            {
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue(price, taxRate);
            }
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private bool ProductRowExists(string productId)
    {
        //CHECK IF PRODUCT IS ALREADY ADDED
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183312413) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            bool exists = false;
            while (reader.Read())
            {
                exists = true;
            }
            connection.Close();
            return exists;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private void finishSaleButton_Click(Object sender, EventArgs e)
    {
        try
        {
            currentTabIndex = 3;
            mainTabControl.SelectedIndex = currentTabIndex;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void decreaseButton_Click(Object sender, EventArgs e)
    {
        //DECREASE QUANTITY OF TABLE ROW
        try
        {
            UpdateHeaderValue(selectedRowProductId);
            DecreaseProductRow(selectedRowProductId);
            LoadTicketProducts(ticketNumber);
            CalculateTicketTotals();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void DecreaseProductRow(string productId)
    {
        try
        {
            SqlCommand command;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            var query = ResourceStrings.GetString(1183312503) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
            connection.Open();
            command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int quantity = 0;
            int taxRate = 0;
            string taxType = string.Empty;
            float price = 0;
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)].ToString());
                price = Convert.ToSingle(reader[ResourceStrings.GetString(1183311302)].ToString());
                Convert.ToSingle(reader[ResourceStrings.GetString(1183311346)].ToString());
                taxType = reader[ResourceStrings.GetString(1183311358)].ToString();
                taxRate = Convert.ToInt32(reader[ResourceStrings.GetString(1183311343)].ToString());
                Convert.ToSingle(reader[ResourceStrings.GetString(1183311975)].ToString());
                Convert.ToSingle(reader[ResourceStrings.GetString(1183311985)].ToString());
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();
            if (quantity != 0)
            {
                connection.ConnectionString = DatabaseConfig.ConnectionString;
                connection.Open();
                command.CommandText = ResourceStrings.GetString(1183311128) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
                command.Connection = connection;
                command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
                quantity = quantity - 1;
                command.Parameters[ResourceStrings.GetString(1183311005)].Value = quantity;
                command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183310991)].Value = price * quantity;
                if (taxType == ResourceStrings.GetString(1183311034))
                {
                    command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                    command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount((price * quantity).ToString(), taxRate.ToString());
                }
                else if (taxType == ResourceStrings.GetString(1183311066))
                {
                    command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                    command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount((price * quantity).ToString(), taxRate.ToString());
                }
                command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
                if (taxType == ResourceStrings.GetString(1183311034))
                {
                    command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax((price * quantity).ToString(), taxRate.ToString());
                }
                else if (taxType == ResourceStrings.GetString(1183311066))
                {
                    command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue((price * quantity).ToString(), taxRate.ToString());
                }
                command.ExecuteNonQuery();
                connection.Close();
            }
            else if (quantity == 0)
            {
                connection.ConnectionString = DatabaseConfig.ConnectionString;
                connection.Open();
                command.CommandText = ResourceStrings.GetString(1183306494) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
                command.Connection = connection;
                command.ExecuteNonQuery();
                connection.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void UpdateHeaderValue(string productId)
    {
        //UPDATE HEADER TABLE VALUE
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183312170) + productId.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int headerValue = 0, quantity = 0;
            while (reader.Read())
            {
                headerValue = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
            }
            command.Dispose();
            connection.Dispose();
            reader.Dispose();
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            int total = 0;
            query = ResourceStrings.GetString(1183312239) + productId + ResourceStrings.GetString(1183312032) + ticketNumber + ResourceStrings.GetString(1183312224);
            command.Connection = connection;
            command.CommandText = query;
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)]);
            }
            command.Dispose();
            connection.Dispose();
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            total = headerValue + Math.Min(quantity, 1);
            query = ResourceStrings.GetString(1183312130) + total + ResourceStrings.GetString(1183312079) + productId.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            command.Connection = connection;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void increaseButton_Click(Object sender, EventArgs e)
    {
        //UPDATE QUANTITY OF TABLE ROW 
        try
        {
            IncreaseProductRow(selectedRowProductId);
            DecreaseHeaderValue(selectedProductId);
            LoadTicketProducts(ticketNumber);
            CalculateTicketTotals();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void IncreaseProductRow(string productId)
    {
        //INCREASE PRODUCT ROW QUANTITY
        try
        {
            SqlCommand command;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            var query = ResourceStrings.GetString(1183312503) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
            connection.Open();
            command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int quantity = 0;
            int taxRate = 0;
            string taxType = string.Empty;
            float price = 0;
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)].ToString());
                price = Convert.ToSingle(reader[ResourceStrings.GetString(1183311302)].ToString());
                Convert.ToSingle(reader[ResourceStrings.GetString(1183311346)].ToString());
                taxType = reader[ResourceStrings.GetString(1183311358)].ToString();
                taxRate = Convert.ToInt32(reader[ResourceStrings.GetString(1183311343)].ToString());
                Convert.ToSingle(reader[ResourceStrings.GetString(1183311975)].ToString());
                Convert.ToSingle(reader[ResourceStrings.GetString(1183311985)].ToString());
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            command.CommandText = ResourceStrings.GetString(1183311128) + ticketNumber + ResourceStrings.GetString(1183312474) + productId + ResourceStrings.GetString(1183312224);
            command.Connection = connection;
            command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            quantity = quantity + 1;
            command.Parameters[ResourceStrings.GetString(1183311005)].Value = quantity;
            command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183310991)].Value = price * quantity;
            if (taxType == ResourceStrings.GetString(1183311034))
            {
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount((price * quantity).ToString(), taxRate.ToString());
            }
            else if (taxType == ResourceStrings.GetString(1183311066))
            {
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount((price * quantity).ToString(), taxRate.ToString());
            }
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            if (taxType == ResourceStrings.GetString(1183311034))
            {
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax((price * quantity).ToString(), taxRate.ToString());
            }
            else if (taxType == ResourceStrings.GetString(1183311066))
            {
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue((price * quantity).ToString(), taxRate.ToString());
            }
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void CalculateTicketTotals()
    {
        //CALCULATE SALE VALUES AND UPDATE TABLE
        try
        {
            SqlCommand command;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            float netTotal, taxTotal;
            var query = ResourceStrings.GetString(1183312101) + ticketNumber + ResourceStrings.GetString(1183312224);
            command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            netTotal = 0;
            taxTotal = 0;
            while (reader.Read())
            {
                if (reader[ResourceStrings.GetString(1183311985)].ToString() != string.Empty)
                {
                    netTotal = Convert.ToSingle(reader[ResourceStrings.GetString(1183311985)].ToString());
                    taxTotal = Convert.ToSingle(reader[ResourceStrings.GetString(1183311975)].ToString());
                }
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            command.CommandText = ResourceStrings.GetString(1183312784) + ticketNumber + ResourceStrings.GetString(1183312224);
            command.Connection = connection;
            command.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183312649)].Value = netTotal + taxTotal;
            command.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183312702)].Value = taxTotal;
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183312685)].Value = netTotal;
            command.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
            command.Parameters[ResourceStrings.GetString(1183312706)].Value = netTotal;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void DecreaseHeaderValue(string productId)
    {
        //DECREASE HEADER TABLE VALUE BY ONE
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183312351) + productId + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            int headerValue;
            SqlDataReader reader = command.ExecuteReader();
            headerValue = 0;
            while (reader.Read())
            {
                headerValue = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
            }
            headerValue = headerValue - 1;
            command.Dispose();
            connection.Dispose();
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183312130) + headerValue + ResourceStrings.GetString(1183317861) + productId + ResourceStrings.GetString(1183317804);
            command.Connection = connection;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void mainTabControl_SelectedIndexChanged(Object sender, EventArgs e)
    {
        try
        {
            mainTabControl.SelectedIndex = currentTabIndex;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void MainForm9_Load(Object sender, EventArgs e)
    {
        //DYNAMIC GUI RESET
        try
        {
            loginPanel.Left = this.Width / 2 - loginPanel.Width / 2;
            loginPanel.Top = (this.Height / 2 - loginPanel.Height / 2) - 100;
            keypadPanel.Left = (this.Width / 2 - keypadPanel.Width / 2) + 12;
            keypadPanel.Top = (this.Height / 2 - keypadPanel.Height / 2) + 34;
            userPanel.Width = this.Width;
            userPanel.Height = this.Height - 70;
            categoryPanel.Width = this.Width - 205;
            categoryPanel.Height = this.Height - 70;
            ticketPanel.Left = this.Width - 205;
            ticketPanel.Height = this.Height - 70;
            ticketGridView.Height = this.Height - 200;
            finishSaleButton.Top = this.Height - 117;
            decreaseButton.Top = this.Height - 156;
            increaseButton.Top = this.Height - 156;
            returnToLoginButton.Left = (this.Width / 2 - returnToLoginButton.Width / 2) + 70;
            returnToLoginButton.Top = this.Height / 2 - returnToLoginButton.Height / 2;
            changeSalespersonButton.Left = (this.Width / 2 - changeSalespersonButton.Width / 2) - 70;
            changeSalespersonButton.Top = this.Height / 2 - changeSalespersonButton.Height / 2;
            finishLabel.Left = this.Width / 2 - finishLabel.Width / 2;
            finishLabel.Top = (this.Height / 2 - finishLabel.Height / 2) - 100;
            userFooterPanel.Top = this.Height - 70;
            categoryFooterPanel.Top = this.Height - 70;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void changeSalespersonButton_Click(Object sender, EventArgs e)
    {
        //SELECT SALESPERSON
        try
        {
            selectedCategoryId = string.Empty;
            selectedProductId = string.Empty;
            LoadUserPictures();
            currentTabIndex = 1;
            mainTabControl.SelectedIndex = currentTabIndex;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void userHomePictureBox_Click(Object sender, EventArgs e)
    {
        //RESET TO FIRST PAGE
        try
        {
            selectedProductId = string.Empty;
            selectedCategoryId = string.Empty;
            keypadPanel.Visible = false;
            passwordTextBox.Text = string.Empty;
            currentTabIndex = 0;
            mainTabControl.SelectedIndex = currentTabIndex;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void categoryBackPictureBox_Click(Object sender, EventArgs e)
    {
        //RESET TO SECOND PAGE
        try
        {
            ticketRecordId = string.Empty;
            ticketNumber = string.Empty;
            LoadUserPictures();
            currentTabIndex = 1;
            mainTabControl.SelectedIndex = currentTabIndex;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void userExitLabel_Click(Object sender, EventArgs e)
    {
        //CLOSE FORM
        try
        {
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void categoryExitLabel_Click(Object sender, EventArgs e)
    {
        //CLOSE FORM
        try
        {
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void loginExitLabel_Click(Object sender, EventArgs e)
    {
        //CLOSE FORM
        try
        {
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void finishExitLabel_Click(Object sender, EventArgs e)
    {
        //CLOSE FORM
        try
        {
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void ticketGridView_CellClick(Object sender, DataGridViewCellEventArgs e)
    {
        //GET CELL'S AND ROW'S INDEX
        try
        {
            selectedRowKey = ticketGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
            selectedRowProductId = ticketGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
            selectedProductId = ticketGridView.Rows[e.RowIndex].Cells[5].Value.ToString();
            decreaseButton.Enabled = true;
            increaseButton.Enabled = true;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    protected override void Dispose(bool disposing)
    {
        //MAIN FORM DISPOSE
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.Windows.Forms.TabPage loginTabPage;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm9));
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.loginExitLabel = new System.Windows.Forms.Label();
        this.keypadPanel = new System.Windows.Forms.Panel();
        this.zeroButton = new System.Windows.Forms.Button();
        this.backspaceButton = new System.Windows.Forms.Button();
        this.nineButton = new System.Windows.Forms.Button();
        this.eightButton = new System.Windows.Forms.Button();
        this.sevenButton = new System.Windows.Forms.Button();
        this.sixButton = new System.Windows.Forms.Button();
        this.fiveButton = new System.Windows.Forms.Button();
        this.fourButton = new System.Windows.Forms.Button();
        this.threeButton = new System.Windows.Forms.Button();
        this.twoButton = new System.Windows.Forms.Button();
        this.oneButton = new System.Windows.Forms.Button();
        this.loginPanel = new System.Windows.Forms.Panel();
        this.loginButton = new System.Windows.Forms.Button();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.mainTabControl = new System.Windows.Forms.TabControl();
        this.userTabPage = new System.Windows.Forms.TabPage();
        this.userFooterPanel = new System.Windows.Forms.Panel();
        this.userExitLabel = new System.Windows.Forms.Label();
        this.userHomePictureBox = new System.Windows.Forms.PictureBox();
        this.userPanel = new System.Windows.Forms.Panel();
        this.categoryTabPage = new System.Windows.Forms.TabPage();
        this.ticketPanel = new System.Windows.Forms.Panel();
        this.ticketGridView = new System.Windows.Forms.DataGridView();
        this.increaseButton = new System.Windows.Forms.Button();
        this.decreaseButton = new System.Windows.Forms.Button();
        this.finishSaleButton = new System.Windows.Forms.Button();
        this.ticketLabel = new System.Windows.Forms.Label();
        this.salesmanNameLabel = new System.Windows.Forms.Label();
        this.categoryFooterPanel = new System.Windows.Forms.Panel();
        this.categoryExitLabel = new System.Windows.Forms.Label();
        this.categoryBackPictureBox = new System.Windows.Forms.PictureBox();
        this.categoryPanel = new System.Windows.Forms.Panel();
        this.finishTabPage = new System.Windows.Forms.TabPage();
        this.finishExitLabel = new System.Windows.Forms.Label();
        this.changeSalespersonButton = new System.Windows.Forms.Button();
        this.finishLabel = new System.Windows.Forms.Label();
        this.returnToLoginButton = new System.Windows.Forms.Button();
        loginTabPage = new System.Windows.Forms.TabPage();
        loginTabPage.SuspendLayout();
        this.keypadPanel.SuspendLayout();
        this.loginPanel.SuspendLayout();
        this.mainTabControl.SuspendLayout();
        this.userTabPage.SuspendLayout();
        this.userFooterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.userHomePictureBox)).BeginInit();
        this.categoryTabPage.SuspendLayout();
        this.ticketPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ticketGridView)).BeginInit();
        this.categoryFooterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.categoryBackPictureBox)).BeginInit();
        this.finishTabPage.SuspendLayout();
        this.SuspendLayout();
        // 
        // loginTabPage
        // 
        loginTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
        loginTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        loginTabPage.Controls.Add(this.loginExitLabel);
        loginTabPage.Controls.Add(this.keypadPanel);
        loginTabPage.Controls.Add(this.loginPanel);
        loginTabPage.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        loginTabPage.ImageKey = ResourceStrings.GetString(1183306253);
        loginTabPage.Location = new System.Drawing.Point(4, 29);
        loginTabPage.Name = ResourceStrings.GetString(1183306296);
        loginTabPage.Padding = new System.Windows.Forms.Padding(3);
        loginTabPage.Size = new System.Drawing.Size(952, 530);
        loginTabPage.TabIndex = 0;
        loginTabPage.Text = ResourceStrings.GetString(1183306331);
        loginTabPage.Click += new System.EventHandler(this.loginTabPage_Click);
        // 
        // loginExitLabel
        // 
        this.loginExitLabel.AutoSize = true;
        this.loginExitLabel.Cursor = System.Windows.Forms.Cursors.No;
        this.loginExitLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.loginExitLabel.Location = new System.Drawing.Point(3, 3);
        this.loginExitLabel.Name = ResourceStrings.GetString(1183306362);
        this.loginExitLabel.Size = new System.Drawing.Size(28, 31);
        this.loginExitLabel.TabIndex = 6;
        this.loginExitLabel.Text = ResourceStrings.GetString(1183306344);
        this.loginExitLabel.Click += new System.EventHandler(this.loginExitLabel_Click);
        // 
        // keypadPanel
        // 
        this.keypadPanel.BackColor = System.Drawing.Color.Transparent;
        this.keypadPanel.Controls.Add(this.zeroButton);
        this.keypadPanel.Controls.Add(this.backspaceButton);
        this.keypadPanel.Controls.Add(this.nineButton);
        this.keypadPanel.Controls.Add(this.eightButton);
        this.keypadPanel.Controls.Add(this.sevenButton);
        this.keypadPanel.Controls.Add(this.sixButton);
        this.keypadPanel.Controls.Add(this.fiveButton);
        this.keypadPanel.Controls.Add(this.fourButton);
        this.keypadPanel.Controls.Add(this.threeButton);
        this.keypadPanel.Controls.Add(this.twoButton);
        this.keypadPanel.Controls.Add(this.oneButton);
        this.keypadPanel.Location = new System.Drawing.Point(428, 282);
        this.keypadPanel.Name = ResourceStrings.GetString(1183305111);
        this.keypadPanel.Size = new System.Drawing.Size(170, 215);
        this.keypadPanel.TabIndex = 1;
        this.keypadPanel.Visible = false;
        // 
        // zeroButton
        // 
        this.zeroButton.BackColor = System.Drawing.Color.Transparent;
        this.zeroButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.zeroButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.zeroButton.Location = new System.Drawing.Point(115, 164);
        this.zeroButton.Name = ResourceStrings.GetString(1183305098);
        this.zeroButton.Size = new System.Drawing.Size(50, 47);
        this.zeroButton.TabIndex = 13;
        this.zeroButton.Text = ResourceStrings.GetString(1183315360);
        this.zeroButton.UseVisualStyleBackColor = false;
        this.zeroButton.Click += new System.EventHandler(this.zeroButton_Click);
        // 
        // backspaceButton
        // 
        this.backspaceButton.BackColor = System.Drawing.Color.Transparent;
        this.backspaceButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.backspaceButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.backspaceButton.Location = new System.Drawing.Point(3, 165);
        this.backspaceButton.Name = ResourceStrings.GetString(1183305140);
        this.backspaceButton.Size = new System.Drawing.Size(106, 47);
        this.backspaceButton.TabIndex = 12;
        this.backspaceButton.Text = ResourceStrings.GetString(1183305125);
        this.backspaceButton.UseVisualStyleBackColor = false;
        this.backspaceButton.Click += new System.EventHandler(this.backspaceButton_Click);
        // 
        // nineButton
        // 
        this.nineButton.BackColor = System.Drawing.Color.Transparent;
        this.nineButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.nineButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.nineButton.Location = new System.Drawing.Point(115, 5);
        this.nineButton.Name = ResourceStrings.GetString(1183305171);
        this.nineButton.Size = new System.Drawing.Size(50, 47);
        this.nineButton.TabIndex = 11;
        this.nineButton.Text = ResourceStrings.GetString(1183305180);
        this.nineButton.UseVisualStyleBackColor = false;
        this.nineButton.Click += new System.EventHandler(this.nineButton_Click);
        // 
        // eightButton
        // 
        this.eightButton.BackColor = System.Drawing.Color.Transparent;
        this.eightButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.eightButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.eightButton.Location = new System.Drawing.Point(59, 5);
        this.eightButton.Name = ResourceStrings.GetString(1183305156);
        this.eightButton.Size = new System.Drawing.Size(50, 47);
        this.eightButton.TabIndex = 10;
        this.eightButton.Text = ResourceStrings.GetString(1183305206);
        this.eightButton.UseVisualStyleBackColor = false;
        this.eightButton.Click += new System.EventHandler(this.eightButton_Click);
        // 
        // sevenButton
        // 
        this.sevenButton.BackColor = System.Drawing.Color.Transparent;
        this.sevenButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.sevenButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.sevenButton.Location = new System.Drawing.Point(3, 5);
        this.sevenButton.Name = ResourceStrings.GetString(1183305214);
        this.sevenButton.Size = new System.Drawing.Size(50, 47);
        this.sevenButton.TabIndex = 9;
        this.sevenButton.Text = ResourceStrings.GetString(1183305192);
        this.sevenButton.UseVisualStyleBackColor = false;
        this.sevenButton.Click += new System.EventHandler(this.sevenButton_Click);
        // 
        // sixButton
        // 
        this.sixButton.BackColor = System.Drawing.Color.Transparent;
        this.sixButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.sixButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.sixButton.Location = new System.Drawing.Point(115, 58);
        this.sixButton.Name = ResourceStrings.GetString(1183304976);
        this.sixButton.Size = new System.Drawing.Size(50, 47);
        this.sixButton.TabIndex = 8;
        this.sixButton.Text = ResourceStrings.GetString(1183315103);
        this.sixButton.UseVisualStyleBackColor = false;
        this.sixButton.Click += new System.EventHandler(this.sixButton_Click);
        // 
        // fiveButton
        // 
        this.fiveButton.BackColor = System.Drawing.Color.Transparent;
        this.fiveButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.fiveButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.fiveButton.Location = new System.Drawing.Point(59, 58);
        this.fiveButton.Name = ResourceStrings.GetString(1183304962);
        this.fiveButton.Size = new System.Drawing.Size(50, 47);
        this.fiveButton.TabIndex = 7;
        this.fiveButton.Text = ResourceStrings.GetString(1183315278);
        this.fiveButton.UseVisualStyleBackColor = false;
        this.fiveButton.Click += new System.EventHandler(this.fiveButton_Click);
        // 
        // fourButton
        // 
        this.fourButton.BackColor = System.Drawing.Color.Transparent;
        this.fourButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.fourButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.fourButton.Location = new System.Drawing.Point(3, 58);
        this.fourButton.Name = ResourceStrings.GetString(1183304972);
        this.fourButton.Size = new System.Drawing.Size(50, 47);
        this.fourButton.TabIndex = 6;
        this.fourButton.Text = ResourceStrings.GetString(1183315237);
        this.fourButton.UseVisualStyleBackColor = false;
        this.fourButton.Click += new System.EventHandler(this.fourButton_Click);
        // 
        // threeButton
        // 
        this.threeButton.BackColor = System.Drawing.Color.Transparent;
        this.threeButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.threeButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.threeButton.Location = new System.Drawing.Point(115, 111);
        this.threeButton.Name = ResourceStrings.GetString(1183305022);
        this.threeButton.Size = new System.Drawing.Size(50, 47);
        this.threeButton.TabIndex = 5;
        this.threeButton.Text = ResourceStrings.GetString(1183315228);
        this.threeButton.UseVisualStyleBackColor = false;
        this.threeButton.Click += new System.EventHandler(this.threeButton_Click);
        // 
        // twoButton
        // 
        this.twoButton.BackColor = System.Drawing.Color.Transparent;
        this.twoButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.twoButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.twoButton.Location = new System.Drawing.Point(59, 111);
        this.twoButton.Name = ResourceStrings.GetString(1183305000);
        this.twoButton.Size = new System.Drawing.Size(50, 47);
        this.twoButton.TabIndex = 4;
        this.twoButton.Text = ResourceStrings.GetString(1183317464);
        this.twoButton.UseVisualStyleBackColor = false;
        this.twoButton.Click += new System.EventHandler(this.twoButton_Click);
        // 
        // oneButton
        // 
        this.oneButton.BackColor = System.Drawing.Color.Transparent;
        this.oneButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.oneButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.oneButton.Location = new System.Drawing.Point(3, 111);
        this.oneButton.Name = ResourceStrings.GetString(1183305050);
        this.oneButton.Size = new System.Drawing.Size(50, 47);
        this.oneButton.TabIndex = 3;
        this.oneButton.Text = ResourceStrings.GetString(1183317456);
        this.oneButton.UseVisualStyleBackColor = false;
        this.oneButton.Click += new System.EventHandler(this.oneButton_Click);
        // 
        // loginPanel
        // 
        this.loginPanel.BackColor = System.Drawing.Color.Transparent;
        this.loginPanel.Controls.Add(this.loginButton);
        this.loginPanel.Controls.Add(this.passwordTextBox);
        this.loginPanel.Controls.Add(this.passwordLabel);
        this.loginPanel.Location = new System.Drawing.Point(256, 187);
        this.loginPanel.Name = ResourceStrings.GetString(1183305028);
        this.loginPanel.Size = new System.Drawing.Size(490, 76);
        this.loginPanel.TabIndex = 0;
        // 
        // loginButton
        // 
        this.loginButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.loginButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.loginButton.Location = new System.Drawing.Point(348, 22);
        this.loginButton.Name = ResourceStrings.GetString(1183305057);
        this.loginButton.Size = new System.Drawing.Size(123, 47);
        this.loginButton.TabIndex = 2;
        this.loginButton.Text = ResourceStrings.GetString(1183304862);
        this.loginButton.UseVisualStyleBackColor = true;
        this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
        // 
        // passwordTextBox
        // 
        this.passwordTextBox.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.passwordTextBox.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.passwordTextBox.Location = new System.Drawing.Point(172, 27);
        this.passwordTextBox.Name = ResourceStrings.GetString(1183304845);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new System.Drawing.Size(170, 38);
        this.passwordTextBox.TabIndex = 1;
        this.passwordTextBox.Click += new System.EventHandler(this.passwordTextBox_Click);
        // 
        // passwordLabel
        // 
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.passwordLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.passwordLabel.Location = new System.Drawing.Point(76, 37);
        this.passwordLabel.Name = ResourceStrings.GetString(1183317917);
        this.passwordLabel.Size = new System.Drawing.Size(98, 17);
        this.passwordLabel.TabIndex = 0;
        this.passwordLabel.Text = ResourceStrings.GetString(1183304873);
        // 
        // mainTabControl
        // 
        this.mainTabControl.Controls.Add(loginTabPage);
        this.mainTabControl.Controls.Add(this.userTabPage);
        this.mainTabControl.Controls.Add(this.categoryTabPage);
        this.mainTabControl.Controls.Add(this.finishTabPage);
        this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabControl.ItemSize = new System.Drawing.Size(115, 25);
        this.mainTabControl.Location = new System.Drawing.Point(0, 0);
        this.mainTabControl.Name = ResourceStrings.GetString(1183304910);
        this.mainTabControl.SelectedIndex = 0;
        this.mainTabControl.Size = new System.Drawing.Size(960, 563);
        this.mainTabControl.TabIndex = 0;
        this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
        // 
        // userTabPage
        // 
        this.userTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
        this.userTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.userTabPage.Controls.Add(this.userFooterPanel);
        this.userTabPage.Controls.Add(this.userPanel);
        this.userTabPage.Location = new System.Drawing.Point(4, 29);
        this.userTabPage.Name = ResourceStrings.GetString(1183304933);
        this.userTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.userTabPage.Size = new System.Drawing.Size(952, 530);
        this.userTabPage.TabIndex = 1;
        this.userTabPage.Text = ResourceStrings.GetString(1183304733);
        // 
        // userFooterPanel
        // 
        this.userFooterPanel.Controls.Add(this.userExitLabel);
        this.userFooterPanel.Controls.Add(this.userHomePictureBox);
        this.userFooterPanel.Location = new System.Drawing.Point(3, 492);
        this.userFooterPanel.Name = ResourceStrings.GetString(1183304761);
        this.userFooterPanel.Size = new System.Drawing.Size(946, 35);
        this.userFooterPanel.TabIndex = 1;
        // 
        // userExitLabel
        // 
        this.userExitLabel.AutoSize = true;
        this.userExitLabel.Cursor = System.Windows.Forms.Cursors.No;
        this.userExitLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.userExitLabel.Location = new System.Drawing.Point(90, 2);
        this.userExitLabel.Name = ResourceStrings.GetString(1183304749);
        this.userExitLabel.Size = new System.Drawing.Size(28, 31);
        this.userExitLabel.TabIndex = 4;
        this.userExitLabel.Text = ResourceStrings.GetString(1183306344);
        this.userExitLabel.Click += new System.EventHandler(this.userExitLabel_Click);
        // 
        // userHomePictureBox
        // 
        this.userHomePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.userHomePictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183304796))));
        this.userHomePictureBox.Location = new System.Drawing.Point(5, 3);
        this.userHomePictureBox.Name = ResourceStrings.GetString(1183304824);
        this.userHomePictureBox.Size = new System.Drawing.Size(36, 30);
        this.userHomePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.userHomePictureBox.TabIndex = 3;
        this.userHomePictureBox.TabStop = false;
        this.userHomePictureBox.Click += new System.EventHandler(this.userHomePictureBox_Click);
        // 
        // userPanel
        // 
        this.userPanel.BackColor = System.Drawing.Color.Transparent;
        this.userPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.userPanel.Location = new System.Drawing.Point(3, 3);
        this.userPanel.Name = ResourceStrings.GetString(1183305618);
        this.userPanel.Size = new System.Drawing.Size(946, 486);
        this.userPanel.TabIndex = 0;
        // 
        // categoryTabPage
        // 
        this.categoryTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
        this.categoryTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.categoryTabPage.Controls.Add(this.ticketPanel);
        this.categoryTabPage.Controls.Add(this.categoryFooterPanel);
        this.categoryTabPage.Controls.Add(this.categoryPanel);
        this.categoryTabPage.Location = new System.Drawing.Point(4, 29);
        this.categoryTabPage.Name = ResourceStrings.GetString(1183305607);
        this.categoryTabPage.Size = new System.Drawing.Size(952, 530);
        this.categoryTabPage.TabIndex = 2;
        this.categoryTabPage.Text = ResourceStrings.GetString(1183305662);
        // 
        // ticketPanel
        // 
        this.ticketPanel.BackColor = System.Drawing.Color.Transparent;
        this.ticketPanel.Controls.Add(this.ticketGridView);
        this.ticketPanel.Controls.Add(this.increaseButton);
        this.ticketPanel.Controls.Add(this.decreaseButton);
        this.ticketPanel.Controls.Add(this.finishSaleButton);
        this.ticketPanel.Controls.Add(this.ticketLabel);
        this.ticketPanel.Controls.Add(this.salesmanNameLabel);
        this.ticketPanel.Location = new System.Drawing.Point(752, 3);
        this.ticketPanel.Name = ResourceStrings.GetString(1183305715);
        this.ticketPanel.Size = new System.Drawing.Size(200, 486);
        this.ticketPanel.TabIndex = 3;
        // 
        // ticketGridView
        // 
        this.ticketGridView.AllowUserToAddRows = false;
        this.ticketGridView.AllowUserToResizeColumns = false;
        this.ticketGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.ticketGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.ticketGridView.BackgroundColor = System.Drawing.Color.White;
        this.ticketGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.ticketGridView.ColumnHeadersHeight = 40;
        this.ticketGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.ticketGridView.DefaultCellStyle = cellStyle;
        this.ticketGridView.GridColor = System.Drawing.Color.White;
        this.ticketGridView.Location = new System.Drawing.Point(4, 39);
        this.ticketGridView.MultiSelect = false;
        this.ticketGridView.Name = ResourceStrings.GetString(1183307497);
        this.ticketGridView.ReadOnly = true;
        this.ticketGridView.RowHeadersVisible = false;
        this.ticketGridView.RowTemplate.Height = 35;
        this.ticketGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ticketGridView.Size = new System.Drawing.Size(193, 354);
        this.ticketGridView.TabIndex = 48;
        this.ticketGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ticketGridView_CellClick);
        // 
        // increaseButton
        // 
        this.increaseButton.Enabled = false;
        this.increaseButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.increaseButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.increaseButton.Location = new System.Drawing.Point(107, 399);
        this.increaseButton.Name = ResourceStrings.GetString(1183305491);
        this.increaseButton.Size = new System.Drawing.Size(90, 37);
        this.increaseButton.TabIndex = 42;
        this.increaseButton.Text = ResourceStrings.GetString(1183305472);
        this.increaseButton.UseVisualStyleBackColor = true;
        this.increaseButton.Click += new System.EventHandler(this.increaseButton_Click);
        // 
        // decreaseButton
        // 
        this.decreaseButton.Enabled = false;
        this.decreaseButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.decreaseButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.decreaseButton.Location = new System.Drawing.Point(2, 399);
        this.decreaseButton.Name = ResourceStrings.GetString(1183305525);
        this.decreaseButton.Size = new System.Drawing.Size(90, 37);
        this.decreaseButton.TabIndex = 41;
        this.decreaseButton.Text = ResourceStrings.GetString(1183305514);
        this.decreaseButton.UseVisualStyleBackColor = true;
        this.decreaseButton.Click += new System.EventHandler(this.decreaseButton_Click);
        // 
        // finishSaleButton
        // 
        this.finishSaleButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.finishSaleButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.finishSaleButton.Location = new System.Drawing.Point(3, 442);
        this.finishSaleButton.Name = ResourceStrings.GetString(1183305557);
        this.finishSaleButton.Size = new System.Drawing.Size(194, 41);
        this.finishSaleButton.TabIndex = 40;
        this.finishSaleButton.Text = ResourceStrings.GetString(1183305549);
        this.finishSaleButton.UseVisualStyleBackColor = true;
        this.finishSaleButton.Click += new System.EventHandler(this.finishSaleButton_Click);
        // 
        // ticketLabel
        // 
        this.ticketLabel.AutoSize = true;
        this.ticketLabel.Location = new System.Drawing.Point(3, 23);
        this.ticketLabel.Name = ResourceStrings.GetString(1183307574);
        this.ticketLabel.Size = new System.Drawing.Size(76, 13);
        this.ticketLabel.TabIndex = 2;
        this.ticketLabel.Text = ResourceStrings.GetString(1183305582);
        // 
        // salesmanNameLabel
        // 
        this.salesmanNameLabel.AutoSize = true;
        this.salesmanNameLabel.Location = new System.Drawing.Point(3, 5);
        this.salesmanNameLabel.Name = ResourceStrings.GetString(1183305344);
        this.salesmanNameLabel.Size = new System.Drawing.Size(16, 13);
        this.salesmanNameLabel.TabIndex = 1;
        this.salesmanNameLabel.Text = ResourceStrings.GetString(1183309136);
        // 
        // categoryFooterPanel
        // 
        this.categoryFooterPanel.Controls.Add(this.categoryExitLabel);
        this.categoryFooterPanel.Controls.Add(this.categoryBackPictureBox);
        this.categoryFooterPanel.Location = new System.Drawing.Point(3, 492);
        this.categoryFooterPanel.Name = ResourceStrings.GetString(1183305401);
        this.categoryFooterPanel.Size = new System.Drawing.Size(946, 35);
        this.categoryFooterPanel.TabIndex = 2;
        // 
        // categoryExitLabel
        // 
        this.categoryExitLabel.AutoSize = true;
        this.categoryExitLabel.Cursor = System.Windows.Forms.Cursors.No;
        this.categoryExitLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.categoryExitLabel.Location = new System.Drawing.Point(90, 2);
        this.categoryExitLabel.Name = ResourceStrings.GetString(1183305388);
        this.categoryExitLabel.Size = new System.Drawing.Size(28, 31);
        this.categoryExitLabel.TabIndex = 5;
        this.categoryExitLabel.Text = ResourceStrings.GetString(1183306344);
        this.categoryExitLabel.Click += new System.EventHandler(this.categoryExitLabel_Click);
        // 
        // categoryBackPictureBox
        // 
        this.categoryBackPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.categoryBackPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183305410))));
        this.categoryBackPictureBox.Location = new System.Drawing.Point(5, 3);
        this.categoryBackPictureBox.Name = ResourceStrings.GetString(1183305470);
        this.categoryBackPictureBox.Size = new System.Drawing.Size(36, 30);
        this.categoryBackPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.categoryBackPictureBox.TabIndex = 3;
        this.categoryBackPictureBox.TabStop = false;
        this.categoryBackPictureBox.Click += new System.EventHandler(this.categoryBackPictureBox_Click);
        // 
        // categoryPanel
        // 
        this.categoryPanel.BackColor = System.Drawing.Color.Transparent;
        this.categoryPanel.Location = new System.Drawing.Point(0, 0);
        this.categoryPanel.Name = ResourceStrings.GetString(1183305232);
        this.categoryPanel.Size = new System.Drawing.Size(746, 489);
        this.categoryPanel.TabIndex = 0;
        // 
        // finishTabPage
        // 
        this.finishTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
        this.finishTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.finishTabPage.Controls.Add(this.finishExitLabel);
        this.finishTabPage.Controls.Add(this.changeSalespersonButton);
        this.finishTabPage.Controls.Add(this.finishLabel);
        this.finishTabPage.Controls.Add(this.returnToLoginButton);
        this.finishTabPage.Location = new System.Drawing.Point(4, 29);
        this.finishTabPage.Name = ResourceStrings.GetString(1183305221);
        this.finishTabPage.Size = new System.Drawing.Size(952, 530);
        this.finishTabPage.TabIndex = 3;
        this.finishTabPage.Text = ResourceStrings.GetString(1183305274);
        // 
        // finishExitLabel
        // 
        this.finishExitLabel.AutoSize = true;
        this.finishExitLabel.Cursor = System.Windows.Forms.Cursors.No;
        this.finishExitLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.finishExitLabel.Location = new System.Drawing.Point(3, 1);
        this.finishExitLabel.Name = ResourceStrings.GetString(1183305309);
        this.finishExitLabel.Size = new System.Drawing.Size(28, 31);
        this.finishExitLabel.TabIndex = 6;
        this.finishExitLabel.Text = ResourceStrings.GetString(1183306344);
        this.finishExitLabel.Click += new System.EventHandler(this.finishExitLabel_Click);
        // 
        // changeSalespersonButton
        // 
        this.changeSalespersonButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.changeSalespersonButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.changeSalespersonButton.Location = new System.Drawing.Point(362, 227);
        this.changeSalespersonButton.Name = ResourceStrings.GetString(1183305331);
        this.changeSalespersonButton.Size = new System.Drawing.Size(123, 72);
        this.changeSalespersonButton.TabIndex = 3;
        this.changeSalespersonButton.Text = ResourceStrings.GetString(1183305323);
        this.changeSalespersonButton.UseVisualStyleBackColor = true;
        this.changeSalespersonButton.Click += new System.EventHandler(this.changeSalespersonButton_Click);
        // 
        // finishLabel
        // 
        this.finishLabel.AutoSize = true;
        this.finishLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.finishLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.finishLabel.Location = new System.Drawing.Point(311, 127);
        this.finishLabel.Name = ResourceStrings.GetString(1183304068);
        this.finishLabel.Size = new System.Drawing.Size(348, 31);
        this.finishLabel.TabIndex = 2;
        this.finishLabel.Text = ResourceStrings.GetString(1183304125);
        // 
        // returnToLoginButton
        // 
        this.returnToLoginButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.returnToLoginButton.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.returnToLoginButton.Location = new System.Drawing.Point(491, 227);
        this.returnToLoginButton.Name = ResourceStrings.GetString(1183304190);
        this.returnToLoginButton.Size = new System.Drawing.Size(123, 72);
        this.returnToLoginButton.TabIndex = 0;
        this.returnToLoginButton.Text = ResourceStrings.GetString(1183304172);
        this.returnToLoginButton.UseVisualStyleBackColor = true;
        this.returnToLoginButton.Click += new System.EventHandler(this.returnToLoginButton_Click);
        // 
        // MainForm9
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183303939))));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(960, 563);
        this.Controls.Add(this.mainTabControl);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.Name = ResourceStrings.GetString(1183303999);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183303980);
        this.TopMost = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.MainForm9_Load);
        loginTabPage.ResumeLayout(false);
        loginTabPage.PerformLayout();
        this.keypadPanel.ResumeLayout(false);
        this.loginPanel.ResumeLayout(false);
        this.loginPanel.PerformLayout();
        this.mainTabControl.ResumeLayout(false);
        this.userTabPage.ResumeLayout(false);
        this.userFooterPanel.ResumeLayout(false);
        this.userFooterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.userHomePictureBox)).EndInit();
        this.categoryTabPage.ResumeLayout(false);
        this.ticketPanel.ResumeLayout(false);
        this.ticketPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ticketGridView)).EndInit();
        this.categoryFooterPanel.ResumeLayout(false);
        this.categoryFooterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.categoryBackPictureBox)).EndInit();
        this.finishTabPage.ResumeLayout(false);
        this.finishTabPage.PerformLayout();
        this.ResumeLayout(false);
    }
}
