using CrystalDecisions.CrystalReports.Engine;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

public sealed class MainForm2 : Form
{
	public MainForm2()
	{
		this.InitializeComponent();
	}

	private void btnRegister_Click(object sender, EventArgs e)
	{
		try
		{
			// Company, contact, phone and city are required. Address, email and note may be empty.
			if (this.txtCompanyName.Text != string.Empty && this.txtContactName.Text != string.Empty && this.txtPhone.Text != string.Empty && this.txtCity.Text != string.Empty)
			{
				// Disabled before sending so a second click cannot submit twice. Only a result of
				// 0 enables it again.
				this.btnRegister.Enabled = false;
				this.SendRegistration();
			}
			else
			{
				MessageForm messageForm = new MessageForm();
				MessageForm.Title = ResourceStrings.GetString(1183231089);
				MessageForm.Message = ResourceStrings.GetString(1183317500);
				messageForm.Show();
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void SendRegistration()
	{
		try
		{
			// Arguments are positional and every value is encrypted except the IniConfigReader
			// setting, which is passed as read. Any result other than 1 or 0 shows no message and
			// leaves the Register button disabled. An exception does the same.
			int result = this.activationClient.parExBas(RijndaelCrypto.Encrypt(this.txtCompanyName.Text, string.Empty), RijndaelCrypto.Encrypt(this.txtContactName.Text, string.Empty), RijndaelCrypto.Encrypt(this.txtCity.Text, string.Empty), RijndaelCrypto.Encrypt(this.txtPhone.Text, string.Empty), RijndaelCrypto.Encrypt(this.GetFirstSerial(), string.Empty), RijndaelCrypto.Encrypt(this.GetMacAddress(), string.Empty), RijndaelCrypto.Encrypt(this.GetMachineName(), string.Empty), RijndaelCrypto.Encrypt(this.GetProductName(), string.Empty), RijndaelCrypto.Encrypt(this.GetExecutableName(), string.Empty), RijndaelCrypto.Encrypt(this.txtAddress.Text, string.Empty), RijndaelCrypto.Encrypt(this.txtEmail.Text, string.Empty), RijndaelCrypto.Encrypt(this.txtNote.Text, string.Empty), RijndaelCrypto.Encrypt(this.GetProductVersion(), string.Empty), IniConfigReader.ReadSetting(), RijndaelCrypto.Encrypt(MachineInfo.GetHardwareId(), string.Empty));
			if (result == 1)
			{
				this.btnRegister.Enabled = false;
				MessageForm messageForm = new MessageForm();
				MessageForm.Title = ResourceStrings.GetString(1183231994);
				MessageForm.Message = ResourceStrings.GetString(1183308440);
				messageForm.Show();
			}
			else if (result == 0)
			{
				this.btnRegister.Enabled = true;
				MessageForm messageForm = new MessageForm();
				MessageForm.Title = ResourceStrings.GetString(1183231511);
				MessageForm.Message = ResourceStrings.GetString(1183281435);
				messageForm.Show();
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private string GetExecutableName()
	{
		string result;
		try
		{
			FileInfo fileInfo = new FileInfo(Application.ExecutablePath.ToString());
			// Two resource-defined substrings are removed from the file name. If this fails, a
			// fixed resource string is returned instead of empty.
			result = fileInfo.Name.Replace(ResourceStrings.GetString(1183232733), string.Empty).Replace(ResourceStrings.GetString(1183232714), string.Empty);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			result = ResourceStrings.GetString(1183230392);
		}
		return result;
	}

	public string GetProductName()
	{
		object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
		string result;
		// An assembly without the product attribute reports an empty product name rather than
		// failing.
		if (customAttributes.Length == 0)
		{
			result = string.Empty;
		}
		else
		{
			result = ((AssemblyProductAttribute)customAttributes[0]).Product;
		}
		return result;
	}

	public string GetProductVersion()
	{
		return Assembly.GetExecutingAssembly().GetName().Version.ToString();
	}

	public string GetFirstSerial()
	{
		string result;
		try
		{
			string text = string.Empty;
			ManagementClass managementClass = new ManagementClass(ResourceStrings.GetString(1183231150));
			ManagementObjectCollection instances = managementClass.GetInstances();
			using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator())
			{
				// Only the first instance is read. No instances gives an empty string, and a null
				// property value throws into the catch.
				if (enumerator.MoveNext())
				{
					text = enumerator.Current.Properties[ResourceStrings.GetString(1183231168)].Value.ToString();
				}
			}
			result = text;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183231222), DateTime.Now.ToString());
			result = string.Empty;
		}
		return result;
	}

	public string GetMacAddress()
	{
		string result;
		try
		{
			string text = string.Empty;
			ManagementClass managementClass = new ManagementClass(ResourceStrings.GetString(1183231205));
			ManagementObjectCollection instances = managementClass.GetInstances();
			using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ManagementObject managementObject = (ManagementObject)enumerator.Current;
					// The loop does not stop at a match, so the last adapter whose flag is true
					// supplies the value. A null flag or value throws, and the catch returns an
					// empty string.
					if ((bool)managementObject[ResourceStrings.GetString(1183230989)])
					{
						text = managementObject[ResourceStrings.GetString(1183231037)].ToString();
					}
				}
			}
			result = text;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183231020), DateTime.Now.ToString());
			result = string.Empty;
		}
		return result;
	}

	public string GetMachineName()
	{
		string result;
		try
		{
			result = Environment.MachineName;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183231043), DateTime.Now.ToString());
			result = string.Empty;
		}
		return result;
	}

	private void btnBack_Click(object sender, EventArgs e)
	{
		try
		{
			// The launcher is shown before this form closes, so the user is never left without an
			// open window.
			LauncherForm launcherForm = new LauncherForm();
			launcherForm.Show();
			base.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm2));
		this.groupBoxMain = new GroupBox();
		this.txtNote = new TextBox();
		this.lblNote = new Label();
		this.pictureBoxLogo = new PictureBox();
		this.lblRequired4 = new Label();
		this.lblRequired3 = new Label();
		this.lblRequired2 = new Label();
		this.lblRequired1 = new Label();
		this.btnRegister = new Button();
		this.txtEmail = new TextBox();
		this.lblEmail = new Label();
		this.txtAddress = new TextBox();
		this.lblAddress = new Label();
		this.txtCity = new TextBox();
		this.lblCity = new Label();
		this.txtPhone = new TextBox();
		this.lblPhone = new Label();
		this.txtContactName = new TextBox();
		this.lblContactName = new Label();
		this.txtCompanyName = new TextBox();
		this.lblCompanyName = new Label();
		this.btnBack = new Button();
		this.groupBoxMain.SuspendLayout();
		((ISupportInitialize)this.pictureBoxLogo).BeginInit();
		base.SuspendLayout();
		this.groupBoxMain.BackColor = Color.Transparent;
		this.groupBoxMain.Controls.Add(this.btnBack);
		this.groupBoxMain.Controls.Add(this.txtNote);
		this.groupBoxMain.Controls.Add(this.lblNote);
		this.groupBoxMain.Controls.Add(this.pictureBoxLogo);
		this.groupBoxMain.Controls.Add(this.lblRequired4);
		this.groupBoxMain.Controls.Add(this.lblRequired3);
		this.groupBoxMain.Controls.Add(this.lblRequired2);
		this.groupBoxMain.Controls.Add(this.lblRequired1);
		this.groupBoxMain.Controls.Add(this.btnRegister);
		this.groupBoxMain.Controls.Add(this.txtEmail);
		this.groupBoxMain.Controls.Add(this.lblEmail);
		this.groupBoxMain.Controls.Add(this.txtAddress);
		this.groupBoxMain.Controls.Add(this.lblAddress);
		this.groupBoxMain.Controls.Add(this.txtCity);
		this.groupBoxMain.Controls.Add(this.lblCity);
		this.groupBoxMain.Controls.Add(this.txtPhone);
		this.groupBoxMain.Controls.Add(this.lblPhone);
		this.groupBoxMain.Controls.Add(this.txtContactName);
		this.groupBoxMain.Controls.Add(this.lblContactName);
		this.groupBoxMain.Controls.Add(this.txtCompanyName);
		this.groupBoxMain.Controls.Add(this.lblCompanyName);
		this.groupBoxMain.Location = new Point(12, 12);
		this.groupBoxMain.Name = ResourceStrings.GetString(1183317222);
		this.groupBoxMain.Size = new Size(526, 350);
		this.groupBoxMain.TabIndex = 0;
		this.groupBoxMain.TabStop = false;
		this.txtNote.BackColor = Color.White;
		this.txtNote.BorderStyle = BorderStyle.FixedSingle;
		this.txtNote.ForeColor = Color.DarkSlateGray;
		this.txtNote.Location = new Point(160, 255);
		this.txtNote.Multiline = true;
		this.txtNote.Name = ResourceStrings.GetString(1183230380);
		this.txtNote.Size = new Size(350, 50);
		this.txtNote.TabIndex = 22;
		this.lblNote.AutoSize = true;
		this.lblNote.ForeColor = Color.DarkSlateGray;
		this.lblNote.Location = new Point(157, 239);
		this.lblNote.Name = ResourceStrings.GetString(1183297617);
		this.lblNote.Size = new Size(24, 13);
		this.lblNote.TabIndex = 21;
		this.lblNote.Text = ResourceStrings.GetString(1183230403);
		this.pictureBoxLogo.Image = (Image)componentResourceManager.GetObject(ResourceStrings.GetString(1183232353));
		this.pictureBoxLogo.Location = new Point(15, 19);
		this.pictureBoxLogo.Name = ResourceStrings.GetString(1183237412);
		this.pictureBoxLogo.Size = new Size(128, 128);
		this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.AutoSize;
		this.pictureBoxLogo.TabIndex = 20;
		this.pictureBoxLogo.TabStop = false;
		this.lblRequired4.AutoSize = true;
		this.lblRequired4.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.lblRequired4.ForeColor = Color.Peru;
		this.lblRequired4.Location = new Point(498, 80);
		this.lblRequired4.Name = ResourceStrings.GetString(1183306976);
		this.lblRequired4.Size = new Size(12, 13);
		this.lblRequired4.TabIndex = 18;
		this.lblRequired4.Text = ResourceStrings.GetString(1183230409);
		this.lblRequired3.AutoSize = true;
		this.lblRequired3.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.lblRequired3.ForeColor = Color.Peru;
		this.lblRequired3.Location = new Point(498, 31);
		this.lblRequired3.Name = ResourceStrings.GetString(1183297646);
		this.lblRequired3.Size = new Size(12, 13);
		this.lblRequired3.TabIndex = 17;
		this.lblRequired3.Text = ResourceStrings.GetString(1183230409);
		this.lblRequired2.AutoSize = true;
		this.lblRequired2.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.lblRequired2.ForeColor = Color.Peru;
		this.lblRequired2.Location = new Point(312, 80);
		this.lblRequired2.Name = ResourceStrings.GetString(1183299387);
		this.lblRequired2.Size = new Size(12, 13);
		this.lblRequired2.TabIndex = 16;
		this.lblRequired2.Text = ResourceStrings.GetString(1183230409);
		this.lblRequired1.AutoSize = true;
		this.lblRequired1.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.lblRequired1.ForeColor = Color.Peru;
		this.lblRequired1.Location = new Point(312, 31);
		this.lblRequired1.Name = ResourceStrings.GetString(1183306817);
		this.lblRequired1.Size = new Size(12, 13);
		this.lblRequired1.TabIndex = 15;
		this.lblRequired1.Text = ResourceStrings.GetString(1183230409);
		this.btnRegister.BackgroundImageLayout = ImageLayout.Stretch;
		this.btnRegister.FlatAppearance.BorderColor = Color.SteelBlue;
		this.btnRegister.FlatStyle = FlatStyle.Flat;
		this.btnRegister.ForeColor = Color.DarkSlateGray;
		this.btnRegister.Location = new Point(423, 321);
		this.btnRegister.Name = ResourceStrings.GetString(1183230449);
		this.btnRegister.Size = new Size(97, 23);
		this.btnRegister.TabIndex = 14;
		this.btnRegister.Text = ResourceStrings.GetString(1183230442);
		this.btnRegister.UseVisualStyleBackColor = true;
		this.btnRegister.Click += this.btnRegister_Click;
		this.txtEmail.BackColor = Color.White;
		this.txtEmail.BorderStyle = BorderStyle.FixedSingle;
		this.txtEmail.ForeColor = Color.DarkSlateGray;
		this.txtEmail.Location = new Point(160, 209);
		this.txtEmail.Name = ResourceStrings.GetString(1183230213);
		this.txtEmail.Size = new Size(350, 20);
		this.txtEmail.TabIndex = 13;
		this.lblEmail.AutoSize = true;
		this.lblEmail.ForeColor = Color.DarkSlateGray;
		this.lblEmail.Location = new Point(157, 193);
		this.lblEmail.Name = ResourceStrings.GetString(1183297960);
		this.lblEmail.Size = new Size(40, 13);
		this.lblEmail.TabIndex = 12;
		this.lblEmail.Text = ResourceStrings.GetString(1183230265);
		this.txtAddress.BackColor = Color.White;
		this.txtAddress.BorderStyle = BorderStyle.FixedSingle;
		this.txtAddress.ForeColor = Color.DarkSlateGray;
		this.txtAddress.Location = new Point(160, 130);
		this.txtAddress.Multiline = true;
		this.txtAddress.Name = ResourceStrings.GetString(1183306995);
		this.txtAddress.Size = new Size(350, 50);
		this.txtAddress.TabIndex = 11;
		this.lblAddress.AutoSize = true;
		this.lblAddress.ForeColor = Color.DarkSlateGray;
		this.lblAddress.Location = new Point(157, 111);
		this.lblAddress.Name = ResourceStrings.GetString(1183299303);
		this.lblAddress.Size = new Size(34, 13);
		this.lblAddress.TabIndex = 10;
		this.lblAddress.Text = ResourceStrings.GetString(1183306770);
		this.txtCity.BackColor = Color.White;
		this.txtCity.BorderStyle = BorderStyle.FixedSingle;
		this.txtCity.ForeColor = Color.DarkSlateGray;
		this.txtCity.Location = new Point(346, 78);
		this.txtCity.Name = ResourceStrings.GetString(1183230288);
		this.txtCity.Size = new Size(146, 20);
		this.txtCity.TabIndex = 9;
		this.lblCity.AutoSize = true;
		this.lblCity.ForeColor = Color.DarkSlateGray;
		this.lblCity.Location = new Point(343, 62);
		this.lblCity.Name = ResourceStrings.GetString(1183306782);
		this.lblCity.Size = new Size(43, 13);
		this.lblCity.TabIndex = 8;
		this.lblCity.Text = ResourceStrings.GetString(1183306761);
		this.txtPhone.BackColor = Color.White;
		this.txtPhone.BorderStyle = BorderStyle.FixedSingle;
		this.txtPhone.ForeColor = Color.DarkSlateGray;
		this.txtPhone.Location = new Point(346, 29);
		this.txtPhone.Name = ResourceStrings.GetString(1183247528);
		this.txtPhone.Size = new Size(146, 20);
		this.txtPhone.TabIndex = 7;
		this.lblPhone.AutoSize = true;
		this.lblPhone.ForeColor = Color.DarkSlateGray;
		this.lblPhone.Location = new Point(343, 13);
		this.lblPhone.Name = ResourceStrings.GetString(1183307574);
		this.lblPhone.Size = new Size(44, 13);
		this.lblPhone.TabIndex = 6;
		this.lblPhone.Text = ResourceStrings.GetString(1183296539);
		this.txtContactName.BackColor = Color.White;
		this.txtContactName.BorderStyle = BorderStyle.FixedSingle;
		this.txtContactName.ForeColor = Color.DarkSlateGray;
		this.txtContactName.Location = new Point(160, 78);
		this.txtContactName.Name = ResourceStrings.GetString(1183250087);
		this.txtContactName.Size = new Size(146, 20);
		this.txtContactName.TabIndex = 5;
		this.lblContactName.AutoSize = true;
		this.lblContactName.ForeColor = Color.DarkSlateGray;
		this.lblContactName.Location = new Point(157, 62);
		this.lblContactName.Name = ResourceStrings.GetString(1183307271);
		this.lblContactName.Size = new Size(54, 13);
		this.lblContactName.TabIndex = 4;
		this.lblContactName.Text = ResourceStrings.GetString(1183299159);
		this.txtCompanyName.BackColor = Color.White;
		this.txtCompanyName.BorderStyle = BorderStyle.FixedSingle;
		this.txtCompanyName.ForeColor = Color.DarkSlateGray;
		this.txtCompanyName.Location = new Point(160, 29);
		this.txtCompanyName.Name = ResourceStrings.GetString(1183250010);
		this.txtCompanyName.Size = new Size(146, 20);
		this.txtCompanyName.TabIndex = 3;
		this.lblCompanyName.AutoSize = true;
		this.lblCompanyName.ForeColor = Color.DarkSlateGray;
		this.lblCompanyName.Location = new Point(157, 13);
		this.lblCompanyName.Name = ResourceStrings.GetString(1183317917);
		this.lblCompanyName.Size = new Size(69, 13);
		this.lblCompanyName.TabIndex = 2;
		this.lblCompanyName.Text = ResourceStrings.GetString(1183250019);
		this.btnBack.FlatAppearance.BorderColor = Color.SteelBlue;
		this.btnBack.FlatStyle = FlatStyle.Flat;
		this.btnBack.ForeColor = Color.DarkSlateGray;
		this.btnBack.Location = new Point(7, 321);
		this.btnBack.Name = ResourceStrings.GetString(1183232448);
		this.btnBack.Size = new Size(77, 23);
		this.btnBack.TabIndex = 24;
		this.btnBack.Text = ResourceStrings.GetString(1183232503);
		this.btnBack.UseVisualStyleBackColor = true;
		this.btnBack.Click += this.btnBack_Click;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.WhiteSmoke;
		this.BackgroundImageLayout = ImageLayout.Stretch;
		this.ClientSize = new Size(550, 374);
		this.Controls.Add(this.groupBoxMain);
		this.DoubleBuffered = true;
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.GetString(1183230283);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.GetString(1183230305);
		this.TopMost = true;
		this.groupBoxMain.ResumeLayout(false);
		this.groupBoxMain.PerformLayout();
		((ISupportInitialize)this.pictureBoxLogo).EndInit();
		base.ResumeLayout(false);
	}

	private IContainer components;

	private GroupBox groupBoxMain;

	private TextBox txtEmail;

	private Label lblEmail;

	private TextBox txtAddress;

	private Label lblAddress;

	private TextBox txtCity;

	private Label lblCity;

	private TextBox txtPhone;

	private Label lblPhone;

	private TextBox txtContactName;

	private Label lblContactName;

	private TextBox txtCompanyName;

	private Label lblCompanyName;

	private Button btnRegister;

	private Label lblRequired3;

	private Label lblRequired2;

	private Label lblRequired1;

	private Label lblRequired4;

	private PictureBox pictureBoxLogo;

	private TextBox txtNote;

	private Label lblNote;

	private Button btnBack;

	private ActivationClient activationClient = new ActivationClient();
}

public sealed class ReportLayout : ReportClass
{
	public ReportLayout()
	{
	}

	public override string ResourceName
	{
		get
		{
			return ResourceStrings.GetString(1183195538);
		}
		// Assignments are ignored, so the resource name is always the fixed string.
		set
		{
		}
	}

	public override bool NewGenerator
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public override string FullResourceName
	{
		get
		{
			return ResourceStrings.GetString(1183195634);
		}
		set
		{
		}
	}

	/// <summary>
	/// The section getters assume the report keeps its sections in a fixed order, indices 0 to 4.
	/// Reordering sections in the report changes what each getter returns.
	/// </summary>
	public Section GetHeaderSection()
	{
		return this.ReportDefinition.Sections[0];
	}

	public Section GetGroupHeaderSection()
	{
		return this.ReportDefinition.Sections[1];
	}

	public Section GetDetailSection()
	{
		return this.ReportDefinition.Sections[2];
	}

	public Section GetGroupFooterSection()
	{
		return this.ReportDefinition.Sections[3];
	}

	public Section GetFooterSection()
	{
		return this.ReportDefinition.Sections[4];
	}
}
