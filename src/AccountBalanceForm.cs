/*
 * Shows a grid of account balance rows loaded from SQL Server and lets the user reverse a selected
 * row or open a payment form for it. Clicking a cell stores the row's hidden key in the static
 * SelectedKey, and the menu items, buttons and double-click all check that key before acting. A
 * reversal runs ReverseBalance, ArchiveRecord and RemoveRecord in that order and then reloads the
 * grid. A timer reloads the grid whenever the static RefreshStatus has been set to a particular
 * resource value. Failures are written through ErrorLogger, and most methods do not rethrow them.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Net.Configuration;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.XPath;
using System.Xml.Schema;
#endregion

public sealed class AccountBalanceForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Owns the context menu and the timer, so both are released when Dispose calls
	/// components.Dispose.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox balancesGroupBox;
	private System.Windows.Forms.ContextMenuStrip balancesContextMenu;
	private System.Windows.Forms.ToolStripMenuItem reverseMenuItem;
	private System.Windows.Forms.ToolStripMenuItem paymentMenuItem;
	private System.Windows.Forms.Timer refreshTimer;
	private System.Windows.Forms.Button paymentButton;
	private System.Windows.Forms.Button reverseButton;
	private System.Windows.Forms.DataGridView balancesGridView;

	public AccountBalanceForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Public and static, so any code can set it. Its starting value is the same value the timer
	/// tick writes back after a reload.
	/// </summary>
	public static string RefreshStatus = ResourceStrings.GetString(1183315360);
	/// <summary>
	/// Filled from hidden column 0 by the cell click handler. An empty string means no row is
	/// selected, which every action handler checks before doing anything.
	/// </summary>
	public static string SelectedKey = string.Empty;

	void AccountBalanceForm_Load(object sender, EventArgs e)
	{
		try {
			LoadBalances();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Builds a five-column table row by row from the reader rather than binding the reader
	/// directly. Column 1 gets the same resource text on every row. If anything fails, the error is
	/// logged and the grid keeps whatever it showed before.
	/// </summary>
	void LoadBalances()
	{
		try {
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183275140), connection);
			SqlDataReader reader = command.ExecuteReader();
			DataTable table = new DataTable();
			table.Columns.Add(ResourceStrings.GetString(1183313426));
			table.Columns.Add(ResourceStrings.GetString(1183275965));
			table.Columns.Add(ResourceStrings.GetString(1183275972));
			table.Columns.Add(ResourceStrings.GetString(1183275793));
			table.Columns.Add(ResourceStrings.GetString(1183275832));
			while (reader.Read()) {
				DataRow row = table.NewRow();
				row[0] = reader[ResourceStrings.GetString(1183313426)];
				row[1] = ResourceStrings.GetString(1183275863);
				row[2] = reader[ResourceStrings.GetString(1183275850)];
				row[2] = reader[ResourceStrings.GetString(1183275897)];
				row[3] = reader[ResourceStrings.GetString(1183297201)];
				row[4] = reader[ResourceStrings.GetString(1183297275)];
				table.Rows.Add(row);
			}
			balancesGridView.DataSource = table;
			// Column 0 holds the key that the cell click handler copies into SelectedKey, so it
			// stays in the table but is hidden.
			balancesGridView.Columns[0].Visible = false;
			connection.Close();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// The reversal must succeed before the record is archived and removed. ReverseBalance rethrows
	/// after logging, and that exception returns here before the later steps run. Errors from
	/// GetFirstAccountKey are caught the same way, because the call is made inside the try.
	/// </summary>
	void reverseMenuItem_Click(object sender, EventArgs e)
	{
		if (SelectedKey != string.Empty) {
			DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			if (result == DialogResult.OK) {
				try {
					ReverseBalance(GetFirstAccountKey(), SelectedKey);
				} catch (Exception) {
					return;
				}
				ArchiveRecord(SelectedKey, ResourceStrings.GetString(1183293396));
				RemoveRecord(SelectedKey);
				LoadBalances();
				return;
			}
		} else {
			MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}

	/// <summary>
	/// Reads a record id with a lookup keyed by key, then runs a second statement with that id. If
	/// several rows match, the id comes from the last one, and if none match the id stays empty. If
	/// type matches neither resource value, query is empty and ExecuteReader throws, which is
	/// caught and logged.
	/// </summary>
	void ArchiveRecord(string key, string type)
	{
		try {
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = string.Empty;
			if (type == ResourceStrings.GetString(1183292486)) {
				query = ResourceStrings.GetString(1183293319) + key + ResourceStrings.GetString(1183317804);
			} else if (type == ResourceStrings.GetString(1183293396)) {
				query = ResourceStrings.GetString(1183293319) + key + ResourceStrings.GetString(1183317804);
			}
			SqlCommand command = new SqlCommand(query, connection);
			SqlDataReader reader = command.ExecuteReader();
			string recordId = string.Empty;
			while (reader.Read()) {
				recordId = reader[ResourceStrings.GetString(1183312739)].ToString();
			}
			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			// The connection and command objects are reused for the next statement: the connection
			// string is assigned again, the connection is reopened and then reattached to the
			// command.
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			command.Connection = connection;
			query = ResourceStrings.GetString(1183293212) + recordId + ResourceStrings.GetString(1183312224);
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reads the account balance (the last row wins, or 0 if there are none) and the record's
	/// amount, then writes balance minus amount. For example, a balance of 500 and an amount of 120
	/// give 380. If the scalar result is not a string, the cast throws; the error is logged and
	/// rethrown so the caller stops before archiving.
	/// </summary>
	void ReverseBalance(string accountKey, string recordKey)
	{
		try {
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = ResourceStrings.GetString(1183301346) + accountKey + ResourceStrings.GetString(1183317804);
			SqlCommand command = new SqlCommand(query, connection);
			SqlDataReader reader = command.ExecuteReader();
			decimal balance = 0;
			while (reader.Read()) {
				balance = Convert.ToDecimal(reader[ResourceStrings.GetString(1183301174)]);
			}
			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			command.Connection = connection;
			query = ResourceStrings.GetString(1183292698) + recordKey + ResourceStrings.GetString(1183317804);
			command.CommandText = query;
			string amount = (string)command.ExecuteScalar();
			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			command.Connection = connection;
			query = ResourceStrings.GetString(1183301163) + accountKey + ResourceStrings.GetString(1183317804);
			// A null amount converts to 0, which leaves the balance unchanged.
			decimal newBalance = balance - Convert.ToDecimal(amount);
			command.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183301224)].Value = newBalance.ToString();
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			throw;
		}
	}

	/// <summary>
	/// Returns the key from the first row of its query, or an empty string if the query returns no
	/// rows. Exceptions are not caught here, so they reach the caller's try block.
	/// </summary>
	string GetFirstAccountKey()
	{
		SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
		connection.Open();
		SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183292597), connection);
		string accountKey = string.Empty;
		SqlDataReader reader = command.ExecuteReader();
		while (reader.Read()) {
			accountKey = reader[ResourceStrings.GetString(1183313426)].ToString();
			break;
		}
		return accountKey;
	}

	/// <summary>
	/// Runs three statements in order. It first looks up the record id, then runs a statement keyed
	/// by key, then runs one keyed by the id read in the first step. The id is read first because
	/// the third statement needs it.
	/// </summary>
	void RemoveRecord(string key)
	{
		try {
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = ResourceStrings.GetString(1183293319) + key + ResourceStrings.GetString(1183317804);
			SqlCommand command = new SqlCommand(query, connection);
			SqlDataReader reader = command.ExecuteReader();
			string recordId = string.Empty;
			while (reader.Read()) {
				recordId = reader[ResourceStrings.GetString(1183312739)].ToString();
			}
			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			command.Connection = connection;
			query = ResourceStrings.GetString(1183293265) + key + ResourceStrings.GetString(1183317804);
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			command.Connection = connection;
			query = ResourceStrings.GetString(1183275887) + recordId + ResourceStrings.GetString(1183312224);
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Each click opens a new, non-modal PaymentForm. The double-click handler and the payment
	/// button work the same way.
	/// </summary>
	void paymentMenuItem_Click(object sender, EventArgs e)
	{
		if (SelectedKey != string.Empty) {
			Form paymentForm = new PaymentForm();
			paymentForm.Show();
			return;
		}
		MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	/// <summary>
	/// Resets RefreshStatus before reloading, so each change to the trigger value causes one
	/// reload, not one on every tick.
	/// </summary>
	void refreshTimer_Tick(object sender, EventArgs e)
	{
		if (RefreshStatus == ResourceStrings.GetString(1183317456)) {
			RefreshStatus = ResourceStrings.GetString(1183315360);
			LoadBalances();
		}
	}

	void reverseButton_Click(object sender, EventArgs e)
	{
		if (SelectedKey != string.Empty) {
			DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			if (result == DialogResult.OK) {
				try {
					ReverseBalance(GetFirstAccountKey(), SelectedKey);
				} catch (Exception) {
					return;
				}
				ArchiveRecord(SelectedKey, ResourceStrings.GetString(1183293396));
				RemoveRecord(SelectedKey);
				LoadBalances();
				// The button path also sets MainForm11.ViewMode to 1, which the context menu path
				// does not do.
				MainForm11.ViewMode = 1;
				return;
			}
		} else {
			MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}

	void paymentButton_Click(object sender, EventArgs e)
	{
		if (SelectedKey != string.Empty) {
			Form paymentForm = new PaymentForm();
			paymentForm.Show();
			return;
		}
		MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	/// <summary>
	/// A click on the column header gives RowIndex -1, so indexing Rows throws. The error is caught
	/// and logged, and SelectedKey keeps its previous value.
	/// </summary>
	void balancesGridView_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try {
			SelectedKey = balancesGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	void balancesGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		if (SelectedKey != string.Empty) {
			Form paymentForm = new PaymentForm();
			paymentForm.Show();
			return;
		}
		MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Places the grid and both buttons inside the group box. The grid is read-only and selects
	/// single full rows, and its context menu offers the same two actions as the buttons. The timer
	/// is enabled with its default 100 ms interval, so RefreshStatus is checked about ten times a
	/// second. Load is wired at the end, and it triggers the first LoadBalances.
	/// </summary>
	void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountBalanceForm));
		this.balancesGroupBox = new System.Windows.Forms.GroupBox();
		this.balancesGridView = new System.Windows.Forms.DataGridView();
		this.balancesContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.reverseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.paymentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.paymentButton = new System.Windows.Forms.Button();
		this.reverseButton = new System.Windows.Forms.Button();
		this.refreshTimer = new System.Windows.Forms.Timer(this.components);
		this.balancesGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.balancesGridView)).BeginInit();
		this.balancesContextMenu.SuspendLayout();
		this.SuspendLayout();
		// 
		// balancesGroupBox
		// 
		this.balancesGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.balancesGroupBox.Controls.Add(this.balancesGridView);
		this.balancesGroupBox.Controls.Add(this.paymentButton);
		this.balancesGroupBox.Controls.Add(this.reverseButton);
		this.balancesGroupBox.Location = new System.Drawing.Point(12, 12);
		this.balancesGroupBox.Name = ResourceStrings.GetString(1183317222);
		this.balancesGroupBox.Size = new System.Drawing.Size(852, 527);
		this.balancesGroupBox.TabIndex = 0;
		this.balancesGroupBox.TabStop = false;
		this.balancesGroupBox.Text = ResourceStrings.GetString(1183275687);
		// 
		// balancesGridView
		// 
		this.balancesGridView.AllowUserToAddRows = false;
		this.balancesGridView.AllowUserToResizeColumns = false;
		this.balancesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.balancesGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.balancesGridView.BackgroundColor = System.Drawing.Color.White;
		this.balancesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.balancesGridView.ColumnHeadersHeight = 40;
		this.balancesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.balancesGridView.ContextMenuStrip = this.balancesContextMenu;
		cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		cellStyle.BackColor = System.Drawing.SystemColors.Window;
		cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
		cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
		cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
		cellStyle.SelectionForeColor = System.Drawing.Color.Black;
		cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.balancesGridView.DefaultCellStyle = cellStyle;
		this.balancesGridView.GridColor = System.Drawing.Color.White;
		this.balancesGridView.Location = new System.Drawing.Point(6, 19);
		this.balancesGridView.MultiSelect = false;
		this.balancesGridView.Name = ResourceStrings.GetString(1183275768);
		this.balancesGridView.ReadOnly = true;
		this.balancesGridView.RowHeadersVisible = false;
		this.balancesGridView.RowTemplate.Height = 35;
		this.balancesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.balancesGridView.Size = new System.Drawing.Size(840, 469);
		this.balancesGridView.TabIndex = 49;
		this.balancesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.balancesGridView_CellDoubleClick);
		this.balancesGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.balancesGridView_CellClick);
		// 
		// balancesContextMenu
		// 
		this.balancesContextMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.balancesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.reverseMenuItem,
			this.paymentMenuItem});
		this.balancesContextMenu.Name = ResourceStrings.GetString(1183298549);
		this.balancesContextMenu.ShowImageMargin = false;
		this.balancesContextMenu.Size = new System.Drawing.Size(169, 48);
		// 
		// reverseMenuItem
		// 
		this.reverseMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183306222))));
		this.reverseMenuItem.Name = ResourceStrings.GetString(1183306023);
		this.reverseMenuItem.Size = new System.Drawing.Size(168, 22);
		this.reverseMenuItem.Text = ResourceStrings.GetString(1183298324);
		this.reverseMenuItem.Click += new System.EventHandler(this.reverseMenuItem_Click);
		// 
		// paymentMenuItem
		// 
		this.paymentMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298354))));
		this.paymentMenuItem.Name = ResourceStrings.GetString(1183298383);
		this.paymentMenuItem.Size = new System.Drawing.Size(168, 22);
		this.paymentMenuItem.Text = ResourceStrings.GetString(1183298196);
		this.paymentMenuItem.Click += new System.EventHandler(this.paymentMenuItem_Click);
		// 
		// paymentButton
		// 
		this.paymentButton.BackColor = System.Drawing.Color.Transparent;
		this.paymentButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.paymentButton.Location = new System.Drawing.Point(147, 494);
		this.paymentButton.Name = ResourceStrings.GetString(1183298284);
		this.paymentButton.Size = new System.Drawing.Size(135, 27);
		this.paymentButton.TabIndex = 47;
		this.paymentButton.Text = ResourceStrings.GetString(1183298196);
		this.paymentButton.UseVisualStyleBackColor = false;
		this.paymentButton.Click += new System.EventHandler(this.paymentButton_Click);
		// 
		// reverseButton
		// 
		this.reverseButton.BackColor = System.Drawing.Color.Transparent;
		this.reverseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.reverseButton.Location = new System.Drawing.Point(6, 494);
		this.reverseButton.Name = ResourceStrings.GetString(1183298297);
		this.reverseButton.Size = new System.Drawing.Size(135, 27);
		this.reverseButton.TabIndex = 46;
		this.reverseButton.Text = ResourceStrings.GetString(1183298324);
		this.reverseButton.UseVisualStyleBackColor = false;
		this.reverseButton.Click += new System.EventHandler(this.reverseButton_Click);
		// 
		// refreshTimer
		// 
		this.refreshTimer.Enabled = true;
		this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
		// 
		// AccountBalanceForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(876, 551);
		this.Controls.Add(this.balancesGroupBox);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.GetString(1183275544);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.GetString(1183275687);
		this.TopMost = true;
		this.Load += new System.EventHandler(this.AccountBalanceForm_Load);
		this.balancesGroupBox.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.balancesGridView)).EndInit();
		this.balancesContextMenu.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
