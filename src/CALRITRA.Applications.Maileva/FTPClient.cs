/*
 * Wraps an FTP connection behind a path-based API. Callers pass slash-separated paths, and each
 * path operation first moves the server's current folder and then acts on the bare file name.
 * Constructor and property values are stored in fields and only applied when Open runs. Open must
 * come before any transfer, listing or folder call, since those use the connection without a null
 * check. Transfers retry up to Attempts times. Close drops the connection object, so a later Open
 * builds a new one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Kjs.AppLife.Update.Controller;
using System.Net.Cache;
using Xceed.Ftp;
using System.Collections.Generic;

namespace CALRITRA.Applications.Maileva {
    public class FTPClient {
        private FtpClient ftpClient = null;

        private string hostName = "";
        private int port = 21;
        private string userName = "";
        private string password = "";
        private bool passiveTransfer = true;
        /// <summary>
        /// A value of -1 means no explicit timeout; Open turns it into Int16.MaxValue, and any
        /// other value is passed through unchanged.
        /// </summary>
        private int timeout = -1;
        /// <summary>
        /// The number of tries per transfer. With 0 or less the retry loops never run, so the call
        /// returns without transferring and without an error.
        /// </summary>
        private short attempts = 1;

        /// <summary>
        /// A proxy is attached only when this host name is not blank.
        /// </summary>
        private string proxyHostName = "";
        private int proxyPort = 80;
        private string proxyUserName = "";
        private string proxyPassword = "";
        private string logFile = "";
        // The server's folder after logon. Paths with a folder are resolved from it.
        private string homeFolder = "";

        /// <summary>
        /// Builds a client without a proxy. A port of 0 keeps the default 21; any other value,
        /// negative included, is stored as given.
        /// </summary>
        public FTPClient(string hostName, int port, string userName, string password, bool passiveTransfer, int timeout, short attempts, string logFile) {
            this.hostName = hostName;
            if (port != 0) {
                this.port = port;
            }
            this.userName = userName;
            this.password = password;
            this.passiveTransfer = passiveTransfer;
            this.timeout = timeout;
            this.attempts = attempts;
            this.logFile = logFile;
        }

        /// <summary>
        /// Same as the other constructor, plus proxy settings. A proxyPort of 0 keeps the default
        /// 80, and proxyHostName must not be null because Open calls Trim on it.
        /// </summary>
        public FTPClient(string hostName, int port, string userName, string password, bool passiveTransfer, int timeout, short attempts, string logFile, string proxyHostName, int proxyPort, string proxyUserName, string proxyPassword) {
            this.hostName = hostName;
            if (port != 0) {
                this.port = port;
            }
            this.userName = userName;
            this.password = password;
            this.passiveTransfer = passiveTransfer;
            this.timeout = timeout;
            this.attempts = attempts;
            this.logFile = logFile;
            this.proxyHostName = proxyHostName;
            if (proxyPort != 0) {
                this.proxyPort = proxyPort;
            }
            this.proxyUserName = proxyUserName;
            this.proxyPassword = proxyPassword;
        }

        public string HostName {
            get { return this.hostName; }
            set { this.hostName = value; }
        }

        public int Port {
            get { return this.port; }
            set { this.port = value; }
        }

        public string UserName {
            get { return this.userName; }
            set { this.userName = value; }
        }
        public string Password {
            get { return this.password; }
            set { this.password = value; }
        }

        public bool PassiveTransfer {
            get { return passiveTransfer; }
            set { passiveTransfer = value; }
        }

        public int Timeout {
            get { return timeout; }
            set { timeout = value; }
        }

        public short Attempts {
            get { return attempts; }
            set { attempts = value; }
        }

        public string ProxyHostname {
            get { return proxyHostName; }
            set { proxyHostName = value; }
        }

        public int ProxyPort {
            get { return proxyPort; }
            set { proxyPort = value; }
        }

        public string ProxyUserName {
            get { return proxyUserName; }
            set { proxyUserName = value; }
        }

        public string ProxyPassword {
            get { return proxyPassword; }
            set { proxyPassword = value; }
        }

        public string LogFile {
            get { return logFile; }
            set { logFile = value; }
        }

        public void Open() {

            if (this.ftpClient == null) {
                // The license key is assigned just before the first connection object is created,
                // which happens once per Open after construction or after Close.
                Licenser.LicenseKey = "XXXXX-XXXXX-XXXXX-XXXX";
                this.ftpClient = new FtpClient();
            }
            // A proxy already set on a reused connection is kept. A blank proxy user name selects
            // the constructor that takes no credentials.
            if (this.ftpClient.Proxy == null && proxyHostName.Trim() != "") {
                if (proxyUserName.Trim() == "") {
                    this.ftpClient.Proxy = new HttpProxyClient(proxyHostName, proxyPort);
                }
                else {
                    this.ftpClient.Proxy = new HttpProxyClient(proxyHostName, proxyPort, proxyUserName, proxyPassword);
                }
            }

            this.ftpClient.Connect(hostName, port);
            // Logs in unless all three state flags are set. For example, a state of Connected
            // alone masks to Connected, which differs from the full mask, so Login runs.
            if ((this.ftpClient.State & (FtpConnectionState.Authenticated | FtpConnectionState.Connected | FtpConnectionState.LoggedOn)) != (FtpConnectionState.Authenticated | FtpConnectionState.Connected | FtpConnectionState.LoggedOn)) {
                this.ftpClient.Login(userName, password);
            }
            // Read after logon, so the recorded folder is the one the server starts the session
            // in.
            this.homeFolder = this.ftpClient.GetCurrentFolder();
            ftpClient.PassiveTransfer = passiveTransfer;
            // For example, -1 becomes 32767, while 30 stays 30.
            ftpClient.Timeout = (timeout == -1 ? Int16.MaxValue : timeout);
            // Keeps the keep-alive interval strictly below the timeout. For example, a timeout of
            // 30 with a keep-alive of 60 sets the keep-alive to 29. The check is skipped when the
            // timeout is 0 or negative.
            if (ftpClient.KeepAliveInterval >= ftpClient.Timeout &&
                ftpClient.Timeout > 0) {
                ftpClient.KeepAliveInterval = ftpClient.Timeout - 1;
            }
            if (this.logFile != "") {
                // The trace file is opened in append mode, so earlier runs are kept. It is
                // attached only after connection and logon.
                this.ftpClient.TraceWriter = new StreamWriter(logFile, true);
            }
        }
        /// <summary>
        /// Does nothing when not open. Every step's exception is swallowed, and the connection
        /// field is always cleared at the end.
        /// </summary>
        public void Close() {
            if (this.ftpClient != null) {
                try {
                    try {
                        this.ftpClient.ClearCommandChannel();
                    }
                    catch (Exception) { }
                    ftpClient.SendTelnetInterruptSignal = true;
                    // A failed disconnect must not leave the trace file open.
                    try {
                        this.ftpClient.Disconnect();
                    }
                    catch (Exception) { }
                    // The writer is flushed and closed only when a log file was configured, since
                    // only then did Open create it.
                    if (this.logFile != "") {
                        if (this.ftpClient.TraceWriter != null) {
                            this.ftpClient.TraceWriter.Flush();
                            this.ftpClient.TraceWriter.Close();
                        }
                    }
                }
                catch (Exception) {
                }
                this.ftpClient = null;
            }
        }

        /// <summary>
        /// Returns everything before the last slash. "in/out/a.pdf" gives "in/out", and "a.pdf"
        /// gives "". "/a.pdf" also gives "", so a root-anchored name is treated as having no
        /// folder.
        /// </summary>
        private string getFolderName(string fileName) {
            if (fileName.LastIndexOf('/') >= 0) {
                return fileName.Substring(0, fileName.LastIndexOf('/'));
            }
            else {
                return "";
            }

        }
        /// <summary>
        /// Returns everything after the last slash: "in/a.pdf" gives "a.pdf", and a trailing slash
        /// gives "".
        /// </summary>
        private string getFileName(string fileName) {
            if (fileName.LastIndexOf('/') >= 0) {
                return fileName.Substring(fileName.LastIndexOf('/') + 1);
            }
            else {
                return fileName;
            }

        }
        /// <summary>
        /// Lists using the file name as the mask and reports whether anything matched. A name
        /// without a folder is looked up in whatever folder the previous call left current.
        /// </summary>
        public bool FileExists(string fileName) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                this.ftpClient.ChangeCurrentFolder(this.getFolderName(fileName));
            }
            FtpItemInfoList items = this.ftpClient.GetFolderContents(this.getFileName(fileName));
            return items.Count > 0;
        }
        /// <summary>
        /// Returns the size of the first listed match, or 0 when nothing matches. A missing file
        /// and an empty file therefore look the same.
        /// </summary>
        public long FileSize(string fileName) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                this.ftpClient.ChangeCurrentFolder(this.getFolderName(fileName));
            }
            FtpItemInfoList items = this.ftpClient.GetFolderContents(this.getFileName(fileName));
            if (items.Count == 0) { return 0; }
            else {
                return items[0].Size;
            }
        }

        /// <summary>
        /// The third argument is the negation of replace. The folder change happens once, before
        /// the retry loop.
        /// </summary>
        public void ReceiveFile(string fileName, string localFileName, bool replace) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                this.ftpClient.ChangeCurrentFolder(this.getFolderName(fileName));
            }
            ftpClient.RepresentationType = RepresentationType.Binary;
            // With attempts = 3, failures at i = 0 and 1 are swallowed, and a failure at i = 2
            // gives i + 1 = 3 >= 3, so it is rethrown.
            for (short i = 0; i < attempts; i++) {
                try {
                    this.ftpClient.ReceiveFile(this.getFileName(fileName), localFileName, !replace);
                    break;
                }
                catch (Exception exc) {
                    if (i + 1 >= attempts) { throw exc; }
                }
            }
        }
        /// <summary>
        /// The folder check starts from the logon folder and leaves the server's current folder at
        /// the target. FolderExists enters it on success, and CreateFolder ends inside the deepest
        /// created segment. The upload then uses only the bare file name.
        /// </summary>
        public void SendFile(string localFileName, string fileName) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                if (!this.FolderExists(this.getFolderName(fileName))) {
                    this.CreateFolder(this.getFolderName(fileName));
                }
            }
            ftpClient.RepresentationType = RepresentationType.Binary;
            for (short i = 0; i < attempts; i++) {
                try {
                    this.ftpClient.SendFile(localFileName, this.getFileName(fileName), false);
                    break;
                }
                catch (Exception exc) {
                    if (i + 1 >= attempts) { throw exc; }
                }
            }
        }
        /// <summary>
        /// Follows the same folder and retry steps as SendFile, but reads the content from the
        /// given stream.
        /// </summary>
        public void SendStream(Stream localStream, string fileName) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                if (!this.FolderExists(this.getFolderName(fileName))) {
                    this.CreateFolder(this.getFolderName(fileName));
                }
            }
            ftpClient.RepresentationType = RepresentationType.Binary;
            for (short i = 0; i < attempts; i++) {
                try {
                    this.ftpClient.SendFile(localStream, this.getFileName(fileName), false);
                    break;
                }
                catch (Exception exc) {
                    if (i + 1 >= attempts) { throw exc; }
                }
            }
        }

        /// <summary>
        /// Tried once, with no retry.
        /// </summary>
        public void DeleteFile(string fileName) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                this.ftpClient.ChangeCurrentFolder(this.getFolderName(fileName));
            }
            ftpClient.DeleteFile(this.getFileName(fileName));
        }
        /// <summary>
        /// newFileName is passed unchanged and is resolved by the server from the source file's
        /// folder, which is now current.
        /// </summary>
        public void RenameFile(string fileName, string newFileName) {
            if (this.getFolderName(fileName) != "") {
                this.ftpClient.ChangeCurrentFolder(this.homeFolder);
                this.ftpClient.ChangeCurrentFolder(this.getFolderName(fileName));
            }
            ftpClient.RenameFile(this.getFileName(fileName), newFileName);
        }

        /// <summary>
        /// Not a pure check. On success the server's current folder moves into folderName, and any
        /// exception is read as "does not exist".
        /// </summary>
        public bool FolderExists(string folderName) {
            bool folderExists = false;
            try {
                ftpClient.ChangeCurrentFolder(folderName);
                folderExists = true;
            }
            catch (Exception) { }
            return folderExists;
        }
        /// <summary>
        /// Empty segments are dropped, so "a//b/" yields "a" then "b". Each segment is resolved
        /// from the current folder, not from the logon folder. An existing segment is entered
        /// through FolderExists, and a missing one is created and then entered.
        /// </summary>
        public void CreateFolder(string folderName) {
            foreach (string s in folderName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)) {
                if (!this.FolderExists(s)) {
                    this.ftpClient.CreateFolder(s);
                    this.ftpClient.ChangeCurrentFolder(s);
                }
            }
        }
        /// <summary>
        /// Resolved from the server's current folder as the last call left it, with no return to
        /// the logon folder.
        /// </summary>
        public void DeleteFolder(string folderName) {
            ftpClient.DeleteFolder(folderName);
        }

        /// <summary>
        /// The mask is applied in the current folder. Only entries typed as files are kept, by
        /// name, and folders are skipped.
        /// </summary>
        public List<string> GetFolderFileNames(string folderMask) {
            List<string> files = new List<string>();
            FtpItemInfoList folderItems = ftpClient.GetFolderContents(folderMask);
            foreach (FtpItemInfo i in folderItems) {
                if (i.Type == FtpItemType.File) {
                    files.Add(i.Name);
                }
            }
            return files;
        }
    }
}
