/*
 * Lists, in a read-only grid, the rows a database query returns for the day chosen in the date
 * picker. Loading the form and clicking the list button both run LoadRecords. LoadRecords builds
 * the query text from resource strings and the picked date, fills a DataSet and binds its first
 * table to the grid. Two other controls open the main menu and settings forms and leave this one
 * open. Each handler catches its own exceptions and logs them with ErrorLogger.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class DailyRecordsForm : Form
{
	private IContainer components;

	private GroupBox filterGroupBox;

	private Button listButton;

	private GroupBox recordsGroupBox;

	private DataGridView recordsGridView;

	private Label dateLabel;

	private DateTimePicker datePicker;

	private PictureBox settingsPictureBox;

	private Button mainMenuButton;

	public DailyRecordsForm()
	{
		InitializeComponent();
	}

	private void DailyRecordsForm_Load(object sender, EventArgs e)
	{
		try
		{
			// Null sender and args are fine because ListButton_Click never reads them, so the
			// first load lists the picker's starting date.
			ListButton_Click(null, null);
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void ListButton_Click(object sender, EventArgs e)
	{
		try
		{
			LoadRecords();
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void LoadRecords()
	{
		try
		{
			// The query is built from seven parts in order: text, year, separator, month, the same
			// separator, day, closing text. The numbers are not zero-padded, so a month of 3 is
			// written as 3, not 03.
			object[] array = new object[7]
			{
				ResourceStrings.GetString(1183225102),
				datePicker.Value.Year,
				ResourceStrings.GetString(1183316789),
				datePicker.Value.Month,
				ResourceStrings.GetString(1183316789),
				datePicker.Value.Day,
				ResourceStrings.GetString(1183225722)
			};
			SqlConnection selectConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string text = string.Concat(array);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(text, selectConnection);
			DataSet dataSet = new DataSet();
			// Fill opens and closes the unopened connection itself. The grid then binds Tables[0],
			// the first table this fill creates.
			sqlDataAdapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
			recordsGridView.DataSource = dataSet.Tables[0];
			// Assumes at least seven result columns: the first is hidden and the next six take
			// resource header text. Fewer columns throw into the catch, leaving the grid bound
			// with headers partly set.
			recordsGridView.Columns[0].Visible = false;
			recordsGridView.Columns[1].HeaderText = ResourceStrings.GetString(1183225483);
			recordsGridView.Columns[2].HeaderText = ResourceStrings.GetString(1183225508);
			recordsGridView.Columns[3].HeaderText = ResourceStrings.GetString(1183225549);
			recordsGridView.Columns[4].HeaderText = ResourceStrings.GetString(1183225596);
			recordsGridView.Columns[5].HeaderText = ResourceStrings.GetString(1183225363);
			recordsGridView.Columns[6].HeaderText = ResourceStrings.GetString(1183225356);
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void MainMenuButton_Click(object sender, EventArgs e)
	{
		try
		{
			// Each click opens another main menu window; this form is neither hidden nor closed.
			MainForm7 mainForm = new MainForm7();
			mainForm.Show();
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void SettingsPictureBox_Click(object sender, EventArgs e)
	{
		try
		{
			IniSettingsForm settingsForm = new IniSettingsForm();
			settingsForm.Show();
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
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

	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(DailyRecordsForm));
		global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
		filterGroupBox = new global::System.Windows.Forms.GroupBox();
		settingsPictureBox = new global::System.Windows.Forms.PictureBox();
		mainMenuButton = new global::System.Windows.Forms.Button();
		dateLabel = new global::System.Windows.Forms.Label();
		listButton = new global::System.Windows.Forms.Button();
		datePicker = new global::System.Windows.Forms.DateTimePicker();
		recordsGroupBox = new global::System.Windows.Forms.GroupBox();
		recordsGridView = new global::System.Windows.Forms.DataGridView();
		filterGroupBox.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)settingsPictureBox).BeginInit();
		recordsGroupBox.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)recordsGridView).BeginInit();
		SuspendLayout();
		filterGroupBox.BackColor = global::System.Drawing.Color.Transparent;
		filterGroupBox.Controls.Add(settingsPictureBox);
		filterGroupBox.Controls.Add(mainMenuButton);
		filterGroupBox.Controls.Add(dateLabel);
		filterGroupBox.Controls.Add(listButton);
		filterGroupBox.Controls.Add(datePicker);
		filterGroupBox.Dock = global::System.Windows.Forms.DockStyle.Top;
		filterGroupBox.Location = new global::System.Drawing.Point(0, 0);
		filterGroupBox.Name = ResourceStrings.GetString(1183317222);
		filterGroupBox.Size = new global::System.Drawing.Size(984, 65);
		filterGroupBox.TabIndex = 0;
		filterGroupBox.TabStop = false;
		filterGroupBox.Text = ResourceStrings.GetString(1183225389);
		settingsPictureBox.Cursor = global::System.Windows.Forms.Cursors.Hand;
		settingsPictureBox.Image = (global::System.Drawing.Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183225420));
		settingsPictureBox.Location = new global::System.Drawing.Point(719, 9);
		settingsPictureBox.Name = ResourceStrings.GetString(1183224210);
		settingsPictureBox.Size = new global::System.Drawing.Size(55, 55);
		settingsPictureBox.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		settingsPictureBox.TabIndex = 12;
		settingsPictureBox.TabStop = false;
		settingsPictureBox.Click += new global::System.EventHandler(SettingsPictureBox_Click);
		mainMenuButton.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		mainMenuButton.Location = new global::System.Drawing.Point(783, 12);
		mainMenuButton.Name = ResourceStrings.GetString(1183224206);
		mainMenuButton.Size = new global::System.Drawing.Size(189, 47);
		mainMenuButton.TabIndex = 11;
		mainMenuButton.Text = ResourceStrings.GetString(1183224228);
		mainMenuButton.UseVisualStyleBackColor = true;
		mainMenuButton.Click += new global::System.EventHandler(MainMenuButton_Click);
		dateLabel.AutoSize = true;
		dateLabel.Location = new global::System.Drawing.Point(12, 29);
		dateLabel.Name = ResourceStrings.GetString(1183317917);
		dateLabel.Size = new global::System.Drawing.Size(60, 13);
		dateLabel.TabIndex = 10;
		dateLabel.Text = ResourceStrings.GetString(1183293838);
		listButton.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		listButton.Location = new global::System.Drawing.Point(322, 23);
		listButton.Name = ResourceStrings.GetString(1183224301);
		listButton.Size = new global::System.Drawing.Size(113, 25);
		listButton.TabIndex = 9;
		listButton.Text = ResourceStrings.GetString(1183224065);
		listButton.UseVisualStyleBackColor = true;
		listButton.Click += new global::System.EventHandler(ListButton_Click);
		datePicker.Location = new global::System.Drawing.Point(103, 26);
		datePicker.Name = ResourceStrings.GetString(1183224115);
		datePicker.Size = new global::System.Drawing.Size(200, 20);
		datePicker.TabIndex = 0;
		recordsGroupBox.BackColor = global::System.Drawing.Color.Transparent;
		recordsGroupBox.Controls.Add(recordsGridView);
		recordsGroupBox.Dock = global::System.Windows.Forms.DockStyle.Fill;
		recordsGroupBox.Location = new global::System.Drawing.Point(0, 65);
		recordsGroupBox.Name = ResourceStrings.GetString(1183304231);
		recordsGroupBox.Size = new global::System.Drawing.Size(984, 409);
		recordsGroupBox.TabIndex = 1;
		recordsGroupBox.TabStop = false;
		recordsGroupBox.Text = ResourceStrings.GetString(1183224109);
		recordsGridView.AllowUserToAddRows = false;
		recordsGridView.AllowUserToResizeColumns = false;
		recordsGridView.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		recordsGridView.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		recordsGridView.BackgroundColor = global::System.Drawing.Color.White;
		recordsGridView.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		recordsGridView.ColumnHeadersHeight = 40;
		recordsGridView.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		dataGridViewCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle.BackColor = global::System.Drawing.SystemColors.Window;
		dataGridViewCellStyle.Font = new global::System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 162);
		dataGridViewCellStyle.ForeColor = global::System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle.Padding = new global::System.Windows.Forms.Padding(0, 5, 0, 5);
		dataGridViewCellStyle.SelectionBackColor = global::System.Drawing.Color.YellowGreen;
		dataGridViewCellStyle.SelectionForeColor = global::System.Drawing.Color.Black;
		dataGridViewCellStyle.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
		recordsGridView.DefaultCellStyle = dataGridViewCellStyle;
		recordsGridView.Dock = global::System.Windows.Forms.DockStyle.Fill;
		recordsGridView.GridColor = global::System.Drawing.Color.White;
		recordsGridView.Location = new global::System.Drawing.Point(3, 16);
		recordsGridView.MultiSelect = false;
		recordsGridView.Name = ResourceStrings.GetString(1183224128);
		recordsGridView.ReadOnly = true;
		recordsGridView.RowHeadersVisible = false;
		recordsGridView.RowTemplate.Height = 31;
		recordsGridView.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
		recordsGridView.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		recordsGridView.Size = new global::System.Drawing.Size(978, 390);
		recordsGridView.TabIndex = 49;
		AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		BackColor = global::System.Drawing.Color.WhiteSmoke;
		base.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		base.ClientSize = new global::System.Drawing.Size(984, 474);
		base.Controls.Add(recordsGroupBox);
		base.Controls.Add(filterGroupBox);
		base.DoubleBuffered = true;
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
		base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
		Name = ResourceStrings.GetString(1183224163);
		Text = ResourceStrings.GetString(1183223953);
		WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
		Load += new global::System.EventHandler(DailyRecordsForm_Load);
		filterGroupBox.ResumeLayout(false);
		filterGroupBox.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize)settingsPictureBox).EndInit();
		recordsGroupBox.ResumeLayout(false);
		((global::System.ComponentModel.ISupportInitialize)recordsGridView).EndInit();
		ResumeLayout(false);
	}
}
