/*
 * Runs a Windows Forms screen that lists products, shows a picture tile for each product and
 * builds receipts line by line against a SQL Server database; most query texts come from
 * ResourceStrings by numeric key. Loading reads the user's permission flags, then fills the
 * products grid, the picture panel and the receipt list. Clicking a product row sets
 * MainForm11.SelectedKey, NewReceiptButton_Click opens a receipt for that key, and each picture
 * click adds that product as a line, lowers its stock and recomputes totals. The open receipt
 * lives in receiptNumber, selectedReceiptId and receiptOwnerKey, which ResetForm clears. Every
 * method logs exceptions to ErrorLogger, so a failed step does not stop the later steps of a
 * chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Shares selection state with other forms through static members of MainForm11 (SelectedKey,
/// SelectedProductId, ViewMode) and reads login credentials from LoginForm, so this form depends on
/// those being set before it is used.
/// </summary>
public sealed class OrderForm : Form
{
	/// <summary>
	/// Only builds the controls; permissions and data load later in OrderForm_Load, when the form
	/// is first shown.
	/// </summary>
	public OrderForm()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Sets the six can* flags from the row the permission query returns for this user name and
	/// password. Both values have their single quotes doubled before they are spliced into the
	/// query text. If no row comes back, the flags keep their earlier values, which start as false,
	/// so a user without a row cannot use the form.
	/// </summary>
	private void LoadPermissions(string userName, string password)
	{
		try
		{
			SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);

			SqlDataReader reader;

			// The query is three fixed text pieces with the user name and the password placed
			// between them, in that order.
			String[] queryParts =
			{
				ResourceStrings.GetString(1183314335), 
				userName.Replace("'", "''"), 
				ResourceStrings.GetString(1183314174), 
				password.Replace("'", "''"), 
				ResourceStrings.GetString(1183313920)
			};

			String query = String.Concat(queryParts);
			connection.Open();
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();

			// If several rows match, each row overwrites the flags, so the last row wins.
			while (reader.Read())
			{
				// Convert.ToBoolean on a string accepts only "True" or "False" (any case). A SQL
				// bit column's ToString gives exactly those. A value such as "1" throws, and the
				// flags assigned before the failing column keep their new values.
				this.canInsert = System.Convert.ToBoolean(reader[ResourceStrings.GetString(1183313961)].ToString());
				this.canOpenReceipt = System.Convert.ToBoolean(reader[ResourceStrings.GetString(1183314009)].ToString());
				this.canUpdate = System.Convert.ToBoolean(reader[ResourceStrings.GetString(1183313994)].ToString());
				this.canDelete = System.Convert.ToBoolean(reader[ResourceStrings.GetString(1183314043)].ToString());
				this.canReport = System.Convert.ToBoolean(reader[ResourceStrings.GetString(1183314027)].ToString());
				this.canAccessForm = System.Convert.ToBoolean(reader[ResourceStrings.GetString(1183314840)].ToString());
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Clears SelectedKey so no product counts as selected until a products-grid row is clicked. It
	/// then loads permissions from the credentials LoginForm stored at sign-in.
	/// </summary>
	private void OrderForm_Load(object sender, System.EventArgs args)
	{
		try
		{
			MainForm11.SelectedKey = string.Empty;
			LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);

			// canAccessForm is the only gate: without it, the grids and picture panel stay empty
			// and only a message is shown.
			if (this.canAccessForm)
			{
				LoadProducts();
				this.LoadProductPictures();
				LoadReceipts(1);
			}
			else 
			{
				MessageBox.Show(ResourceStrings.GetString(1183314825), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Fills receiptsGrid with today's receipts. Mode 1 uses one query prefix and mode 0 another;
	/// both share the same date and suffix pieces. Any other mode leaves the query empty, so Fill
	/// throws and the error is only logged.
	/// </summary>
	private void LoadReceipts(int mode)
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			System.Data.DataSet dataSet;
			string query;
			query = string.Empty;

			if (mode == 1)
			{
				// Year, month and day are inserted as plain integers with the same separator
				// string between them, so month 3 becomes 3, not 03.
				Object[] entryQueryParts =
				{
					ResourceStrings.GetString(1183314759), 
					DateTime.Now.Year, 
					ResourceStrings.GetString(1183316789), 
					DateTime.Now.Month, 
					ResourceStrings.GetString(1183316789), 
					DateTime.Now.Day, 
					ResourceStrings.GetString(1183313181), 
					ResourceStrings.GetString(1183313239)
				};

				query = String.Concat(entryQueryParts);
			}
			else if (mode == 0)
			{
				Object[] exitQueryParts =
				{
					ResourceStrings.GetString(1183313271), 
					DateTime.Now.Year, 
					ResourceStrings.GetString(1183316789), 
					DateTime.Now.Month, 
					ResourceStrings.GetString(1183316789), 
					DateTime.Now.Day, 
					ResourceStrings.GetString(1183313181), 
					ResourceStrings.GetString(1183313239)
				};

				query = String.Concat(exitQueryParts);
			}

			System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(query, connection);
			// The @ara parameter follows the mode: searchBox text for mode 1 and newEntryBox text
			// for mode 0, which matches the box each list button makes visible.
			adapter.SelectCommand.Parameters.AddWithValue("@ara", mode == 1 ? this.searchBox.Text : this.newEntryBox.Text);
			dataSet = new System.Data.DataSet();
			adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
			// The result must have at least five columns. The first three are hidden because
			// ReceiptsGrid_CellClick reads them as receipt id, owner key and receipt number. A
			// narrower result throws after the grid is already bound.
			this.receiptsGrid.DataSource = dataSet.Tables[0];
			this.receiptsGrid.Columns[0].Visible = false;
			this.receiptsGrid.Columns[1].Visible = false;
			this.receiptsGrid.Columns[2].Visible = false;

			if (mode == 1)
			{
				// Only the header of the fourth column depends on the mode; the fifth column's
				// header is the same for both lists.
				this.receiptsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183313677);
			}
			else if (mode == 0)
			{
				this.receiptsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183313752);
			}

			this.receiptsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183313771);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Rebuilds the picture panel from scratch: it removes and disposes the old tiles, then adds a
	/// caption and a 110x60 picture for each product row that the literal STK001 query returns. It
	/// runs on load, on reset and on every resize, so each resize queries the database again.
	/// </summary>
	private void LoadProductPictures()
	{
		try
		{
			// The loop runs backwards because disposing a child control removes it from its
			// parent's Controls collection. Walking upward from the end keeps the remaining
			// indexes valid.
			for (int childIndex = this.movementsGroupBox.Controls.Count - 1; childIndex >= 0; childIndex--)
			{
				Control child = this.movementsGroupBox.Controls[childIndex];
				PictureBox oldPicture = child as PictureBox;

				// The picture's Image is disposed before the control, so its bitmap is released
				// together with the tile.
				if (oldPicture != null && oldPicture.Image != null)
				{
					oldPicture.Image.Dispose();
				}

				child.Dispose();
			}

			this.movementsGroupBox.Controls.Clear();
			PictureBox picture;
			Label caption;
			int left;
			DataSet dataSet;
			int index, top;

			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM STK001 WHERE bit_ShowInVS = '1'", connection);
			dataSet = new DataSet();
			adapter.Fill(dataSet, ResourceStrings.GetString(1183313601));
			// left starts at 8 only as a marker for the first tile, which is placed at 10. Every
			// later tile moves 130 to the right.
			left = 8;
			top = 20;

			for (index = 0; index < dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows.Count; index++)
			{
				Byte[] imageBytes = new Byte[0];
				// A null or non-byte-array image column becomes an empty array, which later
				// selects the fallback image file.
				imageBytes = (dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[index][ResourceStrings.GetString(1183313651)] as Byte[]) ?? new Byte[0];
				// The stream is left open because a Bitmap built from a stream needs that stream
				// for as long as the image lives.
				System.IO.MemoryStream imageStream = new System.IO.MemoryStream(imageBytes);
				caption = new Label();
				this.movementsGroupBox.Controls.Add(caption);
				picture = new PictureBox();
				this.movementsGroupBox.Controls.Add(picture);

				if (left == 8)
				{
					left = 10;
				}
				else 
				{
					left = left + 130;

					// Wraps to a new row when the next left edge would pass the panel width minus
					// 100. Example with a width of 532: the limit is 432, so tiles sit at 10, 140,
					// 270 and 400; the next would be 530, so it goes to left 10 and moves down 90,
					// to top 110.
					if (left > this.movementsGroupBox.Width - 100)
					{
						top += 90;
						left = 10;
					}
				}

				picture.Location = new System.Drawing.Point(left, top);
				picture.BorderStyle = BorderStyle.FixedSingle;

				picture.Name = ResourceStrings.GetString(1183313635) + index.ToString();
				picture.Size = new System.Drawing.Size(110, 60);
				picture.SizeMode = PictureBoxSizeMode.StretchImage;
				picture.Cursor = System.Windows.Forms.Cursors.Hand;
				// AccessibleName carries the product key column to ProductPicture_Click, which
				// reads it back instead of looking at the row again.
				picture.AccessibleName = dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[index][ResourceStrings.GetString(1183313426)].ToString();
				picture.Click += new System.EventHandler(this.ProductPicture_Click);

				// An empty byte array means no stored picture, so the tile loads a file from the
				// application folder plus a path from resources.
				if (imageStream.Length != 0)
				{
					picture.Image = (Image)new Bitmap(imageStream);
				}
				else 
				{
					picture.ImageLocation = Application.StartupPath + ResourceStrings.GetString(1183313433);
				}

				caption.AutoSize = true;
				caption.BackColor = System.Drawing.Color.Transparent;
				caption.Font = new System.Drawing.Font(ResourceStrings.GetString(1183313456), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
				// Each caption sits directly under its 60-pixel-high picture, at the same left
				// edge.
				caption.Location = new System.Drawing.Point(left, top + 60);
				caption.Name = ResourceStrings.GetString(1183313443) + index.ToString();
				caption.Size = new System.Drawing.Size(8, 7);
				caption.TabIndex = 0;
				caption.Text = ResourceStrings.GetString(1183313493);
				caption.Text = dataSet.Tables[ResourceStrings.GetString(1183313601)].Rows[index][ResourceStrings.GetString(1183313500)].ToString();
			}

			// Disposal happens only after the loop succeeds. A thrown exception skips these calls
			// and goes to the log.
			connection.Dispose();
			adapter.Dispose();
			dataSet.Dispose();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Adds the clicked product to the open receipt. receiptOwnerKey is non-empty only after
	/// NewReceiptButton_Click or ReceiptsGrid_CellClick, so clicks before that only show a message.
	/// The line is added first and stock lowered second; the grid and totals are reloaded last so
	/// they reflect both changes.
	/// </summary>
	private void ProductPicture_Click(object sender, System.EventArgs args)
	{
		try
		{
			PictureBox picture = sender as PictureBox;
			MainForm11.SelectedProductId = picture.AccessibleName;

			if (this.receiptOwnerKey != string.Empty)
			{
				AddItemsToReceipt(MainForm11.SelectedProductId);
				DecrementProductCount(MainForm11.SelectedProductId);
				LoadReceiptLines();
				UpdateReceiptTotals();
			}
			else 
			{
				MessageBox.Show(ResourceStrings.GetString(1183313486), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reads the product's count column and writes it back one lower, using two separate round
	/// trips. If no row is found, count stays 0 and the value written is -1. If several rows match,
	/// the last one read is used.
	/// </summary>
	private void DecrementProductCount(string productKey)
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			object[] updateParts;
			System.Data.SqlClient.SqlCommand command;
			string query;
			query = ResourceStrings.GetString(1183312351) + productKey + ResourceStrings.GetString(1183317804);
			command = new System.Data.SqlClient.SqlCommand(query, connection);
			int count;
			System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
			count = 0;

			while (reader.Read())
			{
				count = System.Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
			}

			count -= 1;
			command.Dispose();
			connection.Dispose();

			// Disposing a SqlConnection clears its connection string, so it has to be set again
			// before the same object can be reopened.
			connection.ConnectionString = DatabaseConfig.ConnectionString;

			connection.Open();

			// The update text puts the new count and the product key between fixed pieces.
			// Example: a stored count of 5 is written back as 4.
			updateParts = new object[]
			{
				ResourceStrings.GetString(1183312130), 
				count, 
				ResourceStrings.GetString(1183317861), 
				productKey, 
				ResourceStrings.GetString(1183317804)
			};

			query = String.Concat(updateParts);
			command.Connection = connection;
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Undoes the stock decrements for one receipt line. It reads the product's stock, reads that
	/// product's quantity on the current receiptNumber, and writes their sum back. Example: stock 4
	/// plus line quantity 3 stores 7. It must run before the line is deleted: afterwards the
	/// quantity query finds no row, lineCount stays 0, and nothing is restored.
	/// </summary>
	private void RestoreProductCount(string productCode)
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query;
			query = ResourceStrings.GetString(1183312170) + productCode.Replace("'", "''") + ResourceStrings.GetString(1183312224);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
			int stockCount, lineCount;
			stockCount = 0;
			lineCount = 0;

			while (reader.Read())
			{
				stockCount = System.Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
			}

			command.Dispose();
			connection.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			int newCount;

			object[] lineQueryParts =
			{
				ResourceStrings.GetString(1183312239), 
				productCode, 
				ResourceStrings.GetString(1183312032), 
				this.receiptNumber, 
				ResourceStrings.GetString(1183312224)
			};

			query = String.Concat(lineQueryParts);
			command.Connection = connection;
			command.CommandText = query;
			reader = command.ExecuteReader();

			// The same connection object is reopened for each step because Dispose followed by
			// resetting ConnectionString lets it open again.
			while (reader.Read())
			{
				lineCount = System.Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)]);
			}

			command.Dispose();
			connection.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			newCount = stockCount + lineCount;

			object[] updateParts =
			{
				ResourceStrings.GetString(1183312130), 
				newCount, 
				ResourceStrings.GetString(1183312079), 
				productCode.Replace("'", "''"), 
				ResourceStrings.GetString(1183312224)
			};

			query = String.Concat(updateParts);
			command.Connection = connection;
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Recomputes the totals of receipt receiptNumber and stores them. It reads the summed net and
	/// tax values, then writes four decimal parameters: net plus tax, tax, and net twice. Example:
	/// net 100 and tax 18 write 118, 18, 100 and 100.
	/// </summary>
	private void UpdateReceiptTotals()
	{
		try
		{
			System.Data.SqlClient.SqlCommand
				command;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			System.Data.SqlClient.SqlDataReader reader;
			float netTotal, taxTotal;
			string query;
			query = String.Concat(ResourceStrings.GetString(1183312101), this.receiptNumber, ResourceStrings.GetString(1183312224));
			command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();
			netTotal = 0;
			taxTotal = 0;

			while (reader.Read())
			{
				// A null aggregate reads as an empty string, such as when the receipt has no
				// lines. That case is skipped, so both totals stay 0 and the receipt is written
				// with zeros.
				if (reader[ResourceStrings.GetString(1183311985)].ToString() != string.Empty)
				{
					// Convert.ToSingle parses the text with the current culture's decimal
					// separator, so the stored format and the machine's culture have to agree.
					netTotal = System.Convert.ToSingle(reader[ResourceStrings.GetString(1183311985)].ToString());
					taxTotal = System.Convert.ToSingle(reader[ResourceStrings.GetString(1183311975)].ToString());
				}
			}

			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();
			command.CommandText = ResourceStrings.GetString(1183312784) + this.receiptNumber + ResourceStrings.GetString(1183312224);
			command.Connection = connection;
			command.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312649)].Value = netTotal + taxTotal;
			command.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312702)].Value = taxTotal;
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312685)].Value = netTotal;
			command.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312706)].Value = netTotal;
			command.ExecuteNonQuery();
			connection.Close();
			// Both display modes are refreshed. ShowReceiptTotal first resets the shared caption
			// and total label, so the second call's result is what remains visible. If that second
			// query finds no row, the placeholders remain.
			this.ShowReceiptTotal(ResourceStrings.GetString(1183312753));
			this.ShowReceiptTotal(ResourceStrings.GetString(1183312739));
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Looks up the product row or rows for itemKey. For each row it either bumps the quantity of
	/// an existing line on this receipt or inserts a new line with quantity 1. Each helper opens
	/// its own connection, so the reader here can stay open while they run.
	/// </summary>
	private void AddItemsToReceipt(string itemKey)
	{
		try
		{
			System.Data.SqlClient.SqlDataReader reader;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = ResourceStrings.GetString(1183312531) + itemKey + ResourceStrings.GetString(1183317804);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();

			while (reader.Read())
			{
				// Clicking the same product twice therefore takes the increment branch instead of
				// adding a duplicate line.
				if (ReceiptLineExists(reader[ResourceStrings.GetString(1183312583)].ToString()))
				{
					this.IncrementReceiptLine(reader[ResourceStrings.GetString(1183312583)].ToString());
				}
				else 
				{
					this.InsertReceiptLine(reader[ResourceStrings.GetString(1183312583)].ToString(), reader[ResourceStrings.GetString(1183313500)].ToString(), reader[ResourceStrings.GetString(1183312624)].ToString(), reader[ResourceStrings.GetString(1183312614)].ToString(), reader[ResourceStrings.GetString(1183312620)].ToString());
				}
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Returns true when the lookup for this product on receiptNumber returns at least one row. An
	/// exception also yields false, which makes AddItemsToReceipt insert a new line.
	/// </summary>
	private bool ReceiptLineExists(string productCode)
	{
		Object[] queryParts;
		System.Data.SqlClient.SqlDataReader reader;
		System.Data.SqlClient.SqlConnection connection;
		bool[] result = new bool[1];

		try
		{
			connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();

			queryParts = new Object[]
			{
				ResourceStrings.GetString(1183312413), 
				this.receiptNumber, 
				ResourceStrings.GetString(1183312474), 
				productCode, 
				ResourceStrings.GetString(1183312224)
			};

			String query = String.Concat(queryParts);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();
			result[0] = false;

			while (reader.Read())
			{
				result[0] = true;
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
			result[0] = false;
		}

		return result[0];
	}

	/// <summary>
	/// Raises one line's quantity by one and recomputes its amounts from the stored unit price, tax
	/// type and tax rate. Example: unit price 10 and quantity 2 become quantity 3 and a line total
	/// of 30. The PriceCalculator methods then receive "30" and the rate as strings. If no line is
	/// found, unitPrice stays empty, Convert.ToSingle throws, and no update runs.
	/// </summary>
	private void IncrementReceiptLine(string productCode)
	{
		try
		{
			System.Data.SqlClient.SqlCommand
				command;
			System.Data.SqlClient.SqlDataReader reader;
			int quantity;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);

			String query = String.Concat(ResourceStrings.GetString(1183312503), this.receiptNumber, ResourceStrings.GetString(1183312474), productCode, ResourceStrings.GetString(1183312224));
			connection.Open();
			command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();
			quantity = 0;

			string taxType = string.Empty,
				unitPrice = string.Empty,
				taxRate = string.Empty;

			while (reader.Read())
			{
				quantity = System.Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)].ToString());
				unitPrice = reader[ResourceStrings.GetString(1183311302)].ToString();
				reader[ResourceStrings.GetString(1183311346)].ToString();
				taxType = reader[ResourceStrings.GetString(1183311358)].ToString();
				taxRate = reader[ResourceStrings.GetString(1183311343)].ToString();
				reader[ResourceStrings.GetString(1183311975)].ToString();
				reader[ResourceStrings.GetString(1183311985)].ToString();
			}

			connection.Close();
			connection.Dispose();
			command.Dispose();
			reader.Dispose();
			connection.ConnectionString = DatabaseConfig.ConnectionString;
			connection.Open();

			object[] updateParts =
			{
				ResourceStrings.GetString(1183311128), 
				this.receiptNumber, 
				ResourceStrings.GetString(1183312474), 
				productCode, 
				ResourceStrings.GetString(1183312224)
			};

			command.CommandText = String.Concat(updateParts);
			command.Connection = connection;
			command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
			quantity++;
			command.Parameters[ResourceStrings.GetString(1183311005)].Value = quantity;
			command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183310991)].Value = System.Convert.ToSingle(unitPrice) * System.Convert.ToInt32(quantity);

			// The two tax type strings pick different calculators. TaxAmount with ExcludeTax serve
			// one type, and PercentageAmount with RoundValue serve the other. InsertReceiptLine
			// uses the same pairing, so a first insert and later increments price a line the same
			// way.
			if (taxType == ResourceStrings.GetString(1183311034))
			{
				command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
				command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount((System.Convert.ToSingle(unitPrice) * quantity).ToString(), taxRate);
			}
			else if (taxType == ResourceStrings.GetString(1183311066))
			{
				command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
				command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount((System.Convert.ToSingle(unitPrice) * quantity).ToString(), taxRate);
			}

			// The net parameter is added before the branch, so it exists even when the tax type
			// matches neither string; in that case it gets no value.
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);

			if (taxType == ResourceStrings.GetString(1183311034))
			{
				command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax((System.Convert.ToSingle(unitPrice) * quantity).ToString(), taxRate);
			}
			else if (taxType == ResourceStrings.GetString(1183311066))
			{
				command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue((System.Convert.ToSingle(unitPrice) * quantity).ToString(), taxRate);
			}

			command.ExecuteNonQuery();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Inserts a new line on receiptNumber with quantity 1. The unit price and the line total are
	/// both the product price, and two extra fields are set to 0. The tax rate goes into an Int
	/// parameter, so it must convert to an integer when the command runs.
	/// </summary>
	private void InsertReceiptLine(string productCode, string productName, string price, string taxRate, string taxType)
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			string query = ResourceStrings.GetString(1183311050);
			connection.Open();
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311832)].Value = this.receiptNumber;
			command.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311823)].Value = productCode;
			command.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311871)].Value = productName;
			command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183311005)].Value = 1;
			command.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183311848)].Value = price;
			command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183310991)].Value = price;
			command.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183311643)].Value = taxRate;

			// Maps the two tax type values that a product row can hold onto the two type strings
			// stored on lines and tested below and in IncrementReceiptLine. Other values pass
			// through unchanged and add no tax parameter.
			if (taxType == ResourceStrings.GetString(1183315360))
			{
				taxType = ResourceStrings.GetString(1183311066);
			}
			else if (taxType == ResourceStrings.GetString(1183317456))
			{
				taxType = ResourceStrings.GetString(1183311034);
			}

			if (taxType == ResourceStrings.GetString(1183311034))
			{
				command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
				command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(price, taxRate);
			}
			else if (taxType == ResourceStrings.GetString(1183311066))
			{
				command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
				command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(price, taxRate);
			}

			command.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311627)].Value = taxType;
			command.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183311675)].Value = 0;
			command.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183311663)].Value = 0;
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);

			if (taxType == ResourceStrings.GetString(1183311034))
			{
				command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax(price, taxRate);
			}
			else if (taxType == ResourceStrings.GetString(1183311066))
			{
				command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue(price, taxRate);
			}

			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	private void LoadProducts()
	{
		try
		{
			string query;
			System.Data.DataSet dataSet;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			query = string.Empty;

			if (this.filterBox.Text == string.Empty)
			{
				query = ResourceStrings.GetString(1183311682);
			}
			else 
			{
				query = ResourceStrings.GetString(1183311590);
			}

			System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(query, connection);
			adapter.SelectCommand.Parameters.AddWithValue("@ara", this.filterBox.Text);
			dataSet = new System.Data.DataSet();
			adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
			this.productsGrid.DataSource = dataSet.Tables[0];
			this.productsGrid.Columns[0].Visible = false;
			this.productsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183310228);
			this.productsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183310221);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reloads the products on every keystroke, so each typed character costs a database query.
	/// </summary>
	private void FilterBox_TextChanged(object sender, System.EventArgs args)
	{
		try
		{
			LoadProducts();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Lays the panels out as fixed pixel offsets from the form size and rebuilds the picture tiles
	/// for the new width. Example: a height of 700 gives a products box of 640, a details panel top
	/// of 415 and a products grid of 360. The receipt box height is computed from the movements box
	/// height set just above. That works out to Height minus (Height minus 240) minus 62, which is
	/// always 178.
	/// </summary>
	private void OrderForm_SizeChanged(object sender, System.EventArgs args)
	{
		try
		{
			this.productsGroupBox.Height = this.Height - 60;
			this.productDetailsPanel.Top = this.Height - 285;
			this.productsGrid.Height = this.Height - 340;
			this.reportsGroupBox.Left = this.Width - 230;
			this.reportsGroupBox.Height = this.Height - 60;
			this.movementsGroupBox.Width = this.Width - 465;
			this.movementsGroupBox.Height = this.Height - 240;
			this.receiptGroupBox.Top = this.Height - 225;
			this.receiptGroupBox.Width = this.Width - 465;
			this.receiptGroupBox.Height = this.Height - this.movementsGroupBox.Height - 62;
			this.receiptLinesGrid.Width = this.Width - 480;
			this.takeReceiptButton.Left = this.Width - 562;
			this.processReceiptButton.Left = this.Width - 655;
			this.printButton.Left = this.Width - 750;
			// The receipts grid depends on the reports box height assigned earlier, giving Height
			// minus 105.
			this.receiptsGrid.Height = this.reportsGroupBox.Height - 45;
			this.LoadProductPictures();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Shows unit, code, notes and title for the clicked product. If no row is found, the boxes
	/// keep the previous product's values.
	/// </summary>
	private void ShowProductDetails(string productKey)
	{
		try
		{
			System.Data.SqlClient.SqlDataReader reader;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = ResourceStrings.GetString(1183310265) + productKey + ResourceStrings.GetString(1183317804);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();

			while (reader.Read())
			{
				this.unitTextBox.Text = reader[ResourceStrings.GetString(1183310334)].ToString();
				this.productCodeTextBox.Text = reader[ResourceStrings.GetString(1183310315)].ToString();
				this.notesTextBox.Text = reader[ResourceStrings.GetString(1183310102)].ToString();
				this.productTitleLabel.Text = reader[ResourceStrings.GetString(1183310082)].ToString();
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Opens a new receipt for the selected product key. It requires a clicked product, re-reads
	/// permissions so they apply without reopening the form, checks canOpenReceipt, and asks
	/// DatabaseHelper.RecordExists whether the key is already taken. Only when that returns false
	/// is the receipt created.
	/// </summary>
	private void NewReceiptButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			if (MainForm11.SelectedKey != string.Empty)
			{
				LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);

				if (this.canOpenReceipt)
				{
					if (!DatabaseHelper.RecordExists(MainForm11.SelectedKey))
					{
						this.movementsGroupBox.Enabled = true;
						this.receiptLinesGrid.Enabled = true;
						// CreateReceipt must come first: it sets receiptNumber and
						// selectedReceiptId, which every later call in this block reads.
						this.CreateReceipt();
						DatabaseHelper.InsertRecord(1, MainForm11.SelectedKey);
						LoadReceipts(1);
						ShowReceiptTotal(ResourceStrings.GetString(1183312739));
						this.LoadReceiptLines();
						this.ShowReceiptTitle(MainForm11.SelectedKey);
						// receiptOwnerKey is set after the loads. From this point, picture clicks
						// add lines to the new receipt.
						this.receiptOwnerKey = MainForm11.SelectedKey;
						// receiptModeLabel is hidden. Its text only records the mode that
						// PrintButton_Click passes on to the report.
						this.receiptModeLabel.Text = ResourceStrings.GetString(1183312739);
						this.LoadProducts();

						// Disables the take-receipt button when AccessRights.CanTakeReceipt is
						// false. No code here sets it back to true.
						if (!AccessRights.CanTakeReceipt)
						{
							this.takeReceiptButton.Enabled = false;
							MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else 
					{
						MessageBox.Show(ResourceStrings.GetString(1183310043), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else 
				{
					MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else 
			{
				MessageBox.Show(ResourceStrings.GetString(1183310784), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Sets the receipt box caption to a fixed prefix plus the column read for ownerKey. If several
	/// rows come back, the last one wins; if none do, the caption is unchanged.
	/// </summary>
	private void ShowReceiptTitle(string ownerKey)
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			System.Data.SqlClient.SqlDataReader reader;
			string query = ResourceStrings.GetString(1183310845) + ownerKey + ResourceStrings.GetString(1183317804);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();

			while (reader.Read())
			{
				this.receiptGroupBox.Text = ResourceStrings.GetString(1183310607) + reader[ResourceStrings.GetString(1183310082)].ToString();
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Inserts the receipt header and then reads back its id. receiptNumber comes from
	/// DatabaseHelper.NewDocumentNumber with a fresh Random. The scalar query by that number gives
	/// selectedReceiptId; if it returns null, ToString throws and selectedReceiptId keeps its old
	/// value.
	/// </summary>
	private void CreateReceipt()
	{
		try
		{
			System.Data.SqlClient.SqlCommand command;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			string query = ResourceStrings.GetString(1183310678);
			connection.Open();
			command = new System.Data.SqlClient.SqlCommand(query, connection);
			Random random = new Random();
			this.receiptNumber = DatabaseHelper.NewDocumentNumber(random);
			command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311832)].Value = this.receiptNumber;
			command.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183310408);
			// SelectedKey is a string going into an Int parameter, so it has to convert to an
			// integer when the command executes.
			command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183309209)].Value = MainForm11.SelectedKey;
			// The date is passed as short-date text into a DateTime parameter, so the text is
			// parsed using the current culture.
			command.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183309195)].Value = System.DateTime.Now.ToShortDateString();
			command.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183309240)].Value = System.DateTime.Now.ToShortTimeString();
			command.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183309230)].Value = ResourceStrings.GetString(1183309276);
			command.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183309299)].Value = System.DateTime.Now.ToShortDateString();
			command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty;
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360);
			command.Parameters.Add(ResourceStrings.GetString(1183309281), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183309281)].Value = ResourceStrings.GetString(1183317456);
			command.Parameters.Add(ResourceStrings.GetString(1183309080), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183309080)].Value = 0;
			command.CommandText = query;
			command.ExecuteNonQuery();
			command.CommandText = ResourceStrings.GetString(1183158861) + this.receiptNumber + ResourceStrings.GetString(1183312224);
			this.selectedReceiptId = command.ExecuteScalar().ToString();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Resets the caption and the total label, then fills them from one of two queries. One mode is
	/// looked up by receiptNumber and the other by selectedReceiptId. Any other mode string leaves
	/// the query empty, ExecuteReader throws, and the labels keep their reset text.
	/// </summary>
	private void ShowReceiptTotal(string mode)
	{
		try
		{
			this.receiptGroupBox.Text = ResourceStrings.GetString(1183309107);
			this.totalLabel.Text = ResourceStrings.GetString(1183309136);
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = string.Empty;

			if (mode == ResourceStrings.GetString(1183312739))
			{
				query = String.Concat(ResourceStrings.GetString(1183309150), this.receiptNumber, ResourceStrings.GetString(1183308854));
			}
			else if (mode == ResourceStrings.GetString(1183312753))
			{
				query = ResourceStrings.GetString(1183308885) + this.selectedReceiptId + ResourceStrings.GetString(1183309576);
			}

			System.Data.SqlClient.SqlDataReader reader;
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();

			while (reader.Read())
			{
				this.receiptGroupBox.Text = ResourceStrings.GetString(1183310607) + reader[ResourceStrings.GetString(1183310082)].ToString();
				// The total label shows the net column followed by a fixed suffix string.
				this.totalLabel.Text = reader[ResourceStrings.GetString(1183311985)].ToString() + ResourceStrings.GetString(1183309608);
			}

			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Binds the lines of receiptNumber and expects at least nine columns. The first two are hidden
	/// because the line grid handlers read them as line id and product code.
	/// </summary>
	private void LoadReceiptLines()
	{
		try
		{
			System.Data.DataSet dataSet;
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);

			string query = 	String.Concat(ResourceStrings.GetString(1183309653), 
				this.receiptNumber, 
				ResourceStrings.GetString(1183309517));

			System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(query, connection);
			dataSet = new System.Data.DataSet();
			adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
			this.receiptLinesGrid.DataSource = dataSet.Tables[0];
			this.receiptLinesGrid.Columns[0].Visible = false;
			this.receiptLinesGrid.Columns[1].Visible = false;
			this.receiptLinesGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183309547);
			this.receiptLinesGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183309332);
			this.receiptLinesGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183309313);
			this.receiptLinesGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183309372);
			this.receiptLinesGrid.Columns[6].HeaderText = ResourceStrings.GetString(1183309395);
			this.receiptLinesGrid.Columns[7].HeaderText = ResourceStrings.GetString(1183309384);
			this.receiptLinesGrid.Columns[8].HeaderText = ResourceStrings.GetString(1183309432);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Only resets the form; no receipt data is written on this path.
	/// </summary>
	private void ProcessReceiptButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			ResetForm();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Clears the receipt and selection state, including the shared MainForm11 values, unbinds the
	/// three grids and reloads them. It uses the stored canAccessForm flag without re-reading
	/// permissions. receiptNumber keeps its last value, but with receiptOwnerKey empty, picture
	/// clicks no longer add lines.
	/// </summary>
	private void ResetForm()
	{
		try
		{
			MainForm11.SelectedKey = string.Empty;
			this.receiptOwnerKey = string.Empty;
			this.selectedReceiptId = string.Empty;
			MainForm11.SelectedProductId = string.Empty;
			this.receiptGroupBox.Text = ResourceStrings.GetString(1183309107);
			this.totalLabel.Text = ResourceStrings.GetString(1183309136);
			this.productsGrid.DataSource = null;
			this.receiptLinesGrid.DataSource = null;
			this.receiptsGrid.DataSource = null;

			if (this.canAccessForm)
			{
				LoadProducts();
				this.LoadProductPictures();
				LoadReceipts(1);
			}
			else 
			{
				MessageBox.Show(ResourceStrings.GetString(1183314825), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	private void RemoveLineMenuItem_Click(object sender, System.EventArgs args)
	{
		try
		{
			RemoveReceiptLine();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Deletes the line whose id ReceiptLinesGrid_CellClick stored and reloads the grid. Stock and
	/// totals are not touched here; the double-click path does that around this call.
	/// </summary>
	private void RemoveReceiptLine()
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();
			string query = ResourceStrings.GetString(1183309421) + this.selectedLineId + ResourceStrings.GetString(1183317804);
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			command.ExecuteNonQuery();
			connection.Close();
			this.LoadReceiptLines();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Finishes the receipt. It closes it by selectedReceiptId, calls InsertRecord with 0 and the
	/// owner key, and records a payment of the receipt total. These run before ResetForm because
	/// InsertPayment and GetReceiptTotal read receiptOwnerKey and receiptNumber, which the reset
	/// makes unusable. MainForm11.ViewMode is set to 1 last.
	/// </summary>
	private void TakeReceiptButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			CloseReceipt();
			DatabaseHelper.InsertRecord(0, this.receiptOwnerKey);
			InsertPayment(GetReceiptTotal());
			LoadReceipts(1);
			ResetForm();
			LoadProducts();
			MainForm11.ViewMode = 1;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Returns the total column of the last row found for receiptNumber. It returns an empty string
	/// when there is no row or when an error occurs. In that case InsertPayment's Convert.ToSingle
	/// throws and no payment is written.
	/// </summary>
	private string GetReceiptTotal()
	{
		System.Data.SqlClient.SqlConnection
			connection;
		System.Data.SqlClient.SqlDataReader reader;
		string total;
		string value;
		string[] result = new string[1];

		try
		{
			connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();

			string query =
				String.Concat(ResourceStrings.GetString(1183308212), this.receiptNumber, ResourceStrings.GetString(1183312224));

			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			reader = command.ExecuteReader();
			total = string.Empty;

			while (reader.Read())
			{
				total = reader[ResourceStrings.GetString(1183297275)].ToString();
			}

			connection.Close();
			value = total;
			result[0] = value;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
			value = string.Empty;
			result[0] = value;
		}

		return result[0];
	}

	/// <summary>
	/// Runs a single update keyed by selectedReceiptId. With an empty id, the query text just has
	/// nothing between its fixed pieces.
	/// </summary>
	private void CloseReceipt()
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
			connection.Open();

			string query = 	ResourceStrings.GetString(1183308257) + 
				this.selectedReceiptId + 
				ResourceStrings.GetString(1183317804);

			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			command.ExecuteNonQuery();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Writes one payment row for the current owner key and receiptNumber. The amount is parsed as
	/// a float into a decimal parameter. The current year and month go into Int parameters as text,
	/// alongside a constant 1 and an empty string.
	/// </summary>
	private void InsertPayment(string amount)
	{
		try
		{
			System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);

			string query =
				ResourceStrings.GetString(1183308067);

			connection.Open();
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
			command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183309209)].Value = this.receiptOwnerKey;
			command.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183308012);
			command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311832)].Value = this.receiptNumber;
			command.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312702)].Value = System.Convert.ToSingle(amount);
			command.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183309195)].Value = System.DateTime.Now.ToShortDateString();

			command.Parameters.Add(ResourceStrings.GetString(1183307827), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183307827)].Value = System.DateTime.Now.Year.ToString();
			command.Parameters.Add(ResourceStrings.GetString(1183307838), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183307838)].Value = System.DateTime.Now.Month.ToString();
			command.Parameters.Add(ResourceStrings.GetString(1183307812), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183307812)].Value = 1;
			command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty;
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Switches the list to mode 1 and re-enables the picture panel and lines grid that
	/// ExitListButton_Click disabled.
	/// </summary>
	private void EntryListButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			this.movementsGroupBox.Enabled = true;
			this.receiptLinesGrid.Enabled = true;
			this.ResetForm();
			LoadReceipts(1);
			this.searchBox.Visible = true;
			this.newEntryBox.Visible = false;
			// Clearing a box that held text raises its TextChanged handler, which reloads the list
			// in that box's mode. Whichever reload runs last decides what receiptsGrid shows.
			this.searchBox.Text = string.Empty;
			this.newEntryBox.Text = string.Empty;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Switches the list to mode 0 and disables the picture panel and lines grid, so no lines can
	/// be added while this list is shown.
	/// </summary>
	private void ExitListButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			this.movementsGroupBox.Enabled = false;
			this.receiptLinesGrid.Enabled = false;
			LoadReceipts(0);
			this.searchBox.Visible = false;
			this.newEntryBox.Visible = true;
			this.searchBox.Text = string.Empty;
			this.newEntryBox.Text = string.Empty;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Shows a message, calls InsertRecord with 0 and the selected key, reloads the products and
	/// shows a second message. It runs even when no product row has been clicked, in which case the
	/// key is empty.
	/// </summary>
	private void CloseNoteMenuItem_Click(object sender, System.EventArgs args)
	{
		try
		{
			MessageBox.Show(ResourceStrings.GetString(1183307863), ResourceStrings.GetString(1183308576), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			DatabaseHelper.InsertRecord(0, MainForm11.SelectedKey);
			this.LoadProducts();
			MessageBox.Show(ResourceStrings.GetString(1183308611), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reads the product key from the hidden first column. A click on the header row has RowIndex
	/// -1, so Rows throws and the click is only logged.
	/// </summary>
	private void ProductsGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs args)
	{
		try
		{
			MainForm11.SelectedKey = this.productsGrid.Rows[args.RowIndex].Cells[0].Value.ToString();
			this.ShowProductDetails(MainForm11.SelectedKey);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	private void ReceiptLinesGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs args)
	{
		try
		{
			// Only records which line RemoveReceiptLine will delete; nothing else happens on a
			// single click.
			this.selectedLineId = this.receiptLinesGrid.Rows[args.RowIndex].Cells[0].Value.ToString();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Removes a line with its side effects, in the order they need. Stock is restored first while
	/// the line still exists, then the line is deleted, and finally the totals are recomputed
	/// without it.
	/// </summary>
	private void ReceiptLinesGrid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs args)
	{
		try
		{
			this.selectedLineId = this.receiptLinesGrid.Rows[args.RowIndex].Cells[0].Value.ToString();
			this.selectedLineCode = this.receiptLinesGrid.Rows[args.RowIndex].Cells[1].Value.ToString();
			this.RestoreProductCount(this.selectedLineCode);
			this.RemoveReceiptLine();
			this.UpdateReceiptTotals();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	private void ReceiptsGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs args)
	{
		try
		{
			// Loads an existing receipt from the three hidden columns. A receipt number that is
			// not numeric makes Convert.ToInt32 throw after the id and owner key have already been
			// replaced.
			this.selectedReceiptId = this.receiptsGrid.Rows[args.RowIndex].Cells[0].Value.ToString();
			// Setting receiptOwnerKey here lets picture clicks add lines to this existing receipt,
			// as long as the picture panel is enabled.
			this.receiptOwnerKey = this.receiptsGrid.Rows[args.RowIndex].Cells[1].Value.ToString();
			this.receiptNumber = System.Convert.ToInt32(this.receiptsGrid.Rows[args.RowIndex].Cells[2].Value.ToString());
			ShowReceiptTotal(ResourceStrings.GetString(1183312753));
			this.ShowReceiptTitle(this.receiptOwnerKey);
			this.LoadReceiptLines();
			this.receiptModeLabel.Text = ResourceStrings.GetString(1183312753);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Opens the viewer form only when a product row has been clicked. No values from this form are
	/// passed to it here.
	/// </summary>
	private void EntryReceiptButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			if (MainForm11.SelectedKey != string.Empty)
			{
				ReportViewerForm4 viewer = new ReportViewerForm4();
				viewer.Show();
			}
			else 
			{
				MessageBox.Show(ResourceStrings.GetString(1183308477), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Passes the hidden mode label text, selectedReceiptId and receiptNumber to the report form.
	/// Nothing checks that a receipt is selected, so an untouched form passes "0" as the number.
	/// </summary>
	private void PrintButton_Click(object sender, System.EventArgs args)
	{
		try
		{
			ReportForm2 report = new ReportForm2();
			report.ReceiptMode = this.receiptModeLabel.Text;
			report.ReceiptId = this.selectedReceiptId;
			report.ReceiptNumber = receiptNumber.ToString();
			report.Show();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reloads the mode 0 list on every keystroke in newEntryBox.
	/// </summary>
	private void NewEntryBox_TextChanged(object sender, System.EventArgs args)
	{
		try
		{
			LoadReceipts(0);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reloads the mode 1 list on every keystroke in searchBox.
	/// </summary>
	private void SearchBox_TextChanged(object sender, System.EventArgs args)
	{
		try
		{
			LoadReceipts(1);
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Disposes the container that owns the two context menus, and does so only during an explicit
	/// Dispose.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates and places every control and wires each event handler above. Many sizes and
	/// positions here are overwritten by OrderForm_SizeChanged, because the form starts maximized.
	/// receiptModeLabel starts hidden and is used only to carry the receipt mode.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle productsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();

		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderForm));
		System.Windows.Forms.DataGridViewCellStyle receiptsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle linesCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		this.productsGroupBox = new System.Windows.Forms.GroupBox();
		this.productsGrid = new System.Windows.Forms.DataGridView();
		this.productMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.closeNoteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productDetailsPanel = new System.Windows.Forms.Panel();
		this.productTitleLabel = new System.Windows.Forms.Label();
		this.newReceiptButton = new System.Windows.Forms.Button();
		this.entryReceiptButton = new System.Windows.Forms.Button();
		this.notesTextBox = new System.Windows.Forms.TextBox();
		this.notesLabel = new System.Windows.Forms.Label();
		this.unitLabel = new System.Windows.Forms.Label();
		this.productCodeTextBox = new System.Windows.Forms.TextBox();
		this.unitTextBox = new System.Windows.Forms.TextBox();
		this.productCodeLabel = new System.Windows.Forms.Label();
		this.filterBox = new System.Windows.Forms.TextBox();
		this.filterLabel = new System.Windows.Forms.Label();
		this.movementsGroupBox = new System.Windows.Forms.GroupBox();
		this.reportsGroupBox = new System.Windows.Forms.GroupBox();
		this.newEntryBox = new System.Windows.Forms.TextBox();
		this.searchBox = new System.Windows.Forms.TextBox();
		this.searchLabel = new System.Windows.Forms.Label();
		this.receiptsGrid = new System.Windows.Forms.DataGridView();
		this.exitListButton = new System.Windows.Forms.Button();
		this.entryListButton = new System.Windows.Forms.Button();
		this.receiptGroupBox = new System.Windows.Forms.GroupBox();
		this.receiptModeLabel = new System.Windows.Forms.Label();
		this.receiptLinesGrid = new System.Windows.Forms.DataGridView();
		this.receiptStatusLabel = new System.Windows.Forms.Label();
		this.processReceiptButton = new System.Windows.Forms.Button();
		this.takeReceiptButton = new System.Windows.Forms.Button();
		this.printButton = new System.Windows.Forms.Button();
		this.totalLabel = new System.Windows.Forms.Label();
		this.receiptLineMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.removeLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productsGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.productsGrid)).BeginInit();
		this.productMenu.SuspendLayout();
		this.productDetailsPanel.SuspendLayout();
		this.reportsGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.receiptsGrid)).BeginInit();
		this.receiptGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.receiptLinesGrid)).BeginInit();
		this.receiptLineMenu.SuspendLayout();
		this.SuspendLayout();
		// 
		// productsGroupBox
		// 
		this.productsGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.productsGroupBox.Controls.Add(this.productsGrid);
		this.productsGroupBox.Controls.Add(this.productDetailsPanel);
		this.productsGroupBox.Controls.Add(this.filterBox);
		this.productsGroupBox.Controls.Add(this.filterLabel);
		this.productsGroupBox.Location = new System.Drawing.Point(12, 12);
		this.productsGroupBox.Name = "productsGroupBox";
		this.productsGroupBox.Size = new System.Drawing.Size(210, 570);
		this.productsGroupBox.TabIndex = 0;
		this.productsGroupBox.TabStop = false;
		this.productsGroupBox.Text = "Ürünler";
		// 
		// productsGrid
		// 
		this.productsGrid.AllowUserToAddRows = false;
		this.productsGrid.AllowUserToResizeColumns = false;
		this.productsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.productsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.productsGrid.BackgroundColor = System.Drawing.Color.White;
		this.productsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.productsGrid.ColumnHeadersHeight = 40;
		this.productsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.productsGrid.ContextMenuStrip = this.productMenu;
		productsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		productsCellStyle.BackColor = System.Drawing.SystemColors.Window;
		productsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
		productsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
		productsCellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
		productsCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
		productsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
		productsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.productsGrid.DefaultCellStyle = productsCellStyle;
		this.productsGrid.GridColor = System.Drawing.Color.White;
		this.productsGrid.Location = new System.Drawing.Point(6, 44);
		this.productsGrid.MultiSelect = false;
		this.productsGrid.Name = "productsGrid";
		this.productsGrid.ReadOnly = true;
		this.productsGrid.RowHeadersVisible = false;
		this.productsGrid.RowTemplate.Height = 35;
		this.productsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.productsGrid.Size = new System.Drawing.Size(198, 299);
		this.productsGrid.TabIndex = 48;
		this.productsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProductsGrid_CellClick);
		// 
		// productMenu
		// 
		this.productMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.closeNoteMenuItem});
		this.productMenu.Name = "productMenu";
		this.productMenu.ShowImageMargin = false;
		this.productMenu.Size = new System.Drawing.Size(192, 26);
		// 
		// closeNoteMenuItem
		// 
		this.closeNoteMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dur.BackgroundImage")));
		this.closeNoteMenuItem.Name = "closeNoteMenuItem";
		this.closeNoteMenuItem.Size = new System.Drawing.Size(191, 22);
		this.closeNoteMenuItem.Text = "Kapatma Açıklaması";
		this.closeNoteMenuItem.Click += new System.EventHandler(this.CloseNoteMenuItem_Click);
		// 
		// productDetailsPanel
		// 
		this.productDetailsPanel.Controls.Add(this.productTitleLabel);
		this.productDetailsPanel.Controls.Add(this.newReceiptButton);
		this.productDetailsPanel.Controls.Add(this.entryReceiptButton);
		this.productDetailsPanel.Controls.Add(this.notesTextBox);
		this.productDetailsPanel.Controls.Add(this.notesLabel);
		this.productDetailsPanel.Controls.Add(this.unitLabel);
		this.productDetailsPanel.Controls.Add(this.productCodeTextBox);
		this.productDetailsPanel.Controls.Add(this.unitTextBox);
		this.productDetailsPanel.Controls.Add(this.productCodeLabel);
		this.productDetailsPanel.Location = new System.Drawing.Point(0, 349);
		this.productDetailsPanel.Name = "productDetailsPanel";
		this.productDetailsPanel.Size = new System.Drawing.Size(204, 221);
		this.productDetailsPanel.TabIndex = 1;
		// 
		// productTitleLabel
		// 
		this.productTitleLabel.AutoSize = true;
		this.productTitleLabel.Location = new System.Drawing.Point(2, 3);
		this.productTitleLabel.Name = "productTitleLabel";
		this.productTitleLabel.Size = new System.Drawing.Size(16, 13);
		this.productTitleLabel.TabIndex = 48;
		this.productTitleLabel.Text = ResourceStrings.GetString(1183309136);
		// 
		// newReceiptButton
		// 
		this.newReceiptButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.newReceiptButton.Location = new System.Drawing.Point(111, 192);
		this.newReceiptButton.Name = "newReceiptButton";
		this.newReceiptButton.Size = new System.Drawing.Size(90, 23);
		this.newReceiptButton.TabIndex = 47;
		this.newReceiptButton.Text = "Raporlar";
		this.newReceiptButton.UseVisualStyleBackColor = true;
		this.newReceiptButton.Click += new System.EventHandler(this.NewReceiptButton_Click);
		// 
		// entryReceiptButton
		// 
		this.entryReceiptButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.entryReceiptButton.Location = new System.Drawing.Point(9, 192);
		this.entryReceiptButton.Name = "entryReceiptButton";
		this.entryReceiptButton.Size = new System.Drawing.Size(90, 23);
		this.entryReceiptButton.TabIndex = 46;
		this.entryReceiptButton.Text = "Giriş Fişi";
		this.entryReceiptButton.UseVisualStyleBackColor = true;
		this.entryReceiptButton.Click += new System.EventHandler(this.EntryReceiptButton_Click);
		// 
		// notesTextBox
		// 
		this.notesTextBox.BackColor = System.Drawing.Color.White;
		this.notesTextBox.Location = new System.Drawing.Point(6, 98);
		this.notesTextBox.Multiline = true;
		this.notesTextBox.Name = "notesTextBox";
		this.notesTextBox.ReadOnly = true;
		this.notesTextBox.Size = new System.Drawing.Size(195, 89);
		this.notesTextBox.TabIndex = 45;
		// 
		// notesLabel
		// 
		this.notesLabel.AutoSize = true;
		this.notesLabel.Location = new System.Drawing.Point(3, 80);
		this.notesLabel.Name = "notesLabel";
		this.notesLabel.Size = new System.Drawing.Size(34, 13);
		this.notesLabel.TabIndex = 44;
		this.notesLabel.Text = "Notlar";
		// 
		// unitLabel
		// 
		this.unitLabel.AutoSize = true;
		this.unitLabel.Location = new System.Drawing.Point(3, 29);
		this.unitLabel.Name = "unitLabel";
		this.unitLabel.Size = new System.Drawing.Size(43, 13);
		this.unitLabel.TabIndex = 40;
		this.unitLabel.Text = "Birimi :";
		// 
		// productCodeTextBox
		// 
		this.productCodeTextBox.BackColor = System.Drawing.Color.White;
		this.productCodeTextBox.Location = new System.Drawing.Point(53, 52);
		this.productCodeTextBox.Name = "productCodeTextBox";
		this.productCodeTextBox.ReadOnly = true;
		this.productCodeTextBox.Size = new System.Drawing.Size(148, 20);
		this.productCodeTextBox.TabIndex = 43;
		// 
		// unitTextBox
		// 
		this.unitTextBox.BackColor = System.Drawing.Color.White;
		this.unitTextBox.Location = new System.Drawing.Point(53, 26);
		this.unitTextBox.Name = "unitTextBox";
		this.unitTextBox.ReadOnly = true;
		this.unitTextBox.Size = new System.Drawing.Size(148, 20);
		this.unitTextBox.TabIndex = 41;
		// 
		// productCodeLabel
		// 
		this.productCodeLabel.AutoSize = true;
		this.productCodeLabel.Location = new System.Drawing.Point(3, 55);
		this.productCodeLabel.Name = "productCodeLabel";
		this.productCodeLabel.Size = new System.Drawing.Size(47, 13);
		this.productCodeLabel.TabIndex = 42;
		this.productCodeLabel.Text = "Ürün Kodu";
		// 
		// filterBox
		// 
		this.filterBox.Location = new System.Drawing.Point(35, 18);
		this.filterBox.Name = "filterBox";
		this.filterBox.Size = new System.Drawing.Size(169, 20);
		this.filterBox.TabIndex = 39;
		this.filterBox.TextChanged += new System.EventHandler(this.FilterBox_TextChanged);
		// 
		// filterLabel
		// 
		this.filterLabel.AutoSize = true;
		this.filterLabel.Location = new System.Drawing.Point(6, 21);
		this.filterLabel.Name = "filterLabel";
		this.filterLabel.Size = new System.Drawing.Size(23, 13);
		this.filterLabel.TabIndex = 38;
		this.filterLabel.Text = "Ara:";
		// 
		// movementsGroupBox
		// 
		this.movementsGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.movementsGroupBox.Location = new System.Drawing.Point(228, 12);
		this.movementsGroupBox.Name = "movementsGroupBox";
		this.movementsGroupBox.Size = new System.Drawing.Size(532, 390);
		this.movementsGroupBox.TabIndex = 1;
		this.movementsGroupBox.TabStop = false;
		this.movementsGroupBox.Text = "Ürünler Hareketleri İzleme";
		// 
		// reportsGroupBox
		// 
		this.reportsGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.reportsGroupBox.Controls.Add(this.newEntryBox);
		this.reportsGroupBox.Controls.Add(this.searchBox);
		this.reportsGroupBox.Controls.Add(this.searchLabel);
		this.reportsGroupBox.Controls.Add(this.receiptsGrid);
		this.reportsGroupBox.Controls.Add(this.exitListButton);
		this.reportsGroupBox.Controls.Add(this.entryListButton);
		this.reportsGroupBox.Location = new System.Drawing.Point(766, 12);
		this.reportsGroupBox.Name = "reportsGroupBox";
		this.reportsGroupBox.Size = new System.Drawing.Size(210, 570);
		this.reportsGroupBox.TabIndex = 2;
		this.reportsGroupBox.TabStop = false;
		this.reportsGroupBox.Text = "Raporlar";
		// 
		// newEntryBox
		// 
		this.newEntryBox.Location = new System.Drawing.Point(35, 41);
		this.newEntryBox.Name = "newEntryBox";
		this.newEntryBox.Size = new System.Drawing.Size(169, 20);
		this.newEntryBox.TabIndex = 52;
		this.newEntryBox.Visible = false;
		this.newEntryBox.TextChanged += new System.EventHandler(this.NewEntryBox_TextChanged);
		// 
		// searchBox
		// 
		this.searchBox.Location = new System.Drawing.Point(35, 41);
		this.searchBox.Name = "searchBox";
		this.searchBox.Size = new System.Drawing.Size(169, 20);
		this.searchBox.TabIndex = 51;
		this.searchBox.TextChanged += new System.EventHandler(this.SearchBox_TextChanged);
		// 
		// searchLabel
		// 
		this.searchLabel.AutoSize = true;
		this.searchLabel.Location = new System.Drawing.Point(6, 44);
		this.searchLabel.Name = "searchLabel";
		this.searchLabel.Size = new System.Drawing.Size(23, 13);
		this.searchLabel.TabIndex = 50;
		this.searchLabel.Text = "Ara:";
		// 
		// receiptsGrid
		// 
		this.receiptsGrid.AllowUserToResizeColumns = false;
		this.receiptsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.receiptsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.receiptsGrid.BackgroundColor = System.Drawing.Color.White;
		this.receiptsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.receiptsGrid.ColumnHeadersHeight = 40;
		this.receiptsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		receiptsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		receiptsCellStyle.BackColor = System.Drawing.SystemColors.Window;
		receiptsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
		receiptsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
		receiptsCellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
		receiptsCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
		receiptsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
		receiptsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.receiptsGrid.DefaultCellStyle = receiptsCellStyle;
		this.receiptsGrid.GridColor = System.Drawing.Color.White;
		this.receiptsGrid.Location = new System.Drawing.Point(6, 67);
		this.receiptsGrid.MultiSelect = false;
		this.receiptsGrid.Name = "receiptsGrid";
		this.receiptsGrid.ReadOnly = true;
		this.receiptsGrid.RowHeadersVisible = false;
		this.receiptsGrid.RowTemplate.Height = 35;
		this.receiptsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.receiptsGrid.Size = new System.Drawing.Size(198, 497);
		this.receiptsGrid.TabIndex = 49;
		this.receiptsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReceiptsGrid_CellClick);
		// 
		// exitListButton
		// 
		this.exitListButton.Location = new System.Drawing.Point(108, 14);
		this.exitListButton.Name = "exitListButton";
		this.exitListButton.Size = new System.Drawing.Size(100, 23);
		this.exitListButton.TabIndex = 39;
		this.exitListButton.Text = "Çıkış";
		this.exitListButton.UseVisualStyleBackColor = true;
		this.exitListButton.Click += new System.EventHandler(this.ExitListButton_Click);
		// 
		// entryListButton
		// 
		this.entryListButton.Location = new System.Drawing.Point(6, 14);
		this.entryListButton.Name = "entryListButton";
		this.entryListButton.Size = new System.Drawing.Size(100, 23);
		this.entryListButton.TabIndex = 38;
		this.entryListButton.Text = "Giriş";
		this.entryListButton.UseVisualStyleBackColor = true;
		this.entryListButton.Click += new System.EventHandler(this.EntryListButton_Click);
		// 
		// receiptGroupBox
		// 
		this.receiptGroupBox.BackColor = System.Drawing.Color.Transparent;
		this.receiptGroupBox.Controls.Add(this.receiptModeLabel);
		this.receiptGroupBox.Controls.Add(this.receiptLinesGrid);
		this.receiptGroupBox.Controls.Add(this.receiptStatusLabel);
		this.receiptGroupBox.Controls.Add(this.processReceiptButton);
		this.receiptGroupBox.Controls.Add(this.takeReceiptButton);
		this.receiptGroupBox.Controls.Add(this.printButton);
		this.receiptGroupBox.Controls.Add(this.totalLabel);
		this.receiptGroupBox.Location = new System.Drawing.Point(228, 408);
		this.receiptGroupBox.Name = "receiptGroupBox";
		this.receiptGroupBox.Size = new System.Drawing.Size(532, 174);
		this.receiptGroupBox.TabIndex = 3;
		this.receiptGroupBox.TabStop = false;
		this.receiptGroupBox.Text = "Fiş";
		// 
		// receiptModeLabel
		// 
		this.receiptModeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.receiptModeLabel.AutoSize = true;
		this.receiptModeLabel.Location = new System.Drawing.Point(228, 151);
		this.receiptModeLabel.Name = "receiptModeLabel";
		this.receiptModeLabel.Size = new System.Drawing.Size(16, 13);
		this.receiptModeLabel.TabIndex = 55;
		this.receiptModeLabel.Text = ResourceStrings.GetString(1183309136);
		this.receiptModeLabel.Visible = false;
		// 
		// receiptLinesGrid
		// 
		this.receiptLinesGrid.AllowUserToResizeColumns = false;
		this.receiptLinesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.receiptLinesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.receiptLinesGrid.BackgroundColor = System.Drawing.Color.White;
		this.receiptLinesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.receiptLinesGrid.ColumnHeadersHeight = 40;
		this.receiptLinesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		linesCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		linesCellStyle.BackColor = System.Drawing.SystemColors.Window;
		linesCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
		linesCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
		linesCellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
		linesCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
		linesCellStyle.SelectionForeColor = System.Drawing.Color.Black;
		linesCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.receiptLinesGrid.DefaultCellStyle = linesCellStyle;
		this.receiptLinesGrid.GridColor = System.Drawing.Color.White;
		this.receiptLinesGrid.Location = new System.Drawing.Point(9, 19);
		this.receiptLinesGrid.MultiSelect = false;
		this.receiptLinesGrid.Name = "receiptLinesGrid";
		this.receiptLinesGrid.ReadOnly = true;
		this.receiptLinesGrid.RowHeadersVisible = false;
		this.receiptLinesGrid.RowTemplate.Height = 35;
		this.receiptLinesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.receiptLinesGrid.Size = new System.Drawing.Size(517, 123);
		this.receiptLinesGrid.TabIndex = 54;
		this.receiptLinesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReceiptLinesGrid_CellDoubleClick);
		this.receiptLinesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReceiptLinesGrid_CellClick);
		// 
		// receiptStatusLabel
		// 
		this.receiptStatusLabel.AutoSize = true;
		this.receiptStatusLabel.Location = new System.Drawing.Point(6, 153);
		this.receiptStatusLabel.Name = "receiptStatusLabel";
		this.receiptStatusLabel.Size = new System.Drawing.Size(79, 13);
		this.receiptStatusLabel.TabIndex = 52;
		this.receiptStatusLabel.Text = "Fiş Durumu :";
		// 
		// processReceiptButton
		// 
		this.processReceiptButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.processReceiptButton.Location = new System.Drawing.Point(344, 146);
		this.processReceiptButton.Name = "processReceiptButton";
		this.processReceiptButton.Size = new System.Drawing.Size(88, 23);
		this.processReceiptButton.TabIndex = 51;
		this.processReceiptButton.Text = "Fiş İşle";
		this.processReceiptButton.UseVisualStyleBackColor = true;
		this.processReceiptButton.Click += new System.EventHandler(this.ProcessReceiptButton_Click);
		// 
		// takeReceiptButton
		// 
		this.takeReceiptButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.takeReceiptButton.Location = new System.Drawing.Point(438, 146);
		this.takeReceiptButton.Name = "takeReceiptButton";
		this.takeReceiptButton.Size = new System.Drawing.Size(88, 23);
		this.takeReceiptButton.TabIndex = 49;
		this.takeReceiptButton.Text = "Fiş Al";
		this.takeReceiptButton.UseVisualStyleBackColor = true;
		this.takeReceiptButton.Click += new System.EventHandler(this.TakeReceiptButton_Click);
		// 
		// printButton
		// 
		this.printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.printButton.Location = new System.Drawing.Point(250, 146);
		this.printButton.Name = "printButton";
		this.printButton.Size = new System.Drawing.Size(88, 23);
		this.printButton.TabIndex = 48;
		this.printButton.Text = "Yazdır";
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
		// 
		// totalLabel
		// 
		this.totalLabel.AutoSize = true;
		this.totalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(162)));
		this.totalLabel.ForeColor = System.Drawing.Color.DarkGreen;
		this.totalLabel.Location = new System.Drawing.Point(82, 151);
		this.totalLabel.Name = "totalLabel";
		this.totalLabel.Size = new System.Drawing.Size(19, 15);
		this.totalLabel.TabIndex = 41;
		this.totalLabel.Text = "...";
		// 
		// receiptLineMenu
		// 
		this.receiptLineMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.removeLineMenuItem});
		this.receiptLineMenu.Name = "receiptLineMenu";
		this.receiptLineMenu.ShowImageMargin = false;
		this.receiptLineMenu.Size = new System.Drawing.Size(121, 26);
		// 
		// removeLineMenuItem
		// 
		this.removeLineMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dum.BackgroundImage")));
		this.removeLineMenuItem.Name = "removeLineMenuItem";
		this.removeLineMenuItem.Size = new System.Drawing.Size(120, 22);
		this.removeLineMenuItem.Text = "Satır Kaldır";
		this.removeLineMenuItem.Click += new System.EventHandler(this.RemoveLineMenuItem_Click);
		// 
		// OrderForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ClientSize = new System.Drawing.Size(988, 594);
		this.Controls.Add(this.receiptGroupBox);
		this.Controls.Add(this.reportsGroupBox);
		this.Controls.Add(this.productsGroupBox);
		this.Controls.Add(this.movementsGroupBox);
		this.DoubleBuffered = true;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "OrderForm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Servis - Ürünler Dönem Toplam";
		this.TopMost = true;
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.Load += new System.EventHandler(this.OrderForm_Load);
		this.SizeChanged += new System.EventHandler(this.OrderForm_SizeChanged);
		this.productsGroupBox.ResumeLayout(false);
		this.productsGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.productsGrid)).EndInit();
		this.productMenu.ResumeLayout(false);
		this.productDetailsPanel.ResumeLayout(false);
		this.productDetailsPanel.PerformLayout();
		this.reportsGroupBox.ResumeLayout(false);
		this.reportsGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.receiptsGrid)).EndInit();
		this.receiptGroupBox.ResumeLayout(false);
		this.receiptGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.receiptLinesGrid)).EndInit();
		this.receiptLineMenu.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	/// <summary>
	/// The six permission flags are written only by LoadPermissions. canOpenReceipt and
	/// canAccessForm are the ones read in this form.
	/// </summary>
	private bool canInsert = false;
	private bool canOpenReceipt = false;
	private bool canUpdate = false;
	private bool canDelete = false;
	private bool canReport = false;
	/// <summary>
	/// Gates OrderForm_Load and ResetForm; while false, no grid or picture data is loaded.
	/// </summary>
	private bool canAccessForm = false;
	/// <summary>
	/// Stays 0 until CreateReceipt or ReceiptsGrid_CellClick sets it. It is spliced into most
	/// receipt and line queries.
	/// </summary>
	private int receiptNumber = 0;
	/// <summary>
	/// Line id taken from the hidden first column of receiptLinesGrid; RemoveReceiptLine deletes by
	/// it.
	/// </summary>
	private string selectedLineId =  string.Empty;
	/// <summary>
	/// Product code of the double-clicked line, used by RestoreProductCount.
	/// </summary>
	private string selectedLineCode =  string.Empty;
	/// <summary>
	/// Receipt id used by CloseReceipt, by PrintButton_Click and by one ShowReceiptTotal mode;
	/// ResetForm clears it.
	/// </summary>
	private string selectedReceiptId =  string.Empty;
	/// <summary>
	/// An empty value means no receipt is open, which blocks ProductPicture_Click. It is also the
	/// owner value written by InsertPayment.
	/// </summary>
	private string receiptOwnerKey =  string.Empty;
	/// <summary>
	/// Owns the two context menus created in InitializeComponent, so Dispose releases them.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.GroupBox productsGroupBox = null;
	private System.Windows.Forms.Label filterLabel = null;
	private System.Windows.Forms.Panel productDetailsPanel = null;
	private System.Windows.Forms.TextBox notesTextBox = null;
	private System.Windows.Forms.Label notesLabel = null;
	private System.Windows.Forms.Label unitLabel = null;
	private System.Windows.Forms.TextBox productCodeTextBox = null;
	private System.Windows.Forms.TextBox unitTextBox = null;
	private System.Windows.Forms.Label productCodeLabel = null;
	private System.Windows.Forms.Button newReceiptButton = null;
	private System.Windows.Forms.Button entryReceiptButton = null;
	private System.Windows.Forms.GroupBox movementsGroupBox = null;
	private System.Windows.Forms.GroupBox reportsGroupBox = null;
	private System.Windows.Forms.Label productTitleLabel = null;
	private System.Windows.Forms.GroupBox receiptGroupBox = null;
	private System.Windows.Forms.Button takeReceiptButton = null;
	private System.Windows.Forms.Button printButton = null;
	private System.Windows.Forms.Label totalLabel = null;
	private System.Windows.Forms.Button processReceiptButton = null;
	private System.Windows.Forms.ContextMenuStrip receiptLineMenu = null;
	private System.Windows.Forms.ToolStripMenuItem removeLineMenuItem = null;
	private System.Windows.Forms.Button exitListButton = null;
	private System.Windows.Forms.Button entryListButton = null;
	private System.Windows.Forms.Label receiptStatusLabel = null;
	private System.Windows.Forms.ContextMenuStrip productMenu = null;
	private System.Windows.Forms.ToolStripMenuItem closeNoteMenuItem = null;
	private System.Windows.Forms.DataGridView productsGrid = null;
	private System.Windows.Forms.DataGridView receiptLinesGrid = null;
	private System.Windows.Forms.DataGridView receiptsGrid = null;
	private System.Windows.Forms.Label receiptModeLabel = null;
	public System.Windows.Forms.TextBox filterBox = null;
	public System.Windows.Forms.TextBox searchBox = null;
	private System.Windows.Forms.Label searchLabel = null;
	public System.Windows.Forms.TextBox newEntryBox = null;
}
