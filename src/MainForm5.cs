/*
 * Shows a database-backed main window whose grid and buttons depend on two permission flags. On
 * load it queries the flags for the stored login, then fills the grid if the records flag is true
 * or shows a message otherwise. A timer refreshes a count text box on every tick and reloads the
 * grid when the static RefreshRequested field equals 1. Each button opens another form only when
 * its flag is true. Database errors are logged and not rethrown, so the form stays open with
 * whatever state it had.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainForm5 : System.Windows.Forms.Form
{
	/// <summary>
	/// Starts false, so access stays denied when the permission query fails or returns no rows;
	/// gates the startup grid load and the records viewer button.
	/// </summary>
	private bool hasRecordsAccess;

	/// <summary>
	/// Gates the budget, second, fourth and record-manager buttons.
	/// </summary>
	private bool hasManageAccess;

	/// <summary>
	/// Static, so it is shared by all instances; only the value 1 triggers a reload on the next
	/// tick, and other values are ignored.
	/// </summary>
	public static int RefreshRequested;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox mainGroupBox;
	private System.Windows.Forms.Button recordsViewerButton;
	private System.Windows.Forms.Button childFormFourButton;
	private System.Windows.Forms.Button childFormTwoButton;
	private System.Windows.Forms.Button budgetButton;
	private System.Windows.Forms.TextBox countTextBox;
	private System.Windows.Forms.Label countLabel;
	private System.Windows.Forms.Timer refreshTimer;
	private System.Windows.Forms.Label unitLabel;
	private System.Windows.Forms.Button recordManagerButton;
	private System.Windows.Forms.DataGridView recordsGrid;


	public MainForm5()
	{
		InitializeComponent();
	}



	private void MainForm5_Load(object sender, System.EventArgs e)
	{
		try
		{
			// Must run before the check below, because the flags are filled only here.
			LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);

			if (hasRecordsAccess == true)
			{
				LoadRecords();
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
	/// Doubles each single quote so the value stays inside one SQL string literal, e.g. O'Neil
	/// becomes O''Neil; null is returned as null.
	/// </summary>
	private static string EscapeSqlLiteral(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}

	private void LoadPermissions(string userName, string password)
	{
		try
		{
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);

			connection.Open();

			// Places the escaped user name and password between three resource query fragments.
			string query = ResourceStrings.GetString(1183314335) + EscapeSqlLiteral(userName) + ResourceStrings.GetString(1183314174) + EscapeSqlLiteral(password) + ResourceStrings.GetString(1183313920);
			SqlCommand command = new SqlCommand(query, connection);

			SqlDataReader reader;
			reader = command.ExecuteReader();

			// With several rows the last row wins; with none the flags keep their earlier values.
			while (reader.Read())
			{
				// Convert.ToBoolean accepts only "True" or "False" in any case; other text throws,
				// the catch logs it, and the remaining flag is left unchanged.
				hasRecordsAccess = Convert.ToBoolean(reader[ResourceStrings.GetString(1183243864)].ToString());
				hasManageAccess = Convert.ToBoolean(reader[ResourceStrings.GetString(1183243849)].ToString());
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
		}
	}

	private void LoadRecords()
	{
		try	
		{
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);

			// Fill opens and closes the connection itself, so no Open call is needed.
			SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183243899), connection);
			DataSet dataSet = new DataSet();


			adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));

			// The query must return at least three columns: column 0 is hidden and columns 1 and 2
			// get headers, and a missing index throws and is logged.
			recordsGrid.DataSource = dataSet.Tables[0];
			recordsGrid.Columns[0].Visible = false;

			recordsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183242638);
			recordsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183242707);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
		}
	}

	private void RefreshTimer_Tick(object sender, System.EventArgs e)
	{
		LoadRecordCount();

		if (RefreshRequested == 1)
		{
			// Cleared before reloading so one request yields exactly one reload.
			RefreshRequested = 0;
			LoadRecords();
		}
	}

	private void LoadRecordCount()
	{
		try
		{
			using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
			{

			connection.Open();
			SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183242697), connection);
			SqlDataReader reader;
			reader = command.ExecuteReader();

			// The text box shows the last row's value; with no rows it keeps its old text.
			while (reader.Read())
			{
				countTextBox.Text =reader[ResourceStrings.GetString(1183242507)].ToString();
			}
			connection.Close();
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
		}
	}







	private void BudgetButton_Click(object sender, System.EventArgs e)
	{
		// The same flag test is used by the other button handlers; each click creates a new,
		// non-modal form instance.
		if (hasManageAccess == true)
		{
			BudgetForm budgetForm = new BudgetForm();
			budgetForm.Show();
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void ChildFormTwoButton_Click(object sender, System.EventArgs e)
	{
		if (hasManageAccess == true)
		{
			PatientForm childFormTwo = new PatientForm();
			childFormTwo.Show();
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void RecordsViewerButton_Click(object sender, System.EventArgs e)
	{
		if (hasRecordsAccess == true)
		{
			RecordsViewerForm recordsViewerForm = new RecordsViewerForm();
			recordsViewerForm.Show();
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void ChildFormFourButton_Click(object sender, System.EventArgs e)
	{
		if (hasManageAccess == true)
		{
			TotalsForm childFormFour = new TotalsForm();
			childFormFour.Show();
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void RecordManagerButton_Click(object sender, System.EventArgs e)
	{
		if (hasManageAccess == true)
		{
			RecordManagerForm2 recordManagerForm = new RecordManagerForm2();
			recordManagerForm.Show();
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The timer is enabled here with no interval set, so it uses the default interval; Load is
	/// wired last and runs MainForm5_Load when the form first shows.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm5));

		mainGroupBox = new System.Windows.Forms.GroupBox();
		recordsGrid = new System.Windows.Forms.DataGridView();
		recordManagerButton = new System.Windows.Forms.Button();
		unitLabel = new System.Windows.Forms.Label();
		countTextBox = new System.Windows.Forms.TextBox();
		countLabel = new System.Windows.Forms.Label();
		recordsViewerButton = new System.Windows.Forms.Button();
		childFormFourButton = new System.Windows.Forms.Button();
		childFormTwoButton = new System.Windows.Forms.Button();
		budgetButton = new System.Windows.Forms.Button();
		refreshTimer = new System.Windows.Forms.Timer(components);
		mainGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(recordsGrid)).BeginInit();
		SuspendLayout();

		mainGroupBox.BackColor = Color.Transparent;
		mainGroupBox.Controls.Add(recordsGrid);
		mainGroupBox.Controls.Add(recordManagerButton);
		mainGroupBox.Controls.Add(unitLabel);
		mainGroupBox.Controls.Add(countTextBox);
		mainGroupBox.Controls.Add(countLabel);
		mainGroupBox.Controls.Add(recordsViewerButton);
		mainGroupBox.Controls.Add(childFormFourButton);
		mainGroupBox.Controls.Add(childFormTwoButton);
		mainGroupBox.Controls.Add(budgetButton);
		mainGroupBox.Location = new System.Drawing.Point(12, 12);
		mainGroupBox.Name = ResourceStrings.GetString(1183317222);
		mainGroupBox.Size = new System.Drawing.Size(538, 380);
		mainGroupBox.TabIndex = 0;
		mainGroupBox.TabStop = false;
		mainGroupBox.Text = ResourceStrings.GetString(1183288810);

		recordsGrid.AllowUserToAddRows = false;
		recordsGrid.AllowUserToResizeColumns = false;
		recordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		recordsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;

		recordsGrid.BackgroundColor = Color.White;
		recordsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		recordsGrid.ColumnHeadersHeight = 40;
		recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		cellStyle.BackColor = System.Drawing.SystemColors.Window;
		cellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
		cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
		cellStyle.SelectionBackColor = Color.YellowGreen;
		cellStyle.SelectionForeColor = Color.Black;
		cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		recordsGrid.DefaultCellStyle = cellStyle;
		recordsGrid.GridColor = Color.White;
		recordsGrid.Location = new System.Drawing.Point(6, 70);
		recordsGrid.MultiSelect = false;
		recordsGrid.Name = ResourceStrings.GetString(1183242558);
		recordsGrid.ReadOnly = true;
		recordsGrid.RowHeadersVisible = false;
		recordsGrid.RowTemplate.Height = 35;
		recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		recordsGrid.Size = new System.Drawing.Size(524, 270);
		recordsGrid.TabIndex = 50;

		recordManagerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		recordManagerButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		recordManagerButton.Location = new System.Drawing.Point(430, 19);
		recordManagerButton.Name = ResourceStrings.GetString(1183242576);
		recordManagerButton.Size = new System.Drawing.Size(100, 45);
		recordManagerButton.TabIndex = 38;
		recordManagerButton.Text = ResourceStrings.GetString(1183242564);
		recordManagerButton.UseVisualStyleBackColor = true;
		recordManagerButton.Click += new System.EventHandler(RecordManagerButton_Click);

		unitLabel.AutoSize = true;
		unitLabel.Location = new System.Drawing.Point(215, 351);
		unitLabel.Name = ResourceStrings.GetString(1183307271);
		unitLabel.Size = new System.Drawing.Size(20, 13);
		unitLabel.TabIndex = 37;
		unitLabel.Text = ResourceStrings.GetString(1183298122);

		countTextBox.Location = new System.Drawing.Point(123, 346);
		countTextBox.Name = ResourceStrings.GetString(1183242614);
		countTextBox.ReadOnly = true;
		countTextBox.Size = new System.Drawing.Size(89, 20);
		countTextBox.TabIndex = 7;

		countLabel.AutoSize = true;
		countLabel.Location = new System.Drawing.Point(3, 349);
		countLabel.Name = ResourceStrings.GetString(1183317917);
		countLabel.Size = new System.Drawing.Size(114, 13);
		countLabel.TabIndex = 6;
		countLabel.Text = ResourceStrings.GetString(1183242391);

		recordsViewerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		recordsViewerButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		recordsViewerButton.Location = new System.Drawing.Point(324, 19);
		recordsViewerButton.Name = ResourceStrings.GetString(1183282290);
		recordsViewerButton.Size = new System.Drawing.Size(100, 45);
		recordsViewerButton.TabIndex = 4;
		recordsViewerButton.Text = ResourceStrings.GetString(1183288860);
		recordsViewerButton.UseVisualStyleBackColor = true;
		recordsViewerButton.Click += new System.EventHandler(RecordsViewerButton_Click);

		childFormFourButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		childFormFourButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		childFormFourButton.Location = new System.Drawing.Point(218, 19);
		childFormFourButton.Name = ResourceStrings.GetString(1183242406);
		childFormFourButton.Size = new System.Drawing.Size(100, 45);
		childFormFourButton.TabIndex = 3;
		childFormFourButton.Text = ResourceStrings.GetString(1183242460);
		childFormFourButton.UseVisualStyleBackColor = true;
		childFormFourButton.Click += new System.EventHandler(ChildFormFourButton_Click);

		childFormTwoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		childFormTwoButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		childFormTwoButton.Location = new System.Drawing.Point(112, 19);
		childFormTwoButton.Name = ResourceStrings.GetString(1183242483);
		childFormTwoButton.Size = new System.Drawing.Size(100, 45);
		childFormTwoButton.TabIndex = 2;
		childFormTwoButton.Text = ResourceStrings.GetString(1183242472);
		childFormTwoButton.UseVisualStyleBackColor = true;
		childFormTwoButton.Click += new System.EventHandler(ChildFormTwoButton_Click);

		budgetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		budgetButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		budgetButton.Location = new System.Drawing.Point(6, 19);
		budgetButton.Name = ResourceStrings.GetString(1183242245);
		budgetButton.Size = new System.Drawing.Size(100, 45);
		budgetButton.TabIndex = 1;
		budgetButton.Text = ResourceStrings.GetString(1183242301);
		budgetButton.UseVisualStyleBackColor = true;
		budgetButton.Click += new System.EventHandler(BudgetButton_Click);

		refreshTimer.Enabled = true;
		refreshTimer.Tick += new System.EventHandler(RefreshTimer_Tick);

		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = Color.WhiteSmoke;
		ClientSize = new System.Drawing.Size(563, 403);
		Controls.Add(mainGroupBox);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = ResourceStrings.GetString(1183242330);
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = ResourceStrings.GetString(1183288810);
		TopMost = true;

		Load += new System.EventHandler(MainForm5_Load);
		mainGroupBox.ResumeLayout(false);
		mainGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(recordsGrid)).EndInit();
		ResumeLayout(false);
	}
}
