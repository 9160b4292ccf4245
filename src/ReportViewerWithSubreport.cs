/*
 * Shows a report with one subreport, each fed by its own query built around the static
 * ReportCriteria string. The string is read when the form loads, so it has to be set before then.
 * One command and adapter serve both queries. The main query fills one data set, then the command
 * text is swapped and the same adapter fills a second set for the first subreport.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

public sealed class ReportViewerWithSubreport : Form
{
	/// <summary>
	/// Static, so one value is shared by every instance. A null value concatenates as empty text,
	/// leaving only the two resource strings.
	/// </summary>
	public static string ReportCriteria;

	private IContainer components;

	private global::CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;

	public ReportViewerWithSubreport()
	{
		InitializeComponent();
	}

	private void ReportViewerWithSubreport_Load(object sender, EventArgs e)
	{
		try
		{
			global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			sqlConnection.Open();
			// The criteria text goes in as-is between two resource strings; the same closing
			// string ends both queries.
			string text = ResourceStrings.GetString(1183198748) + ReportCriteria + ResourceStrings.GetString(1183312224);
			global::System.Data.SqlClient.SqlCommand selectCommand = new global::System.Data.SqlClient.SqlCommand(text, sqlConnection);
			global::System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new global::System.Data.SqlClient.SqlDataAdapter(selectCommand);
			ReportDataSet mainDataSet = new ReportDataSet();
			global::CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new global::CrystalDecisions.CrystalReports.Engine.ReportDocument();
			reportDocument.Load(Application.StartupPath + ResourceStrings.GetString(1183197391));
			sqlDataAdapter.Fill(mainDataSet, ResourceStrings.GetString(1183197203));
			text = ResourceStrings.GetString(1183197189) + ReportCriteria + ResourceStrings.GetString(1183312224);
			// The adapter still holds this command as its SelectCommand, so changing its text
			// makes the next Fill run the subreport query.
			selectCommand.CommandText = text;
			selectCommand.Connection = sqlConnection;
			new global::System.Data.SqlClient.SqlDataAdapter(selectCommand);
			ReportDataSet subreportDataSet = new ReportDataSet();
			sqlDataAdapter.Fill(subreportDataSet, ResourceStrings.GetString(1183198130));
			reportDocument.SetDataSource(mainDataSet);
			// If the loaded file has no subreport, indexing [0] throws and the error is logged,
			// leaving the viewer without a report.
			reportDocument.Subreports[0].SetDataSource(subreportDataSet);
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
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(ReportViewerWithSubreport));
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
		Name = ResourceStrings.GetString(1183198120);
		StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = ResourceStrings.GetString(1183199919);
		base.TopMost = true;
		WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
		Load += new global::System.EventHandler(ReportViewerWithSubreport_Load);
		ResumeLayout(false);
	}
}
