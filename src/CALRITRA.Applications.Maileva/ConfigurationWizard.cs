/*
 * Runs a three-step configuration wizard: the database connection, the FTP connection with the
 * client code, and the SMTP error notification. The constructor fills every step from
 * MailevaDataBase and Configuration.Instance. Each step's Next or Finish button is enabled only by
 * a passing connection test or a rule in that step's change handler. Each step keeps its own flag,
 * which changeStep uses to restore the shared buttons. Finish copies all three steps back into
 * Configuration.Instance and saves once. The window's own properties are restored at Load and
 * saved on every close through Manager.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CALRITRA.Applications.Maileva.Properties;
using CALRITRA.UI.UserContext;

namespace CALRITRA.Applications.Maileva
{
    /// <summary>
    /// Assistant de configuration de l'application
    /// </summary>
    public class ConfigurationWizard : Form
    {
        #region ODBC
        /// <summary>
        /// These values mirror the ODBC C header constants and must keep them.
        /// </summary>
        const short SQL_HANDLE_ENV = 1;
        /// <summary>
        /// The environment handle has no parent, so this null handle is passed as the input handle
        /// when it is allocated.
        /// </summary>
        const int SQL_NULL_HANDLE = 0;
        const int SQL_ATTR_ODBC_VERSION = 200;
        const int SQL_OV_ODBC3 = 3;
        /// <summary>
        /// This tells SQLSetEnvAttr that the value travels in the pointer argument itself as an
        /// integer, so new IntPtr(SQL_OV_ODBC3) carries the number 3 rather than an address.
        /// </summary>
        const int SQL_IS_INTEGER = -6;
        const int SQL_FETCH_FIRST_SYSTEM = 32;
        const int SQL_FETCH_FIRST_USER = 31;
        const int SQL_FETCH_NEXT = 1;
        const int SQL_FETCH_FIRST = 2;
        const int SQL_SUCCESS = 0;

        /// <summary>
        /// These entry points return short codes that the caller compares with SQL_SUCCESS. Any
        /// other code, including success with information, is treated as a stop.
        /// </summary>
        [DllImport("ODBC32.dll")]
        private static extern short SQLAllocHandle(short HandleType, IntPtr InputHandle, ref IntPtr OutputHandle);

        [DllImport("ODBC32.dll")]
        private static extern short SQLSetEnvAttr(IntPtr EnvironmentHandle, int lAttribute, IntPtr Value, int StringLength);

        [DllImport("ODBC32.dll")]
        private static extern short SQLFreeHandle(short HandleType, IntPtr handle);

        /// <summary>
        /// SQLDataSources writes the data source name and its description into the caller's
        /// StringBuilders and reports their lengths through the two ref arguments. The builders are
        /// marshalled as writable character buffers sized by the max-length arguments.
        /// </summary>
        [DllImport("odbc32.dll")]
        private static extern short SQLDataSources
        (
            IntPtr henv,
            short fDirection,
            StringBuilder szDSN,
            short cbDSNMax,
            ref short pcbDSN,
            StringBuilder szDescription,
            short cbDescriptionMax,
            ref short pcbDescription
        );

        [DllImport("ODBC32.dll")]
        private static extern int SQLGetDiagRec
        (
            short fHandleType,
            IntPtr handle,
            short iRecord,
            StringBuilder szSqlState,
            ref int pfNativeError,
            StringBuilder szErrorMsg,
            short cbErrorMsgMax,
            ref short pcbErrorMsg
        );
        #endregion

        /// <summary>
        /// Index de l'étape en cours (1 à 3)
        /// </summary>
        private int step = 1;
        /// <summary>
        /// Etat du bouton Suite de l'étape 1
        /// </summary>
        private bool step1NextEnabled;
        /// <summary>
        /// Etat du test de connexion FTP
        /// </summary>
        private bool ftpTestOK;
        /// <summary>
        /// Etat du bouton Suite de l'étape 2
        /// </summary>
        private bool step2NextEnabled;
        /// <summary>
        /// Etat du bouton Terminer de l'étape 3
        /// </summary>
        private bool step3EndEnabled;
        /// <summary>
        /// Etat du test de connexion SMTP
        /// </summary>
        private bool smtpTestOK;

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public ConfigurationWizard()
        {
            // The controls must exist before the load methods fill them. Filling raises the change
            // handlers, which leave Next disabled until a test passes.
            InitializeComponent();
            // Selecting the stored provider here raises the provider change handler, which brings
            // the matching panel to the front and clears step1NextEnabled.
            loadStep1Properties();
            // Filling step 2 raises step2PropertyChanged for each wired field whose text changes.
            // Because ftpTestOK starts false, step2NextEnabled ends false.
            loadStep2Properties();
            // Step 3 is loaded last. It can enable the still-hidden Finish button, and changeStep
            // later shows the button with that state.
            loadStep3Properties();
        }
        #endregion

        #region Méthodes de l'événement Load de la fenêtre
        /// <summary>
        /// Evénement Load de la fenêtre
        /// <para>Restauration des propriétés de la fenêtre à partir de UserContext</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void ConfigurationWizard_Load(object sender, EventArgs e)
        {
            // This runs after the constructor has filled every step. It pairs with the Save in
            // FormClosing, so the same window properties go out and come back.
            Manager.Restore(this);
        }
        #endregion

        #region Méthodes de l'événement FormClosing de la fenêtre
        /// <summary>
        /// Evénement FormClosing de la fenêtre
        /// <para>Sauvegarde des propriétés de la fenêtre à partir de UserContext</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void ConfigurationWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, Cancel included.
            Manager.Save(this);
        }
        #endregion

        #region Méthodes de l'étape 1 (connexion à la BD)
        /// <summary>
        /// Chargement de l'étape 1
        /// <para>Chargement des propriétés de connexion à la BD</para>
        /// </summary>
        private void loadStep1Properties()
        {
            // Noms de sources de données ODBC
            IntPtr handle = IntPtr.Zero;
            // The environment is allocated with no parent. On any non-success code, nothing else
            // in this block runs and the ODBC source list stays empty.
            short resultat = SQLAllocHandle(SQL_HANDLE_ENV, new IntPtr(SQL_NULL_HANDLE), ref handle);
            if (resultat == SQL_SUCCESS)
            {
                // This declares ODBC 3 behaviour on the environment before any other call uses the
                // handle, as ODBC expects.
                resultat = SQLSetEnvAttr(handle, SQL_ATTR_ODBC_VERSION, new IntPtr(SQL_OV_ODBC3), SQL_IS_INTEGER);

                // Both buffers hold 256 characters, and their capacity is passed as the maximum
                // length. Fresh builders are created for each name fetched.
                StringBuilder name = new StringBuilder(256), description = new StringBuilder(256);
                short lghname = 0, lghdesc = 0;

                // Only system data sources are fetched; user data sources are not listed. The loop
                // continues only while the call returns SQL_SUCCESS, so the end of the list, an
                // error, or a name truncated to the buffer all stop it.
                resultat = SQLDataSources(handle, SQL_FETCH_FIRST_SYSTEM, name, (short)name.Capacity, ref lghname, description, (short)description.Capacity, ref lghdesc);

                while (resultat == SQL_SUCCESS)
                {
                    // Names are added in the order the enumeration returns them, and no duplicates
                    // are filtered out.
                    cboODBCSourceName.Items.Add(name.ToString());
                    // Capacity is what the next call passes as the buffer length, so each
                    // replacement is built with the same 256 characters as the first pair.
                    name = new StringBuilder(256);
                    description = new StringBuilder(256);

                    // SQL_FETCH_NEXT continues from the position the previous call left on this
                    // environment handle. The handle must therefore stay alive and unchanged until
                    // the loop ends.
                    resultat = SQLDataSources(handle, SQL_FETCH_NEXT, name, (short)name.Capacity, ref lghname, description, (short)description.Capacity, ref lghdesc);
                }

                // The handle is freed only when allocation succeeded. If allocation failed, the
                // data source list stays empty.
                SQLFreeHandle(SQL_HANDLE_ENV, handle);
            }

            // Propriétés de connexion
            cboDataBaseProvider.SelectedIndex = (int)MailevaDataBase.Provider;
            // Each branch fills only the controls of its own provider panel. The fields on the
            // other panels keep their designer defaults.
            switch (MailevaDataBase.Provider)
            {
                case MailevaDataBaseProvider.Access:
                    // For Access, DataSource holds the file path. The path box is read-only, so
                    // after loading it changes only through the file dialog.
                    txtAccessFileName.Text = MailevaDataBase.DataSource;
                    txtAccessUser.Text = MailevaDataBase.UserID;
                    txtAccessPassword.Text = MailevaDataBase.Password;
                    break;
                case MailevaDataBaseProvider.Oracle:
                    // For Oracle, DataSource is the server name, which the user types freely.
                    txtOracleServerName.Text = MailevaDataBase.DataSource;
                    txtOracleUser.Text = MailevaDataBase.UserID;
                    txtOraclePassword.Text = MailevaDataBase.Password;
                    break;
                case MailevaDataBaseProvider.ODBC:
                    // The drop-down list only allows listed items, so the saved name can be
                    // selected only if the enumeration above found it.
                    cboODBCSourceName.Text = MailevaDataBase.DataSource;
                    txtODBCUser.Text = MailevaDataBase.UserID;
                    txtODBCPassword.Text = MailevaDataBase.Password;
                    break;
                default:
                    // The default branch covers SQL Server and any value that matches no other
                    // case. It is the only branch that restores a database name and chooses an
                    // authentication mode.
                    cboSQLServerName.Text = MailevaDataBase.DataSource;
                    // Checking one radio button unchecks the other. The Windows button's
                    // CheckedChanged reaches step1PropertyChanged, which forwards to the handler
                    // that enables or clears the user and password boxes.
                    if (MailevaDataBase.IntegratedSecurity == true)
                        rdbSQLServerWindowsAuthentication.Checked = true;
                    else
                    {
                        rdbSQLServerNativeAuthentication.Checked = true;
                        txtSQLServerUser.Text = MailevaDataBase.UserID;
                        txtSQLServerPassword.Text = MailevaDataBase.Password;
                        txtSQLServerUser.Enabled = true;
                        txtSQLServerPassword.Enabled = true;
                    }
                    // The name is set as text even while the list is empty. This combo accepts
                    // typed values, and its list is filled only on click.
                    cboSQLServerDataBase.Text = MailevaDataBase.DataBase;
                    break;
            }
        }

        /// <summary>
        /// Sauvegarde des propriétés de l'étape 1
        /// </summary>
        private void saveStep1Properties()
        {
            // The stored value is the provider index followed directly by the connection string.
            // For example, index 2 and connection string S give "2S". The prefix stays one
            // character only while the provider list keeps ten entries or fewer.
            using (DbConnection connection = getMailevaDataBaseConnection())
                Configuration.Instance.MailevaDataBase = cboDataBaseProvider.SelectedIndex.ToString()
                    + connection.ConnectionString;
        }

        /// <summary>
        /// Evénement SelectedIndexChanged de la liste déroulante du fournisseur de BD
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void cboDataBaseProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo order (SQL Server, Access, Oracle, ODBC) must match the numeric values of
            // MailevaDataBaseProvider, because the index is parsed straight into the enum.
            // Enum.Parse accepts any numeric string, so an index of -1 gives an undefined value,
            // which falls to the SQL Server branch.
            switch ((MailevaDataBaseProvider)Enum.Parse(typeof(MailevaDataBaseProvider), cboDataBaseProvider.SelectedIndex.ToString()))
            {
                // All four provider panels stay stacked in pnlConnectionProperties. Bringing one
                // to the front hides the others without removing them, so their field values
                // survive a provider switch.
                case MailevaDataBaseProvider.Access:
                    tlpAccessProperties.BringToFront();
                    break;
                case MailevaDataBaseProvider.Oracle:
                    tlpOracleProperties.BringToFront();
                    break;
                case MailevaDataBaseProvider.ODBC:
                    tlpODBCProperties.BringToFront();
                    break;
                default:
                    tlpSQLServerProperties.BringToFront();
                    break;
            }
            // A provider change always discards a passed test, because the connection to build is
            // now of another kind.
            btnNext.Enabled = false;
            step1NextEnabled = false;
        }

        /// <summary>
        /// Méthode commune aux évements de modification des différentes propriétés de l'étape 1
        /// <para>Désactivation du test et du bouton Suite</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void step1PropertyChanged(object sender, EventArgs e)
        {
            // Any wired change disables Next, even after a passing test, so the user must test
            // again after every edit.
            btnNext.Enabled = false;
            step1NextEnabled = false;
            // Both radio buttons raise CheckedChanged on every switch. Forwarding only for the
            // Windows one runs the enable/clear logic once per switch. The target handler ignores
            // its arguments, so nulls are passed.
            if (sender == rdbSQLServerWindowsAuthentication)
                rdbSQLServerWindowsAuthentication_CheckedChanged(null, null);
        }

        /// <summary>
        /// Retourne une chaîne de connexion à la BD courante
        /// </summary>
        /// <returns>Objet DbConnection</returns>
        private DbConnection getMailevaDataBaseConnection()
        {
            // This uses the same index-to-enum mapping as the provider change handler. The
            // connection is only built, not opened. The caller owns it and must close and dispose
            // it.
            switch ((MailevaDataBaseProvider)Enum.Parse(typeof(MailevaDataBaseProvider), cboDataBaseProvider.SelectedIndex.ToString()))
            {
                // The Access, Oracle and ODBC branches each pass an empty database name and false
                // for integrated security. Only the SQL Server branch uses those two arguments.
                case MailevaDataBaseProvider.Access:
                    return new OleDbConnection(MailevaDataBase.BuildConnectionString(MailevaDataBaseProvider.Access,
                        txtAccessFileName.Text, "", false, txtAccessUser.Text, txtAccessPassword.Text));
                case MailevaDataBaseProvider.Oracle:
                    return new OracleConnection(MailevaDataBase.BuildConnectionString(MailevaDataBaseProvider.Oracle,
                        txtOracleServerName.Text, "", false, txtOracleUser.Text, txtOraclePassword.Text));
                // With the drop-down list style, this text is either the selected data source name
                // or empty.
                case MailevaDataBaseProvider.ODBC:
                    return new OdbcConnection(MailevaDataBase.BuildConnectionString(MailevaDataBaseProvider.ODBC,
                        cboODBCSourceName.Text, "", false, txtODBCUser.Text, txtODBCPassword.Text));
                // An index that maps to no defined provider also lands here, so a SqlConnection is
                // built for it.
                default:
                    return new SqlConnection(MailevaDataBase.BuildConnectionString(MailevaDataBaseProvider.SQLServer,
                        cboSQLServerName.Text, cboSQLServerDataBase.Text, rdbSQLServerWindowsAuthentication.Checked,
                        txtSQLServerUser.Text, txtSQLServerPassword.Text));
            }
        }

        /// <summary>
        /// Evénement Click de la zone de liste déroulante Nom de serveur (SQL Server)
        /// <para>Chargement de la liste des serveurs</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void cboSQLServerName_Click(object sender, EventArgs e)
        {
            // The network scan runs only while the list is empty, so a scan that found servers is
            // not repeated. Errors are ignored and leave the list empty; a server name can still
            // be typed.
            if (cboSQLServerName.Items.Count == 0)
            {
                // The wait cursor is set on the form only. The empty catch swallows any scan error
                // before the reset below, so the default cursor always returns.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // GetDataSources broadcasts on the network and collects replies, so it can
                    // take several seconds and may miss servers that do not answer. Column 0 is
                    // the server name and column 1 is the instance name.
                    foreach (DataRow row in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
                    {
                        // Named instances are shown as server\instance. For example, server "SRV"
                        // with instance "SQLEXPRESS" gives "SRV\SQLEXPRESS"; an empty or null
                        // instance gives just "SRV".
                        cboSQLServerName.Items.Add(row[0] + (row[1] + "" == "" ? "" : "\\" + row[1]));
                    }
                }
                catch { }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Evénement CheckedChanged du bouton radio Authentification Windows (SQL Server)
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void rdbSQLServerWindowsAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            // Windows authentication clears and locks the user and password boxes. Switching back
            // to SQL Server authentication therefore shows them empty but editable.
            if (rdbSQLServerWindowsAuthentication.Checked)
            {
                // Clearing the text raises TextChanged, which runs step1PropertyChanged again and
                // keeps Next disabled.
                txtSQLServerUser.Text = "";
                txtSQLServerUser.Enabled = false;
                txtSQLServerPassword.Text = "";
                txtSQLServerPassword.Enabled = false;
            }
            else
            {
                txtSQLServerUser.Enabled = true;
                txtSQLServerPassword.Enabled = true;
            }
        }

        /// <summary>
        /// Evénement Click de la zone de liste déroulante Bases de données (SQL Server)
        /// <para>Chargement de la liste des BD</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void cboSQLServerDataBase_Click(object sender, EventArgs e)
        {
            if (cboSQLServerDataBase.Tag == null || (string)cboSQLServerDataBase.Tag != cboSQLServerName.Text)
            {
                SqlConnection openedConnection = null;
                this.Cursor = Cursors.WaitCursor;
                // The list is cleared before connecting, so a failed connection leaves it empty
                // rather than showing databases from a previous server.
                cboSQLServerDataBase.Items.Clear();
                try
                {
                    // The cast holds because this combo sits on the SQL Server panel, which is in
                    // front only while that provider is selected. The connection uses the database
                    // text as it stands, which may be empty.
                    openedConnection = (SqlConnection)getMailevaDataBaseConnection();
                    // Open throws for an unreachable server or a refused login. The empty catch
                    // then leaves the list cleared and the Tag unchanged.
                    openedConnection.Open();
                    // The Databases schema collection returns one row per database the login can
                    // see, with the database name in the first column.
                    foreach (DataRow row in openedConnection.GetSchema("Databases").Rows)
                    {
                        cboSQLServerDataBase.Items.Add(row[0]);
                    }
                    // The Tag is written only after every row has been added, so a failure part
                    // way through does not record the listing.
                    cboSQLServerDataBase.Tag = openedConnection.ConnectionString;
                }
                catch { }
                finally
                {
                    if (openedConnection != null)
                    {
                        // Close and Dispose run whether or not Open succeeded. Closing a
                        // connection that never opened has no effect.
                        openedConnection.Close();
                        openedConnection.Dispose();
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }  // cboSQLServerDataBase_Click

        /// <summary>
        /// Evénement Click du bouton de sélection du fichier (Access)
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void btnAccessFileName_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current path. The path changes only when the user
            // confirms with OK, so cancelling neither alters it nor disables Next.
            ofdAccessFileName.FileName = txtAccessFileName.Text;
            if (ofdAccessFileName.ShowDialog() == DialogResult.OK)
            {
                txtAccessFileName.Text = ofdAccessFileName.FileName;
            }
        }

        /// <summary>
        /// Evénement LinkClicked du label Tester la connexion (étape 1)
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void llblDataBaseTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DbConnection openedConnection = null;
            try
            {
                // If building the connection throws, openedConnection stays null: the catch shows
                // the error and the finally block skips closing.
                openedConnection = getMailevaDataBaseConnection();
                openedConnection.Open();
                // When the structure test fails, the user must confirm creation, and the default
                // button is No. Declining returns without enabling Next; the finally block still
                // closes the connection.
                if (MailevaDataBase.TestDataBaseStructure(openedConnection) == false)
                {
                    if (MessageBox.Show(ConstantStrings.DoYouConfirmInitializationDataBaseMaileva,
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Creation runs on the connection already opened for the test, using the
                        // provider taken from the combo.
                        MailevaDataBase.CreateDataBaseStructure(openedConnection,
                            (MailevaDataBaseProvider)Enum.Parse(typeof(MailevaDataBaseProvider), cboDataBaseProvider.SelectedIndex.ToString()));
                    }
                    else
                        return;
                            
                }
                // This message follows either a passing structure check or a confirmed creation.
                // An exception from CreateDataBaseStructure skips it and goes to the catch.
                MessageBox.Show(ConstantStrings.ConnectionSuccessful, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // btnNext is shared by steps 1 and 2, so each step keeps its own flag, and
                // changeStep restores the button from it. The button and the flag are set
                // together.
                btnNext.Enabled = true;
                step1NextEnabled = true;
            }
            catch (Exception ex)
            {
                // A failure leaves Next and step1NextEnabled as they were. They stay enabled only
                // if an earlier test passed and nothing has been edited since.
                MessageBox.Show(ConstantStrings.ConnectionFailed + System.Environment.NewLine + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (openedConnection != null)
                {
                    openedConnection.Close();
                    openedConnection.Dispose();
                }
            }
        }
        #endregion

        #region Méthodes de l'étape 2 (connexion au FTP, clientID)
        /// <summary>
        /// Chargement de l'étape 2
        /// <para>Chargement des propriétés de connexion à FTP</para>
        /// </summary>
        private void loadStep2Properties()
        {
            // Connexion FTP
            txtFTPServer.Text = Configuration.Instance.MailevaFTPServer;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum and
            // Maximum. A stored port outside 1 to 65536 therefore fails here, inside the
            // constructor.
            nudFTPPort.Value = Configuration.Instance.MailevaFTPPort;
            txtFTPUser.Text = Configuration.Instance.MailevaFTPUser;
            txtFTPPassword.Text = Configuration.Instance.MailevaFTPPassword;
            chkFTPUsePassive.Checked = Configuration.Instance.MailevaFTPUsePassive;
            // The timeout control's range runs from -1 to 36000, with -1 as its designer value.
            // Stored values inside that range load without error.
            nudFTPTimeout.Value = Configuration.Instance.MailevaFTPTimeout;

            // Serveur Proxy
            txtFTPProxyServer.Text = Configuration.Instance.MailevaFTPProxyServer;
            // The proxy port range starts at 0, so a stored 0 is accepted here.
            nudFTPProxyPort.Value = Configuration.Instance.MailevaFTPProxyPort;
            txtFTPProxyUser.Text = Configuration.Instance.MailevaFTPProxyUser;
            txtFTPProxyPassword.Text = Configuration.Instance.MailevaFTPProxyPassword;

            // ClientID
            txtClientID.Text = Configuration.Instance.MailevaClientID;
        }

        /// <summary>
        /// Sauvegarde des propriétés de l'étape 2
        /// </summary>
        private void saveStep2Properties()
        {
            // These assignments change only the in-memory Configuration.Instance. Nothing is
            // persisted until btnEnd_Click calls Save.
            Configuration.Instance.MailevaFTPServer = txtFTPServer.Text;
            // The port control's range caps the value at 65536, so the cast to int cannot
            // overflow.
            Configuration.Instance.MailevaFTPPort = (int)nudFTPPort.Value;
            Configuration.Instance.MailevaFTPUser = txtFTPUser.Text;
            Configuration.Instance.MailevaFTPPassword = txtFTPPassword.Text;
            Configuration.Instance.MailevaFTPUsePassive = chkFTPUsePassive.Checked;
            Configuration.Instance.MailevaFTPTimeout = (int)nudFTPTimeout.Value;
            Configuration.Instance.MailevaFTPProxyServer = txtFTPProxyServer.Text;
            Configuration.Instance.MailevaFTPProxyPort = (int)nudFTPProxyPort.Value;
            Configuration.Instance.MailevaFTPProxyUser = txtFTPProxyUser.Text;
            Configuration.Instance.MailevaFTPProxyPassword = txtFTPProxyPassword.Text;
            Configuration.Instance.MailevaClientID = txtClientID.Text;
        }

        /// <summary>
        /// Méthode commune aux évements de modification des différentes propriétés de l'étape 2
        /// <para>Désactivation du test et du bouton Suite</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void step2PropertyChanged(object sender, EventArgs e)
        {
            // Editing the client code does not discard a passed FTP test. Next is enabled when the
            // code is non-empty and the last test passed. An edit to any other field wired here
            // disables Next.
            if (sender == txtClientID)
            {
                if (txtClientID.Text == "")
                    btnNext.Enabled = false;
                else if (ftpTestOK)
                    btnNext.Enabled = true;
            }
            else
                btnNext.Enabled = false;
            // This keeps the step 2 flag equal to the button so that changeStep restores the same
            // state.
            step2NextEnabled = btnNext.Enabled;
        }

        /// <summary>
        /// Evénement LinkClicked du label Tester la connexion (étape 2)
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void llblFTPTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The client is built from the values now on screen, not from the saved configuration,
            // so the test checks exactly what Finish would store.
            FTPClient ftpClient = new FTPClient(txtFTPServer.Text, (int)nudFTPPort.Value, txtFTPUser.Text, txtFTPPassword.Text,
                chkFTPUsePassive.Checked, (int)nudFTPTimeout.Value, 1, "", txtFTPProxyServer.Text, (int)nudFTPProxyPort.Value, txtFTPProxyUser.Text, txtFTPProxyPassword.Text);
            try
            {
                // The connection is opened and closed only to prove the settings. The client code
                // plays no part in this test.
                ftpClient.Open();
                ftpClient.Close();
                MessageBox.Show(ConstantStrings.ConnectionSuccessful, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting ftpTestOK lets a later edit of the client code re-enable Next without
                // another test.
                ftpTestOK = true;
                // si clientID rempli, activation du bouton Suite
                if (txtClientID.Text != "")
                    btnNext.Enabled = true;
                // When the client code is empty, Next keeps its current state and the flag copies
                // it. Entering a code afterwards then enables Next through step2PropertyChanged.
                step2NextEnabled = btnNext.Enabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ConstantStrings.ConnectionFailed + System.Environment.NewLine + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failure clears ftpTestOK but leaves Next untouched. Next stays enabled only if
                // an earlier test passed and no field has changed since.
                ftpTestOK = false;
            }
        }
        #endregion

        #region Méthodes de l'étape 3 (connexion SMTP, personnes à notifier)
        /// <summary>
        /// Chargement de l'étape 3
        /// <para>Chargement des propriétés de notification par email</para>
        /// </summary>
        private void loadStep3Properties()
        {
            // Setting an SMTP field raises step3PropertyChanged, which clears smtpTestOK. While
            // the recipient box still holds its empty designer text, each such call enables
            // Finish.
            txtSMTPServer.Text = Configuration.Instance.SMTPServer;
            // The same range rule applies: the stored SMTP port must lie within 1 to 65536.
            nudSMTPPort.Value = Configuration.Instance.SMTPPort;
            txtSMTPUser.Text = Configuration.Instance.SMTPUser;
            txtSMTPPassword.Text = Configuration.Instance.SMTPPassword;
            txtSenderEmails.Text = Configuration.Instance.SenderEmails;
            // The recipients are set last, so Finish ends up following them. A non-empty list
            // disables Finish through step3PropertyChanged, because no SMTP test has passed yet.
            txtRecipientsErrors.Text = Configuration.Instance.RecipientsErrors;
            // With an empty recipient list, Finish is allowed without an SMTP test.
            if (txtRecipientsErrors.Text.Trim() == "")
            {
                // This explicit set covers loading where no text actually changed, so no handler
                // ran to enable Finish or its flag.
                btnEnd.Enabled = true;
                step3EndEnabled = true;
            }
        }

        /// <summary>
        /// Sauvegarde des propriétés de l'étape 3
        /// </summary>
        private void saveStep3Properties()
        {
            // Values are copied exactly as typed. The recipient list stays one comma-separated
            // string, as the step's instruction label asks.
            Configuration.Instance.SMTPServer = txtSMTPServer.Text;
            Configuration.Instance.SMTPPort = (int)nudSMTPPort.Value;
            Configuration.Instance.SMTPUser = txtSMTPUser.Text;
            Configuration.Instance.SMTPPassword = txtSMTPPassword.Text;
            Configuration.Instance.SenderEmails = txtSenderEmails.Text;
            Configuration.Instance.RecipientsErrors = txtRecipientsErrors.Text;
        }

        /// <summary>
        /// Méthode commune aux évements de modification des différentes propriétés de l'étape 3
        /// <para>Désactivation du test et du bouton Terminer</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void step3PropertyChanged(object sender, EventArgs e)
        {
            // Editing the recipients keeps the SMTP test result. Editing the server, port, user,
            // password or sender resets it. Finish requires either a blank recipient list or a
            // passed test.
            if (sender == txtRecipientsErrors)
            {
                if (txtRecipientsErrors.Text.Trim() == "")
                    btnEnd.Enabled = true;
                else
                    btnEnd.Enabled = smtpTestOK;
            }
            else
            {
                smtpTestOK = false;
                if (txtRecipientsErrors.Text.Trim() == "")
                    btnEnd.Enabled = true;
                else
                    btnEnd.Enabled = false;
            }
            step3EndEnabled = btnEnd.Enabled;
        }

        /// <summary>
        /// Evénement LinkClicked du label Tester la connexion (étape 3)
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void llblSMTPTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The host and port come from the form. If the host is empty, Send throws, and the
                // catch reports it like any other failure.
                SmtpClient smtpClient = new SmtpClient(txtSMTPServer.Text, (int)nudSMTPPort.Value);
                // Without a user name, no credentials are set and the message is sent without
                // authentication.
                if (txtSMTPUser.Text != "")
                    smtpClient.Credentials = new NetworkCredential(txtSMTPUser.Text, txtSMTPPassword.Text);
                // Network delivery makes Send talk to the SMTP server directly rather than writing
                // the message to a pickup directory.
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                // The test sends a real message with an empty subject and body from the sender
                // address to itself. The sender must therefore be a well-formed address the server
                // accepts. A malformed or rejected address ends in the catch, the same as a
                // connection failure.
                smtpClient.Send(txtSenderEmails.Text, txtSenderEmails.Text, "", "");
                smtpClient.Dispose();
                MessageBox.Show(ConstantStrings.ConnectionSuccessful, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting smtpTestOK lets a later edit of the recipient list keep Finish enabled
                // without another test.
                smtpTestOK = true;
                btnEnd.Enabled = true;
                step3EndEnabled = true;
            }
            catch (Exception ex)
            {
                // On failure, smtpTestOK and Finish are left unchanged. A pass from earlier, with
                // no edits since, still allows Finish.
                MessageBox.Show(ConstantStrings.ConnectionFailed + System.Environment.NewLine + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Méthodes des événements des boutons de navigation
        /// <summary>
        /// Evénement Click du bouton de navigation Suite
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre de l'événement</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next is hidden on step 3 and Back is hidden on step 1, which keeps step between 1
            // and 3.
            step++;
            changeStep();
        }

        /// <summary>
        /// Evénement Click du bouton de navigation Retour
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre de l'événement</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            step--;
            changeStep();
        }

        /// <summary>
        /// Méthode commune aux événements des boutons de navigation
        /// <para>Affichage de l'étape suivante ou précédente</para>
        /// </summary>
        private void changeStep()
        {
            // changeStep only swaps the visible panel and the button states. It never reloads or
            // retests, so each step's fields and flags survive moving back and forth.
            switch (step)
            {
                case 1:
                    tlpStep1.BringToFront();
                    btnBack.Visible = false;
                    // Next visibility is not set here, because step 1 is reached only from step 2,
                    // where Next is already visible.
                    btnNext.Enabled = step1NextEnabled;
                    break;
                case 2:
                    tlpStep2.BringToFront();
                    btnBack.Visible = true;
                    btnNext.Visible = true;
                    // Finish is hidden again when returning from step 3, so it is never offered
                    // while step 2 is showing.
                    btnEnd.Visible = false;
                    // Back is visible here because step 1 lies behind. Next is restored from the
                    // flag that the step 2 handlers keep in step with the button.
                    btnNext.Enabled = step2NextEnabled;
                    break;
                case 3:
                    tlpStep3.BringToFront();
                    // On step 3, Next gives way to Finish, whose enabled state comes from
                    // step3EndEnabled as set by loading, editing or testing.
                    btnNext.Visible = false;
                    btnEnd.Visible = true;
                    btnEnd.Enabled = step3EndEnabled;
                    break;
            }
        }
        #endregion

        #region Méthodes de l'événement du bouton Terminer
        /// <summary>
        /// Méthode de l'événement Click du bouton Terminer
        /// <para>Sauvegarde des propriétés de l'assistant</para>
        /// </summary>
        /// <param name="sender">Objet qui a déclenché l'événement</param>
        /// <param name="e">Paramètre l'événement</param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // All three steps are written to Configuration.Instance before a single Save. Step 1
            // is rebuilt from the controls as they are now. btnEnd carries DialogResult.OK, which
            // closes a modal wizard after this handler returns.
            saveStep1Properties();
            saveStep2Properties();
            saveStep3Properties();
            // Save runs after all three copies, so a single write holds the whole wizard's
            // settings. The copies only assign properties, so their order among themselves does
            // not matter.
            Configuration.Instance.Save();
        }
        #endregion

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check guards the container, which holds non-control components only.
            // Controls on the form are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationWizard));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlStepContainer = new System.Windows.Forms.Panel();
            this.tlpStep1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cboDataBaseProvider = new System.Windows.Forms.ComboBox();
            this.tlpSQLServerProperties = new System.Windows.Forms.TableLayoutPanel();
            this.cboSQLServerDataBase = new System.Windows.Forms.ComboBox();
            this.cboSQLServerName = new System.Windows.Forms.ComboBox();
            this.lblSQLServerPassword = new System.Windows.Forms.Label();
            this.txtSQLServerPassword = new System.Windows.Forms.TextBox();
            this.rdbSQLServerWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this.rdbSQLServerNativeAuthentication = new System.Windows.Forms.RadioButton();
            this.txtSQLServerUser = new System.Windows.Forms.TextBox();
            this.lblSQLServerUser = new System.Windows.Forms.Label();
            this.tlpODBCProperties = new System.Windows.Forms.TableLayoutPanel();
            this.lblODBCSourceName = new System.Windows.Forms.Label();
            this.cboODBCSourceName = new System.Windows.Forms.ComboBox();
            this.txtODBCUser = new System.Windows.Forms.TextBox();
            this.txtODBCPassword = new System.Windows.Forms.TextBox();
            this.tlpAccessProperties = new System.Windows.Forms.TableLayoutPanel();
            this.txtAccessFileName = new System.Windows.Forms.TextBox();
            this.txtAccessPassword = new System.Windows.Forms.TextBox();
            this.txtAccessUser = new System.Windows.Forms.TextBox();
            this.tlpOracleProperties = new System.Windows.Forms.TableLayoutPanel();
            this.txtOracleServerName = new System.Windows.Forms.TextBox();
            this.txtOraclePassword = new System.Windows.Forms.TextBox();
            this.txtOracleUser = new System.Windows.Forms.TextBox();
            this.tlpStep2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtFTPServer = new System.Windows.Forms.TextBox();
            this.nudFTPPort = new System.Windows.Forms.NumericUpDown();
            this.txtFTPUser = new System.Windows.Forms.TextBox();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.chkFTPUsePassive = new System.Windows.Forms.CheckBox();
            this.nudFTPTimeout = new System.Windows.Forms.NumericUpDown();
            this.txtClientID = new System.Windows.Forms.TextBox();
            this.txtFTPProxyServer = new System.Windows.Forms.TextBox();
            this.nudFTPProxyPort = new System.Windows.Forms.NumericUpDown();
            this.txtFTPProxyUser = new System.Windows.Forms.TextBox();
            this.txtFTPProxyPassword = new System.Windows.Forms.TextBox();
            this.tlpStep3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSMTPServer = new System.Windows.Forms.TextBox();
            this.nudSMTPPort = new System.Windows.Forms.NumericUpDown();
            this.txtSMTPUser = new System.Windows.Forms.TextBox();
            this.txtSMTPPassword = new System.Windows.Forms.TextBox();
            this.txtRecipientsErrors = new System.Windows.Forms.TextBox();
            this.txtSenderEmails = new System.Windows.Forms.TextBox();
            this.ofdAccessFileName = new System.Windows.Forms.OpenFileDialog();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel pnlConnectionProperties = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label lblSQLServerName = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblSQLServerDataBase = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.GroupBox groupBox4 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label lblODBCPassword = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblODBCUser = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAccessFileName = new System.Windows.Forms.Label();
            System.Windows.Forms.Button btnAccessFileName = new System.Windows.Forms.Button();
            System.Windows.Forms.GroupBox groupBox3 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label lblAccessUser = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAccessPassword = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblOracleServerName = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label lblOracleUser = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblOraclePassword = new System.Windows.Forms.Label();
            System.Windows.Forms.LinkLabel llblDataBaseTest = new System.Windows.Forms.LinkLabel();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox2 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.LinkLabel llblFTPTest = new System.Windows.Forms.LinkLabel();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label28 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label29 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label30 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox3 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.LinkLabel llblSMTPTest = new System.Windows.Forms.LinkLabel();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            this.pnlStepContainer.SuspendLayout();
            this.tlpStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            pnlConnectionProperties.SuspendLayout();
            this.tlpSQLServerProperties.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            this.tlpODBCProperties.SuspendLayout();
            groupBox4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            this.tlpAccessProperties.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            this.tlpOracleProperties.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            this.tlpStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFTPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFTPTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFTPProxyPort)).BeginInit();
            this.tlpStep3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSMTPPort)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(this.pnlStepContainer, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(542, 626);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel2.Controls.Add(this.btnCancel);
            flowLayoutPanel2.Controls.Add(this.btnEnd);
            flowLayoutPanel2.Controls.Add(this.btnNext);
            flowLayoutPanel2.Controls.Add(this.btnBack);
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel2.Location = new System.Drawing.Point(209, 586);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            flowLayoutPanel2.Size = new System.Drawing.Size(330, 37);
            flowLayoutPanel2.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(246, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnEnd
            // 
            this.btnEnd.AutoSize = true;
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEnd.Enabled = false;
            this.btnEnd.Location = new System.Drawing.Point(165, 6);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(75, 25);
            this.btnEnd.TabIndex = 4;
            this.btnEnd.Text = "Terminer";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Visible = false;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(84, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Suite";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Location = new System.Drawing.Point(3, 6);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Retour";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlStepContainer
            // 
            this.pnlStepContainer.BackColor = System.Drawing.SystemColors.Window;
            this.pnlStepContainer.Controls.Add(this.tlpStep1);
            this.pnlStepContainer.Controls.Add(this.tlpStep2);
            this.pnlStepContainer.Controls.Add(this.tlpStep3);
            this.pnlStepContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStepContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlStepContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStepContainer.Name = "pnlStepContainer";
            this.pnlStepContainer.Size = new System.Drawing.Size(542, 583);
            this.pnlStepContainer.TabIndex = 10;
            // 
            // tlpStep1
            // 
            this.tlpStep1.ColumnCount = 2;
            this.tlpStep1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStep1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStep1.Controls.Add(label1, 1, 0);
            this.tlpStep1.Controls.Add(this.pictureBox1, 0, 0);
            this.tlpStep1.Controls.Add(this.cboDataBaseProvider, 1, 4);
            this.tlpStep1.Controls.Add(label4, 1, 5);
            this.tlpStep1.Controls.Add(label3, 1, 3);
            this.tlpStep1.Controls.Add(label2, 1, 1);
            this.tlpStep1.Controls.Add(pnlConnectionProperties, 1, 6);
            this.tlpStep1.Controls.Add(llblDataBaseTest, 1, 7);
            this.tlpStep1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStep1.Location = new System.Drawing.Point(0, 0);
            this.tlpStep1.Name = "tlpStep1";
            this.tlpStep1.Padding = new System.Windows.Forms.Padding(9);
            this.tlpStep1.RowCount = 8;
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStep1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep1.Size = new System.Drawing.Size(542, 583);
            this.tlpStep1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            label1.Location = new System.Drawing.Point(50, 12);
            label1.Margin = new System.Windows.Forms.Padding(3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(470, 40);
            label1.TabIndex = 1;
            label1.Text = "Dans quelle base de données sont enregistrées les demandes d'envoi Maileva ?";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.database32;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cboDataBaseProvider
            // 
            this.cboDataBaseProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataBaseProvider.FormattingEnabled = true;
            this.cboDataBaseProvider.Items.AddRange(new object[] {
            "SQL Server",
            "Microsoft Access",
            "Oracle",
            "ODBC"});
            this.cboDataBaseProvider.Location = new System.Drawing.Point(50, 130);
            this.cboDataBaseProvider.Name = "cboDataBaseProvider";
            this.cboDataBaseProvider.Size = new System.Drawing.Size(200, 23);
            this.cboDataBaseProvider.TabIndex = 5;
            this.cboDataBaseProvider.SelectedIndexChanged += new System.EventHandler(this.cboDataBaseProvider_SelectedIndexChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(50, 159);
            label4.Margin = new System.Windows.Forms.Padding(3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(143, 15);
            label4.TabIndex = 6;
            label4.Text = "Propriétés de connexion";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(50, 79);
            label3.Margin = new System.Windows.Forms.Padding(3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(469, 45);
            label3.TabIndex = 4;
            label3.Text = resources.GetString("label3.Text");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(50, 58);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(158, 15);
            label2.TabIndex = 3;
            label2.Text = "Type de la base de données";
            // 
            // pnlConnectionProperties
            // 
            pnlConnectionProperties.Controls.Add(this.tlpSQLServerProperties);
            pnlConnectionProperties.Controls.Add(this.tlpODBCProperties);
            pnlConnectionProperties.Controls.Add(this.tlpAccessProperties);
            pnlConnectionProperties.Controls.Add(this.tlpOracleProperties);
            pnlConnectionProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlConnectionProperties.Location = new System.Drawing.Point(47, 177);
            pnlConnectionProperties.Margin = new System.Windows.Forms.Padding(0);
            pnlConnectionProperties.Name = "pnlConnectionProperties";
            pnlConnectionProperties.Size = new System.Drawing.Size(486, 377);
            pnlConnectionProperties.TabIndex = 8;
            // 
            // tlpSQLServerProperties
            // 
            this.tlpSQLServerProperties.ColumnCount = 2;
            this.tlpSQLServerProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSQLServerProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSQLServerProperties.Controls.Add(this.cboSQLServerDataBase, 1, 2);
            this.tlpSQLServerProperties.Controls.Add(lblSQLServerName, 0, 0);
            this.tlpSQLServerProperties.Controls.Add(lblSQLServerDataBase, 0, 2);
            this.tlpSQLServerProperties.Controls.Add(this.cboSQLServerName, 1, 0);
            this.tlpSQLServerProperties.Controls.Add(groupBox1, 0, 1);
            this.tlpSQLServerProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSQLServerProperties.Location = new System.Drawing.Point(0, 0);
            this.tlpSQLServerProperties.Name = "tlpSQLServerProperties";
            this.tlpSQLServerProperties.RowCount = 3;
            this.tlpSQLServerProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSQLServerProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSQLServerProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSQLServerProperties.Size = new System.Drawing.Size(486, 377);
            this.tlpSQLServerProperties.TabIndex = 11;
            // 
            // cboSQLServerDataBase
            // 
            this.cboSQLServerDataBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSQLServerDataBase.FormattingEnabled = true;
            this.cboSQLServerDataBase.Location = new System.Drawing.Point(110, 174);
            this.cboSQLServerDataBase.Name = "cboSQLServerDataBase";
            this.cboSQLServerDataBase.Size = new System.Drawing.Size(373, 23);
            this.cboSQLServerDataBase.TabIndex = 4;
            this.cboSQLServerDataBase.SelectedIndexChanged += new System.EventHandler(this.step1PropertyChanged);
            this.cboSQLServerDataBase.Click += new System.EventHandler(this.cboSQLServerDataBase_Click);
            // 
            // lblSQLServerName
            // 
            lblSQLServerName.AutoSize = true;
            lblSQLServerName.Location = new System.Drawing.Point(3, 7);
            lblSQLServerName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblSQLServerName.Name = "lblSQLServerName";
            lblSQLServerName.Size = new System.Drawing.Size(98, 15);
            lblSQLServerName.TabIndex = 0;
            lblSQLServerName.Text = "Nom du serveur :";
            // 
            // lblSQLServerDataBase
            // 
            lblSQLServerDataBase.AutoSize = true;
            lblSQLServerDataBase.Location = new System.Drawing.Point(3, 178);
            lblSQLServerDataBase.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblSQLServerDataBase.Name = "lblSQLServerDataBase";
            lblSQLServerDataBase.Size = new System.Drawing.Size(101, 15);
            lblSQLServerDataBase.TabIndex = 3;
            lblSQLServerDataBase.Text = "Base de données :";
            lblSQLServerDataBase.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cboSQLServerName
            // 
            this.cboSQLServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSQLServerName.FormattingEnabled = true;
            this.cboSQLServerName.Location = new System.Drawing.Point(110, 3);
            this.cboSQLServerName.Name = "cboSQLServerName";
            this.cboSQLServerName.Size = new System.Drawing.Size(373, 23);
            this.cboSQLServerName.TabIndex = 1;
            this.cboSQLServerName.SelectedIndexChanged += new System.EventHandler(this.step1PropertyChanged);
            this.cboSQLServerName.Click += new System.EventHandler(this.cboSQLServerName_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.AutoSize = true;
            this.tlpSQLServerProperties.SetColumnSpan(groupBox1, 2);
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Location = new System.Drawing.Point(3, 32);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(6);
            groupBox1.Size = new System.Drawing.Size(480, 136);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Connexion au serveur :";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(this.lblSQLServerPassword, 0, 3);
            tableLayoutPanel2.Controls.Add(this.txtSQLServerPassword, 1, 3);
            tableLayoutPanel2.Controls.Add(this.rdbSQLServerWindowsAuthentication, 0, 0);
            tableLayoutPanel2.Controls.Add(this.rdbSQLServerNativeAuthentication, 0, 1);
            tableLayoutPanel2.Controls.Add(this.txtSQLServerUser, 1, 2);
            tableLayoutPanel2.Controls.Add(this.lblSQLServerUser, 0, 2);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(6, 22);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(468, 108);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // lblSQLServerPassword
            // 
            this.lblSQLServerPassword.AutoSize = true;
            this.lblSQLServerPassword.Location = new System.Drawing.Point(3, 86);
            this.lblSQLServerPassword.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblSQLServerPassword.Name = "lblSQLServerPassword";
            this.lblSQLServerPassword.Size = new System.Drawing.Size(83, 15);
            this.lblSQLServerPassword.TabIndex = 4;
            this.lblSQLServerPassword.Text = "Mot de passe :";
            // 
            // txtSQLServerPassword
            // 
            this.txtSQLServerPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSQLServerPassword.Enabled = false;
            this.txtSQLServerPassword.Location = new System.Drawing.Point(114, 82);
            this.txtSQLServerPassword.Name = "txtSQLServerPassword";
            this.txtSQLServerPassword.PasswordChar = '*';
            this.txtSQLServerPassword.Size = new System.Drawing.Size(351, 23);
            this.txtSQLServerPassword.TabIndex = 5;
            this.txtSQLServerPassword.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // rdbSQLServerWindowsAuthentication
            // 
            this.rdbSQLServerWindowsAuthentication.AutoSize = true;
            this.rdbSQLServerWindowsAuthentication.Checked = true;
            tableLayoutPanel2.SetColumnSpan(this.rdbSQLServerWindowsAuthentication, 2);
            this.rdbSQLServerWindowsAuthentication.Location = new System.Drawing.Point(3, 3);
            this.rdbSQLServerWindowsAuthentication.Name = "rdbSQLServerWindowsAuthentication";
            this.rdbSQLServerWindowsAuthentication.Size = new System.Drawing.Size(206, 19);
            this.rdbSQLServerWindowsAuthentication.TabIndex = 0;
            this.rdbSQLServerWindowsAuthentication.TabStop = true;
            this.rdbSQLServerWindowsAuthentication.Text = "Utiliser l'authentification Windows";
            this.rdbSQLServerWindowsAuthentication.UseVisualStyleBackColor = true;
            this.rdbSQLServerWindowsAuthentication.CheckedChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // rdbSQLServerNativeAuthentication
            // 
            this.rdbSQLServerNativeAuthentication.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(this.rdbSQLServerNativeAuthentication, 2);
            this.rdbSQLServerNativeAuthentication.Location = new System.Drawing.Point(3, 28);
            this.rdbSQLServerNativeAuthentication.Name = "rdbSQLServerNativeAuthentication";
            this.rdbSQLServerNativeAuthentication.Size = new System.Drawing.Size(213, 19);
            this.rdbSQLServerNativeAuthentication.TabIndex = 1;
            this.rdbSQLServerNativeAuthentication.TabStop = true;
            this.rdbSQLServerNativeAuthentication.Text = "Utiliser l'authentification SQL Server";
            this.rdbSQLServerNativeAuthentication.UseVisualStyleBackColor = true;
            this.rdbSQLServerNativeAuthentication.CheckedChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // txtSQLServerUser
            // 
            this.txtSQLServerUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSQLServerUser.Enabled = false;
            this.txtSQLServerUser.Location = new System.Drawing.Point(114, 53);
            this.txtSQLServerUser.Name = "txtSQLServerUser";
            this.txtSQLServerUser.Size = new System.Drawing.Size(351, 23);
            this.txtSQLServerUser.TabIndex = 3;
            this.txtSQLServerUser.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // lblSQLServerUser
            // 
            this.lblSQLServerUser.AutoSize = true;
            this.lblSQLServerUser.Location = new System.Drawing.Point(3, 57);
            this.lblSQLServerUser.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblSQLServerUser.Name = "lblSQLServerUser";
            this.lblSQLServerUser.Size = new System.Drawing.Size(105, 15);
            this.lblSQLServerUser.TabIndex = 2;
            this.lblSQLServerUser.Text = "Nom d'utilisateur :";
            // 
            // tlpODBCProperties
            // 
            this.tlpODBCProperties.ColumnCount = 2;
            this.tlpODBCProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpODBCProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpODBCProperties.Controls.Add(this.lblODBCSourceName, 0, 0);
            this.tlpODBCProperties.Controls.Add(this.cboODBCSourceName, 1, 0);
            this.tlpODBCProperties.Controls.Add(groupBox4, 0, 1);
            this.tlpODBCProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpODBCProperties.Location = new System.Drawing.Point(0, 0);
            this.tlpODBCProperties.Name = "tlpODBCProperties";
            this.tlpODBCProperties.RowCount = 3;
            this.tlpODBCProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpODBCProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpODBCProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpODBCProperties.Size = new System.Drawing.Size(486, 377);
            this.tlpODBCProperties.TabIndex = 14;
            // 
            // lblODBCSourceName
            // 
            this.lblODBCSourceName.AutoSize = true;
            this.lblODBCSourceName.Location = new System.Drawing.Point(3, 7);
            this.lblODBCSourceName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblODBCSourceName.Name = "lblODBCSourceName";
            this.lblODBCSourceName.Size = new System.Drawing.Size(170, 15);
            this.lblODBCSourceName.TabIndex = 0;
            this.lblODBCSourceName.Text = "Nom de la source de données :";
            // 
            // cboODBCSourceName
            // 
            this.cboODBCSourceName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboODBCSourceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboODBCSourceName.FormattingEnabled = true;
            this.cboODBCSourceName.Location = new System.Drawing.Point(179, 3);
            this.cboODBCSourceName.Name = "cboODBCSourceName";
            this.cboODBCSourceName.Size = new System.Drawing.Size(304, 23);
            this.cboODBCSourceName.TabIndex = 1;
            // 
            // groupBox4
            // 
            groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            groupBox4.AutoSize = true;
            this.tlpODBCProperties.SetColumnSpan(groupBox4, 2);
            groupBox4.Controls.Add(tableLayoutPanel5);
            groupBox4.Location = new System.Drawing.Point(3, 32);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(6);
            groupBox4.Size = new System.Drawing.Size(480, 86);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            groupBox4.Text = "Connexion à la source de données :";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(lblODBCPassword, 0, 1);
            tableLayoutPanel5.Controls.Add(lblODBCUser, 0, 0);
            tableLayoutPanel5.Controls.Add(this.txtODBCUser, 1, 0);
            tableLayoutPanel5.Controls.Add(this.txtODBCPassword, 1, 1);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(6, 22);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.Size = new System.Drawing.Size(468, 58);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // lblODBCPassword
            // 
            lblODBCPassword.AutoSize = true;
            lblODBCPassword.Location = new System.Drawing.Point(3, 36);
            lblODBCPassword.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblODBCPassword.Name = "lblODBCPassword";
            lblODBCPassword.Size = new System.Drawing.Size(83, 15);
            lblODBCPassword.TabIndex = 3;
            lblODBCPassword.Text = "Mot de passe :";
            // 
            // lblODBCUser
            // 
            lblODBCUser.AutoSize = true;
            lblODBCUser.Location = new System.Drawing.Point(3, 7);
            lblODBCUser.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblODBCUser.Name = "lblODBCUser";
            lblODBCUser.Size = new System.Drawing.Size(105, 15);
            lblODBCUser.TabIndex = 1;
            lblODBCUser.Text = "Nom d'utilisateur :";
            // 
            // txtODBCUser
            // 
            this.txtODBCUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtODBCUser.Location = new System.Drawing.Point(114, 3);
            this.txtODBCUser.Name = "txtODBCUser";
            this.txtODBCUser.Size = new System.Drawing.Size(351, 23);
            this.txtODBCUser.TabIndex = 4;
            // 
            // txtODBCPassword
            // 
            this.txtODBCPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtODBCPassword.Location = new System.Drawing.Point(114, 32);
            this.txtODBCPassword.Name = "txtODBCPassword";
            this.txtODBCPassword.PasswordChar = '*';
            this.txtODBCPassword.Size = new System.Drawing.Size(351, 23);
            this.txtODBCPassword.TabIndex = 5;
            // 
            // tlpAccessProperties
            // 
            this.tlpAccessProperties.ColumnCount = 3;
            this.tlpAccessProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpAccessProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAccessProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpAccessProperties.Controls.Add(lblAccessFileName, 0, 0);
            this.tlpAccessProperties.Controls.Add(btnAccessFileName, 2, 0);
            this.tlpAccessProperties.Controls.Add(this.txtAccessFileName, 1, 0);
            this.tlpAccessProperties.Controls.Add(groupBox3, 0, 1);
            this.tlpAccessProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAccessProperties.Location = new System.Drawing.Point(0, 0);
            this.tlpAccessProperties.Name = "tlpAccessProperties";
            this.tlpAccessProperties.RowCount = 3;
            this.tlpAccessProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAccessProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAccessProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAccessProperties.Size = new System.Drawing.Size(486, 377);
            this.tlpAccessProperties.TabIndex = 13;
            // 
            // lblAccessFileName
            // 
            lblAccessFileName.AutoSize = true;
            lblAccessFileName.Location = new System.Drawing.Point(3, 7);
            lblAccessFileName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblAccessFileName.Name = "lblAccessFileName";
            lblAccessFileName.Size = new System.Drawing.Size(48, 15);
            lblAccessFileName.TabIndex = 0;
            lblAccessFileName.Text = "Fichier :";
            // 
            // btnAccessFileName
            // 
            btnAccessFileName.Location = new System.Drawing.Point(457, 3);
            btnAccessFileName.Name = "btnAccessFileName";
            btnAccessFileName.Size = new System.Drawing.Size(26, 23);
            btnAccessFileName.TabIndex = 2;
            btnAccessFileName.Text = "...";
            btnAccessFileName.UseVisualStyleBackColor = true;
            btnAccessFileName.Click += new System.EventHandler(this.btnAccessFileName_Click);
            // 
            // txtAccessFileName
            // 
            this.txtAccessFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccessFileName.Location = new System.Drawing.Point(57, 3);
            this.txtAccessFileName.Name = "txtAccessFileName";
            this.txtAccessFileName.ReadOnly = true;
            this.txtAccessFileName.Size = new System.Drawing.Size(394, 23);
            this.txtAccessFileName.TabIndex = 1;
            this.txtAccessFileName.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // groupBox3
            // 
            groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            groupBox3.AutoSize = true;
            this.tlpAccessProperties.SetColumnSpan(groupBox3, 3);
            groupBox3.Controls.Add(tableLayoutPanel4);
            groupBox3.Location = new System.Drawing.Point(3, 32);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(6);
            groupBox3.Size = new System.Drawing.Size(480, 86);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Connexion à la base de données :";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(this.txtAccessPassword, 1, 1);
            tableLayoutPanel4.Controls.Add(lblAccessUser, 0, 0);
            tableLayoutPanel4.Controls.Add(this.txtAccessUser, 1, 0);
            tableLayoutPanel4.Controls.Add(lblAccessPassword, 0, 1);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(6, 22);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(468, 58);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // txtAccessPassword
            // 
            this.txtAccessPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccessPassword.Location = new System.Drawing.Point(114, 32);
            this.txtAccessPassword.Name = "txtAccessPassword";
            this.txtAccessPassword.PasswordChar = '*';
            this.txtAccessPassword.Size = new System.Drawing.Size(351, 23);
            this.txtAccessPassword.TabIndex = 3;
            this.txtAccessPassword.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // lblAccessUser
            // 
            lblAccessUser.AutoSize = true;
            lblAccessUser.Location = new System.Drawing.Point(3, 7);
            lblAccessUser.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblAccessUser.Name = "lblAccessUser";
            lblAccessUser.Size = new System.Drawing.Size(105, 15);
            lblAccessUser.TabIndex = 0;
            lblAccessUser.Text = "Nom d'utilisateur :";
            // 
            // txtAccessUser
            // 
            this.txtAccessUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccessUser.Location = new System.Drawing.Point(114, 3);
            this.txtAccessUser.Name = "txtAccessUser";
            this.txtAccessUser.Size = new System.Drawing.Size(351, 23);
            this.txtAccessUser.TabIndex = 1;
            this.txtAccessUser.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // lblAccessPassword
            // 
            lblAccessPassword.AutoSize = true;
            lblAccessPassword.Location = new System.Drawing.Point(3, 36);
            lblAccessPassword.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblAccessPassword.Name = "lblAccessPassword";
            lblAccessPassword.Size = new System.Drawing.Size(83, 15);
            lblAccessPassword.TabIndex = 2;
            lblAccessPassword.Text = "Mot de passe :";
            // 
            // tlpOracleProperties
            // 
            this.tlpOracleProperties.ColumnCount = 2;
            this.tlpOracleProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpOracleProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOracleProperties.Controls.Add(lblOracleServerName, 0, 0);
            this.tlpOracleProperties.Controls.Add(this.txtOracleServerName, 1, 0);
            this.tlpOracleProperties.Controls.Add(groupBox2, 0, 1);
            this.tlpOracleProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOracleProperties.Location = new System.Drawing.Point(0, 0);
            this.tlpOracleProperties.Name = "tlpOracleProperties";
            this.tlpOracleProperties.RowCount = 3;
            this.tlpOracleProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOracleProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOracleProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOracleProperties.Size = new System.Drawing.Size(486, 377);
            this.tlpOracleProperties.TabIndex = 12;
            // 
            // lblOracleServerName
            // 
            lblOracleServerName.AutoSize = true;
            lblOracleServerName.Location = new System.Drawing.Point(3, 7);
            lblOracleServerName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblOracleServerName.Name = "lblOracleServerName";
            lblOracleServerName.Size = new System.Drawing.Size(98, 15);
            lblOracleServerName.TabIndex = 0;
            lblOracleServerName.Text = "Nom du serveur :";
            // 
            // txtOracleServerName
            // 
            this.txtOracleServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOracleServerName.Location = new System.Drawing.Point(107, 3);
            this.txtOracleServerName.Name = "txtOracleServerName";
            this.txtOracleServerName.Size = new System.Drawing.Size(376, 23);
            this.txtOracleServerName.TabIndex = 1;
            this.txtOracleServerName.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            groupBox2.AutoSize = true;
            this.tlpOracleProperties.SetColumnSpan(groupBox2, 2);
            groupBox2.Controls.Add(tableLayoutPanel3);
            groupBox2.Location = new System.Drawing.Point(3, 32);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(6);
            groupBox2.Size = new System.Drawing.Size(480, 86);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Connexion à la base de données :";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(this.txtOraclePassword, 1, 1);
            tableLayoutPanel3.Controls.Add(lblOracleUser, 0, 0);
            tableLayoutPanel3.Controls.Add(this.txtOracleUser, 1, 0);
            tableLayoutPanel3.Controls.Add(lblOraclePassword, 0, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(6, 22);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(468, 58);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // txtOraclePassword
            // 
            this.txtOraclePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOraclePassword.Location = new System.Drawing.Point(114, 32);
            this.txtOraclePassword.Name = "txtOraclePassword";
            this.txtOraclePassword.PasswordChar = '*';
            this.txtOraclePassword.Size = new System.Drawing.Size(351, 23);
            this.txtOraclePassword.TabIndex = 3;
            this.txtOraclePassword.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // lblOracleUser
            // 
            lblOracleUser.AutoSize = true;
            lblOracleUser.Location = new System.Drawing.Point(3, 6);
            lblOracleUser.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            lblOracleUser.Name = "lblOracleUser";
            lblOracleUser.Size = new System.Drawing.Size(105, 15);
            lblOracleUser.TabIndex = 0;
            lblOracleUser.Text = "Nom d'utilisateur :";
            // 
            // txtOracleUser
            // 
            this.txtOracleUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOracleUser.Location = new System.Drawing.Point(114, 3);
            this.txtOracleUser.Name = "txtOracleUser";
            this.txtOracleUser.Size = new System.Drawing.Size(351, 23);
            this.txtOracleUser.TabIndex = 1;
            this.txtOracleUser.TextChanged += new System.EventHandler(this.step1PropertyChanged);
            // 
            // lblOraclePassword
            // 
            lblOraclePassword.AutoSize = true;
            lblOraclePassword.Location = new System.Drawing.Point(3, 35);
            lblOraclePassword.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            lblOraclePassword.Name = "lblOraclePassword";
            lblOraclePassword.Size = new System.Drawing.Size(83, 15);
            lblOraclePassword.TabIndex = 2;
            lblOraclePassword.Text = "Mot de passe :";
            // 
            // llblDataBaseTest
            // 
            llblDataBaseTest.AutoSize = true;
            llblDataBaseTest.LinkColor = System.Drawing.SystemColors.HotTrack;
            llblDataBaseTest.Location = new System.Drawing.Point(50, 557);
            llblDataBaseTest.Margin = new System.Windows.Forms.Padding(3);
            llblDataBaseTest.Name = "llblDataBaseTest";
            llblDataBaseTest.Size = new System.Drawing.Size(109, 14);
            llblDataBaseTest.TabIndex = 9;
            llblDataBaseTest.TabStop = true;
            llblDataBaseTest.Text = "Tester la connexion";
            llblDataBaseTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblDataBaseTest_LinkClicked);
            // 
            // tlpStep2
            // 
            this.tlpStep2.ColumnCount = 3;
            this.tlpStep2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStep2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStep2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStep2.Controls.Add(label7, 1, 2);
            this.tlpStep2.Controls.Add(pictureBox2, 0, 0);
            this.tlpStep2.Controls.Add(label6, 1, 1);
            this.tlpStep2.Controls.Add(label5, 1, 0);
            this.tlpStep2.Controls.Add(label8, 1, 3);
            this.tlpStep2.Controls.Add(this.txtFTPServer, 2, 3);
            this.tlpStep2.Controls.Add(label9, 1, 4);
            this.tlpStep2.Controls.Add(this.nudFTPPort, 2, 4);
            this.tlpStep2.Controls.Add(label10, 1, 5);
            this.tlpStep2.Controls.Add(label11, 1, 6);
            this.tlpStep2.Controls.Add(this.txtFTPUser, 2, 5);
            this.tlpStep2.Controls.Add(this.txtFTPPassword, 2, 6);
            this.tlpStep2.Controls.Add(this.chkFTPUsePassive, 2, 7);
            this.tlpStep2.Controls.Add(this.nudFTPTimeout, 2, 8);
            this.tlpStep2.Controls.Add(label12, 1, 8);
            this.tlpStep2.Controls.Add(llblFTPTest, 1, 13);
            this.tlpStep2.Controls.Add(label13, 1, 14);
            this.tlpStep2.Controls.Add(label14, 1, 15);
            this.tlpStep2.Controls.Add(label15, 1, 16);
            this.tlpStep2.Controls.Add(this.txtClientID, 2, 16);
            this.tlpStep2.Controls.Add(label27, 1, 9);
            this.tlpStep2.Controls.Add(this.txtFTPProxyServer, 2, 9);
            this.tlpStep2.Controls.Add(label28, 1, 10);
            this.tlpStep2.Controls.Add(label29, 1, 11);
            this.tlpStep2.Controls.Add(this.nudFTPProxyPort, 2, 10);
            this.tlpStep2.Controls.Add(this.txtFTPProxyUser, 2, 11);
            this.tlpStep2.Controls.Add(this.txtFTPProxyPassword, 2, 12);
            this.tlpStep2.Controls.Add(label30, 1, 12);
            this.tlpStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStep2.Location = new System.Drawing.Point(0, 0);
            this.tlpStep2.Name = "tlpStep2";
            this.tlpStep2.Padding = new System.Windows.Forms.Padding(9);
            this.tlpStep2.RowCount = 17;
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep2.Size = new System.Drawing.Size(542, 583);
            this.tlpStep2.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            this.tlpStep2.SetColumnSpan(label7, 2);
            label7.Location = new System.Drawing.Point(50, 70);
            label7.Margin = new System.Windows.Forms.Padding(3);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(473, 75);
            label7.TabIndex = 6;
            label7.Text = resources.GetString("label7.Text");
            // 
            // pictureBox2
            // 
            pictureBox2.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.server32;
            pictureBox2.Location = new System.Drawing.Point(12, 12);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(32, 32);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            this.tlpStep2.SetColumnSpan(label6, 2);
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(50, 50);
            label6.Margin = new System.Windows.Forms.Padding(3);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(75, 14);
            label6.TabIndex = 4;
            label6.Text = "Serveur FTP";
            // 
            // label5
            // 
            label5.AutoSize = true;
            this.tlpStep2.SetColumnSpan(label5, 2);
            label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            label5.Location = new System.Drawing.Point(50, 12);
            label5.Margin = new System.Windows.Forms.Padding(3);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(421, 20);
            label5.TabIndex = 2;
            label5.Text = "Quels sont les paramètres de connexion aux services Maileva ?";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(50, 155);
            label8.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(52, 15);
            label8.TabIndex = 7;
            label8.Text = "Serveur :";
            // 
            // txtFTPServer
            // 
            this.txtFTPServer.Location = new System.Drawing.Point(174, 151);
            this.txtFTPServer.Name = "txtFTPServer";
            this.txtFTPServer.Size = new System.Drawing.Size(200, 23);
            this.txtFTPServer.TabIndex = 0;
            this.txtFTPServer.TextChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(50, 184);
            label9.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(35, 15);
            label9.TabIndex = 9;
            label9.Text = "Port :";
            // 
            // nudFTPPort
            // 
            this.nudFTPPort.Location = new System.Drawing.Point(174, 180);
            this.nudFTPPort.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudFTPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFTPPort.Name = "nudFTPPort";
            this.nudFTPPort.Size = new System.Drawing.Size(56, 23);
            this.nudFTPPort.TabIndex = 1;
            this.nudFTPPort.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.nudFTPPort.ValueChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(50, 213);
            label10.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(66, 15);
            label10.TabIndex = 11;
            label10.Text = "Utilisateur :";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(50, 242);
            label11.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(83, 15);
            label11.TabIndex = 12;
            label11.Text = "Mot de passe :";
            // 
            // txtFTPUser
            // 
            this.txtFTPUser.Location = new System.Drawing.Point(174, 209);
            this.txtFTPUser.Name = "txtFTPUser";
            this.txtFTPUser.Size = new System.Drawing.Size(100, 23);
            this.txtFTPUser.TabIndex = 2;
            this.txtFTPUser.TextChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.Location = new System.Drawing.Point(174, 238);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.Size = new System.Drawing.Size(100, 23);
            this.txtFTPPassword.TabIndex = 3;
            this.txtFTPPassword.UseSystemPasswordChar = true;
            this.txtFTPPassword.TextChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // chkFTPUsePassive
            // 
            this.chkFTPUsePassive.AutoSize = true;
            this.chkFTPUsePassive.Checked = true;
            this.chkFTPUsePassive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFTPUsePassive.Location = new System.Drawing.Point(174, 267);
            this.chkFTPUsePassive.Name = "chkFTPUsePassive";
            this.chkFTPUsePassive.Size = new System.Drawing.Size(90, 19);
            this.chkFTPUsePassive.TabIndex = 4;
            this.chkFTPUsePassive.Text = "Mode passif";
            this.chkFTPUsePassive.UseVisualStyleBackColor = true;
            this.chkFTPUsePassive.CheckedChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // nudFTPTimeout
            // 
            this.nudFTPTimeout.Location = new System.Drawing.Point(174, 292);
            this.nudFTPTimeout.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.nudFTPTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudFTPTimeout.Name = "nudFTPTimeout";
            this.nudFTPTimeout.Size = new System.Drawing.Size(56, 23);
            this.nudFTPTimeout.TabIndex = 5;
            this.nudFTPTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudFTPTimeout.ValueChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(50, 296);
            label12.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(118, 15);
            label12.TabIndex = 18;
            label12.Text = "Timeout (secondes) :";
            // 
            // llblFTPTest
            // 
            llblFTPTest.AutoSize = true;
            this.tlpStep2.SetColumnSpan(llblFTPTest, 2);
            llblFTPTest.LinkColor = System.Drawing.SystemColors.HotTrack;
            llblFTPTest.Location = new System.Drawing.Point(50, 437);
            llblFTPTest.Margin = new System.Windows.Forms.Padding(3);
            llblFTPTest.Name = "llblFTPTest";
            llblFTPTest.Size = new System.Drawing.Size(109, 15);
            llblFTPTest.TabIndex = 19;
            llblFTPTest.TabStop = true;
            llblFTPTest.Text = "Tester la connexion";
            llblFTPTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFTPTest_LinkClicked);
            // 
            // label13
            // 
            label13.AutoSize = true;
            this.tlpStep2.SetColumnSpan(label13, 2);
            label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(50, 458);
            label13.Margin = new System.Windows.Forms.Padding(3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(82, 15);
            label13.TabIndex = 20;
            label13.Text = "Identification";
            // 
            // label14
            // 
            label14.AutoSize = true;
            this.tlpStep2.SetColumnSpan(label14, 2);
            label14.Location = new System.Drawing.Point(50, 479);
            label14.Margin = new System.Windows.Forms.Padding(3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(479, 60);
            label14.TabIndex = 21;
            label14.Text = resources.GetString("label14.Text");
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(50, 549);
            label15.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(73, 15);
            label15.TabIndex = 22;
            label15.Text = "Code client :";
            // 
            // txtClientID
            // 
            this.txtClientID.Location = new System.Drawing.Point(174, 545);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(100, 23);
            this.txtClientID.TabIndex = 6;
            this.txtClientID.TextChanged += new System.EventHandler(this.step2PropertyChanged);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(50, 325);
            label27.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(84, 15);
            label27.TabIndex = 23;
            label27.Text = "Serveur Proxy :";
            // 
            // txtFTPProxyServer
            // 
            this.txtFTPProxyServer.Location = new System.Drawing.Point(174, 321);
            this.txtFTPProxyServer.Name = "txtFTPProxyServer";
            this.txtFTPProxyServer.Size = new System.Drawing.Size(200, 23);
            this.txtFTPProxyServer.TabIndex = 24;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(50, 354);
            label28.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(67, 15);
            label28.TabIndex = 25;
            label28.Text = "Port Proxy :";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(50, 383);
            label29.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(98, 15);
            label29.TabIndex = 26;
            label29.Text = "Utilisateur Proxy :";
            // 
            // nudFTPProxyPort
            // 
            this.nudFTPProxyPort.Location = new System.Drawing.Point(174, 350);
            this.nudFTPProxyPort.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudFTPProxyPort.Name = "nudFTPProxyPort";
            this.nudFTPProxyPort.Size = new System.Drawing.Size(56, 23);
            this.nudFTPProxyPort.TabIndex = 27;
            this.nudFTPProxyPort.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // txtFTPProxyUser
            // 
            this.txtFTPProxyUser.Location = new System.Drawing.Point(174, 379);
            this.txtFTPProxyUser.Name = "txtFTPProxyUser";
            this.txtFTPProxyUser.Size = new System.Drawing.Size(100, 23);
            this.txtFTPProxyUser.TabIndex = 28;
            // 
            // txtFTPProxyPassword
            // 
            this.txtFTPProxyPassword.Location = new System.Drawing.Point(174, 408);
            this.txtFTPProxyPassword.Name = "txtFTPProxyPassword";
            this.txtFTPProxyPassword.Size = new System.Drawing.Size(100, 23);
            this.txtFTPProxyPassword.TabIndex = 29;
            this.txtFTPProxyPassword.UseSystemPasswordChar = true;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(50, 412);
            label30.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(115, 15);
            label30.TabIndex = 30;
            label30.Text = "Mot de passe Proxy :";
            // 
            // tlpStep3
            // 
            this.tlpStep3.ColumnCount = 3;
            this.tlpStep3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStep3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStep3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStep3.Controls.Add(label16, 1, 0);
            this.tlpStep3.Controls.Add(pictureBox3, 0, 0);
            this.tlpStep3.Controls.Add(label17, 1, 4);
            this.tlpStep3.Controls.Add(label18, 1, 2);
            this.tlpStep3.Controls.Add(label19, 1, 3);
            this.tlpStep3.Controls.Add(label20, 1, 5);
            this.tlpStep3.Controls.Add(label21, 1, 6);
            this.tlpStep3.Controls.Add(label22, 1, 7);
            this.tlpStep3.Controls.Add(this.txtSMTPServer, 2, 4);
            this.tlpStep3.Controls.Add(this.nudSMTPPort, 2, 5);
            this.tlpStep3.Controls.Add(this.txtSMTPUser, 2, 6);
            this.tlpStep3.Controls.Add(this.txtSMTPPassword, 2, 7);
            this.tlpStep3.Controls.Add(llblSMTPTest, 1, 9);
            this.tlpStep3.Controls.Add(label23, 1, 10);
            this.tlpStep3.Controls.Add(label24, 1, 12);
            this.tlpStep3.Controls.Add(this.txtRecipientsErrors, 2, 12);
            this.tlpStep3.Controls.Add(label25, 1, 11);
            this.tlpStep3.Controls.Add(label26, 1, 8);
            this.tlpStep3.Controls.Add(this.txtSenderEmails, 2, 8);
            this.tlpStep3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStep3.Location = new System.Drawing.Point(0, 0);
            this.tlpStep3.Name = "tlpStep3";
            this.tlpStep3.Padding = new System.Windows.Forms.Padding(9);
            this.tlpStep3.RowCount = 14;
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStep3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStep3.Size = new System.Drawing.Size(542, 583);
            this.tlpStep3.TabIndex = 2;
            // 
            // label16
            // 
            label16.AutoSize = true;
            this.tlpStep3.SetColumnSpan(label16, 2);
            label16.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.SystemColors.HotTrack;
            label16.Location = new System.Drawing.Point(50, 12);
            label16.Margin = new System.Windows.Forms.Padding(3);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(402, 20);
            label16.TabIndex = 2;
            label16.Text = "Comment et qui doit être notifié par email en cas d'erreur ?";
            // 
            // pictureBox3
            // 
            pictureBox3.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.bell32;
            pictureBox3.Location = new System.Drawing.Point(12, 12);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(32, 32);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox3.TabIndex = 0;
            pictureBox3.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(50, 230);
            label17.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(52, 15);
            label17.TabIndex = 8;
            label17.Text = "Serveur :";
            // 
            // label18
            // 
            label18.AutoSize = true;
            this.tlpStep3.SetColumnSpan(label18, 2);
            label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(50, 50);
            label18.Margin = new System.Windows.Forms.Padding(3);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(87, 14);
            label18.TabIndex = 9;
            label18.Text = "Serveur SMTP";
            // 
            // label19
            // 
            label19.AutoSize = true;
            this.tlpStep3.SetColumnSpan(label19, 2);
            label19.Location = new System.Drawing.Point(50, 70);
            label19.Margin = new System.Windows.Forms.Padding(3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(479, 150);
            label19.TabIndex = 10;
            label19.Text = resources.GetString("label19.Text");
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(50, 259);
            label20.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(35, 15);
            label20.TabIndex = 11;
            label20.Text = "Port :";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(50, 288);
            label21.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(66, 15);
            label21.TabIndex = 12;
            label21.Text = "Utilisateur :";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(50, 317);
            label22.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(83, 15);
            label22.TabIndex = 13;
            label22.Text = "Mot de passe :";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.Location = new System.Drawing.Point(168, 226);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(200, 23);
            this.txtSMTPServer.TabIndex = 14;
            this.txtSMTPServer.TextChanged += new System.EventHandler(this.step3PropertyChanged);
            // 
            // nudSMTPPort
            // 
            this.nudSMTPPort.Location = new System.Drawing.Point(168, 255);
            this.nudSMTPPort.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudSMTPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSMTPPort.Name = "nudSMTPPort";
            this.nudSMTPPort.Size = new System.Drawing.Size(56, 23);
            this.nudSMTPPort.TabIndex = 15;
            this.nudSMTPPort.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudSMTPPort.ValueChanged += new System.EventHandler(this.step3PropertyChanged);
            // 
            // txtSMTPUser
            // 
            this.txtSMTPUser.Location = new System.Drawing.Point(168, 284);
            this.txtSMTPUser.Name = "txtSMTPUser";
            this.txtSMTPUser.Size = new System.Drawing.Size(100, 23);
            this.txtSMTPUser.TabIndex = 16;
            this.txtSMTPUser.TextChanged += new System.EventHandler(this.step3PropertyChanged);
            // 
            // txtSMTPPassword
            // 
            this.txtSMTPPassword.Location = new System.Drawing.Point(168, 313);
            this.txtSMTPPassword.Name = "txtSMTPPassword";
            this.txtSMTPPassword.Size = new System.Drawing.Size(100, 23);
            this.txtSMTPPassword.TabIndex = 17;
            this.txtSMTPPassword.UseSystemPasswordChar = true;
            this.txtSMTPPassword.TextChanged += new System.EventHandler(this.step3PropertyChanged);
            // 
            // llblSMTPTest
            // 
            llblSMTPTest.AutoSize = true;
            this.tlpStep3.SetColumnSpan(llblSMTPTest, 2);
            llblSMTPTest.LinkColor = System.Drawing.SystemColors.HotTrack;
            llblSMTPTest.Location = new System.Drawing.Point(50, 371);
            llblSMTPTest.Margin = new System.Windows.Forms.Padding(3);
            llblSMTPTest.Name = "llblSMTPTest";
            llblSMTPTest.Size = new System.Drawing.Size(109, 15);
            llblSMTPTest.TabIndex = 20;
            llblSMTPTest.TabStop = true;
            llblSMTPTest.Text = "Tester la connexion";
            llblSMTPTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSMTPTest_LinkClicked);
            // 
            // label23
            // 
            label23.AutoSize = true;
            this.tlpStep3.SetColumnSpan(label23, 2);
            label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new System.Drawing.Point(50, 392);
            label23.Margin = new System.Windows.Forms.Padding(3);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(118, 15);
            label23.TabIndex = 21;
            label23.Text = "Personnes à notifier";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(50, 453);
            label24.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(99, 15);
            label24.TabIndex = 22;
            label24.Text = "Adresse(s) email :";
            // 
            // txtRecipientsErrors
            // 
            this.txtRecipientsErrors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecipientsErrors.Location = new System.Drawing.Point(168, 449);
            this.txtRecipientsErrors.Name = "txtRecipientsErrors";
            this.txtRecipientsErrors.Size = new System.Drawing.Size(362, 23);
            this.txtRecipientsErrors.TabIndex = 23;
            this.txtRecipientsErrors.TextChanged += new System.EventHandler(this.step3PropertyChanged);
            // 
            // label25
            // 
            label25.AutoSize = true;
            this.tlpStep3.SetColumnSpan(label25, 2);
            label25.Location = new System.Drawing.Point(50, 413);
            label25.Margin = new System.Windows.Forms.Padding(3);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(467, 30);
            label25.TabIndex = 24;
            label25.Text = "Si plusieurs personnes doivent être notifiés, les adresses email doivent être séparées par des virgules.";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(50, 346);
            label26.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(112, 15);
            label26.TabIndex = 25;
            label26.Text = "Adresse expéditeur :";
            // 
            // txtSenderEmails
            // 
            this.txtSenderEmails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenderEmails.Location = new System.Drawing.Point(168, 342);
            this.txtSenderEmails.Name = "txtSenderEmails";
            this.txtSenderEmails.Size = new System.Drawing.Size(362, 23);
            this.txtSenderEmails.TabIndex = 26;
            this.txtSenderEmails.TextChanged += new System.EventHandler(this.step3PropertyChanged);
            // 
            // ofdAccessFileName
            // 
            this.ofdAccessFileName.Filter = "Base de données Microsoft Office Access (*.mdb, *.accdb)|*.mdb;*.accdb|Tous les fichiers (*.*)|*.*";
            this.ofdAccessFileName.Title = "Ouvrir";
            // 
            // ConfigurationWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(542, 626);
            this.ControlBox = false;
            this.Controls.Add(tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ConfigurationWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistant de configuration de l'application";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigurationWizard_FormClosing);
            this.Load += new System.EventHandler(this.ConfigurationWizard_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            this.pnlStepContainer.ResumeLayout(false);
            this.tlpStep1.ResumeLayout(false);
            this.tlpStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            pnlConnectionProperties.ResumeLayout(false);
            this.tlpSQLServerProperties.ResumeLayout(false);
            this.tlpSQLServerProperties.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            this.tlpODBCProperties.ResumeLayout(false);
            this.tlpODBCProperties.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            this.tlpAccessProperties.ResumeLayout(false);
            this.tlpAccessProperties.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            this.tlpOracleProperties.ResumeLayout(false);
            this.tlpOracleProperties.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            this.tlpStep2.ResumeLayout(false);
            this.tlpStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFTPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFTPTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFTPProxyPort)).EndInit();
            this.tlpStep3.ResumeLayout(false);
            this.tlpStep3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSMTPPort)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// btnCancel closes with DialogResult.Cancel and stores no settings. Only the window
        /// properties are saved, through FormClosing.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        /// <summary>
        /// The three step panels are stacked and docked to fill this container. The panel brought
        /// to the front is the step being shown.
        /// </summary>
        private System.Windows.Forms.Panel pnlStepContainer;
        private System.Windows.Forms.TableLayoutPanel tlpStep1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// This combo keeps free text entry, so a database name can be typed when the list cannot
        /// be loaded.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSQLServerDataBase;
        private System.Windows.Forms.TextBox txtSQLServerPassword;
        private System.Windows.Forms.Label lblSQLServerPassword;
        private System.Windows.Forms.TextBox txtSQLServerUser;
        private System.Windows.Forms.Label lblSQLServerUser;
        private System.Windows.Forms.RadioButton rdbSQLServerNativeAuthentication;
        private System.Windows.Forms.RadioButton rdbSQLServerWindowsAuthentication;
        private System.Windows.Forms.ComboBox cboSQLServerName;
        private System.Windows.Forms.TextBox txtOraclePassword;
        private System.Windows.Forms.TextBox txtOracleUser;
        private System.Windows.Forms.TextBox txtOracleServerName;
        private System.Windows.Forms.TextBox txtAccessPassword;
        private System.Windows.Forms.TextBox txtAccessUser;
        /// <summary>
        /// This box is read-only. Its text changes only through loading or the file dialog, and
        /// each change disables Next.
        /// </summary>
        private System.Windows.Forms.TextBox txtAccessFileName;
        /// <summary>
        /// The item order here defines the provider index, which is stored as the first character
        /// of the saved database setting.
        /// </summary>
        private System.Windows.Forms.ComboBox cboDataBaseProvider;
        private System.Windows.Forms.OpenFileDialog ofdAccessFileName;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.TableLayoutPanel tlpStep2;
        private System.Windows.Forms.TextBox txtFTPServer;
        /// <summary>
        /// The FTP port range is 1 to 65536, with 21 as the designer value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFTPPort;
        private System.Windows.Forms.TextBox txtFTPUser;
        private System.Windows.Forms.TextBox txtFTPPassword;
        private System.Windows.Forms.CheckBox chkFTPUsePassive;
        private System.Windows.Forms.NumericUpDown nudFTPTimeout;
        private System.Windows.Forms.TextBox txtClientID;
        private System.Windows.Forms.TableLayoutPanel tlpStep3;
        private System.Windows.Forms.TextBox txtSMTPServer;
        /// <summary>
        /// The SMTP port range is 1 to 65536, with 25 as the designer value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSMTPPort;
        private System.Windows.Forms.TextBox txtSMTPUser;
        private System.Windows.Forms.TextBox txtSMTPPassword;
        /// <summary>
        /// When this list is blank, Finish is allowed without a passed SMTP test. Any other text
        /// requires one.
        /// </summary>
        private System.Windows.Forms.TextBox txtRecipientsErrors;
        /// <summary>
        /// The SMTP test message is sent both from and to this address.
        /// </summary>
        private System.Windows.Forms.TextBox txtSenderEmails;
        private System.Windows.Forms.TableLayoutPanel tlpSQLServerProperties;
        private System.Windows.Forms.TableLayoutPanel tlpOracleProperties;
        private System.Windows.Forms.TableLayoutPanel tlpODBCProperties;
        private System.Windows.Forms.Label lblODBCSourceName;
        private System.Windows.Forms.ComboBox cboODBCSourceName;
        private System.Windows.Forms.TextBox txtODBCUser;
        private System.Windows.Forms.TextBox txtODBCPassword;
        private System.Windows.Forms.TableLayoutPanel tlpAccessProperties;
        private System.Windows.Forms.TextBox txtFTPProxyServer;
        /// <summary>
        /// The proxy port range starts at 0 and ends at 65536, with 80 as the designer value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFTPProxyPort;
        private System.Windows.Forms.TextBox txtFTPProxyUser;
        private System.Windows.Forms.TextBox txtFTPProxyPassword;
        #endregion
    }
}
