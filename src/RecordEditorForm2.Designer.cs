using System.ComponentModel;
using System.Windows.Forms;

partial class RecordEditorForm2
{
    private IContainer components = null;
    private System.Windows.Forms.GroupBox listGroupBox;
    private System.Windows.Forms.DataGridView recordList;
    private System.Windows.Forms.TextBox searchBox;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.GroupBox detailGroupBox;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox typeTextBox;
    private System.Windows.Forms.Label typeLabel;
    private System.Windows.Forms.TextBox stockTextBox;
    private System.Windows.Forms.Label stockLabel;
    private System.Windows.Forms.TextBox levelTextBox;
    private System.Windows.Forms.Label levelLabel;
    private System.Windows.Forms.TextBox priceTextBox;
    private System.Windows.Forms.Label priceLabel;
    private System.Windows.Forms.Button clearButton;
    private System.Windows.Forms.Button deleteButton;
    private System.Windows.Forms.Button editButton;
    private System.Windows.Forms.Button newButton;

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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm2));
        this.listGroupBox = new System.Windows.Forms.GroupBox();
        this.searchBox = new System.Windows.Forms.TextBox();
        this.searchLabel = new System.Windows.Forms.Label();
        this.recordList = new System.Windows.Forms.DataGridView();
        this.detailGroupBox = new System.Windows.Forms.GroupBox();
        this.clearButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.editButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.priceTextBox = new System.Windows.Forms.TextBox();
        this.priceLabel = new System.Windows.Forms.Label();
        this.levelTextBox = new System.Windows.Forms.TextBox();
        this.levelLabel = new System.Windows.Forms.Label();
        this.stockTextBox = new System.Windows.Forms.TextBox();
        this.stockLabel = new System.Windows.Forms.Label();
        this.typeTextBox = new System.Windows.Forms.TextBox();
        this.typeLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.codeLabel = new System.Windows.Forms.Label();

        this.listGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordList)).BeginInit();
        this.detailGroupBox.SuspendLayout();
        this.SuspendLayout();

        this.listGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.listGroupBox.Controls.Add(this.searchBox);
        this.listGroupBox.Controls.Add(this.searchLabel);
        this.listGroupBox.Controls.Add(this.recordList);
        this.listGroupBox.Location = new System.Drawing.Point(12, 12);
        this.listGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.listGroupBox.Size = new System.Drawing.Size(280, 467);
        this.listGroupBox.TabIndex = 0;
        this.listGroupBox.TabStop = false;
        this.listGroupBox.Text = ResourceStrings.GetString(1183226477);

        this.searchBox.Location = new System.Drawing.Point(58, 19);
        this.searchBox.Name = ResourceStrings.GetString(1183217948);
        this.searchBox.Size = new System.Drawing.Size(216, 20);
        this.searchBox.TabIndex = 52;
        this.searchBox.TextChanged += new System.EventHandler(this.SearchBox_TextChanged);

        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(6, 22);
        this.searchLabel.Name = ResourceStrings.GetString(1183307271);
        this.searchLabel.Size = new System.Drawing.Size(46, 13);
        this.searchLabel.TabIndex = 51;
        this.searchLabel.Text = ResourceStrings.GetString(1183217968);

        this.recordList.AllowUserToAddRows = false;
        this.recordList.AllowUserToResizeColumns = false;
        this.recordList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.recordList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.recordList.BackgroundColor = System.Drawing.Color.White;
        this.recordList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordList.ColumnHeadersHeight = 40;
        this.recordList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.recordList.DefaultCellStyle = dataGridViewCellStyle1;
        this.recordList.GridColor = System.Drawing.Color.White;
        this.recordList.Location = new System.Drawing.Point(6, 45);
        this.recordList.MultiSelect = false;
        this.recordList.Name = ResourceStrings.GetString(1183217954);
        this.recordList.ReadOnly = true;
        this.recordList.RowHeadersVisible = false;
        this.recordList.RowTemplate.Height = 35;
        this.recordList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordList.Size = new System.Drawing.Size(268, 416);
        this.recordList.TabIndex = 50;
        this.recordList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordList_CellClick);

        this.detailGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.detailGroupBox.Controls.Add(this.clearButton);
        this.detailGroupBox.Controls.Add(this.deleteButton);
        this.detailGroupBox.Controls.Add(this.editButton);
        this.detailGroupBox.Controls.Add(this.newButton);
        this.detailGroupBox.Controls.Add(this.priceTextBox);
        this.detailGroupBox.Controls.Add(this.priceLabel);
        this.detailGroupBox.Controls.Add(this.levelTextBox);
        this.detailGroupBox.Controls.Add(this.levelLabel);
        this.detailGroupBox.Controls.Add(this.stockTextBox);
        this.detailGroupBox.Controls.Add(this.stockLabel);
        this.detailGroupBox.Controls.Add(this.typeTextBox);
        this.detailGroupBox.Controls.Add(this.typeLabel);
        this.detailGroupBox.Controls.Add(this.nameTextBox);
        this.detailGroupBox.Controls.Add(this.nameLabel);
        this.detailGroupBox.Controls.Add(this.codeTextBox);
        this.detailGroupBox.Controls.Add(this.codeLabel);
        this.detailGroupBox.Location = new System.Drawing.Point(298, 12);
        this.detailGroupBox.Name = ResourceStrings.GetString(1183304231);
        this.detailGroupBox.Size = new System.Drawing.Size(329, 467);
        this.detailGroupBox.TabIndex = 1;
        this.detailGroupBox.TabStop = false;
        this.detailGroupBox.Text = ResourceStrings.GetString(1183218009);

        this.clearButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.clearButton.Location = new System.Drawing.Point(7, 436);
        this.clearButton.Name = ResourceStrings.GetString(1183270068);
        this.clearButton.Size = new System.Drawing.Size(306, 26);
        this.clearButton.TabIndex = 26;
        this.clearButton.Text = ResourceStrings.GetString(1183270057);
        this.clearButton.UseVisualStyleBackColor = true;
        this.clearButton.Click += new System.EventHandler(this.ClearButton_Click);

        this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.deleteButton.Location = new System.Drawing.Point(215, 404);
        this.deleteButton.Name = ResourceStrings.GetString(1183235012);
        this.deleteButton.Size = new System.Drawing.Size(98, 26);
        this.deleteButton.TabIndex = 25;
        this.deleteButton.Text = ResourceStrings.GetString(1183270089);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);

        this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.editButton.Location = new System.Drawing.Point(111, 404);
        this.editButton.Name = ResourceStrings.GetString(1183217999);
        this.editButton.Size = new System.Drawing.Size(98, 26);
        this.editButton.TabIndex = 24;
        this.editButton.Text = ResourceStrings.GetString(1183272916);
        this.editButton.UseVisualStyleBackColor = true;
        this.editButton.Click += new System.EventHandler(this.EditButton_Click);

        this.newButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.newButton.Location = new System.Drawing.Point(7, 404);
        this.newButton.Name = ResourceStrings.GetString(1183218019);
        this.newButton.Size = new System.Drawing.Size(98, 26);
        this.newButton.TabIndex = 23;
        this.newButton.Text = ResourceStrings.GetString(1183219147);
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.NewButton_Click);

        this.priceTextBox.Enabled = false;
        this.priceTextBox.Location = new System.Drawing.Point(21, 340);
        this.priceTextBox.Name = ResourceStrings.GetString(1183217815);
        this.priceTextBox.Size = new System.Drawing.Size(292, 20);
        this.priceTextBox.TabIndex = 11;

        this.priceLabel.AutoSize = true;
        this.priceLabel.Location = new System.Drawing.Point(18, 319);
        this.priceLabel.Name = ResourceStrings.GetString(1183306817);
        this.priceLabel.Size = new System.Drawing.Size(70, 13);
        this.priceLabel.TabIndex = 10;
        this.priceLabel.Text = ResourceStrings.GetString(1183217806);

        this.levelTextBox.Enabled = false;
        this.levelTextBox.Location = new System.Drawing.Point(21, 283);
        this.levelTextBox.Name = ResourceStrings.GetString(1183217827);
        this.levelTextBox.Size = new System.Drawing.Size(292, 20);
        this.levelTextBox.TabIndex = 9;

        this.levelLabel.AutoSize = true;
        this.levelLabel.Location = new System.Drawing.Point(18, 262);
        this.levelLabel.Name = ResourceStrings.GetString(1183297960);
        this.levelLabel.Size = new System.Drawing.Size(65, 13);
        this.levelLabel.TabIndex = 8;
        this.levelLabel.Text = ResourceStrings.GetString(1183217876);

        this.stockTextBox.Enabled = false;
        this.stockTextBox.Location = new System.Drawing.Point(21, 226);
        this.stockTextBox.Name = ResourceStrings.GetString(1183217911);
        this.stockTextBox.Size = new System.Drawing.Size(292, 20);
        this.stockTextBox.TabIndex = 7;

        this.stockLabel.AutoSize = true;
        this.stockLabel.Location = new System.Drawing.Point(18, 205);
        this.stockLabel.Name = ResourceStrings.GetString(1183299303);
        this.stockLabel.Size = new System.Drawing.Size(61, 13);
        this.stockLabel.TabIndex = 6;
        this.stockLabel.Text = ResourceStrings.GetString(1183217897);

        this.typeTextBox.Enabled = false;
        this.typeTextBox.Location = new System.Drawing.Point(21, 169);
        this.typeTextBox.Name = ResourceStrings.GetString(1183217689);
        this.typeTextBox.Size = new System.Drawing.Size(292, 20);
        this.typeTextBox.TabIndex = 5;

        this.typeLabel.AutoSize = true;
        this.typeLabel.Location = new System.Drawing.Point(18, 148);
        this.typeLabel.Name = ResourceStrings.GetString(1183306782);
        this.typeLabel.Size = new System.Drawing.Size(65, 13);
        this.typeLabel.TabIndex = 4;
        this.typeLabel.Text = ResourceStrings.GetString(1183217712);

        this.nameTextBox.Enabled = false;
        this.nameTextBox.Location = new System.Drawing.Point(21, 112);
        this.nameTextBox.Name = ResourceStrings.GetString(1183217745);
        this.nameTextBox.Size = new System.Drawing.Size(292, 20);
        this.nameTextBox.TabIndex = 3;

        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(18, 91);
        this.nameLabel.Name = ResourceStrings.GetString(1183307574);
        this.nameLabel.Size = new System.Drawing.Size(45, 13);
        this.nameLabel.TabIndex = 2;
        this.nameLabel.Text = ResourceStrings.GetString(1183219152);

        this.codeTextBox.Enabled = false;
        this.codeTextBox.Location = new System.Drawing.Point(21, 55);
        this.codeTextBox.Name = ResourceStrings.GetString(1183217733);
        this.codeTextBox.Size = new System.Drawing.Size(292, 20);
        this.codeTextBox.TabIndex = 1;

        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(18, 35);
        this.codeLabel.Name = ResourceStrings.GetString(1183317917);
        this.codeLabel.Size = new System.Drawing.Size(44, 13);
        this.codeLabel.TabIndex = 0;
        this.codeLabel.Text = ResourceStrings.GetString(1183219109);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(638, 491);
        this.Controls.Add(this.detailGroupBox);
        this.Controls.Add(this.listGroupBox);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183217786);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183288094);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordEditorForm2_Load);
        this.listGroupBox.ResumeLayout(false);
        this.listGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordList)).EndInit();
        this.detailGroupBox.ResumeLayout(false);
        this.detailGroupBox.PerformLayout();
        this.ResumeLayout(false);

    }
}
