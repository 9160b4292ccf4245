/*
 * Splash window whose only logic fills an info label on load. Its layout, logo and texts come from
 * the designer code and resources.
 */
using System;
using System.Windows.Forms;

#pragma warning disable 1591

public sealed class SplashForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBoxSplash;
    private System.Windows.Forms.Label labelMessage;
    private System.Windows.Forms.PictureBox pictureBoxLogo;
    private System.Windows.Forms.Label labelInfo;

    public SplashForm()
    {
        InitializeComponent();
    }

    private void SplashForm_Load(object sender, EventArgs e)
    {
        try
        {
            Random random = new Random();
            // Two random numbers, each from 150 to 1999, are joined with no separator. For
            // example, draws of 157 and 1999 give 1571999, so the joined number has six to eight
            // digits.
            labelInfo.Text = ResourceStrings.GetString(1183232198) + random.Next(150, 2000).ToString() + random.Next(150, 2000).ToString() + ResourceStrings.GetString(1183232254);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
        this.groupBoxSplash = new System.Windows.Forms.GroupBox();
        this.labelInfo = new System.Windows.Forms.Label();
        this.labelMessage = new System.Windows.Forms.Label();
        this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
        this.groupBoxSplash.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxSplash
        // 
        this.groupBoxSplash.BackColor = System.Drawing.Color.Transparent;
        this.groupBoxSplash.Controls.Add(this.labelInfo);
        this.groupBoxSplash.Controls.Add(this.labelMessage);
        this.groupBoxSplash.Controls.Add(this.pictureBoxLogo);
        this.groupBoxSplash.ForeColor = System.Drawing.Color.SteelBlue;
        this.groupBoxSplash.Location = new System.Drawing.Point(12, 12);
        this.groupBoxSplash.Name = ResourceStrings.GetString(1183317222);
        this.groupBoxSplash.Size = new System.Drawing.Size(545, 161);
        this.groupBoxSplash.TabIndex = 0;
        this.groupBoxSplash.TabStop = false;
        // 
        // labelInfo
        // 
        this.labelInfo.AutoSize = true;
        this.labelInfo.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.labelInfo.Location = new System.Drawing.Point(157, 118);
        this.labelInfo.Name = ResourceStrings.GetString(1183232045);
        this.labelInfo.Size = new System.Drawing.Size(200, 13);
        this.labelInfo.TabIndex = 2;
        this.labelInfo.Text = ResourceStrings.GetString(1183232071);
        // 
        // labelMessage
        // 
        this.labelMessage.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.labelMessage.Location = new System.Drawing.Point(157, 35);
        this.labelMessage.Name = ResourceStrings.GetString(1183232930);
        this.labelMessage.Size = new System.Drawing.Size(382, 65);
        this.labelMessage.TabIndex = 1;
        this.labelMessage.Text = ResourceStrings.GetString(1183232982);
        // 
        // pictureBoxLogo
        // 
        this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183232353))));
        this.pictureBoxLogo.Location = new System.Drawing.Point(6, 19);
        this.pictureBoxLogo.Name = ResourceStrings.GetString(1183237412);
        this.pictureBoxLogo.Size = new System.Drawing.Size(128, 128);
        this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBoxLogo.TabIndex = 0;
        this.pictureBoxLogo.TabStop = false;
        // 
        // SplashForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(569, 180);
        this.Controls.Add(this.groupBoxSplash);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183232661);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183232648);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.SplashForm_Load);
        this.groupBoxSplash.ResumeLayout(false);
        this.groupBoxSplash.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
