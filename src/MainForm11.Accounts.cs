public sealed partial class MainForm11 : System.Windows.Forms.Form {
     /// <summary>
     /// Runs four single-value lookups keyed by UserCode, shows each on its own label, then derives
     /// two net figures and their difference for InfoLabel22. The labels are written only after all
     /// four queries finish, so a failure in any query leaves every balance label unchanged and the
     /// exception is only logged.
     /// </summary>
     private void CalculateBalances() {
        try {
            System.Data.SqlClient.SqlConnection baglan;
            System.Data.SqlClient.SqlDataReader oku;
            System.Data.SqlClient.SqlCommand komut;

            // The totals start at 0, so a lookup with no rows, or with only empty values,
            // contributes zero to the arithmetic below.
            float faturaAlSatir = 0;
            float toplambakiye2;
            string sorgu;
            float faturaVerSatir = 0;

            float toplamalacak = 0, toplamalacak2 = 0, toplamverecek = 0, toplamverecek2 = 0;
            toplambakiye2 = 0;

            // SATIR BİLGİSİ GÖNDERİLENLER
            baglan = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            // Each query is a resource prefix, then the user code with single quotes doubled, then
            // a shared resource suffix. For example, a code a'b is placed in the text as a''b.
            sorgu = ResourceStrings.GetString(1183317681) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            komut = new System.Data.SqlClient.SqlCommand(sorgu, baglan);
            oku = komut.ExecuteReader();
            // Each non-empty value overwrites the previous one, so the last row wins. A database
            // NULL prints as an empty string, so it is skipped here rather than passed to
            // Convert.ToSingle, which would throw on empty text.
            while (oku.Read()) {
                if (oku[ResourceStrings.GetString(1183317752)].ToString() != string.Empty) {
                    toplamalacak = System.Convert.ToSingle(oku[ResourceStrings.GetString(1183317752)].ToString());
                }
            }
            // The connection and command are disposed here and then reused for the next lookup
            // instead of being recreated.
            baglan.Close();
            baglan.Dispose();
            komut.Dispose();
            oku.Dispose();
            // SATIRBİLGİSİ GÖNDERİLENLER

            // BORÇ
            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            sorgu = ResourceStrings.GetString(1183317514) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            komut.CommandText = sorgu;
            komut.Connection = baglan;
            oku = komut.ExecuteReader();
            while (oku.Read()) {
                if (oku[ResourceStrings.GetString(1183317619)].ToString() != string.Empty) {
                    toplamverecek = System.Convert.ToSingle(oku[ResourceStrings.GetString(1183317619)].ToString());
                }
            }
            baglan.Close();
            baglan.Dispose();
            komut.Dispose();
            oku.Dispose();
            // BORÇ
            // SATIRBİLGİSİ ALINANLAR
            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            sorgu = ResourceStrings.GetString(1183316383) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            komut.CommandText = sorgu;
            komut.Connection = baglan;
            oku = komut.ExecuteReader();
            while (oku.Read()) {
                if (oku[ResourceStrings.GetString(1183316418)].ToString() != string.Empty) {
                    faturaAlSatir = System.Convert.ToSingle(oku[ResourceStrings.GetString(1183316418)].ToString());
                }
            }
            baglan.Close();
            baglan.Dispose();
            komut.Dispose();
            oku.Dispose();
            // SATIRBİLGİSİ ALINANLAR
            // ALACAK
            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            sorgu = ResourceStrings.GetString(1183316460) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            komut.CommandText = sorgu;
            komut.Connection = baglan;
            oku = komut.ExecuteReader();
            while (oku.Read()) {
                if (oku[ResourceStrings.GetString(1183316318)].ToString() != string.Empty) {
                    faturaVerSatir = System.Convert.ToSingle(oku[ResourceStrings.GetString(1183316318)].ToString());
                }
            }
            baglan.Close();

            // ALACAK
            InfoLabel20.Text = toplamverecek.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
            InfoLabel18.Text = toplamalacak.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
            InfoLabel19.Text = faturaAlSatir.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
            InfoLabel17.Text = faturaVerSatir.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);

            // Each net figure pairs lookups crosswise: the second result minus the third, and the
            // first minus the fourth. For example, 500 and 200 give toplamalacak2 300, and 400 and
            // 100 give toplamverecek2 300.
            toplamalacak2 = toplamverecek - faturaAlSatir;
            toplamverecek2 = toplamalacak - faturaVerSatir;
            // BAKİYELER
            InfoLabel21.Text = toplamverecek2.ToString() + ResourceStrings.GetString(1183295367);
            InfoLabel16.Text = toplamalacak2.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
            // BAKİYELER

            toplambakiye2 = 0;
            // toplambakiye2 becomes the absolute difference of the two net figures and stays 0
            // when they are equal. With the numbers above, both figures are 300, so it is 0 and
            // the last branch below runs.
            if (toplamverecek2 > toplamalacak2) {
                toplambakiye2 = toplamverecek2 - toplamalacak2;
            } else if (toplamalacak2 > toplamverecek2) {
                toplambakiye2 = toplamalacak2 - toplamverecek2;
            }

            // The direction is decided by comparing the net figures again. For example,
            // toplamverecek2 300 and toplamalacak2 120 give 180 with the first prefix and trailing
            // text, and the reverse gives 180 with the second pair.
            if (toplambakiye2 != 0 && toplamverecek2 > toplamalacak2) {
                InfoLabel22.Text = ResourceStrings.GetString(1183295373) + toplambakiye2.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
                InfoLabel22.Text += ResourceStrings.GetString(1183295422);
            } else if (toplambakiye2 != 0 && toplamverecek2 < toplamalacak2) {
                InfoLabel22.Text = ResourceStrings.GetString(1183295425) + toplambakiye2.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
                InfoLabel22.Text += ResourceStrings.GetString(1183295475);
            } else if (toplambakiye2 == 0) {
                InfoLabel22.Text = toplambakiye2.ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183295367);
                InfoLabel22.Text += ResourceStrings.GetString(1183295463);
            }
        } catch (System.Exception ex) {
            // Errors are logged with the message, stack trace, form title and a timestamp, then
            // swallowed so the form stays open.
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Fills the info labels from one query keyed by UserCode. If several rows come back, the last
    /// row wins, and if none come back the labels keep their earlier text. The same column feeds
    /// both LastMessage and the visible link text; OnProfileLinkClicked later appends LastMessage
    /// to a resource prefix and starts it as a process.
    /// </summary>
    private void LoadCustomerInfo() {
        try {
            System.Data.SqlClient.SqlDataReader oku;
            System.Data.SqlClient.SqlConnection baglan = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string sorgu = ResourceStrings.GetString(1183295236) + UserCode.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sorgu, baglan);
            oku = komut.ExecuteReader();
            while (oku.Read()) {
                // InfoLabel02's text is later reused as the caption prefix by the four view
                // handlers.
                InfoLabel02.Text = oku[ResourceStrings.GetString(1183310082)].ToString();
                InfoLabel06.Text = oku[ResourceStrings.GetString(1183301077)].ToString();
                InfoLabel04.Text = oku[ResourceStrings.GetString(1183310334)].ToString();
                LastMessage = oku[ResourceStrings.GetString(1183298974)].ToString();
                HelpLinkLabel.Text = oku[ResourceStrings.GetString(1183298974)].ToString();
            }
            baglan.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Wired to ClientSizeChanged. It sizes the panels from the outer form height and width, and an
    /// INI value read through GetPrivateProfileString chooses between two vertical layouts.
    /// </summary>
    private void OnFormResize(object sender, System.EventArgs e) {
        try {
            int hh = this.Height;
            int ww = this.Width;

            System.Text.StringBuilder deger = new System.Text.StringBuilder(255);

            // Reads up to 255 characters of one key from an INI file under the startup folder into
            // deger. A missing file or key yields the empty default passed here.
            GetPrivateProfileString(ResourceStrings.GetString(1183296267), ResourceStrings.GetString(1183296334), string.Empty, deger, 255, System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183296494));
            // Worked example with hh 700: the matching layout moves SearchGroup to top 35 and
            // gives it, the grid and statusGroup heights of 603, 552 and 452. The other layout
            // leaves the top alone and gives 555, 502 and 410. Both keep statusGroup 295 pixels
            // narrower than the form.
            if (deger.ToString() == ResourceStrings.GetString(1183317456)) {
                SearchGroup.Top = 35;
                SearchGroup.Height = hh - 97;
                SearchResultsGrid.Height = hh - 148;
                statusGroup.Height = hh - 248;
                statusGroup.Width = ww - 295;
            } else {
                SearchGroup.Height = hh - 145;
                SearchResultsGrid.Height = hh - 198;
                statusGroup.Height = hh - 290;
                statusGroup.Width = ww - 295;
            }
            // All four view grids get the same size, hh minus 317 by ww minus 310, so whichever
            // grid is visible covers the same area.
            DataGrid03.Height = hh - 317;
            DataGrid03.Width = ww - 310;

            DataGrid04.Height = hh - 317;
            DataGrid04.Width = ww - 310;

            DataGrid05.Height = hh - 317;
            DataGrid05.Width = ww - 310;

            DataGrid02.Height = hh - 317;
            DataGrid02.Width = ww - 310;

            ModuleGroup02.Width = ww - 295;
            // Keeps ModuleGroup02 at x 275, aligned with statusGroup's designer position, and 160
            // pixels above the form's bottom edge.
            ModuleGroup02.Location = new System.Drawing.Point(275, hh - 160);

            // Pins ButtonPanel and InfoLabel09 a fixed distance from the right edge. For a width
            // of 1017, ButtonPanel lands at 317 and InfoLabel09 at 267.
            ButtonPanel.Left = this.Width - 700;
            InfoLabel09.Left = this.Width - 750;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// The four view buttons follow this same pattern, each with a different flag: CanAdd here,
    /// CanView for detail, CanEdit for history and CanDelete for archive. Setting
    /// DefaultProfileName makes the next RefreshTimer tick in OnFormLoad2 swap the view button
    /// images once.
    /// </summary>
    private void OnShowSummaryClick(object sender, System.EventArgs e) {
        try {
            if (CanAdd) {
                DefaultProfileName = ResourceStrings.GetString(1183317399);
                LoadSummaryGrid();
                // The caption is whatever InfoLabel02 holds at this moment plus a resource suffix,
                // so it depends on LoadCustomerInfo having run.
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183295347);
            } else {
                // Without the flag only a message box appears, and DefaultProfileName and the grid
                // stay as they were.
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Binds DataGrid02 to a fresh DataSet from a query keyed by UserCode. When ViewMode is 1,
    /// visibility is left alone: OnFormLoad2 then loads every grid in one pass, and switching here
    /// would leave the last grid it loads on screen.
    /// </summary>
    private void LoadSummaryGrid() {
        try {
            if (ViewMode != 1) {
                DataGrid02.Visible = true;
                DataGrid03.Visible = false;
                DataGrid04.Visible = false;
                DataGrid05.Visible = false;
                DataGrid01.Visible = false;
            }
            System.Data.DataSet dset;

            System.Data.SqlClient.SqlConnection baglantim1 = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            string sSql = ResourceStrings.GetString(1183295132) + UserCode.Replace("'", "''"); sSql += ResourceStrings.GetString(1183294999);
            // SqlDataAdapter.Fill opens and closes a closed connection by itself, so no explicit
            // Open is needed.
            System.Data.SqlClient.SqlDataAdapter daA = new System.Data.SqlClient.SqlDataAdapter(sSql, baglantim1);
            dset = new System.Data.DataSet();
            daA.Fill(dset, ResourceStrings.GetString(1183295072));

            DataGrid02.DataSource = dset.Tables[0];


            // Column 0 is hidden and columns 1 to 6 get resource headers, so the query must return
            // at least seven columns. With fewer, an out-of-range error is raised after the grid
            // is already bound, and the catch only logs it.
            DataGrid02.Columns[0].Visible = false;
            DataGrid02.Columns[1].HeaderText = ResourceStrings.GetString(1183293841);
            DataGrid02.Columns[2].HeaderText = ResourceStrings.GetString(1183293838);
            DataGrid02.Columns[3].HeaderText = ResourceStrings.GetString(1183293871);
            DataGrid02.Columns[4].HeaderText = ResourceStrings.GetString(1183299366);
            DataGrid02.Columns[5].HeaderText = ResourceStrings.GetString(1183296804);
            DataGrid02.Columns[6].HeaderText = ResourceStrings.GetString(1183299218);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Same flow as OnShowSummaryClick, gated by CanView and loading DataGrid03 through
    /// LoadDetailGrid.
    /// </summary>
    private void OnShowDetailClick(object sender, System.EventArgs e) {
        try {
            if (CanView) {
                DefaultProfileName = ResourceStrings.GetString(1183317404);
                LoadDetailGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183293898);
            } else {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Same steps as LoadSummaryGrid for DataGrid03, with its own query text and the same six
    /// headers.
    /// </summary>
    private void LoadDetailGrid() {
        try {
            if (ViewMode != 1) {
                DataGrid02.Visible = false;
                DataGrid03.Visible = true;
                DataGrid04.Visible = false;
                DataGrid05.Visible = false;
                DataGrid01.Visible = false;
            }
            System.Data.DataSet dset;

            System.Data.SqlClient.SqlConnection baglantim1 = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            string sSql = ResourceStrings.GetString(1183293721) + UserCode.Replace("'", "''"); sSql += ResourceStrings.GetString(1183306601);
            System.Data.SqlClient.SqlDataAdapter daA = new System.Data.SqlClient.SqlDataAdapter(sSql, baglantim1);
            dset = new System.Data.DataSet();
            daA.Fill(dset, ResourceStrings.GetString(1183293585));

            DataGrid03.DataSource = dset.Tables[0];


            DataGrid03.Columns[0].Visible = false;
            DataGrid03.Columns[1].HeaderText = ResourceStrings.GetString(1183293841);
            DataGrid03.Columns[2].HeaderText = ResourceStrings.GetString(1183293838);
            DataGrid03.Columns[3].HeaderText = ResourceStrings.GetString(1183293871);
            DataGrid03.Columns[4].HeaderText = ResourceStrings.GetString(1183299366);
            DataGrid03.Columns[5].HeaderText = ResourceStrings.GetString(1183296804);
            DataGrid03.Columns[6].HeaderText = ResourceStrings.GetString(1183299218);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    private void OnShowHistoryClick(object sender, System.EventArgs e) {
        try {
            if (CanEdit) {
                DefaultProfileName = ResourceStrings.GetString(1183317384);
                LoadHistoryGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183293569);
            } else {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Same steps as LoadSummaryGrid for DataGrid04.
    /// </summary>
    private void LoadHistoryGrid() {
        try {
            if (ViewMode != 1) {
                DataGrid02.Visible = false;
                DataGrid03.Visible = false;
                DataGrid04.Visible = true;
                DataGrid05.Visible = false;
                DataGrid01.Visible = false;
            }
            System.Data.DataSet dset;

            System.Data.SqlClient.SqlConnection baglantim1 = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            string sSql = ResourceStrings.GetString(1183293629) + UserCode.Replace("'", "''"); sSql += ResourceStrings.GetString(1183293489);
            System.Data.SqlClient.SqlDataAdapter daA = new System.Data.SqlClient.SqlDataAdapter(sSql, baglantim1);
            dset = new System.Data.DataSet();
            // The DataSet table name reuses the resource value that OnShowHistoryClick stores in
            // DefaultProfileName.
            daA.Fill(dset, ResourceStrings.GetString(1183317384));

            DataGrid04.DataSource = dset.Tables[0];


            DataGrid04.Columns[0].Visible = false;
            DataGrid04.Columns[1].HeaderText = ResourceStrings.GetString(1183293841);
            DataGrid04.Columns[2].HeaderText = ResourceStrings.GetString(1183293838);
            DataGrid04.Columns[3].HeaderText = ResourceStrings.GetString(1183293871);
            DataGrid04.Columns[4].HeaderText = ResourceStrings.GetString(1183299366);
            DataGrid04.Columns[5].HeaderText = ResourceStrings.GetString(1183296804);
            DataGrid04.Columns[6].HeaderText = ResourceStrings.GetString(1183299218);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    private void OnShowArchiveClick(object sender, System.EventArgs e) {
        try {
            if (CanDelete) {
                DefaultProfileName = ResourceStrings.GetString(1183317428);
                LoadArchiveGrid();
                statusGroup.Text = InfoLabel02.Text + ResourceStrings.GetString(1183293518);
            } else {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Same steps as LoadSummaryGrid for DataGrid05, with the same seven-column requirement.
    /// </summary>
    private void LoadArchiveGrid() {
        try {
            if (ViewMode != 1) {
                DataGrid02.Visible = false;
                DataGrid03.Visible = false;
                DataGrid04.Visible = false;
                DataGrid05.Visible = true;
                DataGrid01.Visible = false;
            }

            System.Data.DataSet dset;

            System.Data.SqlClient.SqlConnection baglantim1 = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            string sSql = ResourceStrings.GetString(1183293551) + UserCode.Replace("'", "''"); sSql += ResourceStrings.GetString(1183294437);
            System.Data.SqlClient.SqlDataAdapter daA = new System.Data.SqlClient.SqlDataAdapter(sSql, baglantim1);
            dset = new System.Data.DataSet();
            daA.Fill(dset, ResourceStrings.GetString(1183317428));

            DataGrid05.DataSource = dset.Tables[0];


            DataGrid05.Columns[0].Visible = false;
            DataGrid05.Columns[1].HeaderText = ResourceStrings.GetString(1183293841);
            DataGrid05.Columns[2].HeaderText = ResourceStrings.GetString(1183293838);
            DataGrid05.Columns[3].HeaderText = ResourceStrings.GetString(1183293871);
            DataGrid05.Columns[4].HeaderText = ResourceStrings.GetString(1183299366);
            DataGrid05.Columns[5].HeaderText = ResourceStrings.GetString(1183296804);
            DataGrid05.Columns[6].HeaderText = ResourceStrings.GetString(1183299218);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Flips ButtonPanel2's visibility; the buttons inside it hide it again after opening their
    /// form.
    /// </summary>
    private void ToggleMenuPanel(object sender, System.EventArgs e) {
        if (ButtonPanel2.Visible) {
            ButtonPanel2.Visible = false;
        } else if (!ButtonPanel2.Visible) {
            ButtonPanel2.Visible = true;
        }
    }
    private void OnProfileLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        try {
            // LastMessage stays at its earlier value until LoadCustomerInfo reads a row. Any error
            // from Process.Start is logged.
            System.Diagnostics.Process.Start(ResourceStrings.GetString(1183294246) + LastMessage);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Records the shutdown on the shared static DatabaseConfig, with a resource reason text and
    /// the HasExited flag.
    /// </summary>
    private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
        DatabaseConfig.ExitReason = ResourceStrings.GetString(1183315360);
        DatabaseConfig.HasExited = true;
    }
    /// <summary>
    /// Opens PatientForm non-modally and hides the panel the button sits in.
    /// </summary>
    private void OnSummaryMenuClick(object sender, System.EventArgs e) {
        PatientForm form = new PatientForm();
        form.Show();
        ButtonPanel2.Visible = false;
    }
    /// <summary>
    /// Bound to SearchTextBox.TextChanged, so it runs on every keystroke. Without HasFullAccess,
    /// every keystroke shows the message box.
    /// </summary>
    private void OnPrimaryActionClick(object sender, System.EventArgs e) {
        if (HasFullAccess) {
            LoadSearchResults();
        } else {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183314825), ResourceStrings.GetString(1183314722), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    private void OnReportMenuClick(object sender, System.EventArgs e) {
        ItemSearchForm form = new ItemSearchForm();
        form.Show();
        ButtonPanel2.Visible = false;
    }
    private void OnHelpMenuClick(object sender, System.EventArgs e) {
        try {
            MainMenuForm form = new MainMenuForm();
            form.Show();
            ButtonPanel2.Visible = false;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Bound to RefreshTimer.Tick, which the designer enables without setting an interval, so it
    /// runs at the WinForms default of 100 ms. It works as a polling loop: ViewMode, PendingRefresh
    /// and DefaultProfileName are set elsewhere and picked up and cleared on the next tick.
    /// </summary>
    private void OnFormLoad2(object sender, System.EventArgs e) {
        try {
            // ViewMode 1 requests a full reload and is set by OnDeleteClick and ApplyAmountChange.
            // The grids load before ViewMode is reset so they skip their visibility changes, and
            // resetting it to 0 makes the reload happen once.
            if (ViewMode == 1) {
                MainForm.RefreshPending = 1;
                LoadSummaryGrid();
                LoadDetailGrid();
                LoadArchiveGrid();
                LoadHistoryGrid();
                LoadMainGrid();
                CalculateBalances();
                ViewMode = 0;
            }

            string dosyayolu;
            // Close does not end this method, so the remaining steps of this tick still run after
            // the login form is shown.
            if (!IsRunning) {
                // Stopping the timer first keeps later ticks from opening more login forms.
                RefreshTimer.Stop();
                LoginForm frm = new LoginForm();
                frm.Show();
                this.Close();
            }

            // The flag is cleared before LoadSearchResults, so a failure in that call is not
            // retried on every tick.
            if (PendingRefresh) {
                PendingRefresh = false;
                LoadSearchResults();
            }

            // Each branch loads one path suffix for the chosen view's button and the other suffix
            // for the remaining four buttons. The first two values both pick ModuleButton09; the
            // rest pick ModuleButton10, 11, 12 and 01 in turn. A value that matches no branch
            // loads nothing.
            if (DefaultProfileName == ResourceStrings.GetString(1183296429)) {
                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294288);
                ModuleButton09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // Image.FromFile throws if the file is missing. That skips the reset at the end of
                // the try, so the same branch runs again on every tick until the file loads.
                ModuleButton09.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton10.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton11.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton12.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton01.Image = System.Drawing.Image.FromFile(dosyayolu);
            } else if (DefaultProfileName == ResourceStrings.GetString(1183317399)) {
                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294288);
                ModuleButton09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton09.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton10.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton11.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton12.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton01.Image = System.Drawing.Image.FromFile(dosyayolu);
            } else if (DefaultProfileName == ResourceStrings.GetString(1183317404)) {
                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton09.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294288);
                ModuleButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton10.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton11.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton12.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton01.Image = System.Drawing.Image.FromFile(dosyayolu);
            } else if (DefaultProfileName == ResourceStrings.GetString(1183317384)) {
                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton09.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton10.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294288);
                ModuleButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton11.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton12.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton01.Image = System.Drawing.Image.FromFile(dosyayolu);
            } else if (DefaultProfileName == ResourceStrings.GetString(1183317428)) {
                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton09.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton10.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton11.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294288);
                ModuleButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton12.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton01.Image = System.Drawing.Image.FromFile(dosyayolu);
            } else if (DefaultProfileName == ResourceStrings.GetString(1183317413)) {
                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton09.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton10.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton11.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294331);
                ModuleButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton12.Image = System.Drawing.Image.FromFile(dosyayolu);

                dosyayolu = System.Windows.Forms.Application.StartupPath;
                dosyayolu += ResourceStrings.GetString(1183294288);
                ModuleButton01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ModuleButton01.Image = System.Drawing.Image.FromFile(dosyayolu);
            }
            // Clearing the name limits the image swap to once per view-button click instead of
            // every tick.
            DefaultProfileName = string.Empty;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Queries with the current local date and short time built into the text, then opens one
    /// ReceiptForm per returned row. Year, month and day are appended as plain integers, so month 3
    /// appears as 3, not 03. The time text follows the current culture's short time pattern.
    /// </summary>
    private void LoadReceipts() {
        try {
            System.Data.SqlClient.SqlConnection baglantim1 = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            baglantim1.Open();
            string sSql = ResourceStrings.GetString(1183294111) + System.DateTime.Now.Year + ResourceStrings.GetString(1183316789)
              + System.DateTime.Now.Month + ResourceStrings.GetString(1183316789) + System.DateTime.Now.Day + ResourceStrings.GetString(1183294158) + System.DateTime.Now.ToShortTimeString() + ResourceStrings.GetString(1183293957);
            System.Data.SqlClient.SqlDataReader on;

            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sSql, baglantim1);
            on = komut.ExecuteReader();
            while (on.Read()) {
                ReceiptForm form = new ReceiptForm();
                // Convert.ToInt32 throws on a NULL id. That ends the loop, and forms already
                // opened stay on screen.
                form.LoadReceipt(System.Convert.ToInt32(on[ResourceStrings.GetString(1183313426)]));
                form.Show();
            }
            baglantim1.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// With no UserCode set, it records the wanted form in PendingFormName and opens SearchForm
    /// first; otherwise it opens SalesForm directly. A null UserCode is not equal to string.Empty
    /// and takes the second branch.
    /// </summary>
    private void OnNewRecordClick(object sender, System.EventArgs e) {
        if (UserCode == string.Empty) {
            PendingFormName = ResourceStrings.GetString(1183317399);
            SearchForm form = new SearchForm();
            form.Show();
        } else {
            SalesForm form = new SalesForm();
            form.Show();
        }
    }
    /// <summary>
    /// Opens AppState only when SelectedPurchaseInvoiceId is set; otherwise it shows the same
    /// warning that OnDeleteClick uses.
    /// </summary>
    private void OnEditClick(object sender, System.EventArgs e) {
        if (SelectedPurchaseInvoiceId != string.Empty) {
            AppState form = new AppState();
            form.Show();
        } else {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    /// <summary>
    /// After confirmation the order matters. ApplyAmountChange adjusts a stored amount and rethrows
    /// on failure, and the return below then keeps DeleteRecord from running, so the record is
    /// removed only after that change succeeds.
    /// </summary>
    private void OnDeleteClick(object sender, System.EventArgs e) {
        if (SelectedPurchaseInvoiceId != string.Empty) {
            System.Windows.Forms.DialogResult dialog = System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
            if (dialog == System.Windows.Forms.DialogResult.OK) {
                try {
                    // GetFirstRecordId is evaluated inside this try, so a failure in its query
                    // also aborts the delete.
                    ApplyAmountChange(GetFirstRecordId(), SelectedPurchaseInvoiceId, ResourceStrings.GetString(1183317399));
                } catch (System.Exception) {
                    return;
                }
                DeleteRecord(SelectedPurchaseInvoiceId);

                // ApplyAmountChange has already set ViewMode to 1, so this reload leaves grid
                // visibility alone. Setting ViewMode again makes the next timer tick reload every
                // grid and the balances.
                LoadSummaryGrid();
                ViewMode = 1;
            }
        } else {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    /// <summary>
    /// caridepo keys the first read and the final update, evraknotu keys the scalar lookup, and
    /// evraktur, one of the four view values, picks both the lookup query and the sign. One
    /// connection and one command serve all three steps and are reopened between them.
    /// </summary>
    private void ApplyAmountChange(string caridepo, string evraknotu, string evraktur) {
        try {
            System.Data.SqlClient.SqlConnection baglan = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            System.Data.SqlClient.SqlCommand cmd;
            string sorgu = ResourceStrings.GetString(1183301346) + caridepo + ResourceStrings.GetString(1183317804);
            cmd = new System.Data.SqlClient.SqlCommand(sorgu, baglan);

            decimal toplamk;
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            toplamk = 0;
            // Several matching rows leave the last value; with none, toplamk stays 0.
            while (dr.Read()) {
                toplamk = System.Convert.ToDecimal(dr[ResourceStrings.GetString(1183301174)]);
            }
            baglan.Close();
            baglan.Dispose();
            cmd.Dispose();
            dr.Dispose();

            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            cmd.Connection = baglan;

            // If evraktur matches none of the four values, sorgu still holds the first query and q
            // below stays 0.
            if (evraktur == ResourceStrings.GetString(1183317399))
                sorgu = ResourceStrings.GetString(1183292870) + evraknotu + ResourceStrings.GetString(1183317804);
            else if (evraktur == ResourceStrings.GetString(1183317404))
                sorgu = ResourceStrings.GetString(1183292698) + evraknotu + ResourceStrings.GetString(1183317804);
            else if (evraktur == ResourceStrings.GetString(1183317384))
                sorgu = ResourceStrings.GetString(1183292717) + evraknotu + ResourceStrings.GetString(1183317804);
            else if (evraktur == ResourceStrings.GetString(1183317428))
                sorgu = ResourceStrings.GetString(1183292796) + evraknotu + ResourceStrings.GetString(1183317804);
            cmd.CommandText = sorgu;

            // ExecuteScalar returns the first column of the first row. With no row it returns
            // null, which the cast keeps and Convert.ToDecimal turns into 0, while a database NULL
            // makes the cast throw.
            string evrakTurT = (string)cmd.ExecuteScalar();
            baglan.Close();
            baglan.Dispose();
            cmd.Dispose();
            dr.Dispose();

            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            cmd.Connection = baglan;

            sorgu = ResourceStrings.GetString(1183301163) + caridepo + ResourceStrings.GetString(1183317804);
            decimal q = 0;
            // Two types add the looked-up amount and two subtract it. With toplamk 1000 and an
            // amount of 250, the first and third values give 1250, and the second and fourth give
            // 750.
            if (evraktur == ResourceStrings.GetString(1183317399))
            {
                q = toplamk + System.Convert.ToDecimal(evrakTurT);
            }
            else if (evraktur == ResourceStrings.GetString(1183317404))
            {
                q = toplamk - System.Convert.ToDecimal(evrakTurT);
            }
            else if (evraktur == ResourceStrings.GetString(1183317384))
            {
                q = toplamk + System.Convert.ToDecimal(evrakTurT);
            }
            else if (evraktur == ResourceStrings.GetString(1183317428))
            {
                q = toplamk - System.Convert.ToDecimal(evrakTurT);
            }
            // The new total goes out as a VarChar parameter holding q.ToString(), so its decimal
            // separator follows the current culture.
            cmd.Parameters.Add(ResourceStrings.GetString(1183301224), System.Data.SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183301224)].Value = q.ToString();
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            baglan.Close();
            // Asks OnFormLoad2 to reload all grids and balances on its next tick.
            ViewMode = 1;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            // Rethrowing after logging lets OnDeleteClick stop before DeleteRecord.
            throw;
        }
    }
    /// <summary>
    /// Returns the id column of the first row only, or an empty string when the query returns
    /// nothing. It has no catch, so connection or query errors reach the caller.
    /// </summary>
    private string GetFirstRecordId() {
        System.Data.SqlClient.SqlConnection baglantim = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
        baglantim.Open();
        System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(ResourceStrings.GetString(1183292597), baglantim);
        string tut = string.Empty;
        System.Data.SqlClient.SqlDataReader oku = komut.ExecuteReader();
        while (oku.Read()) {
            tut = oku[ResourceStrings.GetString(1183313426)].ToString();
            break;
        }
        baglantim.Close();
        return tut;
    }
    /// <summary>
    /// Reads one column for the record, then runs two statements: one keyed by kayitNo and one
    /// keyed by the value just read. If the first read finds no row, kartno is still empty when the
    /// last statement runs.
    /// </summary>
    private void DeleteRecord(string kayitNo) {
        try {
            System.Data.SqlClient.SqlConnection baglan = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string qr = ResourceStrings.GetString(1183292636) + kayitNo.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(qr, baglan);
            System.Data.SqlClient.SqlDataReader oku = cmd.ExecuteReader();
            string kartno = string.Empty;
            while (oku.Read()) {
                kartno = oku[ResourceStrings.GetString(1183297169)].ToString();
            }
            baglan.Close();
            baglan.Dispose();
            cmd.Dispose();
            oku.Dispose();

            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            cmd.Connection = baglan;

            // kayitNo has its quotes doubled in both statements that use it, and kartno likewise
            // in the last one.
            qr = ResourceStrings.GetString(1183292435) + kayitNo.Replace("'", "''") + ResourceStrings.GetString(1183317804);
            cmd.CommandText = qr;
            cmd.ExecuteNonQuery();
            baglan.Close();
            baglan.Dispose();
            cmd.Dispose();
            oku.Dispose();

            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            cmd.Connection = baglan;

            qr = ResourceStrings.GetString(1183292468) + kartno.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.CommandText = qr;
            cmd.ExecuteNonQuery();
            baglan.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Same flow as OnNewRecordClick, with a different PendingFormName and TransactionForm.
    /// </summary>
    private void OnNewOrderClick(object sender, System.EventArgs e) {
        if (UserCode == string.Empty) {
            PendingFormName = ResourceStrings.GetString(1183317404);
            SearchForm form = new SearchForm();
            form.Show();
        } else {
            TransactionForm form = new TransactionForm();
            form.Show();
        }
    }
    /// <summary>
    /// Opens MainForm10 only when SelectedRecordId is set, unlike the edit and delete handlers,
    /// which check SelectedPurchaseInvoiceId.
    /// </summary>
    private void OnViewItemClick(object sender, System.EventArgs e) {
        if (SelectedRecordId != string.Empty) {
            MainForm10 form = new MainForm10();
            form.Show();
        } else {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
}
