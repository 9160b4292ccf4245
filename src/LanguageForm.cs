/*
 * Lets the user pick one of a fixed list of languages and stores the choice as the combo box index
 * in a profile file under the application's startup folder. On load, the stored index is read back
 * through the Win32 profile-string functions and selected. Save writes the current index to the
 * same section and key, confirms with a message box and closes the form. Failures on either path
 * are written to the error log rather than shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public sealed class LanguageForm : Form
{
    #region field
    private IContainer components;
    private GroupBox languageGroupBox;
    private Label infoLabel;
    private ComboBox languageComboBox;
    private Label languageLabel;
    private Button saveButton;

    #endregion

    #region constructor

    public LanguageForm()
    {
        InitializeComponent();
    }

    #endregion

    #region method

    private void saveButton_Click(Object sender, EventArgs e)
    {
        try
        {
            // The index is written as text, e.g. "3" for the fourth item, or "-1" when nothing is
            // selected. A zero return from the API means the write failed. It is turned into an
            // exception so the form stays open and the error is logged.
            if (WritePrivateProfileString(ResourceStrings.GetString(1183294861), ResourceStrings.GetString(1183294882), languageComboBox.SelectedIndex.ToString(), Application.StartupPath + ResourceStrings.GetString(1183296494)) == 0)
            {
                throw new Win32Exception();
            }
            MessageBox.Show(ResourceStrings.GetString(1183243620), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LanguageForm_Load(Object sender, EventArgs e)
    {
        try
        {
            this.LoadSelectedLanguage();
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    private void LoadSelectedLanguage()
    {
        try
        {
            StringBuilder buffer = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.GetString(1183294861), ResourceStrings.GetString(1183294882), string.Empty, buffer, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
            // A missing key leaves the buffer empty, and Convert.ToInt32 of an empty string
            // throws. A stored index outside 0–9 also throws. Both cases end in the catch with no
            // item selected.
            languageComboBox.SelectedIndex = Convert.ToInt32(buffer.ToString());
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    [DllImport("kernel32")]
    private static extern Int32 GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, Int32 size, string filePath);
    #endregion

    #region designer
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) { components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The drop-down list holds ten fixed items. Their order defines what each stored index means,
    /// so reordering or inserting items changes which language an existing saved value selects.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageForm));
        this.languageGroupBox = new GroupBox();
        this.saveButton = new Button();
        this.languageComboBox = new ComboBox();
        this.languageLabel = new Label();
        this.infoLabel = new Label();
        this.languageGroupBox.SuspendLayout();
        this.SuspendLayout();

        this.languageGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.languageGroupBox.Controls.Add(this.saveButton);
        this.languageGroupBox.Controls.Add(this.languageComboBox);
        this.languageGroupBox.Controls.Add(this.languageLabel);
        this.languageGroupBox.Controls.Add(this.infoLabel);
        this.languageGroupBox.Location = new System.Drawing.Point(12, 12);
        this.languageGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.languageGroupBox.Size = new System.Drawing.Size(521, 169);
        this.languageGroupBox.TabIndex = 0;
        this.languageGroupBox.TabStop = false;
        this.languageGroupBox.Text = ResourceStrings.GetString(1183286427);

        this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.saveButton.Location = new System.Drawing.Point(412, 98);
        this.saveButton.Name = ResourceStrings.GetString(1183243487);
        this.saveButton.Size = new System.Drawing.Size(97, 23);
        this.saveButton.TabIndex = 4;
        this.saveButton.Text = ResourceStrings.GetString(1183243468);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(saveButton_Click);

        this.languageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.languageComboBox.FormattingEnabled = true;
        this.languageComboBox.Items.AddRange(new object[] { ResourceStrings.GetString(1183243519), ResourceStrings.GetString(1183243312), ResourceStrings.GetString(1183243353), ResourceStrings.GetString(1183244170), ResourceStrings.GetString(1183244281), ResourceStrings.GetString(1183244078), ResourceStrings.GetString(1183244157), ResourceStrings.GetString(1183243921), ResourceStrings.GetString(1183243960), ResourceStrings.GetString(1183277911) });
        this.languageComboBox.Location = new System.Drawing.Point(66, 98);
        this.languageComboBox.Name = ResourceStrings.GetString(1183243986);
        this.languageComboBox.Size = new System.Drawing.Size(340, 21);
        this.languageComboBox.TabIndex = 2;

        this.languageLabel.AutoSize = true;
        this.languageLabel.Location = new System.Drawing.Point(6, 101);
        this.languageLabel.Name = ResourceStrings.GetString(1183307271);
        this.languageLabel.Size = new System.Drawing.Size(54, 13);
        this.languageLabel.TabIndex = 1;
        this.languageLabel.Text = ResourceStrings.GetString(1183243979);

        this.infoLabel.AutoSize = true;
        this.infoLabel.Location = new System.Drawing.Point(6, 36);
        this.infoLabel.Name = ResourceStrings.GetString(1183317917);
        this.infoLabel.Size = new System.Drawing.Size(503, 26);
        this.infoLabel.TabIndex = 0;
        this.infoLabel.Text = resources.GetString(ResourceStrings.GetString(1183244002));
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(547, 194);
        this.Controls.Add(this.languageGroupBox);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183243792);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183243825);
        this.TopMost = true;
        this.Load += new EventHandler(LanguageForm_Load);
        this.languageGroupBox.ResumeLayout(false);
        this.languageGroupBox.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
