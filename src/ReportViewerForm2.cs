/*
 * Runs a fixed query into a typed report data set, loads a report file from the startup folder and
 * binds the data to it. The report is shown in a maximized, topmost viewer. All of this happens in
 * the Load handler, and failures log only the exception message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

public sealed class ReportViewerForm2 : Form
{
	private IContainer components;

	private global::CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;

	public ReportViewerForm2()
	{
		InitializeComponent();
	}

	private void ReportViewerForm2_Load(object sender, EventArgs e)
	{
		try
		{
			global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			// Opened before the fill so the connection stays open until the report is bound. Fill
			// leaves an already-open connection open.
			sqlConnection.Open();
			global::System.Data.SqlClient.SqlCommand selectCommand = new global::System.Data.SqlClient.SqlCommand(ResourceStrings.GetString(1183195277), sqlConnection);
			global::System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new global::System.Data.SqlClient.SqlDataAdapter(selectCommand);
			ReportDataSet reportDataSet = new ReportDataSet();
			sqlDataAdapter.Fill(reportDataSet, ResourceStrings.GetString(1183195174));
			global::CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new global::CrystalDecisions.CrystalReports.Engine.ReportDocument();
			reportDocument.Load(Application.StartupPath + ResourceStrings.GetString(1183195227));
			// Binding comes after the fill so the report receives populated tables. The viewer
			// then renders from this document.
			reportDocument.SetDataSource(reportDataSet);
			crystalReportViewer.ReportSource = reportDocument;
			sqlConnection.Close();
		}
		catch (global::System.Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message, Text, global::System.DateTime.Now.ToString());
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
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm2));
		crystalReportViewer = new global::CrystalDecisions.Windows.Forms.CrystalReportViewer();
		SuspendLayout();
		crystalReportViewer.ActiveViewIndex = -1;
		crystalReportViewer.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
		crystalReportViewer.DisplayGroupTree = false;
		crystalReportViewer.Dock = global::System.Windows.Forms.DockStyle.Fill;
		crystalReportViewer.Location = new global::System.Drawing.Point(0, 0);
		crystalReportViewer.Name = ResourceStrings.GetString(1183199899);
		crystalReportViewer.SelectionFormula = string.Empty;
		crystalReportViewer.Size = new global::System.Drawing.Size(951, 571);
		crystalReportViewer.TabIndex = 0;
		crystalReportViewer.ViewTimeSelectionFormula = string.Empty;
		AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new global::System.Drawing.Size(951, 571);
		base.Controls.Add(crystalReportViewer);
		base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
		Name = ResourceStrings.GetString(1183195258);
		StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = ResourceStrings.GetString(1183199919);
		base.TopMost = true;
		WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
		Load += new global::System.EventHandler(ReportViewerForm2_Load);
		ResumeLayout(false);
	}
}
