using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Takes a password, stores it encrypted in an INI file under the system directory, then restarts
/// the application about 15 seconds later.
/// </summary>
public sealed class ActivationForm : System.Windows.Forms.Form
{
    #region ######Değişkenler######

    /// <summary>
    /// Counts restartTimer ticks. At a 1000 ms interval the restart comes on the 15th tick, about
    /// 15 s after login.
    /// </summary>
    private int tickCount;
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, Int32 size, string filePath);

    StringBuilder returnValue = new StringBuilder(255);

    #endregion

    #region ######Init######

    public ActivationForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Starts the new process before exiting. If Process.Start throws, Application.Exit is skipped
    /// and this instance keeps running.
    /// </summary>
    public static void RestartApplication()
    {
        try
        {
            Process.Start(Application.ExecutablePath);
            Application.Exit();
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), ResourceStrings.GetString(1183233716), DateTime.Now.ToString());
        }
    }

    #endregion

    #region ######Private Kodlar######

    private void LoginButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.passwordTextBox.Text != String.Empty)
            {
                // The entry name joins a fixed prefix with AccessRights.ajh. The file is in
                // Environment.SystemDirectory, so writing there can need elevated rights.
                WritePrivateProfileString(ResourceStrings.GetString(1183233738), ResourceStrings.GetString(1183233789) + AccessRights.ajh, RijndaelCrypto.Encrypt(this.passwordTextBox.Text, String.Empty), Environment.SystemDirectory + ResourceStrings.GetString(1183233769));
                // The restart is started only here. An empty password shows a message and never
                // restarts.
                this.restartTimer.Start();
                MessageForm messageForm = new MessageForm();
                // Title and Message are static on MessageForm, so they must be set before Show.
                MessageForm.Title = ResourceStrings.GetString(1183233538);
                MessageForm.Message = ResourceStrings.GetString(1183317500);
                messageForm.Show();
            }
            else
            {
                MessageForm messageForm = new MessageForm();
                MessageForm.Title = ResourceStrings.GetString(1183232415);
                MessageForm.Message = ResourceStrings.GetString(1183317500);
                messageForm.Show();
            }
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void ResetButton_Click(object sender, EventArgs e)
    {
        try
        {
            LauncherForm form = new LauncherForm();
            form.Show();
            this.Close();
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void RestartTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            this.tickCount++;
            // Uses >= so the restart is tried again on every later tick while the process is still
            // running.
            if (this.tickCount >= 15)
            {
                RestartApplication();
            }
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    #endregion

    #region ######Dispose######

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region ######Windows Kodları######

    System.ComponentModel.IContainer components;
    System.Windows.Forms.GroupBox groupBox;
    System.Windows.Forms.Button loginButton;
    System.Windows.Forms.Label passwordLabel;
    System.Windows.Forms.TextBox passwordTextBox;
    System.Windows.Forms.PictureBox pictureBox;
    System.Windows.Forms.Label infoLabel;
    System.Windows.Forms.Button resetButton;
    System.Windows.Forms.Timer restartTimer;
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.resetButton = new System.Windows.Forms.Button();
        this.infoLabel = new System.Windows.Forms.Label();
        this.loginButton = new System.Windows.Forms.Button();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.restartTimer = new System.Windows.Forms.Timer(this.components);
        this.groupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        this.SuspendLayout();

        // 
        // groupBox
        // 
        this.groupBox.BackColor = System.Drawing.Color.Transparent;
        this.groupBox.Controls.Add(this.resetButton);
        this.groupBox.Controls.Add(this.infoLabel);
        this.groupBox.Controls.Add(this.loginButton);
        this.groupBox.Controls.Add(this.passwordLabel);
        this.groupBox.Controls.Add(this.passwordTextBox);
        this.groupBox.Controls.Add(this.pictureBox);
        this.groupBox.Location = new System.Drawing.Point(12, 12);
        this.groupBox.Name = ResourceStrings.GetString(1183317222);
        this.groupBox.Size = new System.Drawing.Size(526, 350);
        this.groupBox.TabIndex = 0;
        this.groupBox.TabStop = false;
        // 
        // sıfırlaButton
        // 
        this.resetButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.resetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.resetButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.resetButton.Location = new System.Drawing.Point(6, 321);
        this.resetButton.Name = ResourceStrings.GetString(1183232448);
        this.resetButton.Size = new System.Drawing.Size(77, 23);
        this.resetButton.TabIndex = 8;
        this.resetButton.Text = ResourceStrings.GetString(1183232503);
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
        // 
        // label3
        // 
        this.infoLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.infoLabel.Location = new System.Drawing.Point(174, 16);
        this.infoLabel.Name = ResourceStrings.GetString(1183307271);
        this.infoLabel.Size = new System.Drawing.Size(345, 126);
        this.infoLabel.TabIndex = 5;
        this.infoLabel.Text = resources.GetString(ResourceStrings.GetString(1183232508));
        // 
        // girişButton
        // 
        this.loginButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
        this.loginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.loginButton.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.loginButton.Location = new System.Drawing.Point(361, 321);
        this.loginButton.Name = ResourceStrings.GetString(1183296694);
        this.loginButton.Size = new System.Drawing.Size(158, 23);
        this.loginButton.TabIndex = 3;
        this.loginButton.Text = ResourceStrings.GetString(1183232274);
        this.loginButton.UseVisualStyleBackColor = true;
        this.loginButton.Click += new System.EventHandler(this.LoginButton_Click);
        // 
        // label2
        // 
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.passwordLabel.Location = new System.Drawing.Point(174, 174);
        this.passwordLabel.Name = ResourceStrings.GetString(1183317917);
        this.passwordLabel.Size = new System.Drawing.Size(79, 13);
        this.passwordLabel.TabIndex = 2;
        this.passwordLabel.Text = ResourceStrings.GetString(1183232299);
        // 
        // txtSifre
        // 
        this.passwordTextBox.BackColor = System.Drawing.Color.White;
        this.passwordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.passwordTextBox.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.passwordTextBox.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.passwordTextBox.Location = new System.Drawing.Point(277, 172);
        this.passwordTextBox.Name = ResourceStrings.GetString(1183232334);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new System.Drawing.Size(178, 21);
        this.passwordTextBox.TabIndex = 1;
        // 
        // pictureBox1
        // 
        this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183232353))));
        this.pictureBox.Location = new System.Drawing.Point(15, 19);
        this.pictureBox.Name = ResourceStrings.GetString(1183237412);
        this.pictureBox.Size = new System.Drawing.Size(128, 128);
        this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox.TabIndex = 0;
        this.pictureBox.TabStop = false;
        // 
        // timer1
        // 
        this.restartTimer.Interval = 1000;
        this.restartTimer.Tick += new System.EventHandler(this.RestartTimer_Tick);
        // 
        // FrmFC
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(550, 374);
        this.Controls.Add(this.groupBox);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183232153);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183232183);
        this.TopMost = true;
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
