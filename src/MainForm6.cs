/*
 * Hosts a navigation shell in which ten menu entries, each reachable from a handler and a matching
 * label, either load a page form into panelContainer or open a separate window. Each then records
 * the chosen entry in flag7 and repaints the label highlights through IndicateSelection. Label
 * clicks and the Load event call the same handlers, so each entry has one code body. A timer polls
 * the static PendingPageSwitch and rebuilds the home page when it is raised while home is the
 * current entry. Every handler catches its own exceptions and logs them through ErrorLogger
 * instead of letting them reach the message loop.
 */
using System;
using System.Data;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Diagnostics;
using System.Drawing;

public sealed partial class MainForm6 : Form
{
  bool flag1 = false;
  bool flag2 = false;
  bool flag3 = false;
  bool flag4 = false;
  bool flag5 = false;
  /// <summary>
  /// Static, so it is shared by every MainForm6 instance and readable by any code in the program. A
  /// value of 1 is a request that emanetTimerTick consumes on its next tick. Any other value is
  /// ignored.
  /// </summary>
  public static int PendingPageSwitch = 0;

  public MainForm6()
  {
    InitializeComponent();
  }

  /// <summary>
  /// Repaints the ten menu labels so that only the one matching flag7 is dark. First it resets all
  /// of them to the idle colour, then it walks an if/else chain comparing flag7 with each entry's
  /// resource string. The first match wins. If flag7 matches none of them, every label stays light.
  /// </summary>
  private void IndicateSelection()
  {
    try
    {
      // The reset must come before the comparison chain; otherwise the label from the previous
      // selection would stay dark beside the new one.
      labelAnasayfa0.ForeColor = Color.LightSlateGray;
      labelPlasiyerler0.ForeColor = Color.LightSlateGray;
      labelCariler0.ForeColor = Color.LightSlateGray;
      labelRaporlar0.ForeColor = Color.LightSlateGray;
      labelFinansal0.ForeColor = Color.LightSlateGray;
      labelArasFirma0.ForeColor = Color.LightSlateGray;
      labelUrunMgmnt0.ForeColor = Color.LightSlateGray;
      labelAlarmlar0.ForeColor = Color.LightSlateGray;
      labelStokMgmnt0.ForeColor = Color.LightSlateGray;
      labelPlasiyerUrunMgmnt0.ForeColor = Color.LightSlateGray;

      // Each comparison uses the same resource key that the matching click handler stores into
      // flag7, so the two lists must be kept in step when an entry is added or renamed.
      if (flag7 == ResourceStrings.GetString(1183227497))
      {
        labelAnasayfa0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226260))
      {
        labelPlasiyerler0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226251))
      {
        labelCariler0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226297))
      {
        labelRaporlar0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226280))
      {
        labelFinansal0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183313601))
      {
        labelArasFirma0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183240462))
      {
        labelUrunMgmnt0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226330))
      {
        labelAlarmlar0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226315))
      {
        labelStokMgmnt0.ForeColor = Color.DarkSlateGray;
      }
      else if (flag7 == ResourceStrings.GetString(1183226362))
      {
        labelPlasiyerUrunMgmnt0.ForeColor = Color.DarkSlateGray;
      }
    }
    catch (Exception Ex)
    {
      // The exception is swallowed after logging its message, stack trace, the form caption and
      // the local time, so a failed repaint leaves the labels in whatever colours they had
      // reached.
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  /// <summary>
  /// Replaces the embedded page with a fresh home form. Load, the matching label and the timer also
  /// route through this method.
  /// </summary>
  void anasayfaDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      // Clearing first keeps at most one embedded page in the panel, because each click creates a
      // new form instance.
      panelContainer.Controls.Clear();
      EmbeddedHomeForm f = new EmbeddedHomeForm();
      // A Form must have TopLevel set to false before it can be added to another control's
      // Controls collection; WinForms rejects adding a top-level form there.
      f.TopLevel = false;

      panelContainer.Controls.Add(f);


      f.Show();
      // flag7 is set only after Show succeeds, so if creating or showing the page throws, the
      // highlight stays on the previous entry.
      flag7 = ResourceStrings.GetString(1183227497);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void plasiyerlerDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      // Opens a separate modeless window rather than embedding it. The panel keeps its current
      // page, yet this entry's label becomes the highlighted one.
      RecordEditorForm abc = new RecordEditorForm();
      abc.Show();
      flag7 = ResourceStrings.GetString(1183226260);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void carilerDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      panelContainer.Controls.Clear();
      // Same embed sequence as the home page: clear the panel, turn off TopLevel, add, show, then
      // record the selection.
      RecordBrowserForm f = new RecordBrowserForm();
      f.TopLevel = false;
      panelContainer.Controls.Add(f);
      f.Show();
      flag7 = ResourceStrings.GetString(1183226251);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void raporlarDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      panelContainer.Controls.Clear();
      ReportFilterForm f = new ReportFilterForm();
      f.TopLevel = false;
      panelContainer.Controls.Add(f);
      f.Show();
      flag7 = ResourceStrings.GetString(1183226297);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void finansalDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      panelContainer.Controls.Clear();
      DailyRecordsForm f = new DailyRecordsForm();
      f.TopLevel = false;
      panelContainer.Controls.Add(f);
      f.Show();
      flag7 = ResourceStrings.GetString(1183226280);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void arasFirmaDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      // Opens a new window on every click, so repeated clicks create additional independent
      // instances.
      ProductForm abc = new ProductForm();
      abc.Show();
      flag7 = ResourceStrings.GetString(1183313601);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void urunDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      // Like the other window-opening entries, nothing is removed from panelContainer here.
      MainForm5 abc = new MainForm5();
      abc.Show();
      flag7 = ResourceStrings.GetString(1183240462);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void alarmlarDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      MainMenuForm abc = new MainMenuForm();
      abc.Show();
      flag7 = ResourceStrings.GetString(1183226330);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void stokDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      AuditForm abc = new AuditForm();
      abc.Show();
      flag7 = ResourceStrings.GetString(1183226315);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void plasiyerUrunDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      PatientForm abc = new PatientForm();
      abc.Show();
      flag7 = ResourceStrings.GetString(1183226362);
      this.IndicateSelection();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelAnasayfa0MouseClick(object sender, EventArgs e)
  {
    try
    {
      // Passes nulls because the target handler never reads sender or e. The outer try only
      // catches what the inner handler's own catch cannot, such as a failure while logging.
      anasayfaDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelPlasiyerler0MouseClick(object sender, EventArgs e)
  {
    try
    {
      plasiyerlerDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelCariler0MouseClick(object sender, EventArgs e)
  {
    try
    {
      carilerDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelRaporlar0MouseClick(object sender, EventArgs e)
  {
    try
    {
      raporlarDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelFinansal0MouseClick(object sender, EventArgs e)
  {
    try
    {
      finansalDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelArasFirma0MouseClick(object sender, EventArgs e)
  {
    try
    {
      arasFirmaDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelUrunMgmnt0MouseClick(object sender, EventArgs e)
  {
    try
    {
      urunDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelAlarmlar0MouseClick(object sender, EventArgs e)
  {
    try
    {
      alarmlarDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelStokMgmnt0MouseClick(object sender, EventArgs e)
  {
    try
    {
      stokDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelPlasiyerUrunMgmnt0MouseClick(object sender, EventArgs e)
  {
    try
    {
      plasiyerUrunDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void MainForm6Load(object sender, EventArgs e)
  {
    try
    {
      // Showing the home page on load means the panel is never empty at start and flag7 already
      // holds the home key before the first timer tick.
      anasayfaDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void cikisDugmelerMouseClick(object sender, EventArgs e)
  {
    try
    {
      // Closes this form. If it is the application's main form, that also ends the message loop.
      Close();
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  void labelCikis0MouseClick(object sender, EventArgs e)
  {
    try
    {
      // Reuses the exit handler so that both the button and the label close the form the same way.
      cikisDugmelerMouseClick(null, null);
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }

  /// <summary>
  /// Polls for a home-page refresh request. Example: if PendingPageSwitch is 1 and flag7 holds the
  /// home key, the flag drops to 0 and the home page is rebuilt once. If another entry is selected,
  /// the flag still drops to 0 and nothing is rebuilt, so the request is discarded rather than kept
  /// for later.
  /// </summary>
  void emanetTimerTick(object sender, EventArgs e)
  {
    try
    {
      if (MainForm6.PendingPageSwitch == 1)
      {
        // Resetting before the check consumes the request exactly once, so later ticks do not
        // rebuild the page again until something sets the flag back to 1.
        MainForm6.PendingPageSwitch = 0;

        if (flag7 == ResourceStrings.GetString(1183227497))
        {
          // This rebuilds the page through the normal click path, which clears the panel and
          // creates a new home form. Any state held by the previous home form instance is lost.
          this.anasayfaDugmelerMouseClick(null, null);
        }
      }
    }
    catch (Exception Ex)
    {
      ErrorLogger.WriteErrorLog(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), this.Text.ToString(), DateTime.Now.ToString());
    }
  }
}
