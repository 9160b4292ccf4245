/*
 * Shows a small fixed-size, topmost window centred on screen with three image buttons, each
 * opening a different form and then closing this one. InitializeComponent builds the layout and
 * wires each button's Click handler, so it must run in the constructor before any click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

public sealed class MainForm3 : Form
{
    // Methods
    public MainForm3()
    {
        this.InitializeComponent();
    }

    private void admin_button_Click(object sender, EventArgs e)
    {
        // If constructing or showing the next form throws, Close is skipped, so this window stays
        // open and the error is only logged.
        try
        {
            OrderForm orderForm = new OrderForm();
            orderForm.Show();
            Close();
        }
        catch (Exception ex)
        {
            // Logs message and stack trace joined by a newline, with the window title as source
            // and the local time as text.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void inv_mode_button_Click(object sender, EventArgs e)
    {
        try
        {
            MainForm9 mainForm9 = new MainForm9();
            mainForm9.Show();
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
        }
    }

    private void pos_mode_button_Click(object sender, EventArgs e)
    {
        try
        {
            RecordsForm recordsForm = new RecordsForm();
            recordsForm.Show();
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, Text, DateTime.Now.ToString());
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

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm3));
        this.groupBox = new GroupBox();
        this.posModeButton = new Button();
        this.invModeButton = new Button();
        this.adminButton = new Button();
        this.groupBox.SuspendLayout();
        this.SuspendLayout();

        this.groupBox.BackColor = Color.Transparent;
        this.groupBox.Controls.Add(this.posModeButton);
        this.groupBox.Controls.Add(this.invModeButton);
        this.groupBox.Controls.Add(this.adminButton);
        this.groupBox.Location = new Point(12, 12);
        this.groupBox.Name = ResourceStrings.GetString(1183317222);
        this.groupBox.Size = new Size(494, 88);
        this.groupBox.TabIndex = 0;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ResourceStrings.GetString(1183303125);

        this.posModeButton.BackColor = Color.Transparent;
        this.posModeButton.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183302928));
        this.posModeButton.BackgroundImageLayout = ImageLayout.None;
        this.posModeButton.FlatAppearance.BorderColor = Color.Black;
        this.posModeButton.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        this.posModeButton.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        this.posModeButton.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.posModeButton.Location = new Point(328, 25);
        this.posModeButton.Name = ResourceStrings.GetString(1183305098);
        this.posModeButton.Size = new Size(155, 50);
        this.posModeButton.TabIndex = 26;
        this.posModeButton.Text = ResourceStrings.GetString(1183302972);
        this.posModeButton.TextAlign = ContentAlignment.MiddleLeft;
        this.posModeButton.UseVisualStyleBackColor = false;
        this.posModeButton.Click += new EventHandler(this.pos_mode_button_Click);

        this.invModeButton.BackColor = Color.Transparent;
        this.invModeButton.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183303006));
        this.invModeButton.BackgroundImageLayout = ImageLayout.None;
        this.invModeButton.FlatAppearance.BorderColor = Color.Black;
        this.invModeButton.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        this.invModeButton.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        this.invModeButton.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.invModeButton.Location = new Point(167, 25);
        this.invModeButton.Name = ResourceStrings.GetString(1183303013);
        this.invModeButton.Size = new Size(155, 50);
        this.invModeButton.TabIndex = 25;
        this.invModeButton.Text = ResourceStrings.GetString(1183302812);
        this.invModeButton.TextAlign = ContentAlignment.MiddleLeft;
        this.invModeButton.UseVisualStyleBackColor = false;
        this.invModeButton.Click += new EventHandler(this.inv_mode_button_Click);

        this.adminButton.BackColor = Color.Transparent;
        this.adminButton.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183302847));
        this.adminButton.BackgroundImageLayout = ImageLayout.None;
        this.adminButton.FlatAppearance.BorderColor = Color.Black;
        this.adminButton.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        this.adminButton.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        this.adminButton.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.adminButton.Location = new Point(6, 25);
        this.adminButton.Name = ResourceStrings.GetString(1183302855);
        this.adminButton.Size = new Size(155, 50);
        this.adminButton.TabIndex = 24;
        this.adminButton.Text = ResourceStrings.GetString(1183302911);
        this.adminButton.TextAlign = ContentAlignment.MiddleLeft;
        this.adminButton.UseVisualStyleBackColor = false;
        this.adminButton.Click += new EventHandler(this.admin_button_Click);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(515, 111);
        this.Controls.Add(this.groupBox);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183302683);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183303125);
        this.TopMost = true;
        this.groupBox.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    // Fields
    private GroupBox groupBox;
    private Button adminButton;
    private Button posModeButton;
    private Button invModeButton;
    private IContainer components;
}
