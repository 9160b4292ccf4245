/*
 * Shows a searchable item grid, but only to a user who passes a permission check. On load,
 * CheckPermission queries the database with the user name and password stored on LoginForm and
 * sets isAuthorized. If the user is authorized, LoadItems fills the grid and focus moves to the
 * search box. Each edit to the search text repeats the query with the new text, or shows a message
 * if the user is not authorized.
 */
#region Using directives
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Net.Configuration;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.XPath;
using System.Xml.Schema;
#endregion

public sealed class ItemSearchForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Starts false, and only CheckPermission changes it, so a failed or empty lookup leaves the
	/// form unauthorized.
	/// </summary>
	bool isAuthorized = false;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox itemsGroupBox;
	private System.Windows.Forms.TextBox searchTextBox;
	private System.Windows.Forms.Label searchLabel;
	private System.Windows.Forms.DataGridView itemsGridView;

	public ItemSearchForm()
	{
		InitializeComponent();
	}

	void ItemSearchForm_Load(object sender, EventArgs e)
	{
		try {
			CheckPermission(LoginForm.StoredUserName, LoginForm.StoredPassword);
			if (isAuthorized == true) {
				LoadItems();
				ActiveControl = searchTextBox;
			} else {
				MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Single quotes in both values are doubled before they go into the query. The flag comes from
	/// the last row returned. Convert.ToBoolean accepts only "True" or "False" in any case; any
	/// other text throws, the error is logged, and the flag keeps its prior value.
	/// </summary>
	void CheckPermission(string kod, string mus)
	{
		try {
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = ResourceStrings.GetString(1183314335) + kod.Replace("'", "''") + ResourceStrings.GetString(1183314174) + mus.Replace("'", "''") + ResourceStrings.GetString(1183313920);
			SqlDataReader reader;
			string columnName = ResourceStrings.GetString(1183236574);
			SqlCommand command = new SqlCommand(query, connection);
			reader = command.ExecuteReader();
			while (reader.Read()) {
				isAuthorized = Convert.ToBoolean(reader[columnName].ToString());
			}
			connection.Close();
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// The search text is inserted twice with quotes doubled, so O'Neil becomes O''Neil.
	/// SqlDataAdapter.Fill opens and closes the connection itself, which is why Open is not called
	/// here. A result with fewer than five columns throws after binding and is logged.
	/// </summary>
	void LoadItems()
	{
		try {
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
			string query = ResourceStrings.GetString(1183152550) + searchTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183152502) + searchTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183278830);
			SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
			DataSet dataSet = new DataSet();
			adapter.Fill(dataSet, ResourceStrings.GetString(1183313601));
			itemsGridView.DataSource = dataSet.Tables[0];
			itemsGridView.Columns[0].Visible = false;
			itemsGridView.Columns[1].HeaderText = ResourceStrings.GetString(1183300651);
			itemsGridView.Columns[2].HeaderText = ResourceStrings.GetString(1183298457);
			itemsGridView.Columns[3].HeaderText = ResourceStrings.GetString(1183152272);
			itemsGridView.Columns[4].HeaderText = ResourceStrings.GetString(1183152266);
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Queries the database on every keystroke. When the user is unauthorized, every keystroke
	/// shows the message again.
	/// </summary>
	void searchTextBox_TextChanged(object sender, EventArgs e)
	{
		try {
			if (isAuthorized == true) {
				LoadItems();
			} else {
				MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		} catch (Exception exc) {
			ErrorLogger.WriteErrorLog(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// No components container is created here, so components stays null and Dispose skips it.
	/// </summary>
	void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSearchForm));
		this.itemsGroupBox = new System.Windows.Forms.GroupBox();
		this.itemsGridView = new System.Windows.Forms.DataGridView();
		this.searchTextBox = new System.Windows.Forms.TextBox();
		this.searchLabel = new System.Windows.Forms.Label();
		this.itemsGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
		this.SuspendLayout();
		// 
		// itemsGroupBox
		// 
		this.itemsGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.itemsGroupBox.Controls.Add(this.itemsGridView);
		this.itemsGroupBox.Controls.Add(this.searchTextBox);
		this.itemsGroupBox.Controls.Add(this.searchLabel);
		this.itemsGroupBox.Location = new System.Drawing.Point(12, 12);
		this.itemsGroupBox.Name = ResourceStrings.GetString(1183317222);
		this.itemsGroupBox.Size = new System.Drawing.Size(738, 481);
		this.itemsGroupBox.TabIndex = 0;
		this.itemsGroupBox.TabStop = false;
		this.itemsGroupBox.Text = ResourceStrings.GetString(1183152341);
		// 
		// itemsGridView
		// 
		this.itemsGridView.AllowUserToAddRows = false;
		this.itemsGridView.AllowUserToResizeColumns = false;
		this.itemsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.itemsGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.itemsGridView.BackgroundColor = System.Drawing.Color.White;
		this.itemsGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.itemsGridView.ColumnHeadersHeight = 40;
		this.itemsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		cellStyle.BackColor = System.Drawing.SystemColors.Window;
		cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
		cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
		cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
		cellStyle.SelectionForeColor = System.Drawing.Color.Black;
		cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.itemsGridView.DefaultCellStyle = cellStyle;
		this.itemsGridView.GridColor = System.Drawing.Color.White;
		this.itemsGridView.Location = new System.Drawing.Point(6, 69);
		this.itemsGridView.MultiSelect = false;
		this.itemsGridView.Name = ResourceStrings.GetString(1183153766);
		this.itemsGridView.ReadOnly = true;
		this.itemsGridView.RowHeadersVisible = false;
		this.itemsGridView.RowTemplate.Height = 35;
		this.itemsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.itemsGridView.Size = new System.Drawing.Size(726, 406);
		this.itemsGridView.TabIndex = 49;
		// 
		// searchTextBox
		// 
		this.searchTextBox.Location = new System.Drawing.Point(9, 43);
		this.searchTextBox.Name = ResourceStrings.GetString(1183152540);
		this.searchTextBox.Size = new System.Drawing.Size(723, 20);
		this.searchTextBox.TabIndex = 7;
		this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
		// 
		// searchLabel
		// 
		this.searchLabel.AutoSize = true;
		this.searchLabel.Location = new System.Drawing.Point(6, 27);
		this.searchLabel.Name = ResourceStrings.GetString(1183307271);
		this.searchLabel.Size = new System.Drawing.Size(66, 13);
		this.searchLabel.TabIndex = 6;
		this.searchLabel.Text = ResourceStrings.GetString(1183152376);
		// 
		// ItemSearchForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(760, 502);
		this.Controls.Add(this.itemsGroupBox);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.GetString(1183152366);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.GetString(1183290051);
		this.TopMost = true;
		this.Load += new System.EventHandler(this.ItemSearchForm_Load);
		this.itemsGroupBox.ResumeLayout(false);
		this.itemsGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
		this.ResumeLayout(false);
	}
}
