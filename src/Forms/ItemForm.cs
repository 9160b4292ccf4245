using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

// New document of the account's fourth document grid (MainForm11.DataGrid04): a payment (Ödeme) of the picked
// account; the same window makes a collection (Tahsilat, CustomersForm) and edits either (GroupForm, ContractForm).
// Date, payment type, cash account, amount (bmo) and description (bmn). Saving a new one stores it in dbo.faturalar,
// moves the cash account's balance (a collection raises it, a payment lowers it, as MainForm11's delete reverses them),
// gives a cash payment its cash movement and marks an instalment (blr) paid through it; an edit shows the cash
// account the document was booked to (kasa_id), gives it the old amount back and books the new one on the account shown.
public class ItemForm : Form
{
    public TextBox bmo = new TextBox();
    public TextBox bmn = new TextBox();
    public string blr = string.Empty;

    readonly string kind, documentId;
    readonly DateTimePicker datePicker = new DateTimePicker();
    readonly ComboBox paymentTypeCombo = new ComboBox();
    readonly ComboBox cashAccountCombo = new ComboBox();
    protected readonly Button saveButton = new Button();
    string number = string.Empty;
    decimal savedAmount;
    object bookedAccount = 0;

    public ItemForm() : this("Ödeme", string.Empty) { }

    // documentId: the dbo.faturalar id to edit, or empty for a new document.
    protected ItemForm(string kind, string documentId)
    {
        this.kind = kind;
        this.documentId = documentId;
        Text = documentId == string.Empty ? kind : kind + " Düzenle";
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new System.Drawing.Size(400, 250);
        paymentTypeCombo.DropDownStyle = cashAccountCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        paymentTypeCombo.Items.AddRange(new object[] { "Nakit", "Kredi Kartı", "Havale / EFT" });
        paymentTypeCombo.SelectedIndex = 0;
        bmn.Multiline = true;
        string[] captions = { "Tarih", "Ödeme Şekli", "Kasa / Hesap", "Tutar (TL)", "Açıklama" };
        Control[] fields = { datePicker, paymentTypeCombo, cashAccountCombo, bmo, bmn };
        for (int i = 0; i < fields.Length; i++)
        {
            Controls.Add(new Label { Text = captions[i], Left = 12, Top = 15 + i * 32, Width = 100 });
            fields[i].SetBounds(115, 12 + i * 32, 270, i == 4 ? 60 : 21);
            Controls.Add(fields[i]);
        }
        saveButton.Text = "Kaydet";
        saveButton.SetBounds(285, 212, 100, 28);
        saveButton.Click += new EventHandler(saveButton_Click);
        Controls.Add(saveButton);
        Load += new EventHandler(ItemForm_Load);
    }

    static SqlCommand Command(SqlConnection connection, string sql, params object[] parameters)
    {
        SqlCommand command = new SqlCommand(sql, connection);
        for (int i = 0; i < parameters.Length; i += 2)
            command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
        return command;
    }

    void ItemForm_Load(object sender, EventArgs e)
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
            {
                connection.Open();
                DataTable accounts = new DataTable();
                new SqlDataAdapter("SELECT id, hesap_adi FROM dbo.kasalar ORDER BY varsayilan DESC, hesap_adi", connection).Fill(accounts);
                cashAccountCombo.ValueMember = "id";
                cashAccountCombo.DisplayMember = "hesap_adi";
                cashAccountCombo.DataSource = accounts;
                if (documentId != string.Empty)
                {
                    SqlDataReader reader = Command(connection, "SELECT islem_no, tarih, odeme_sekli, aciklama, genel_toplam, kasa_id FROM dbo.faturalar WHERE id = @id", "@id", Convert.ToInt32(documentId)).ExecuteReader();
                    while (reader.Read())
                    {
                        number = reader["islem_no"].ToString();
                        datePicker.Value = Convert.ToDateTime(reader["tarih"]);
                        paymentTypeCombo.SelectedItem = reader["odeme_sekli"].ToString();
                        bmn.Text = reader["aciklama"].ToString();
                        savedAmount = Convert.ToDecimal(reader["genel_toplam"]);
                        bmo.Text = savedAmount.ToString("N2");
                        cashAccountCombo.SelectedValue = bookedAccount = reader["kasa_id"];
                    }
                    reader.Close();
                }
            }
            if (!(documentId == string.Empty ? AccessRights.CanSell : AccessRights.CanWrite))
            {
                saveButton.Enabled = false;
                MessageBox.Show("Bu özellik deneme sürümünde kullanılamaz. Lütfen lisans satın alınız.", "Lisans", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void saveButton_Click(object sender, EventArgs e)
    {
        decimal amount;
        if (!decimal.TryParse(bmo.Text, out amount) || amount <= 0)
        {
            MessageBox.Show("Lütfen tutarı giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            ActiveControl = bmo;
            return;
        }
        try
        {
            // a collection brings money into the cash account, a payment takes it out
            decimal sign = kind == "Tahsilat" ? 1 : -1;
            using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
            {
                connection.Open();
                object[] header = { "@tarih", datePicker.Value.Date, "@saat", DateTime.Now.ToShortTimeString(), "@odeme_sekli", paymentTypeCombo.Text, "@aciklama", bmn.Text, "@tutar", amount, "@islem_no", number, "@evrak_turu", kind, "@cari_id", Convert.ToInt32(MainForm11.UserCode), "@kasa_id", Convert.ToInt32(cashAccountCombo.SelectedValue) };
                if (documentId == string.Empty)
                {
                    number = DatabaseHelper.NewDocumentNumber(new Random()).ToString();
                    header[11] = number;
                    Command(connection, "INSERT INTO dbo.faturalar (islem_no, evrak_turu, cari_id, tarih, saat, odeme_sekli, vade_tarihi, aciklama, toplam, net_toplam, genel_toplam, kasa_id) VALUES (@islem_no, @evrak_turu, @cari_id, @tarih, @saat, @odeme_sekli, @tarih, @aciklama, @tutar, @tutar, @tutar, @kasa_id)", header).ExecuteNonQuery();
                    if (paymentTypeCombo.Text == "Nakit")
                        Command(connection, "INSERT INTO dbo.kasa_hareketleri (cari_id, evrak_turu, islem_no, tutar, tarih, yil, ay, durum, aciklama) VALUES (@cari_id, @evrak_turu, @islem_no, @tutar, @tarih, @yil, @ay, 1, @aciklama)",
                            "@cari_id", Convert.ToInt32(MainForm11.UserCode), "@evrak_turu", kind, "@islem_no", number, "@tutar", sign * amount, "@tarih", datePicker.Value.Date, "@yil", datePicker.Value.Year, "@ay", datePicker.Value.Month, "@aciklama", bmn.Text).ExecuteNonQuery();
                    if (blr != string.Empty)
                    {
                        Command(connection, "UPDATE dbo.taksitler SET odendi = 1 WHERE id = @id", "@id", Convert.ToInt32(blr)).ExecuteNonQuery();
                        MainForm4.RefreshFlag = 1;
                    }
                }
                else
                {
                    Command(connection, "UPDATE dbo.faturalar SET tarih = @tarih, saat = @saat, odeme_sekli = @odeme_sekli, vade_tarihi = @tarih, aciklama = @aciklama, toplam = @tutar, net_toplam = @tutar, genel_toplam = @tutar, kasa_id = @kasa_id WHERE islem_no = @islem_no AND evrak_turu = @evrak_turu", header).ExecuteNonQuery();
                    Command(connection, "UPDATE dbo.kasa_hareketleri SET tutar = @tutar WHERE islem_no = @islem_no", "@tutar", sign * amount, "@islem_no", number).ExecuteNonQuery();
                    // the booked account gives the old amount back, the one picked now takes the new amount
                    Command(connection, "UPDATE dbo.kasalar SET bakiye = bakiye - @eski WHERE id = @id", "@eski", sign * savedAmount, "@id", Convert.ToInt32(bookedAccount)).ExecuteNonQuery();
                }
                Command(connection, "UPDATE dbo.kasalar SET bakiye = bakiye + @tutar WHERE id = @id", "@tutar", sign * amount, "@id", Convert.ToInt32(cashAccountCombo.SelectedValue)).ExecuteNonQuery();
            }
            MainForm11.ViewMode = 1;
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
