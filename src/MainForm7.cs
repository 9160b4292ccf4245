/*
 * Lists database rows for the date chosen in the picker, lets the user flag or unflag the clicked
 * row, and turns that date's rows into an XML-based export file in a configured folder. The grid's
 * click handler stores the clicked row's id and name in two fields. The mark, unmark and edit-menu
 * handlers then read those fields, so a row must be clicked before those actions act on it. The
 * grid query and the export query both take their date from the same picker. The export writes to
 * the folder text loaded from an INI file at load time. Every handler catches its own exceptions
 * and passes the message, stack trace, window title and current time to ErrorLogger.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
/// <summary>
/// Window whose handlers share the selection fields and the picker date declared below; page
/// navigation relies on the tab order set in InitializeComponent.
/// </summary>
public sealed class MainForm7 : Form {
    IContainer components;
    TabControl tabControl;
    TabPage recordsTabPage;
    TabPage exportTabPage;
    DataGridView recordsGrid;
    DateTimePicker datePicker;
    Button unmarkButton;
    Button markButton;
    Button recordsNextButton;
    Label selectionLabel;
    Button createFileButton;
    Button backButton;
    Button openUploadAddressButton;
    Button secondaryButton;
    TextBox outputFolderTextBox;
    Label outputFolderLabel;
    TextBox uploadAddressTextBox;
    Label uploadAddressLabel;
    Button settingsButton;
    Label noteLabel1;
    Label noteLabel2;
    Label helpLinkLabel;
    PictureBox exportPictureBox;
    Button openFileButton;
    TabPage infoTabPage;
    Button infoNextButton;
    PictureBox infoPictureBox;
    Label infoTitleLabel;
    Label infoTextLabel;
    ContextMenuStrip gridContextMenu;
    ToolStripMenuItem editRecordMenuItem;
    Label webLinkLabel;
    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
    /// <summary>
    /// Reads one INI value into a caller-sized buffer and returns the default when the section or
    /// key is absent; LoadSettings passes 255, so longer values come back truncated.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedValue, int size, string filePath);
    /// <summary>
    /// Id of the last clicked grid row, read by MarkButton_Click and UnmarkButton_Click; until a
    /// row is clicked it keeps this initial resource value.
    /// </summary>
    string selectedRecordId = ResourceStrings.GetString(1183315360);
    /// <summary>
    /// Name cell of the last clicked row, handed to the record editor's search box by the context
    /// menu.
    /// </summary>
    string selectedRecordName = ResourceStrings.GetString(1183315360);
    public MainForm7() {
        InitializeComponent();
    }
    /// <summary>
    /// Loads the grid before the settings; each call logs its own errors, so a failed query still
    /// lets the folder and address boxes fill.
    /// </summary>
    void MainForm7_Load(object sender, EventArgs e) {
        try {
            LoadRecords();
            LoadSettings();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Fills the output folder and upload address boxes from two keys of one section in an INI file
    /// beside the executable; a missing key gives an empty box. CreateExportFile later prefixes its
    /// file names with whatever text the folder box holds.
    /// </summary>
    void LoadSettings() {
        try {
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183213791), string.Empty, sb, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
            StringBuilder sb2 = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.GetString(1183296475), ResourceStrings.GetString(1183213772), string.Empty, sb2, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
            outputFolderTextBox.Text = sb.ToString();
            uploadAddressTextBox.Text = sb2.ToString();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Rebuilds the grid from a query with the date spliced in as year, month and day joined by one
    /// separator resource, unpadded, so 7 March 2024 is inserted as 2024, 3 and 7 in that order.
    /// SqlDataAdapter.Fill opens and closes the still-closed connection itself.
    /// </summary>
    void LoadRecords() {
        try {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            string cmdText = ResourceStrings.GetString(1183213801) + datePicker.Value.Year + ResourceStrings.GetString(1183316789) + datePicker.Value.Month + ResourceStrings.GetString(1183316789) + datePicker.Value.Day + ResourceStrings.GetString(1183214434);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmdText, sqlConnection);
            DataSet dataSet = new DataSet();
            dataAdapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            // Assigning the data source regenerates the columns, so the visibility and header
            // settings below must follow it on every reload. Column 0 is hidden but stays readable
            // by RecordsGrid_CellClick as the row id. A result with fewer than six columns makes
            // one of these lines throw into the catch.
            recordsGrid.DataSource = dataSet.Tables[0];
            recordsGrid.Columns[0].Visible = false;
            recordsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183225483);
            recordsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183225508);
            recordsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183223762);
            recordsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183223709);
            recordsGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183214222);
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Clicking a column header passes RowIndex -1, which throws before either field changes. A
    /// null cell throws at its ToString. Either way the exception is logged and the label keeps its
    /// old text.
    /// </summary>
    void RecordsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
        try {
            selectedRecordId = recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            selectedRecordName = recordsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            selectionLabel.Text = ResourceStrings.GetString(1183214240) + recordsGrid.Rows[e.RowIndex].Cells[1].Value.ToString() + ResourceStrings.GetString(1183300212) + recordsGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Opens a connection and runs one non-query built from a leading resource, the stored row id
    /// and a closing resource. It then reloads the grid so the change shows. It acts on whichever
    /// id was clicked last, or on the field's initial value if no row was clicked.
    /// </summary>
    void MarkButton_Click(object sender, EventArgs e) {
        try {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string cmdText = ResourceStrings.GetString(1183214295) + selectedRecordId + ResourceStrings.GetString(1183317804);
            new SqlCommand(cmdText, connection).ExecuteNonQuery();
            connection.Close();
            LoadRecords();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Same flow as MarkButton_Click with a different leading resource; both use the same closing
    /// resource after the id.
    /// </summary>
    void UnmarkButton_Click(object sender, EventArgs e) {
        try {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string cmdText = ResourceStrings.GetString(1183214313) + selectedRecordId + ResourceStrings.GetString(1183317804);
            new SqlCommand(cmdText, connection).ExecuteNonQuery();
            connection.Close();
            LoadRecords();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Index 2 is the export page.
    /// </summary>
    void RecordsNextButton_Click(object sender, EventArgs e) {
        try {
            tabControl.SelectedIndex = 2;
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Reloading here keeps the grid on the same day that CreateExportFile queries, since both read
    /// the picker's value.
    /// </summary>
    void DatePicker_ValueChanged(object sender, EventArgs e) {
        try {
            LoadRecords();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Returns to the records page at index 1.
    /// </summary>
    void BackButton_Click(object sender, EventArgs e) {
        try {
            tabControl.SelectedIndex = 1;
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Hands the box text to the shell, which opens it with the registered handler.
    /// CreateExportFile also calls this with null arguments, which neither line reads.
    /// </summary>
    void OpenUploadAddressButton_Click(object sender, EventArgs e) {
        try {
            Process.Start(uploadAddressTextBox.Text);
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Opens the settings window without blocking. LoadSettings runs only from the Load handler, so
    /// the boxes here are not refreshed when that window closes.
    /// </summary>
    void SettingsButton_Click(object sender, EventArgs e) {
        try {
            IniSettingsForm settingsForm = new IniSettingsForm();
            settingsForm.Show();
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// CreateExportFile catches and logs its own exceptions, so the open-file button is revealed
    /// whether or not a file was written.
    /// </summary>
    void CreateFileButton_Click(object sender, EventArgs e) {
        try {
            CreateExportFile();
            openFileButton.Visible = true;
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Builds an XML document in memory from the picker's day and saves it under a temporary name
    /// in the output folder. It then rewrites the content into a dated file that puts a checksum of
    /// everything after the first line between that line and the rest, and deletes the temporary
    /// file. Reader and connection are declared outside the try so the finally can release them on
    /// any exit.
    /// </summary>
    void CreateExportFile() {
        SqlConnection sqlConnection = null;
        SqlDataReader sqlDataReader = null;
        try {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration declaration = xmlDocument.CreateXmlDeclaration(ResourceStrings.GetString(1183214115), ResourceStrings.GetString(1183214121), null);
            // On a new document DocumentElement is null, and InsertBefore with a null reference
            // appends, so the declaration becomes the first child.
            XmlElement documentElement = xmlDocument.DocumentElement;
            xmlDocument.InsertBefore(declaration, documentElement);
            xmlDocument.InsertBefore(declaration, documentElement);
            // The root element gets four attributes, the first two empty and the last two filled
            // from resources; it is appended after the declaration, so the declaration is written
            // first.
            XmlNode rootNode = xmlDocument.CreateElement(ResourceStrings.GetString(1183214168));
            XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183214152));
            xmlAttribute.Value = string.Empty;
            rootNode.Attributes.Append(xmlAttribute);
            XmlAttribute xmlAttribute2 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183241655));
            xmlAttribute2.Value = string.Empty;
            rootNode.Attributes.Append(xmlAttribute2);
            XmlAttribute xmlAttribute3 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183214200));
            xmlAttribute3.Value = ResourceStrings.GetString(1183212946);
            rootNode.Attributes.Append(xmlAttribute3);
            XmlAttribute xmlAttribute4 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183212935));
            xmlAttribute4.Value = ResourceStrings.GetString(1183317456);
            rootNode.Attributes.Append(xmlAttribute4);
            xmlDocument.AppendChild(rootNode);
            sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConnection.Open();
            // Same year, month and day splicing as LoadRecords, but with a different prefix and
            // closing resource, so the export reads its own column set for that date.
            string cmdText = ResourceStrings.GetString(1183212961) + datePicker.Value.Year + ResourceStrings.GetString(1183316789) + datePicker.Value.Month + ResourceStrings.GetString(1183316789) + datePicker.Value.Day + ResourceStrings.GetString(1183316797);
            SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
            sqlDataReader = sqlCommand.ExecuteReader();
            // Each result row becomes one child element with 25 attributes in a fixed order, every
            // value looked up by column name rather than position.
            while (sqlDataReader.Read()) {
                XmlNode recordNode = xmlDocument.CreateElement(ResourceStrings.GetString(1183213494));
                XmlAttribute xmlAttribute5 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213475));
                xmlAttribute5.Value = sqlDataReader[ResourceStrings.GetString(1183213486)].ToString();
                recordNode.Attributes.Append(xmlAttribute5);
                XmlAttribute xmlAttribute6 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213529));
                xmlAttribute6.Value = sqlDataReader[ResourceStrings.GetString(1183272051)].ToString();
                recordNode.Attributes.Append(xmlAttribute6);
                XmlAttribute xmlAttribute7 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213512));
                xmlAttribute7.Value = sqlDataReader[ResourceStrings.GetString(1183272279)].ToString();
                recordNode.Attributes.Append(xmlAttribute7);
                XmlAttribute xmlAttribute8 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213558));
                xmlAttribute8.Value = sqlDataReader[ResourceStrings.GetString(1183272285)].ToString();
                recordNode.Attributes.Append(xmlAttribute8);
                XmlAttribute xmlAttribute9 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213537));
                xmlAttribute9.Value = sqlDataReader[ResourceStrings.GetString(1183272292)].ToString();
                recordNode.Attributes.Append(xmlAttribute9);
                XmlAttribute xmlAttribute10 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213331));
                xmlAttribute10.Value = sqlDataReader[ResourceStrings.GetString(1183272313)].ToString();
                recordNode.Attributes.Append(xmlAttribute10);
                XmlAttribute xmlAttribute11 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213342));
                xmlAttribute11.Value = sqlDataReader[ResourceStrings.GetString(1183272086)].ToString();
                recordNode.Attributes.Append(xmlAttribute11);
                XmlAttribute xmlAttribute12 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213326));
                // Dates go through their string form and Convert.ToDateTime, so a null column
                // yields an empty string, throws FormatException and aborts the whole export into
                // the catch.
                DateTime dateTime = Convert.ToDateTime(sqlDataReader[ResourceStrings.GetString(1183272070)].ToString());
                xmlAttribute12.Value = string.Format(ResourceStrings.GetString(1183213372), dateTime);
                recordNode.Attributes.Append(xmlAttribute12);
                XmlAttribute xmlAttribute13 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213399));
                xmlAttribute13.Value = sqlDataReader[ResourceStrings.GetString(1183272107)].ToString();
                recordNode.Attributes.Append(xmlAttribute13);
                XmlAttribute xmlAttribute14 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213378));
                // Only the first character is kept; an empty value makes Substring throw
                // ArgumentOutOfRangeException and ends the export the same way.
                xmlAttribute14.Value = sqlDataReader[ResourceStrings.GetString(1183272173)].ToString().Substring(0, 1);
                recordNode.Attributes.Append(xmlAttribute14);
                XmlAttribute xmlAttribute15 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213434));
                xmlAttribute15.Value = sqlDataReader[ResourceStrings.GetString(1183271943)].ToString();
                recordNode.Attributes.Append(xmlAttribute15);
                XmlAttribute xmlAttribute16 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213423));
                xmlAttribute16.Value = sqlDataReader[ResourceStrings.GetString(1183301067)].ToString();
                recordNode.Attributes.Append(xmlAttribute16);
                XmlAttribute xmlAttribute17 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213195));
                xmlAttribute17.Value = sqlDataReader[ResourceStrings.GetString(1183300194)].ToString();
                recordNode.Attributes.Append(xmlAttribute17);
                XmlAttribute xmlAttribute18 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213221));
                xmlAttribute18.Value = sqlDataReader[ResourceStrings.GetString(1183272044)].ToString();
                recordNode.Attributes.Append(xmlAttribute18);
                XmlAttribute xmlAttribute19 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183268595));
                // Same one-character cut as above, with the same failure on an empty value.
                xmlAttribute19.Value = sqlDataReader[ResourceStrings.GetString(1183272264)].ToString().Substring(0, 1);
                recordNode.Attributes.Append(xmlAttribute19);
                XmlAttribute xmlAttribute20 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213252));
                xmlAttribute20.Value = sqlDataReader[ResourceStrings.GetString(1183271988)].ToString();
                recordNode.Attributes.Append(xmlAttribute20);
                XmlAttribute xmlAttribute21 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213298));
                xmlAttribute21.Value = sqlDataReader[ResourceStrings.GetString(1183310102)].ToString();
                recordNode.Attributes.Append(xmlAttribute21);
                XmlAttribute xmlAttribute22 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213287));
                // This date uses a different format resource from the one above, shared with the
                // next attribute.
                DateTime dateTime2 = Convert.ToDateTime(sqlDataReader[ResourceStrings.GetString(1183213077)].ToString());
                xmlAttribute22.Value = string.Format(ResourceStrings.GetString(1183213060), dateTime2);
                recordNode.Attributes.Append(xmlAttribute22);
                XmlAttribute xmlAttribute23 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213094));
                // The only date allowed to be empty: an empty value gives an empty attribute
                // instead of a parse failure.
                if (sqlDataReader[ResourceStrings.GetString(1183213146)].ToString() != string.Empty) {
                    DateTime dateTime3 = Convert.ToDateTime(sqlDataReader[ResourceStrings.GetString(1183213146)].ToString());
                    xmlAttribute23.Value = string.Format(ResourceStrings.GetString(1183213060), dateTime3);
                }
                else {
                    xmlAttribute23.Value = string.Empty;
                }
                recordNode.Attributes.Append(xmlAttribute23);
                XmlAttribute xmlAttribute24 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213129));
                xmlAttribute24.Value = sqlDataReader[ResourceStrings.GetString(1183220242)].ToString();
                recordNode.Attributes.Append(xmlAttribute24);
                XmlAttribute xmlAttribute25 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213182));
                xmlAttribute25.Value = sqlDataReader[ResourceStrings.GetString(1183272837)].ToString();
                recordNode.Attributes.Append(xmlAttribute25);
                XmlAttribute xmlAttribute26 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183213164));
                xmlAttribute26.Value = sqlDataReader[ResourceStrings.GetString(1183272154)].ToString();
                recordNode.Attributes.Append(xmlAttribute26);
                XmlAttribute xmlAttribute27 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183211932));
                xmlAttribute27.Value = sqlDataReader[ResourceStrings.GetString(1183272136)].ToString();
                recordNode.Attributes.Append(xmlAttribute27);
                XmlAttribute xmlAttribute28 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183211952));
                xmlAttribute28.Value = sqlDataReader[ResourceStrings.GetString(1183272191)].ToString();
                recordNode.Attributes.Append(xmlAttribute28);
                XmlAttribute xmlAttribute29 = xmlDocument.CreateAttribute(ResourceStrings.GetString(1183211942));
                // Third one-character cut; an empty value again aborts the export.
                xmlAttribute29.Value = sqlDataReader[ResourceStrings.GetString(1183272116)].ToString().Substring(0, 1);
                recordNode.Attributes.Append(xmlAttribute29);
                rootNode.AppendChild(recordNode);
            }
            // Saved under a fixed temporary name in the output folder so it can be re-read line by
            // line with the same code page used for the final file.
            xmlDocument.Save(outputFolderTextBox.Text + ResourceStrings.GetString(1183211989));
            StreamReader streamReader = new StreamReader(outputFolderTextBox.Text + ResourceStrings.GetString(1183211989), Encoding.GetEncoding(28599));
            string header = string.Empty;
            string body = string.Empty;
            string line = string.Empty;
            int lineIndex = 0;
            // The first line, normally the XML declaration, goes to header. All later lines are
            // joined into body with their line breaks dropped, so the checksum covers the content
            // without newlines. For a saved file of lines a, b, c, header is a and body is bc.
            while ((line = streamReader.ReadLine()) != null) {
                if (lineIndex >= 1) {
                    body += line;
                }
                else {
                    header += line;
                }
                lineIndex++;
            }
            // Opening a StreamWriter on the dated name and closing it at once creates the file or
            // empties an existing one, so the append below starts from nothing. This matters when
            // an export for the same day already ran. The name uses today's date from
            // DateTime.Now, not the picker's date.
            StreamWriter streamWriter = new StreamWriter(outputFolderTextBox.Text + ResourceStrings.GetString(1183211981) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183212021));
            streamWriter.Close();
            streamReader.Close();
            // Final text is header, a separator resource, the checksum of body, another separator
            // resource, then body, appended with code page 28599 to match how the temporary file
            // was read.
            string contents = string.Concat(new string[] { header, ResourceStrings.GetString(1183212002), ChecksumHelper.ComputeChecksum(body), ResourceStrings.GetString(1183212012), body });
            File.AppendAllText(outputFolderTextBox.Text + ResourceStrings.GetString(1183211981) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183212021), contents, Encoding.GetEncoding(28599));
            // The temporary file is removed only after the dated file is written; an exception
            // earlier leaves it in the folder.
            File.Delete(outputFolderTextBox.Text + ResourceStrings.GetString(1183211989));
            // A Yes answer opens the upload address through the same handler its button uses.
            DialogResult dialogResult = MessageBox.Show(ResourceStrings.GetString(1183211803) + outputFolderTextBox.Text + ResourceStrings.GetString(1183211790), ResourceStrings.GetString(1183308440), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (DialogResult.Yes == dialogResult) {
                OpenUploadAddressButton_Click(null, null);
            }
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
        finally {
            // Runs on success and failure alike; disposing the connection also closes it, which
            // nothing earlier in this method does.
            if (sqlDataReader != null) sqlDataReader.Close();
            if (sqlConnection != null) sqlConnection.Dispose();
        }
    }
    /// <summary>
    /// Passes a fixed resource target to the shell to open.
    /// </summary>
    void HelpLinkLabel_Click(object sender, EventArgs e) {
        try {
            Process.Start(ResourceStrings.GetString(1183211577));
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Rebuilds the dated name from today's date, so it finds the file only when opened on the day
    /// it was created.
    /// </summary>
    void OpenFileButton_Click(object sender, EventArgs e) {
        try {
            Process.Start(outputFolderTextBox.Text + ResourceStrings.GetString(1183211981) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183212021));
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Moves from the info page to the records page.
    /// </summary>
    void InfoNextButton_Click(object sender, EventArgs e) {
        try {
            tabControl.SelectedIndex = 1;
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Shows the editor first and then fills its searchBox with the last clicked row's name.
    /// </summary>
    void EditRecordMenuItem_Click(object sender, EventArgs e) {
        try {
            RecordEditorForm editorForm = new RecordEditorForm();
            editorForm.Show();
            editorForm.searchBox.Text = selectedRecordName;
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Passes another fixed resource target to the shell, in the same way as the help label.
    /// </summary>
    void WebLinkLabel_Click(object sender, EventArgs e) {
        try {
            Process.Start(ResourceStrings.GetString(1183211620));
        }
        catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Disposing the container also releases the grid's context menu, which InitializeComponent
    /// created inside it.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout. The three pages are added to the tab control as info, records, export,
    /// which fixes the indexes 0, 1 and 2 used by the navigation handlers. The open-file button
    /// starts hidden, the grid is read-only with single full-row selection, and the form stays on
    /// top with a fixed border and no minimize or maximize box.
    /// </summary>
    private void InitializeComponent() {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm7));
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        this.tabControl = new TabControl();
        this.infoTabPage = new TabPage();
        this.infoTextLabel = new Label();
        this.infoTitleLabel = new Label();
        this.infoPictureBox = new PictureBox();
        this.infoNextButton = new Button();
        this.recordsTabPage = new TabPage();
        this.selectionLabel = new Label();
        this.unmarkButton = new Button();
        this.markButton = new Button();
        this.recordsNextButton = new Button();
        this.datePicker = new DateTimePicker();
        this.recordsGrid = new DataGridView();
        this.gridContextMenu = new ContextMenuStrip(this.components);
        this.editRecordMenuItem = new ToolStripMenuItem();
        this.exportTabPage = new TabPage();
        this.webLinkLabel = new Label();
        this.openFileButton = new Button();
        this.exportPictureBox = new PictureBox();
        this.helpLinkLabel = new Label();
        this.noteLabel2 = new Label();
        this.noteLabel1 = new Label();
        this.settingsButton = new Button();
        this.uploadAddressTextBox = new TextBox();
        this.uploadAddressLabel = new Label();
        this.outputFolderTextBox = new TextBox();
        this.outputFolderLabel = new Label();
        this.secondaryButton = new Button();
        this.openUploadAddressButton = new Button();
        this.backButton = new Button();
        this.createFileButton = new Button();
        this.tabControl.SuspendLayout();
        this.infoTabPage.SuspendLayout();
        ((ISupportInitialize)this.infoPictureBox).BeginInit();
        this.recordsTabPage.SuspendLayout();
        ((ISupportInitialize)this.recordsGrid).BeginInit();
        this.gridContextMenu.SuspendLayout();
        this.exportTabPage.SuspendLayout();
        ((ISupportInitialize)this.exportPictureBox).BeginInit();
        this.SuspendLayout();
        this.tabControl.Controls.Add(this.infoTabPage);
        this.tabControl.Controls.Add(this.recordsTabPage);
        this.tabControl.Controls.Add(this.exportTabPage);
        this.tabControl.Location = new Point(12, 12);
        this.tabControl.Name = ResourceStrings.GetString(1183212502);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new Size(656, 393);
        this.tabControl.TabIndex = 0;
        this.infoTabPage.Controls.Add(this.infoTextLabel);
        this.infoTabPage.Controls.Add(this.infoTitleLabel);
        this.infoTabPage.Controls.Add(this.infoPictureBox);
        this.infoTabPage.Controls.Add(this.infoNextButton);
        this.infoTabPage.Location = new Point(4, 22);
        this.infoTabPage.Name = ResourceStrings.GetString(1183212493);
        this.infoTabPage.Padding = new Padding(3);
        this.infoTabPage.Size = new Size(648, 367);
        this.infoTabPage.TabIndex = 2;
        this.infoTabPage.Text = ResourceStrings.GetString(1183212521);
        this.infoTabPage.UseVisualStyleBackColor = true;
        this.infoTextLabel.Location = new Point(6, 119);
        this.infoTextLabel.Name = ResourceStrings.GetString(1183297960);
        this.infoTextLabel.Size = new Size(636, 214);
        this.infoTextLabel.TabIndex = 68;
        this.infoTextLabel.Text = componentResourceManager.GetString(ResourceStrings.GetString(1183212291));
        this.infoTitleLabel.Location = new Point(112, 6);
        this.infoTitleLabel.Name = ResourceStrings.GetString(1183299303);
        this.infoTitleLabel.Size = new Size(530, 100);
        this.infoTitleLabel.TabIndex = 67;
        this.infoTitleLabel.Text = componentResourceManager.GetString(ResourceStrings.GetString(1183212337));
        this.infoTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.infoPictureBox.Image = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183212327));
        this.infoPictureBox.Location = new Point(6, 6);
        this.infoPictureBox.Name = ResourceStrings.GetString(1183212383);
        this.infoPictureBox.Size = new Size(100, 100);
        this.infoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
        this.infoPictureBox.TabIndex = 66;
        this.infoPictureBox.TabStop = false;
        this.infoNextButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.infoNextButton.Location = new Point(558, 339);
        this.infoNextButton.Name = ResourceStrings.GetString(1183212365);
        this.infoNextButton.Size = new Size(84, 25);
        this.infoNextButton.TabIndex = 53;
        this.infoNextButton.Text = ResourceStrings.GetString(1183212386);
        this.infoNextButton.UseVisualStyleBackColor = true;
        this.infoNextButton.Click += this.InfoNextButton_Click;
        this.recordsTabPage.Controls.Add(this.selectionLabel);
        this.recordsTabPage.Controls.Add(this.unmarkButton);
        this.recordsTabPage.Controls.Add(this.markButton);
        this.recordsTabPage.Controls.Add(this.recordsNextButton);
        this.recordsTabPage.Controls.Add(this.datePicker);
        this.recordsTabPage.Controls.Add(this.recordsGrid);
        this.recordsTabPage.Location = new Point(4, 22);
        this.recordsTabPage.Name = ResourceStrings.GetString(1183212177);
        this.recordsTabPage.Padding = new Padding(3);
        this.recordsTabPage.Size = new Size(648, 367);
        this.recordsTabPage.TabIndex = 0;
        this.recordsTabPage.Text = ResourceStrings.GetString(1183221127);
        this.recordsTabPage.UseVisualStyleBackColor = true;
        this.selectionLabel.AutoSize = true;
        this.selectionLabel.Location = new Point(6, 345);
        this.selectionLabel.Name = ResourceStrings.GetString(1183212164);
        this.selectionLabel.Size = new Size(16, 13);
        this.selectionLabel.TabIndex = 55;
        this.selectionLabel.Text = ResourceStrings.GetString(1183309136);
        this.unmarkButton.BackgroundImage = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183212194));
        this.unmarkButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.unmarkButton.Location = new Point(500, 339);
        this.unmarkButton.Name = ResourceStrings.GetString(1183212231);
        this.unmarkButton.Size = new Size(27, 25);
        this.unmarkButton.TabIndex = 54;
        this.unmarkButton.Text = ResourceStrings.GetString(1183316789);
        this.unmarkButton.UseVisualStyleBackColor = true;
        this.unmarkButton.Click += this.UnmarkButton_Click;
        this.markButton.BackgroundImage = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183212276));
        this.markButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.markButton.Location = new Point(466, 339);
        this.markButton.Name = ResourceStrings.GetString(1183269906);
        this.markButton.Size = new Size(28, 25);
        this.markButton.TabIndex = 53;
        this.markButton.Text = ResourceStrings.GetString(1183279581);
        this.markButton.UseVisualStyleBackColor = true;
        this.markButton.Click += this.MarkButton_Click;
        this.recordsNextButton.BackgroundImage = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183212059));
        this.recordsNextButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.recordsNextButton.Location = new Point(558, 339);
        this.recordsNextButton.Name = ResourceStrings.GetString(1183224301);
        this.recordsNextButton.Size = new Size(84, 25);
        this.recordsNextButton.TabIndex = 52;
        this.recordsNextButton.Text = ResourceStrings.GetString(1183212386);
        this.recordsNextButton.UseVisualStyleBackColor = true;
        this.recordsNextButton.Click += this.RecordsNextButton_Click;
        this.datePicker.Location = new Point(260, 341);
        this.datePicker.Name = ResourceStrings.GetString(1183248067);
        this.datePicker.Size = new Size(200, 20);
        this.datePicker.TabIndex = 51;
        this.datePicker.ValueChanged += this.DatePicker_ValueChanged;
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToResizeColumns = false;
        this.recordsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGrid.BackgroundColor = Color.White;
        this.recordsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGrid.ColumnHeadersHeight = 40;
        this.recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.recordsGrid.ContextMenuStrip = this.gridContextMenu;
        dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = SystemColors.Window;
        dataGridViewCellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle.Padding = new Padding(0, 7, 0, 7);
        dataGridViewCellStyle.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle.SelectionForeColor = Color.Black;
        dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
        this.recordsGrid.DefaultCellStyle = dataGridViewCellStyle;
        this.recordsGrid.GridColor = Color.White;
        this.recordsGrid.Location = new Point(6, 6);
        this.recordsGrid.MultiSelect = false;
        this.recordsGrid.Name = ResourceStrings.GetString(1183224128);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RowHeadersVisible = false;
        this.recordsGrid.RowTemplate.Height = 35;
        this.recordsGrid.ScrollBars = ScrollBars.Vertical;
        this.recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new Size(636, 330);
        this.recordsGrid.TabIndex = 50;
        this.recordsGrid.CellClick += this.RecordsGrid_CellClick;
        ToolStripItemCollection items = this.gridContextMenu.Items;
        ToolStripItem[] toolStripItems = new ToolStripItem[] { this.editRecordMenuItem };
        items.AddRange(toolStripItems);
        this.gridContextMenu.Name = ResourceStrings.GetString(1183308520);
        this.gridContextMenu.Size = new Size(252, 26);
        this.editRecordMenuItem.BackgroundImage = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183212095));
        this.editRecordMenuItem.Name = ResourceStrings.GetString(1183212148);
        this.editRecordMenuItem.Size = new Size(251, 22);
        this.editRecordMenuItem.Text = ResourceStrings.GetString(1183210881);
        this.editRecordMenuItem.Click += this.EditRecordMenuItem_Click;
        this.exportTabPage.Controls.Add(this.webLinkLabel);
        this.exportTabPage.Controls.Add(this.openFileButton);
        this.exportTabPage.Controls.Add(this.exportPictureBox);
        this.exportTabPage.Controls.Add(this.helpLinkLabel);
        this.exportTabPage.Controls.Add(this.noteLabel2);
        this.exportTabPage.Controls.Add(this.noteLabel1);
        this.exportTabPage.Controls.Add(this.settingsButton);
        this.exportTabPage.Controls.Add(this.uploadAddressTextBox);
        this.exportTabPage.Controls.Add(this.uploadAddressLabel);
        this.exportTabPage.Controls.Add(this.outputFolderTextBox);
        this.exportTabPage.Controls.Add(this.outputFolderLabel);
        this.exportTabPage.Controls.Add(this.secondaryButton);
        this.exportTabPage.Controls.Add(this.openUploadAddressButton);
        this.exportTabPage.Controls.Add(this.backButton);
        this.exportTabPage.Controls.Add(this.createFileButton);
        this.exportTabPage.Location = new Point(4, 22);
        this.exportTabPage.Name = ResourceStrings.GetString(1183210956);
        this.exportTabPage.Padding = new Padding(3);
        this.exportTabPage.Size = new Size(648, 367);
        this.exportTabPage.TabIndex = 1;
        this.exportTabPage.Text = ResourceStrings.GetString(1183210982);
        this.exportTabPage.UseVisualStyleBackColor = true;
        this.webLinkLabel.AutoSize = true;
        this.webLinkLabel.Cursor = Cursors.Hand;
        this.webLinkLabel.ForeColor = Color.SteelBlue;
        this.webLinkLabel.Location = new Point(6, 262);
        this.webLinkLabel.Name = ResourceStrings.GetString(1183306817);
        this.webLinkLabel.Size = new Size(235, 13);
        this.webLinkLabel.TabIndex = 67;
        this.webLinkLabel.Text = ResourceStrings.GetString(1183210781);
        this.webLinkLabel.Click += this.WebLinkLabel_Click;
        this.openFileButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.openFileButton.Location = new Point(265, 339);
        this.openFileButton.Name = ResourceStrings.GetString(1183210864);
        this.openFileButton.Size = new Size(102, 25);
        this.openFileButton.TabIndex = 66;
        this.openFileButton.Text = ResourceStrings.GetString(1183210854);
        this.openFileButton.UseVisualStyleBackColor = false;
        this.openFileButton.Visible = false;
        this.openFileButton.Click += this.OpenFileButton_Click;
        this.exportPictureBox.Image = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183232353));
        this.exportPictureBox.Location = new Point(6, 6);
        this.exportPictureBox.Name = ResourceStrings.GetString(1183237412);
        this.exportPictureBox.Size = new Size(100, 100);
        this.exportPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
        this.exportPictureBox.TabIndex = 65;
        this.exportPictureBox.TabStop = false;
        this.helpLinkLabel.AutoSize = true;
        this.helpLinkLabel.Cursor = Cursors.Hand;
        this.helpLinkLabel.ForeColor = Color.SteelBlue;
        this.helpLinkLabel.Location = new Point(413, 236);
        this.helpLinkLabel.Name = ResourceStrings.GetString(1183210629);
        this.helpLinkLabel.Size = new Size(56, 13);
        this.helpLinkLabel.TabIndex = 64;
        this.helpLinkLabel.Text = ResourceStrings.GetString(1183210682);
        this.helpLinkLabel.Click += this.HelpLinkLabel_Click;
        this.noteLabel2.AutoSize = true;
        this.noteLabel2.ForeColor = Color.DimGray;
        this.noteLabel2.Location = new Point(6, 236);
        this.noteLabel2.Name = ResourceStrings.GetString(1183306782);
        this.noteLabel2.Size = new Size(409, 13);
        this.noteLabel2.TabIndex = 63;
        this.noteLabel2.Text = ResourceStrings.GetString(1183210715);
        this.noteLabel1.AutoSize = true;
        this.noteLabel1.ForeColor = Color.DimGray;
        this.noteLabel1.Location = new Point(6, 209);
        this.noteLabel1.Name = ResourceStrings.GetString(1183317917);
        this.noteLabel1.Size = new Size(400, 13);
        this.noteLabel1.TabIndex = 62;
        this.noteLabel1.Text = ResourceStrings.GetString(1183210594);
        this.settingsButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.settingsButton.Location = new Point(511, 112);
        this.settingsButton.Name = ResourceStrings.GetString(1183211265);
        this.settingsButton.Size = new Size(114, 25);
        this.settingsButton.TabIndex = 61;
        this.settingsButton.Text = ResourceStrings.GetString(1183211321);
        this.settingsButton.UseVisualStyleBackColor = true;
        this.settingsButton.Click += this.SettingsButton_Click;
        this.uploadAddressTextBox.Location = new Point(122, 86);
        this.uploadAddressTextBox.Name = ResourceStrings.GetString(1183211328);
        this.uploadAddressTextBox.Size = new Size(503, 20);
        this.uploadAddressTextBox.TabIndex = 60;
        this.uploadAddressTextBox.Text = ResourceStrings.GetString(1183211391);
        this.uploadAddressLabel.AutoSize = true;
        this.uploadAddressLabel.Location = new Point(119, 70);
        this.uploadAddressLabel.Name = ResourceStrings.GetString(1183307574);
        this.uploadAddressLabel.Size = new Size(151, 13);
        this.uploadAddressLabel.TabIndex = 59;
        this.uploadAddressLabel.Text = ResourceStrings.GetString(1183211167);
        this.outputFolderTextBox.Location = new Point(122, 33);
        this.outputFolderTextBox.Name = ResourceStrings.GetString(1183211197);
        this.outputFolderTextBox.Size = new Size(503, 20);
        this.outputFolderTextBox.TabIndex = 58;
        this.outputFolderLabel.AutoSize = true;
        this.outputFolderLabel.Location = new Point(119, 17);
        this.outputFolderLabel.Name = ResourceStrings.GetString(1183307271);
        this.outputFolderLabel.Size = new Size(117, 13);
        this.outputFolderLabel.TabIndex = 57;
        this.outputFolderLabel.Text = ResourceStrings.GetString(1183211216);
        this.secondaryButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.secondaryButton.Location = new Point(175, 339);
        this.secondaryButton.Name = ResourceStrings.GetString(1183226963);
        this.secondaryButton.Size = new Size(84, 25);
        this.secondaryButton.TabIndex = 56;
        this.secondaryButton.Text = ResourceStrings.GetString(1183298104);
        this.secondaryButton.UseVisualStyleBackColor = true;
        this.openUploadAddressButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.openUploadAddressButton.Location = new Point(6, 339);
        this.openUploadAddressButton.Name = ResourceStrings.GetString(1183211239);
        this.openUploadAddressButton.Size = new Size(163, 25);
        this.openUploadAddressButton.TabIndex = 55;
        this.openUploadAddressButton.Text = ResourceStrings.GetString(1183211010);
        this.openUploadAddressButton.UseVisualStyleBackColor = true;
        this.openUploadAddressButton.Click += this.OpenUploadAddressButton_Click;
        this.backButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.backButton.Location = new Point(468, 339);
        this.backButton.Name = ResourceStrings.GetString(1183232448);
        this.backButton.Size = new Size(84, 25);
        this.backButton.TabIndex = 54;
        this.backButton.Text = ResourceStrings.GetString(1183232503);
        this.backButton.UseVisualStyleBackColor = true;
        this.backButton.Click += this.BackButton_Click;
        this.createFileButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.createFileButton.Location = new Point(558, 339);
        this.createFileButton.Name = ResourceStrings.GetString(1183211075);
        this.createFileButton.Size = new Size(84, 25);
        this.createFileButton.TabIndex = 53;
        this.createFileButton.Text = ResourceStrings.GetString(1183211127);
        this.createFileButton.UseVisualStyleBackColor = true;
        this.createFileButton.Click += this.CreateFileButton_Click;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        base.ClientSize = new Size(680, 417);
        base.Controls.Add(this.tabControl);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = ResourceStrings.GetString(1183211114);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183209858);
        base.TopMost = true;
        base.Load += this.MainForm7_Load;
        this.tabControl.ResumeLayout(false);
        this.infoTabPage.ResumeLayout(false);
        this.infoTabPage.PerformLayout();
        ((ISupportInitialize)this.infoPictureBox).EndInit();
        this.recordsTabPage.ResumeLayout(false);
        this.recordsTabPage.PerformLayout();
        ((ISupportInitialize)this.recordsGrid).EndInit();
        this.gridContextMenu.ResumeLayout(false);
        this.exportTabPage.ResumeLayout(false);
        this.exportTabPage.PerformLayout();
        ((ISupportInitialize)this.exportPictureBox).EndInit();
        this.ResumeLayout(false);
    }
}
