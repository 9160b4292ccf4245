using System.ComponentModel;
using System.Windows.Forms;

partial class ReportViewerForm
{
    private IContainer components = null;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm));
        this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        this.SuspendLayout();
        this.crystalReportViewer.ActiveViewIndex = -1;
        this.crystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.crystalReportViewer.DisplayGroupTree = false;
        this.crystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.crystalReportViewer.Location = new System.Drawing.Point(0, 0);
        this.crystalReportViewer.Name = ResourceStrings.GetString(1183199899);
        this.crystalReportViewer.SelectionFormula = "";
        this.crystalReportViewer.Size = new System.Drawing.Size(951, 571);
        this.crystalReportViewer.TabIndex = 0;
        this.crystalReportViewer.ViewTimeSelectionFormula = "";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(951, 571);
        this.Controls.Add(this.crystalReportViewer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.Name = ResourceStrings.GetString(1183191898);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183199919);
        this.TopMost = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ReportViewerForm_Load);
        this.ResumeLayout(false);

    }
}
