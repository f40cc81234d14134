/*
 * Drives the main window for following Maileva requests. It loads request rows into the grid from
 * the database using the date, number, recipient and status filters. It also runs the
 * download-and-update job, which fetches report files from the client's Maileva FTP folder,
 * imports them into the database and logs each step in the list view. The job runs on a worker
 * thread, and every UI change it makes goes through Invoke, so each log call blocks until its
 * entry is on screen. Tools are disabled while the job runs and re-enabled when it ends. In
 * automatic mode the form opens on the log, starts the job itself, saves the log and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using System.Net.Mail;
using CALRITRA.Applications.Maileva.Properties;
using Kjs.AppLife.Update.Controller;
using Infragistics.Win.UltraWinCalcManager;
using Resources = CALRITRA.Applications.Maileva.Properties.Resources;

namespace CALRITRA.Applications.Maileva
{
    public partial class Main : Form
    {
        /// <summary>
        /// Cached in the constructor from the toolbars manager, so the job code can set its Value
        /// without a key lookup each time.
        /// </summary>
        private ProgressBarTool downloadAndUpdateProgressBar;
        /// <summary>
        /// Null until the first run. Quit and Cancel test IsAlive on it, so it may still hold a
        /// thread that has already finished.
        /// </summary>
        private Thread downloadAndUpdateThread;
        /// <summary>
        /// Set from the constructor argument. When true, Main_Shown starts the job at once,
        /// failures are also mailed, and the form closes after the job ends.
        /// </summary>
        private bool automatic;

        public Main(bool automatic)
        {
            // The style and localised strings are loaded only after InitializeComponent has built
            // the controls they apply to.
            this.InitializeComponent();

            Infragistics.Win.AppStyling.StyleManager.Load(Assembly.GetExecutingAssembly().GetManifestResourceStream(this.GetType().Namespace + ".Office2007Blue.isl"));
            InfragisticsStrings.SetWinGridCustomizedStrings();
            InfragisticsStrings.SetSupportDialogsCustomizedStrings();
            InfragisticsStrings.SetFormulaBuilderCustomizedStrings();
            InfragisticsStrings.SetWinToolbarsManagerCustomizedStrings();

            // Must run before the proxy settings below and before every later
            // Configuration.Instance read.
            Configuration.Instance.Load();

            downloadAndUpdateProgressBar = (ProgressBarTool)utmMain.Tools["DownloadAndUpdateProgressBar"];

            this.automatic = automatic;

            // Saved proxy credentials are applied only when a user name is stored and the
            // controller already has a proxy address; otherwise proxy auto-detection is left as it
            // is.
            if (Configuration.Instance.UpdateProxyUser != "" && updateController.ProxyAddress != null)
            {
                updateController.AutoDetectProxy = false;
                updateController.ProxyUserName = Configuration.Instance.UpdateProxyUser;
                updateController.ProxyDomain = Configuration.Instance.UpdateProxyDomain;
                updateController.ProxyPassword = Configuration.Instance.UpdateProxyPassword;
            }

            // Any exception from starting the update check is swallowed so the window opens
            // anyway; errors reported later arrive in updateController_CheckForUpdateCompleted.
            try
            {
                updateController.CheckForUpdateAsync();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lecture des paramètres de l'utilisateur et restauration de la position de la fenêtre.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // The form and grid layouts are restored first, and the filter provider and group-by
            // mask are set afterwards, so these two settings win over whatever the restored layout
            // held.
            CALRITRA.UI.UserContext.Manager.Restore(this);
            CALRITRA.UI.UserContext.Manager.Restore(this.ugRequests);

            this.ugRequests.DisplayLayout.Override.FilterUIProvider = this.ugfProvider;
            // Group rows read as the column caption, the grouped value and the row count, for
            // example "Status : OK (12)".
            this.ugRequests.DisplayLayout.Override.GroupByRowDescriptionMask = "[caption] : [value] ([count])";

            // Each filter tool and editor restored here is saved in Main_FormClosing, so a new
            // filter control needs a line in both lists to keep its state between sessions.
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterDateRequest"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterDateOK"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterReference"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterIDMaileva"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress1"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress2"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress3"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress4"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress5"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress6"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterRecipientAdress7"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterStatusSEND"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterStatusAC"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterStatusNAC"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.utmMain.Tools["ParameterStatusOK"]);
            CALRITRA.UI.UserContext.Manager.Restore(this.uccParameterDateFrom);
            CALRITRA.UI.UserContext.Manager.Restore(this.uccParameterDateTo);
            CALRITRA.UI.UserContext.Manager.Restore(this.uteParameterNumber);
            CALRITRA.UI.UserContext.Manager.Restore(this.uteParameterRecipient);
        }

        /// <summary>
        /// Enregistrement des paramètres utilisateur, lors de la fermeture de l'application.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the same controls that Main_Load restores. It runs on every close, including
            // the automatic close after the job.
            CALRITRA.UI.UserContext.Manager.Save(this);
            CALRITRA.UI.UserContext.Manager.Save(this.ugRequests);

            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterDateRequest"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterDateOK"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterReference"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterIDMaileva"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress1"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress2"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress3"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress4"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress5"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress6"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterRecipientAdress7"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterStatusSEND"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterStatusAC"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterStatusNAC"]);
            CALRITRA.UI.UserContext.Manager.Save(this.utmMain.Tools["ParameterStatusOK"]);
            CALRITRA.UI.UserContext.Manager.Save(this.uccParameterDateFrom);
            CALRITRA.UI.UserContext.Manager.Save(this.uccParameterDateTo);
            CALRITRA.UI.UserContext.Manager.Save(this.uteParameterNumber);
            CALRITRA.UI.UserContext.Manager.Save(this.uteParameterRecipient);
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // The wizard is shown when either setting is empty. Its result is not checked, so the
            // code below runs whatever the user chose.
            if (Configuration.Instance.MailevaDataBase == "" || Configuration.Instance.MailevaFTPServer == "")
            {
                new ConfigurationWizard().ShowDialog();
            }

            if (this.automatic)
            {
                // Automatic mode switches to the Maileva tab and puts the log list in front of the
                // grid so the run is visible, then starts the job without loading the grid.
                this.utmMain.Ribbon.SelectedTab = this.utmMain.Ribbon.Tabs["Maileva"];

                this.ulvDownloadAndUpdateLog.BringToFront();

                this.startDownloadAndUpdate();
            }
            else
            {
                // An interactive start loads the grid with the filter values restored in
                // Main_Load.
                this.refreshGrid();
            }
        }

        private void updateController_CheckForUpdateCompleted(object sender, CheckForUpdateCompletedEventArgs e)
        {
            // Only a failed check whose inner exception is a WebException with an HTTP 407
            // response is handled; other errors and successful checks are ignored.
            if (e.Error != null)
            {
                WebException webException = e.Error.InnerException as WebException;

                if (webException != null)
                {
                    HttpWebResponse response = webException.Response as HttpWebResponse;

                    if (response != null && response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                    {
                        string message = "";

                        // The prompt names the proxy from the Server header when one is present;
                        // otherwise the dialog gets an empty message.
                        if (response.Headers.AllKeys.Contains("Server"))
                        {
                            message = "Le serveur " + response.Headers["Server"] + " requiert un nom d'utilisateur et un mot de passe.";
                        }
                        // The dialog is prefilled from configuration, and its remember box starts
                        // checked when a password is already stored.
                        Connexion connexion = new Connexion(message);

                        connexion.Utilisateur = Configuration.Instance.UpdateProxyUser;
                        connexion.Domaine = Configuration.Instance.UpdateProxyDomain;
                        connexion.MotPasse = Configuration.Instance.UpdateProxyPassword;
                        connexion.MemoriserMotPasse = Configuration.Instance.UpdateProxyPassword != "";
                        // On OK the new credentials are saved, applied and used to retry the
                        // check. A retry that gets 407 again comes back here and asks once more,
                        // while Cancel leaves the update check failed.
                        if (connexion.ShowDialog(this) == DialogResult.OK)
                        {
                            Configuration.Instance.UpdateProxyUser = connexion.Utilisateur;
                            Configuration.Instance.UpdateProxyDomain = connexion.Domaine;
                            // The password is written to configuration only when remember is
                            // checked, but it is always used for the retry.
                            if (connexion.MemoriserMotPasse)
                            {
                                Configuration.Instance.UpdateProxyPassword = connexion.MotPasse;
                            }
                            else
                            {
                                Configuration.Instance.UpdateProxyPassword = "";
                            }
                            Configuration.Instance.Save();

                            updateController.AutoDetectProxy = false;
                            updateController.ProxyUserName = connexion.Utilisateur;
                            updateController.ProxyDomain = connexion.Domaine;
                            updateController.ProxyPassword = connexion.MotPasse;

                            try
                            {
                                updateController.CheckForUpdateAsync();
                            }
                            catch
                            {
                            }
                        }
                        connexion.Close();
                    }
                }
            }
        }

        #region méthodes

        /// <summary>
        /// Inventaire des demandes en fonction des paramètres.
        /// </summary>
        private void refreshGrid()
        {
            // Parameters is shared state read by LoadDataSet, so it is cleared first to keep
            // filters from the previous refresh out of this query. Keys are only added for checked
            // tools with non-empty input, so an empty box puts no limit on that field.
            MailevaDataBase.Parameters.Clear();
            // Both date kinds read the same From and To pickers, so with both kinds checked the
            // one range is applied to both dates.
            if (((StateButtonTool)this.utmMain.Tools["ParameterDateRequest"]).Checked)
            {
                if (this.uccParameterDateFrom.Text != "")
                {
                    // The lower bound is cut to midnight of the chosen day.
                    MailevaDataBase.Parameters["DateRequestFrom"] = new DateTime(((DateTime)this.uccParameterDateFrom.Value).Year, ((DateTime)this.uccParameterDateFrom.Value).Month, ((DateTime)this.uccParameterDateFrom.Value).Day, 0, 0, 0);
                }
                if (this.uccParameterDateTo.Text != "")
                {
                    // The upper bound becomes 23:59:59 of the chosen day, so equal From and To
                    // dates cover that whole day.
                    MailevaDataBase.Parameters["DateRequestTo"] = new DateTime(((DateTime)this.uccParameterDateTo.Value).Year, ((DateTime)this.uccParameterDateTo.Value).Month, ((DateTime)this.uccParameterDateTo.Value).Day, 23, 59, 59);
                }
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterDateOK"]).Checked)
            {
                if (this.uccParameterDateFrom.Text != "")
                {
                    // The lower bound for DateOK is passed as the picker value itself, without
                    // being rebuilt from year, month and day.
                    MailevaDataBase.Parameters["DateOKFrom"] = this.uccParameterDateFrom.Value;
                }
                if (this.uccParameterDateTo.Text != "")
                {
                    MailevaDataBase.Parameters["DateOKTo"] = new DateTime(((DateTime)this.uccParameterDateTo.Value).Year, ((DateTime)this.uccParameterDateTo.Value).Month, ((DateTime)this.uccParameterDateTo.Value).Day, 23, 59, 59);
                }
            }

            // The single number box feeds both the Reference and IDMaileva keys after trimming, so
            // with both checked the same text is sent under both keys.
            if (((StateButtonTool)this.utmMain.Tools["ParameterReference"]).Checked && this.uteParameterNumber.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["Reference"] = this.uteParameterNumber.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterIDMaileva"]).Checked && this.uteParameterNumber.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["IDMaileva"] = this.uteParameterNumber.Text.Trim();
            }

            // The trimmed recipient text is likewise added under every address-line key whose tool
            // is checked.
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress1"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress1"] = this.uteParameterRecipient.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress2"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress2"] = this.uteParameterRecipient.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress3"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress3"] = this.uteParameterRecipient.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress4"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress4"] = this.uteParameterRecipient.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress5"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress5"] = this.uteParameterRecipient.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress6"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress6"] = this.uteParameterRecipient.Text.Trim();
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterRecipientAdress7"]).Checked && this.uteParameterRecipient.Text.Trim() != "")
            {
                MailevaDataBase.Parameters["RecipientAdress7"] = this.uteParameterRecipient.Text.Trim();
            }

            // Each checked status adds its own key. SEND carries an empty string as its value,
            // while the others carry their status code.
            if (((StateButtonTool)this.utmMain.Tools["ParameterStatusSEND"]).Checked)
            {
                MailevaDataBase.Parameters["StatusSEND"] = "";
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterStatusAC"]).Checked)
            {
                MailevaDataBase.Parameters["StatusAC"] = "AC";
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterStatusNAC"]).Checked)
            {
                MailevaDataBase.Parameters["StatusNAC"] = "NAC";
            }
            if (((StateButtonTool)this.utmMain.Tools["ParameterStatusOK"]).Checked)
            {
                MailevaDataBase.Parameters["StatusOK"] = "OK";
            }

            // The busy indicators are shown and the line counters are blanked before the load,
            // which runs on the UI thread and blocks it until it returns.
            this.Cursor = Cursors.WaitCursor;
            this.usbStatusBar.Panels["Line"].Text = "";
            this.usbStatusBar.Panels["Lines"].Text = "";
            this.usbStatusBar.Panels["Querying"].Visible = true;
            this.usbStatusBar.Panels["Querying"].MarqueeInfo.Start();
            this.usbStatusBar.Panels["QueryingPB"].Visible = true;
            this.uaiQuerying.ResetAnimation();
            this.uaiQuerying.Start();
            try
            {
                // A load failure is shown in a message box and the method carries on, so the
                // indicators below are always reset.
                MailevaDataBase.LoadDataSet(this.dtsMaileva);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
            // The count is read from the first table whether the load succeeded or failed.
            this.usbStatusBar.Panels["Lines"].Text = this.dtsMaileva.Tables[0].Rows.Count.ToString();
            this.usbStatusBar.Panels["Querying"].Visible = false;
            this.usbStatusBar.Panels["Querying"].MarqueeInfo.Stop();
            this.usbStatusBar.Panels["QueryingPB"].Visible = false;
            this.uaiQuerying.Stop();
        }

        #endregion

        #region interface

        #region events

        private void ugRequests_AfterRowActivate(object sender, EventArgs e)
        {
            // Shows the active row's index counted from 1, so Index 4 displays "5"; with no active
            // row it shows "0".
            this.usbStatusBar.Panels["Line"].Text = (this.ugRequests.ActiveRow == null ? 0 : this.ugRequests.ActiveRow.Index + 1).ToString();
        }

        #endregion

        #region status bar

        private void usbStatusBar_ButtonClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelEventArgs e)
        {
            // The status bar buttons move the grid's active row, which fires
            // ugRequests_AfterRowActivate and updates the Line panel. Other panel keys fall
            // through and do nothing.
            switch (e.Panel.Key)
            {
                case "Begin":
                    this.ugRequests.PerformAction(UltraGridAction.FirstRowInGrid);
                    break;
                case "Previous":
                    this.ugRequests.PerformAction(UltraGridAction.PrevRow);
                    break;
                case "Next":
                    this.ugRequests.PerformAction(UltraGridAction.NextRow);
                    break;
                case "End":
                    this.ugRequests.PerformAction(UltraGridAction.LastRowInGrid);
                    break;
            }
        }

        #endregion

        #region tools

        private void utmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches by tool key. Keys with no case here, such as the filter state buttons,
            // are only read by refreshGrid.
            switch (e.Tool.Key)
            {
                // The grid is reloaded only when the wizard returns OK.
                case "ConfigureApplication":
                    if (new ConfigurationWizard().ShowDialog() == DialogResult.OK)
                    {
                        this.refreshGrid();
                    }
                    break;
                case "QuitApplication":
                    // Closing is refused while the job thread is alive.
                    if (this.downloadAndUpdateThread != null && this.downloadAndUpdateThread.IsAlive)
                    {
                        MessageBox.Show(ConstantStrings.QuitImpossible, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.Close();
                    }
                    break;
                case "ReloadData":
                    this.refreshGrid();
                    break;
                case "LockUnlock":
                    // Acts only on a real data row, never on a group-by row.
                    if (this.ugRequests.ActiveRow != null && this.ugRequests.ActiveRow.IsDataRow)
                    {
                        // "Oui" is the text the YesNo value list shows for 1, so the current lock
                        // state is read from the displayed cell.
                        if (this.ugRequests.ActiveRow.Cells["LockedRequest"].Text == "Oui")
                        {
                            if (MessageBox.Show(String.Format(ConstantStrings.DoYouConfirmUnlockRequest, this.ugRequests.ActiveRow.Cells["Reference"].Text), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // The database is changed first and the cell is set afterwards, so
                                // the grid matches without a reload. The request is identified by
                                // the text of its ID cell.
                                MailevaDataBase.UnlockRequest(this.ugRequests.ActiveRow.Cells["ID"].Text);
                                this.ugRequests.ActiveRow.Cells["LockedRequest"].SetValue(0, false);
                            }
                        }
                        else
                        {
                            if (MessageBox.Show(String.Format(ConstantStrings.DoYouConfirmLockRequest, this.ugRequests.ActiveRow.Cells["Reference"].Text), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                MailevaDataBase.LockRequest(this.ugRequests.ActiveRow.Cells["ID"].Text);
                                this.ugRequests.ActiveRow.Cells["LockedRequest"].SetValue(1, false);
                            }
                        }
                    }
                    break;
                case "StartDownloadAndUpdate":
                    this.startDownloadAndUpdate();
                    break;
                case "CancelDownloadAndUpdate":
                    if (this.downloadAndUpdateThread != null && this.downloadAndUpdateThread.IsAlive)
                    {
                        // Abort raises a ThreadAbortException in the worker. Its catch logs the
                        // message, and its finally still hands back to downloadAndUpdateEnded to
                        // restore the tools.
                        this.downloadAndUpdateThread.Abort();
                    }
                    break;
                case "SaveDownloadAndUpdateLog":
                    this.saveDownloadAndUpdateLog();
                    break;
                case "LoadDownloadAndUpdateLog":
                    this.loadDownloadAndUpdateLog();
                    break;
                case "Archive":
                    // The wizard is closed and disposed whatever its result, and the grid is
                    // reloaded only on OK.
                    ArchiveWizard archiveWizard = new ArchiveWizard();
                    if (archiveWizard.ShowDialog() == DialogResult.OK)
                    {
                        this.refreshGrid();
                    }
                    archiveWizard.Close();
                    archiveWizard.Dispose();
                    break;
                case "Restore":
                    // Same pattern as Archive: dispose in every case and reload only on OK.
                    RestoreWizard restoreWizard = new RestoreWizard();
                    if (restoreWizard.ShowDialog() == DialogResult.OK)
                    {
                        this.refreshGrid();
                    }
                    restoreWizard.Close();
                    restoreWizard.Dispose();
                    break;
            }
        }

        #endregion

        #region ribbon

        private void utmMain_AfterRibbonTabSelected(object sender, RibbonTabEventArgs e)
        {
            // The grid and the log list sit at the same place and size in the fill panel, so
            // bringing one to the front hides the other. The Tools tab leaves whichever one was
            // shown.
            switch (e.Tab.Key)
            {
                case "Home":
                    this.ugRequests.BringToFront();
                    break;
                case "Maileva":
                    this.ulvDownloadAndUpdateLog.BringToFront();
                    break;
            }
        }

        #endregion

        #endregion

        #region download and update

        private void startDownloadAndUpdate()
        {
            // Every tool except Cancel and the progress bar is disabled, which blocks a second
            // start, Quit and filter changes while the thread runs; downloadAndUpdateEnded
            // reverses exactly this split.
            foreach (ToolBase tool in this.utmMain.Tools)
            {
                if (tool.Key == "CancelDownloadAndUpdate" || tool.Key == "DownloadAndUpdateProgressBar")
                {
                    tool.SharedProps.Enabled = true;
                }
                else
                {
                    tool.SharedProps.Enabled = false;
                }
            }

            // The log is cleared and repainted, with DoEvents, before the worker starts adding
            // entries.
            this.ulvDownloadAndUpdateLog.Items.Clear();
            this.ulvDownloadAndUpdateLog.Refresh();
            Application.DoEvents();

            this.Cursor = Cursors.AppStarting;

            // The job runs on a new thread, so this method returns at once and the form stays
            // responsive.
            this.downloadAndUpdateThread = new Thread(new ThreadStart(this.downloadAndUpdate));
            this.downloadAndUpdateThread.Start();
        }

        /// <summary>
        /// Reached on the UI thread through Invoke from the worker's finally, so it runs after
        /// success, failure or abort.
        /// </summary>
        private void downloadAndUpdateEnded()
        {
            foreach (ToolBase tool in this.utmMain.Tools)
            {
                if (tool.Key == "CancelDownloadAndUpdate" || tool.Key == "DownloadAndUpdateProgressBar")
                {
                    tool.SharedProps.Enabled = false;
                }
                else
                {
                    tool.SharedProps.Enabled = true;
                }
            }
            // Resets the bar so the next run starts from zero.
            this.downloadAndUpdateProgressBar.Value = 0;
            Application.DoEvents();

            this.Cursor = Cursors.Default;

            // In automatic mode the log is written to journal.log in the common application data
            // folder, with any write error ignored. The form then closes, which saves user
            // settings through Main_FormClosing.
            if (this.automatic)
            {
                try
                {
                    this.ulvDownloadAndUpdateLog.SaveAsXml(Application.CommonAppDataPath + "\\journal.log");
                }
                catch
                {
                }
                this.Close();
            }
        }

        /// <summary>
        /// Runs on the worker thread in two phases. First each file in the client's remote folder
        /// is downloaded and then deleted on the server; then every file in the local folder is
        /// imported into the database and deleted locally. Each step logs an in-run entry and marks
        /// it OK once it succeeds, so the entry left without OK shows where a failure stopped the
        /// run.
        /// </summary>
        private void downloadAndUpdate()
        {
            // Declared outside the try so the finally can release whatever is still open when an
            // exception stops the run.
            StreamReader reader = null;
            FTPClient ftpClient = null;
            MailevaDataSet dts = null;

            try
            {
                ftpClient = new FTPClient(
                    Configuration.Instance.MailevaFTPServer,
                    Configuration.Instance.MailevaFTPPort,
                    Configuration.Instance.MailevaFTPUser,
                    Configuration.Instance.MailevaFTPPassword,
                    Configuration.Instance.MailevaFTPUsePassive,
                    Configuration.Instance.MailevaFTPTimeout,
                    1,
                    "",
                    Configuration.Instance.MailevaFTPProxyServer,
                    Configuration.Instance.MailevaFTPProxyPort,
                    Configuration.Instance.MailevaFTPProxyUser,
                    Configuration.Instance.MailevaFTPProxyPassword);
                ftpClient.Open();

                this.logDownloadAndUpdate("Download", "Inventaire des fichiers de comptes rendus", null);

                // The same folder name is used on the server and under the common application data
                // folder.
                string folderFTP = "retour_" + Configuration.Instance.MailevaClientID;

                // The remote listing is taken once, so files that appear later wait for the next
                // run.
                List<string> remoteFilenames = ftpClient.GetFolderFileNames(folderFTP + "/*");

                this.lastLogDownloadAndUpdateOK();

                if (!Directory.Exists(Application.CommonAppDataPath + "\\" + folderFTP))
                {
                    Directory.CreateDirectory(Application.CommonAppDataPath + "\\" + folderFTP);
                }

                int i = 0;
                foreach (string remoteFilename in remoteFilenames)
                {
                    this.logDownloadAndUpdate("", "Téléchargement du fichier " + remoteFilename + " vers " + Application.CommonAppDataPath, null);

                    // The remote file is deleted only after its download succeeds; a failed
                    // download stops the run and leaves the file on the server.
                    ftpClient.ReceiveFile(remoteFilename, this.getLocalFilePath(Application.CommonAppDataPath + "\\" + folderFTP, remoteFilename), true);

                    this.lastLogDownloadAndUpdateOK();

                    this.logDownloadAndUpdate("", "Suppression du fichier du site hôte", null);

                    ftpClient.DeleteFile(remoteFilename);

                    this.lastLogDownloadAndUpdateOK();

                    // Invoke waits for the UI thread, so the captured i is read before the loop
                    // changes it. With 3 files the bar goes 33, 66 and then 100 on the last one.
                    i++;
                    if (i == remoteFilenames.Count)
                    {
                        this.Invoke(new MethodInvoker(delegate { this.downloadAndUpdateProgressBar.Value = 100; }));
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(delegate { this.downloadAndUpdateProgressBar.Value = i * 100 / remoteFilenames.Count; }));
                    }
                }

                // Counts the downloaded files and tags the entry with the information icon instead
                // of the in-run icon.
                this.logDownloadAndUpdate("", i.ToString() + " fichiers téléchargés", Resources.DownloadAndUpdate_Information);

                // Closed and set to null so the finally does not close it a second time.
                ftpClient.Close();
                ftpClient = null;

                dts = new MailevaDataSet();

                i = 0;
                this.Invoke(new MethodInvoker(delegate { this.downloadAndUpdateProgressBar.Value = 0; }));
                // Every file in the local folder is imported, not only the ones just downloaded,
                // so files left by an earlier run that stopped during import are picked up here.
                // Files are processed in path order.
                string[] localFilenames = Directory.GetFiles(Application.CommonAppDataPath + "\\" + folderFTP);
                foreach (string localFilename in from s in localFilenames orderby s select s)
                {
                    this.logDownloadAndUpdate("Import", "Lecture du fichier <" + localFilename + ">", null);

                    // The file is read whole using the code page given by number. The reader is
                    // set to null right after, so the finally only handles a reader left open by a
                    // failed read.
                    reader = new StreamReader(localFilename, Encoding.GetEncoding(28591));
                    string message = reader.ReadToEnd();
                    reader.Close();
                    reader.Dispose();
                    reader = null;

                    this.lastLogDownloadAndUpdateOK();

                    // CLIENT_RFR in the MESSAGE section serves as the request ID, and is an empty
                    // string when absent.
                    string id = this.getStringValueMailevaMessage(message, "MESSAGE", "CLIENT_RFR", "");

                    this.logDownloadAndUpdate("", "Recherche de la demande <" + id + ">", null);

                    // Chooses between updating an existing request and inserting a new one.
                    bool update = MailevaDataBase.RequestExist(id);

                    this.lastLogDownloadAndUpdateOK();

                    string status = this.getStringValueMailevaMessage(message, "IDENTIFIER", "TYPE_SUIVI", "");
                    string idMaileva = this.getStringValueMailevaMessage(message, "MESSAGE", "RFR", "");
                    // A missing DATE_OK falls back to a 16-character value.
                    string dateOK = this.getStringValueMailevaMessage(message, "MESSAGE", "DATE_OK", "01/01/1900 12:00");
                    // A 16-character value is parsed as dd/MM/yyyy HH:mm, and any other length
                    // gets ":ss" added, as for a 19-character value with seconds. A value that
                    // fits neither format throws and ends the run.
                    DateTime dt = DateTime.ParseExact(dateOK, "dd/MM/yyyy HH:mm" + (dateOK.Length == 16 ? "" : ":ss"), Application.CurrentCulture.DateTimeFormat);
                    // The error text uses the looser lookup, which does not require the key at the
                    // start of a line.
                    string error = this.getErrorMailevaMessage(message, "MESSAGE", "NAC_ERROR", "");

                    // The status text is only used in the log, while the raw status code is what
                    // gets stored. Any code other than AC or NAC is logged as done.
                    string statusText = "";
                    switch (status)
                    {
                        case "AC":
                            statusText = "prise en compte";
                            break;
                        case "NAC":
                            statusText = "en erreur";
                            break;
                        default:
                            statusText = "réalisée";
                            break;
                    }

                    if (update)
                    {
                        this.logDownloadAndUpdate("", "Mise à jour de la demande ; status : " + statusText, null);
                        MailevaDataBase.UpdateRequestStatus(id, idMaileva, status, dt, error);
                        this.lastLogDownloadAndUpdateOK();
                    }
                    else
                    {
                        this.logDownloadAndUpdate("", "Création de la demande ; status : " + statusText, null);

                        // dts serves only as a row factory: the new row is filled and passed to
                        // AddRequest without being added to the table.
                        MailevaDataSet.MAILEVARow row = dts.MAILEVA.NewMAILEVARow();

                        row.ID = id;
                        row.IDMaileva = idMaileva;
                        // DateRequest is set to now because the request was not found. The report
                        // gives no address fields or counts, so they get empty strings and zeros
                        // below.
                        row.DateRequest = DateTime.Now;
                        row.ClientID = Configuration.Instance.MailevaClientID;

                        row.Reference = "";
                        // Flags go through getBooleanValueMailevaMessage, so only an exact YES
                        // stores 1.
                        row.Archiving = this.getBooleanValueMailevaMessage(message, "MESSAGE", "ARCHIVAGE");
                        // Durations default to 0 when absent; a non-numeric value throws and ends
                        // the run.
                        row.PeriodOnLine = Int16.Parse(this.getStringValueMailevaMessage(message, "MESSAGE", "DUREE_ONLINE", "0"));
                        row.PeriodCD = Int16.Parse(this.getStringValueMailevaMessage(message, "MESSAGE", "DUREE_CD", "0"));
                        // Missing envelope and postage options fall back to C4, SMPL and SLOW,
                        // which are codes in the grid's value lists.
                        row.FormatEnvelope = this.getStringValueMailevaMessage(message, "PAPER_OPTIONS", "PENVELOP", "C4");
                        row.TypeEnvelopeC6 = this.getStringValueMailevaMessage(message, "PAPER_OPTIONS", "PENV_WINDOW", "SMPL");
                        row.Postage = this.getStringValueMailevaMessage(message, "PAPER_OPTIONS", "PSTAMP", "SLOW");
                        row.PrintLogo = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PTEMPLATE_R");
                        row.LogoID = this.getStringValueMailevaMessage(message, "PAPER_OPTIONS", "PLOGO_ID", "");
                        row.PrintSender = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PORIG_R");
                        row.Duplex = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PBOTH_SIDED");
                        row.Color = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PCOLOR_P");
                        row.InsertC6AdressPage = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PNEW_PGS");
                        row.NPAI = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PNPAI");
                        row.PrintRecipientID = this.getBooleanValueMailevaMessage(message, "PAPER_OPTIONS", "PRINT_CLIENT_GID");

                        row.SenderAdress1 = "";
                        row.RecipientAdress1 = "";
                        row.RecipientAdress2 = "";
                        row.RecipientAdress3 = "";
                        row.RecipientAdress4 = "";
                        row.RecipientAdress5 = "";
                        row.RecipientAdress6 = "";
                        row.RecipientAdress7 = "";
                        row.RecipientCountryCode = "";
                        row.RecipientID = this.getStringValueMailevaMessage(message, "RECIP", "CLIENT_GID", "");
                        row.NumberDocuments = 0;
                        row.NumberSheets = 0;
                        row.NumberPages = 0;

                        row.Error = error;
                        row.Status = status;
                        row.DateOK = dt;

                        MailevaDataBase.AddRequest(row);
                        this.lastLogDownloadAndUpdateOK();
                    }

                    // For a NAC report the error text is mailed; when no SMTP server is set,
                    // nothing is sent. A send failure throws and ends the run before the local
                    // file is deleted.
                    if (status == "NAC")
                    {
                        this.logDownloadAndUpdate("", "Transmission de l'erreur par email.", null);
                        this.sendEMail(error);
                        this.lastLogDownloadAndUpdateOK();
                    }

                    this.logDownloadAndUpdate("", "Suppression du fichier", null);
                    // The local file is deleted only after the database step and any mail succeed,
                    // so a file that fails stays in place and is retried on the next run.
                    File.Delete(localFilename);
                    this.lastLogDownloadAndUpdateOK();

                    i++;
                    if (i == localFilenames.Length)
                    {
                        this.Invoke(new MethodInvoker(delegate { this.downloadAndUpdateProgressBar.Value = 100; }));
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(delegate { this.downloadAndUpdateProgressBar.Value = i * 100 / localFilenames.Length; }));
                    }
                }

                this.logDownloadAndUpdate("Import", i.ToString() + " fichiers importés", Resources.DownloadAndUpdate_Information);
            }
            catch (Exception ex)
            {
                // Any exception, including the abort from Cancel, is logged with the error icon
                // and stops both phases. In automatic mode the message is also mailed, and mail
                // errors are ignored.
                this.logDownloadAndUpdate("", ex.Message, Resources.DownloadAndUpdate_Error);
                if (this.automatic)
                {
                    try
                    {
                        this.sendEMail(ex.Message);
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                // Releases only the resources that are still held at the point where the run
                // stopped.
                if (ftpClient != null)
                {
                    ftpClient.Close();
                }
                if (dts != null)
                {
                    dts.Dispose();
                }
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                // Always hands control back to the UI thread to restore the tools and, in
                // automatic mode, save the log and close the form.
                this.Invoke(new MethodInvoker(this.downloadAndUpdateEnded));
            }
        }

        /// <summary>
        /// Delegate type used to pass the three log arguments through Invoke.
        /// </summary>
        private delegate void LogDownloadAndUpdateSafe(String groupKey, String text, Bitmap image);

        private void logDownloadAndUpdate(String groupKey, String text, Bitmap image)
        {
            // Blocks the worker until the entry is added on the UI thread, so a following
            // lastLogDownloadAndUpdateOK marks this very entry.
            this.Invoke(new LogDownloadAndUpdateSafe(this.logDownloadAndUpdateSafe), new object[] { groupKey, text, image });
        }

        private void logDownloadAndUpdateSafe(String groupKey, String text, Bitmap image)
        {
            UltraListViewItem item = new UltraListViewItem();

            item.Value = text;

            // With no image the entry gets the in-run icon, which lastLogDownloadAndUpdateOKSafe
            // later swaps for OK.
            if (image == null)
            {
                item.Appearance.Image = Resources.DownloadAndUpdate_InRun;
            }
            else
            {
                item.Appearance.Image = image;
            }

            this.ulvDownloadAndUpdateLog.Items.Add(item);
            // An explicit key puts the entry in that group. An empty key inherits the group of the
            // entry before it, and a very first entry with an empty key stays ungrouped.
            if (groupKey != "")
            {
                item.Group = this.ulvDownloadAndUpdateLog.Groups[groupKey];
            }
            else if (this.ulvDownloadAndUpdateLog.Items.Count > 1)
            {
                item.Group = this.ulvDownloadAndUpdateLog.Items[this.ulvDownloadAndUpdateLog.Items.Count - 2].Group;
            }
            this.ulvDownloadAndUpdateLog.Refresh();
            // Making the new entry active keeps the latest step selected.
            this.ulvDownloadAndUpdateLog.ActiveItem = item;
        }

        private void lastLogDownloadAndUpdateOK()
        {
            this.Invoke(new MethodInvoker(this.lastLogDownloadAndUpdateOKSafe));
        }

        private void lastLogDownloadAndUpdateOKSafe()
        {
            // Marks only the newest entry, and does nothing on an empty list.
            if (this.ulvDownloadAndUpdateLog.Items.Count > 0)
            {
                this.ulvDownloadAndUpdateLog.Items[this.ulvDownloadAndUpdateLog.Items.Count - 1].Appearance.Image = Resources.DownloadAndUpdate_Ok;
                this.ulvDownloadAndUpdateLog.Refresh();
            }
        }

        private void ftpTransferProgressChanged(int percent)
        {
            this.downloadAndUpdateProgressBar.Value = percent;
            Application.DoEvents();
        }

        private void saveDownloadAndUpdateLog()
        {
            // Nothing happens when the log is empty or the dialog is cancelled; write errors are
            // shown in a message box rather than thrown.
            if (this.ulvDownloadAndUpdateLog.Items.Count != 0 && this.sfdDownloadAndUpdateLog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.ulvDownloadAndUpdateLog.SaveAsXml(this.sfdDownloadAndUpdateLog.FileName);
                    MessageBox.Show(ConstantStrings.SaveDownloadAndUpdateLogOK, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void loadDownloadAndUpdateLog()
        {
            if (this.ofdDownloadAndUpdate.ShowDialog() == DialogResult.OK)
            {
                // Loading replaces the current log. When entries exist, answering No keeps them
                // and skips the load.
                if (this.ulvDownloadAndUpdateLog.Items.Count > 0 && MessageBox.Show(ConstantStrings.DoYouConfirmDeleteDownloadAndUpdateLog, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                try
                {
                    this.ulvDownloadAndUpdateLog.Items.Clear();
                    this.ulvDownloadAndUpdateLog.LoadFromXml(this.ofdDownloadAndUpdate.FileName);
                    // The first loaded group is given the key "Download", the key that logging
                    // looks up by name.
                    this.ulvDownloadAndUpdateLog.Groups[0].Key = "Download";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region functions

        /// <summary>
        /// Returns the text after "key=" up to the end of its line, with a trailing "\r" removed.
        /// The key is searched at the start of a line from the section header onward, so RFR is
        /// not found inside CLIENT_RFR. An empty section searches from the first line break. A
        /// missing section, a missing key, or a value on a last line with no "\n" gives
        /// defaultValue. Example: "[MESSAGE]\r\nRFR=123\r\n" with section "MESSAGE" and key "RFR"
        /// gives "123".
        /// </summary>
        private string getStringValueMailevaMessage(string message, string section, string key, string defaultValue)
        {
            int sectionPosition = 0;
            if (section != "")
            {
                sectionPosition = message.IndexOf("[" + section + "]");
            }
            if (sectionPosition == -1)
            {
                return defaultValue;
            }
            int keyPosition = message.IndexOf("\n" + key + "=", sectionPosition);
            if (keyPosition == -1)
            {
                return defaultValue;
            }
            // Adding the key length plus 2 skips the leading line feed and the equals sign. For
            // "\nRFR=" found at p, the value starts at p+5.
            keyPosition = keyPosition + key.Length + 2;
            int endlinePosition = message.IndexOf("\n", keyPosition);
            if (endlinePosition == -1)
            {
                return defaultValue;
            }
            // A line ending in CRLF has "\r" before the "\n", so stepping back one drops it from
            // the value.
            if (message.Substring(keyPosition, endlinePosition - keyPosition).EndsWith("\r"))
            {
                endlinePosition--;
            }
            return message.Substring(keyPosition, endlinePosition - keyPosition);
        }

        private string getLocalFilePath(string folder, string remoteFilename)
        {
            // root is the folder's full path with exactly one trailing separator, so a sibling
            // folder whose name merely starts with the same text fails the prefix test.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The path is built from the common application data folder plus the remote name with
            // "/" turned into "\". A remote name carrying the folder prefix, such as retour_X/a,
            // lands inside the folder, while a bare name lands beside it and is rejected.
            string localPath = Path.GetFullPath(Application.CommonAppDataPath + "\\" + remoteFilename.Replace("/", "\\"));
            // A name that resolves outside the folder, for instance through ".." segments, throws
            // IOException, which ends the run through the caller's catch.
            if (!localPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Nom de fichier distant invalide : " + remoteFilename);
            }
            return localPath;
        }

        /// <summary>
        /// Only the exact text YES gives 1; NO, any other case or a missing key give 0. These are
        /// the byte values the YesNo list shows as Oui and Non.
        /// </summary>
        private byte getBooleanValueMailevaMessage(string message, string section, string key)
        {
            string value = this.getStringValueMailevaMessage(message, section, key, "");
            if (value == "YES")
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        private string getErrorMailevaMessage(string message, string section, string key, string defaultValue)
        {
            int sectionPosition = 0;
            if (section != "")
            {
                sectionPosition = message.IndexOf("[" + section + "]");
            }
            if (sectionPosition == -1)
            {
                return defaultValue;
            }
            // Unlike getStringValueMailevaMessage, the key is not required at the start of a line,
            // so it also matches inside a longer key or a value after the section header.
            int keyPosition = message.IndexOf(key + "=", sectionPosition);
            if (keyPosition == -1)
            {
                return defaultValue;
            }
            // Adding the key length plus 1 skips only the equals sign, so "NAC_ERROR=bad\r\n"
            // gives "bad".
            keyPosition = keyPosition + key.Length + 1;
            int endlinePosition = message.IndexOf("\n", keyPosition);
            if (endlinePosition == -1)
            {
                return defaultValue;
            }
            if (message.Substring(keyPosition, endlinePosition - keyPosition).EndsWith("\r"))
            {
                endlinePosition--;
            }
            return message.Substring(keyPosition, endlinePosition - keyPosition);
        }

        private void sendEMail(string message)
        {
            // With no SMTP server configured, no mail is sent and no error is raised.
            if (Configuration.Instance.SMTPServer != "")
            {
                SmtpClient smtpClient = new SmtpClient(Configuration.Instance.SMTPServer, Configuration.Instance.SMTPPort);
                // Credentials are attached only when a user name is configured; otherwise the
                // client sends without them.
                if (Configuration.Instance.SMTPUser != "")
                {
                    smtpClient.Credentials = new NetworkCredential(Configuration.Instance.SMTPUser, Configuration.Instance.SMTPPassword);
                }
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;

                // Sender and recipients come as strings from configuration. The message has a body
                // and no subject.
                MailMessage mailMessage = new MailMessage(Configuration.Instance.SenderEmails, Configuration.Instance.RecipientsErrors);
                mailMessage.BodyEncoding = Encoding.Default;

                mailMessage.Body = message;

                // Send exceptions reach the caller: in the NAC path they end the run, and in the
                // failure path they are swallowed.
                smtpClient.Send(mailMessage);
                mailMessage.Dispose();
                smtpClient.Dispose();
            }
        }

        #endregion

        #endregion
    }
}
