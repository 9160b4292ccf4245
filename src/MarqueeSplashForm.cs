/*
 * Shows a borderless, topmost marquee progress bar that closes itself on a one-second timer. The
 * timer is enabled at startup and closes the form after ten ticks, or sooner once the static
 * RunMode is 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MarqueeSplashForm : Form
{
    private int sCount = 0;
    private IContainer components;
    private ProgressBar progressBar1;
    private Timer timer1;

    public MarqueeSplashForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Other code can set RunMode to 0 to close the splash on its next tick, at most one second
    /// later.
    /// </summary>
    public static int RunMode = 1;

    private void timer1_Tick(object sender, EventArgs e)
    {
        sCount++;

        if (RunMode == 0 || sCount >= 10)
        {
            Close();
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarqueeSplashForm));
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.progressBar1.Location = new System.Drawing.Point(0, 0);
        this.progressBar1.MarqueeAnimationSpeed = 1;
        this.progressBar1.Name = ResourceStrings.GetString(1183243590);
        this.progressBar1.Size = new System.Drawing.Size(465, 27);
        this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
        this.progressBar1.TabIndex = 0;
        this.timer1.Enabled = true;
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(465, 27);
        this.Controls.Add(this.progressBar1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.Name = ResourceStrings.GetString(1183243643);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183243643);
        this.TopMost = true;
        this.ResumeLayout(false);
    }
}
