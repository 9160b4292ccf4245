/*
 * Edits four values kept in one section of an INI file in the startup folder, using the Win32
 * profile-string functions. On load, each value is read into a 255-character buffer and shown in
 * its box: a text box, two folder boxes and a masked time box. Both folder boxes are filled
 * through one shared folder-browser dialog. Saving writes the four values back in the same order
 * and stops at the first failed write. It then confirms and closes the form. Each handler logs
 * exceptions through ErrorLogger instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public sealed class IniSettingsForm : Form
{
	private IContainer components;

	private GroupBox settingsGroupBox;

	private TextBox settingTextBox;

	private Label settingLabel;

	private Label timeLabel;

	private TextBox secondFolderTextBox;

	private Label secondFolderLabel;

	private TextBox firstFolderTextBox;

	private Label firstFolderLabel;

	private Button browseSecondFolderButton;

	private Button browseFirstFolderButton;

	private Button saveButton;

	private MaskedTextBox timeMaskedTextBox;

	private FolderBrowserDialog folderBrowserDialog;

	/// <summary>
	/// Nonzero means success. SetLastError keeps the Win32 error code so the Win32Exception thrown
	/// after a failed save can report it.
	/// </summary>
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
	private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

	/// <summary>
	/// Copies the stored value, or the default when the key or file is absent, into the buffer. The
	/// copy is truncated to fit the size given.
	/// </summary>
	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedString, int size, string filePath);

	public IniSettingsForm()
	{
		InitializeComponent();
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		try
		{
			// The && chain short-circuits, so once a write fails the later keys are skipped. The
			// file can then hold some new values and some old ones.
			bool saved = WritePrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183209929), settingTextBox.Text, Application.StartupPath + ResourceStrings.GetString(1183296494)) != 0;
			saved = saved && WritePrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183213791), firstFolderTextBox.Text, Application.StartupPath + ResourceStrings.GetString(1183296494)) != 0;
			saved = saved && WritePrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183213772), secondFolderTextBox.Text, Application.StartupPath + ResourceStrings.GetString(1183296494)) != 0;
			saved = saved && WritePrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183296462), timeMaskedTextBox.Text, Application.StartupPath + ResourceStrings.GetString(1183296494)) != 0;
			if (!saved)
			{
				// Reached only when a write failed. The parameterless constructor picks up the
				// last Win32 error; the catch logs it, so the form stays open and shows no
				// message.
				throw new Win32Exception();
			}
			MessageBox.Show(ResourceStrings.GetString(1183209977), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			// Runs only after the success message box is dismissed.
			Close();
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void IniSettingsForm_Load(object sender, EventArgs e)
	{
		try
		{
			// Capacity and size are both 255, so a longer stored value comes back cut to 254
			// characters plus the terminator.
			StringBuilder stringBuilder = new StringBuilder(255);
			GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183209929), string.Empty, stringBuilder, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
			StringBuilder stringBuilder2 = new StringBuilder(255);
			GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183213791), string.Empty, stringBuilder2, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
			StringBuilder stringBuilder3 = new StringBuilder(255);
			GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183213772), string.Empty, stringBuilder3, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
			StringBuilder stringBuilder4 = new StringBuilder(255);
			GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183296462), string.Empty, stringBuilder4, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
			// An absent key returns the empty default, which replaces any text set in
			// InitializeComponent, including the second folder and time boxes' starting text.
			settingTextBox.Text = stringBuilder.ToString();
			firstFolderTextBox.Text = stringBuilder2.ToString();
			secondFolderTextBox.Text = stringBuilder3.ToString();
			timeMaskedTextBox.Text = stringBuilder4.ToString();
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void BrowseFirstFolderButton_Click(object sender, EventArgs e)
	{
		try
		{
			// Both browse buttons share this dialog, so its SelectedPath carries over from
			// whichever folder was chosen last.
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				firstFolderTextBox.Text = folderBrowserDialog.SelectedPath.ToString();
			}
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, global::System.DateTime.Now.ToString());
		}
	}

	private void BrowseSecondFolderButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				secondFolderTextBox.Text = folderBrowserDialog.SelectedPath.ToString();
			}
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

	/// <summary>
	/// Builds a fixed-size, topmost dialog centered on screen and kept off the taskbar. The time
	/// box's ValidatingType makes its masked text validate as a DateTime.
	/// </summary>
	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(IniSettingsForm));
		settingsGroupBox = new global::System.Windows.Forms.GroupBox();
		timeMaskedTextBox = new global::System.Windows.Forms.MaskedTextBox();
		saveButton = new global::System.Windows.Forms.Button();
		browseSecondFolderButton = new global::System.Windows.Forms.Button();
		browseFirstFolderButton = new global::System.Windows.Forms.Button();
		timeLabel = new global::System.Windows.Forms.Label();
		secondFolderTextBox = new global::System.Windows.Forms.TextBox();
		secondFolderLabel = new global::System.Windows.Forms.Label();
		firstFolderTextBox = new global::System.Windows.Forms.TextBox();
		firstFolderLabel = new global::System.Windows.Forms.Label();
		settingTextBox = new global::System.Windows.Forms.TextBox();
		settingLabel = new global::System.Windows.Forms.Label();
		folderBrowserDialog = new global::System.Windows.Forms.FolderBrowserDialog();
		settingsGroupBox.SuspendLayout();
		SuspendLayout();
		settingsGroupBox.BackColor = global::System.Drawing.Color.Transparent;
		settingsGroupBox.Controls.Add(timeMaskedTextBox);
		settingsGroupBox.Controls.Add(saveButton);
		settingsGroupBox.Controls.Add(browseSecondFolderButton);
		settingsGroupBox.Controls.Add(browseFirstFolderButton);
		settingsGroupBox.Controls.Add(timeLabel);
		settingsGroupBox.Controls.Add(secondFolderTextBox);
		settingsGroupBox.Controls.Add(secondFolderLabel);
		settingsGroupBox.Controls.Add(firstFolderTextBox);
		settingsGroupBox.Controls.Add(firstFolderLabel);
		settingsGroupBox.Controls.Add(settingTextBox);
		settingsGroupBox.Controls.Add(settingLabel);
		settingsGroupBox.Location = new global::System.Drawing.Point(12, 12);
		settingsGroupBox.Name = ResourceStrings.GetString(1183317222);
		settingsGroupBox.Size = new global::System.Drawing.Size(317, 271);
		settingsGroupBox.TabIndex = 0;
		settingsGroupBox.TabStop = false;
		settingsGroupBox.Text = ResourceStrings.GetString(1183288015);
		timeMaskedTextBox.Location = new global::System.Drawing.Point(20, 234);
		timeMaskedTextBox.Mask = ResourceStrings.GetString(1183248121);
		timeMaskedTextBox.Name = ResourceStrings.GetString(1183209784);
		timeMaskedTextBox.Size = new global::System.Drawing.Size(58, 20);
		timeMaskedTextBox.TabIndex = 13;
		timeMaskedTextBox.Text = ResourceStrings.GetString(1183209816);
		timeMaskedTextBox.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
		timeMaskedTextBox.ValidatingType = typeof(global::System.DateTime);
		saveButton.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		saveButton.Location = new global::System.Drawing.Point(202, 231);
		saveButton.Name = ResourceStrings.GetString(1183296694);
		saveButton.Size = new global::System.Drawing.Size(94, 25);
		saveButton.TabIndex = 12;
		saveButton.Text = ResourceStrings.GetString(1183301283);
		saveButton.UseVisualStyleBackColor = true;
		saveButton.Click += new global::System.EventHandler(SaveButton_Click);
		browseSecondFolderButton.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		browseSecondFolderButton.Location = new global::System.Drawing.Point(240, 168);
		browseSecondFolderButton.Name = ResourceStrings.GetString(1183209797);
		browseSecondFolderButton.Size = new global::System.Drawing.Size(56, 25);
		browseSecondFolderButton.TabIndex = 11;
		browseSecondFolderButton.Text = ResourceStrings.GetString(1183209825);
		browseSecondFolderButton.UseVisualStyleBackColor = true;
		browseSecondFolderButton.Click += new global::System.EventHandler(BrowseSecondFolderButton_Click);
		browseFirstFolderButton.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		browseFirstFolderButton.Location = new global::System.Drawing.Point(240, 105);
		browseFirstFolderButton.Name = ResourceStrings.GetString(1183209619);
		browseFirstFolderButton.Size = new global::System.Drawing.Size(56, 25);
		browseFirstFolderButton.TabIndex = 10;
		browseFirstFolderButton.Text = ResourceStrings.GetString(1183209825);
		browseFirstFolderButton.UseVisualStyleBackColor = true;
		browseFirstFolderButton.Click += new global::System.EventHandler(BrowseFirstFolderButton_Click);
		timeLabel.AutoSize = true;
		timeLabel.Location = new global::System.Drawing.Point(17, 218);
		timeLabel.Name = ResourceStrings.GetString(1183306782);
		timeLabel.Size = new global::System.Drawing.Size(125, 13);
		timeLabel.TabIndex = 6;
		timeLabel.Text = ResourceStrings.GetString(1183209606);
		secondFolderTextBox.Location = new global::System.Drawing.Point(20, 171);
		secondFolderTextBox.Name = ResourceStrings.GetString(1183211328);
		secondFolderTextBox.Size = new global::System.Drawing.Size(214, 20);
		secondFolderTextBox.TabIndex = 5;
		secondFolderTextBox.Text = ResourceStrings.GetString(1183211391);
		secondFolderLabel.AutoSize = true;
		secondFolderLabel.Location = new global::System.Drawing.Point(17, 155);
		secondFolderLabel.Name = ResourceStrings.GetString(1183307574);
		secondFolderLabel.Size = new global::System.Drawing.Size(151, 13);
		secondFolderLabel.TabIndex = 4;
		secondFolderLabel.Text = ResourceStrings.GetString(1183211167);
		firstFolderTextBox.Location = new global::System.Drawing.Point(20, 108);
		firstFolderTextBox.Name = ResourceStrings.GetString(1183211197);
		firstFolderTextBox.Size = new global::System.Drawing.Size(214, 20);
		firstFolderTextBox.TabIndex = 3;
		firstFolderLabel.AutoSize = true;
		firstFolderLabel.Location = new global::System.Drawing.Point(17, 92);
		firstFolderLabel.Name = ResourceStrings.GetString(1183307271);
		firstFolderLabel.Size = new global::System.Drawing.Size(117, 13);
		firstFolderLabel.TabIndex = 2;
		firstFolderLabel.Text = ResourceStrings.GetString(1183211216);
		settingTextBox.Location = new global::System.Drawing.Point(20, 45);
		settingTextBox.Name = ResourceStrings.GetString(1183209667);
		settingTextBox.Size = new global::System.Drawing.Size(276, 20);
		settingTextBox.TabIndex = 1;
		settingLabel.AutoSize = true;
		settingLabel.Location = new global::System.Drawing.Point(17, 29);
		settingLabel.Name = ResourceStrings.GetString(1183317917);
		settingLabel.Size = new global::System.Drawing.Size(153, 13);
		settingLabel.TabIndex = 0;
		settingLabel.Text = ResourceStrings.GetString(1183209716);
		AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		BackColor = global::System.Drawing.Color.WhiteSmoke;
		base.ClientSize = new global::System.Drawing.Size(341, 296);
		base.Controls.Add(settingsGroupBox);
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		Name = ResourceStrings.GetString(1183209525);
		base.ShowInTaskbar = false;
		StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = ResourceStrings.GetString(1183209553);
		base.TopMost = true;
		Load += new global::System.EventHandler(IniSettingsForm_Load);
		settingsGroupBox.ResumeLayout(false);
		settingsGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
