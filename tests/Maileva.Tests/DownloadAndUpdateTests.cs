/*
 * Drives the Main form and FTPClient: manual and automatic download-and-update runs, the report
 * readers, saving and reloading the run log, and FTP transfers against a local pyftpdlib server.
 * Private members are reached by reflection through Priv. Message boxes and file dialogs are
 * answered by queuing replies with Ui before the click that opens them. Both runs are expected to
 * stop at the FTP licence check, so the tests check how that failure is reported: in the log, by
 * mail and in the journal.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALRITRA.Applications.Maileva;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Xceed.Ftp;
using Xunit;

namespace Maileva.Tests
{
    /// <summary>La récupération des comptes rendus, le mode automatique et le journal.</summary>
    public class DownloadAndUpdateTests
    {
        /// <summary>
        /// Mail goes to the local port 8027 that the automatic-run test listens on. Save stores it
        /// before Main is built.
        /// </summary>
        public DownloadAndUpdateTests()
        {
            Ui.Reset();
            Configuration configuration = TestData.Configure();
            configuration.SMTPServer = "127.0.0.1";
            configuration.SMTPPort = 8027;
            configuration.SenderEmails = "suivi@exemple.fr";
            configuration.RecipientsErrors = "alerte@exemple.fr";
            configuration.Save();
        }

        static UltraListView log(Main main) { return Priv.Get<UltraListView>(main, "ulvDownloadAndUpdateLog"); }
        static UltraToolbarsManager tools(Main main) { return Priv.Get<UltraToolbarsManager>(main, "utmMain"); }

        /// <summary>
        /// Pumps UI messages until the status bar's Lines panel has text, so the form has finished
        /// loading before a test clicks anything.
        /// </summary>
        static Main open()
        {
            Main main = new Main(false);
            main.Show();
            Ui.Pump(() => Priv.Get<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(main, "usbStatusBar").Panels["Lines"].Text != "");
            return main;
        }

        [Fact]
        public void ManualRunMeetsTheFtpLicenceThenGivesTheToolsBack()
        {
            Main main = open();
            UltraToolbarsManager manager = tools(main);
            manager.PerformToolClick(manager.Tools["StartDownloadAndUpdate"]);
            // These checks come right after the click, while the run is still going.
            Assert.False(manager.Tools["StartDownloadAndUpdate"].SharedProps.Enabled);
            Assert.False(manager.Tools["ReloadData"].SharedProps.Enabled);
            Assert.True(manager.Tools["CancelDownloadAndUpdate"].SharedProps.Enabled);
            Assert.True(manager.Tools["DownloadAndUpdateProgressBar"].SharedProps.Enabled);

            // Start coming back marks the end of the run; the log must then hold exactly one line,
            // the licence failure.
            Assert.True(Ui.Pump(() => manager.Tools["StartDownloadAndUpdate"].SharedProps.Enabled));
            Assert.False(manager.Tools["CancelDownloadAndUpdate"].SharedProps.Enabled);
            Assert.Equal(0, ((ProgressBarTool)manager.Tools["DownloadAndUpdateProgressBar"]).Value);
            UltraListViewItem line = log(main).Items.Cast<UltraListViewItem>().Single();
            Assert.Contains("licence", (string)line.Value);
            main.Close();
        }

        [Fact]
        public void AutomaticRunMailsTheFailureWritesTheJournalAndCloses()
        {
            string journal = Application.CommonAppDataPath + "/journal.log";
            // Deleting first keeps text from an earlier run from satisfying the last assertion.
            File.Delete(journal);
            using (LocalServer smtp = LocalServer.Smtp(8027))
            {
                // With true, Main runs on its own and closes itself, so the test waits for it to
                // be disposed.
                Main main = new Main(true);
                main.Show();
                Assert.True(Ui.Pump(() => main.IsDisposed));
                Assert.True(Ui.Pump(() => smtp.Output.Contains("END MESSAGE"), 5000));
                // The mail body follows the X-Peer header in the server output. Two lines are
                // skipped, then the lines up to one starting with --- are trimmed and joined,
                // giving base64 text that decodes as UTF-8.
                string body = smtp.Output.Split(new[] { "X-Peer" }, StringSplitOptions.None)[1].Split('\n').Skip(2).TakeWhile(l => !l.StartsWith("---")).Aggregate("", (a, l) => a + l.Trim());
                Assert.Contains("licence", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(body)));
                Assert.Contains("alerte@exemple.fr", smtp.Output);
            }
            Assert.Contains("licence", File.ReadAllText(journal));
        }

        /// <summary>Les lecteurs des comptes rendus que l'import applique à chaque fichier reçu.</summary>
        [Fact]
        public void ReportReadersTakeEachValueFromItsSection()
        {
            const string report = "[IDENTIFIER]\r\nTYPE_SUIVI=NAC\r\n[MESSAGE]\r\nCLIENT_RFR=REQ1\r\nRFR=M-77\r\nDUREE_ONLINE=12\r\nARCHIVAGE=YES\r\n"
                + "NAC_ERROR=Code=42 : adresse incomplète\r\n[PAPER_OPTIONS]\r\nPCOLOR_P=yes\r\n";
            using (Main main = new Main(false))
            {
                // A key is looked up only in its own section. TYPE_SUIVI exists under IDENTIFIER,
                // but asked under MESSAGE it gives the default ?, as do a missing key (PENVELOP)
                // and a missing section (RECIP).
                Func<string, string, string, object> text = (section, key, defaultValue) => Priv.Call(main, "getStringValueMailevaMessage", report, section, key, defaultValue);
                Func<string, string, object> flag = (section, key) => Priv.Call(main, "getBooleanValueMailevaMessage", report, section, key);
                Assert.Equal("NAC", text("IDENTIFIER", "TYPE_SUIVI", ""));
                Assert.Equal("12", text("MESSAGE", "DUREE_ONLINE", "0"));
                Assert.Equal("REQ1", text("MESSAGE", "CLIENT_RFR", ""));
                Assert.Equal("M-77", text("MESSAGE", "RFR", ""));
                Assert.Equal("?", text("MESSAGE", "TYPE_SUIVI", "?"));
                Assert.Equal("C4", text("PAPER_OPTIONS", "PENVELOP", "C4"));
                Assert.Equal("?", text("RECIP", "CLIENT_GID", "?"));
                // The flag reader returns a byte: ARCHIVAGE=YES gives 1, while PCOLOR_P=yes and
                // the absent PNPAI both give 0.
                Assert.Equal((byte)1, flag("MESSAGE", "ARCHIVAGE"));
                Assert.Equal((byte)0, flag("PAPER_OPTIONS", "PCOLOR_P"));
                Assert.Equal((byte)0, flag("PAPER_OPTIONS", "PNPAI"));
                // Everything after the first equals sign is kept, so the one inside Code=42 stays
                // in the text.
                Assert.Equal("Code=42 : adresse incomplète", Priv.Call(main, "getErrorMailevaMessage", report, "MESSAGE", "NAC_ERROR", ""));
            }
        }

        [Fact]
        public void LogIsSavedThenLoadedBackWithItsGroups()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            Main main = open();
            UltraListView list = log(main);
            UltraToolbarsManager manager = tools(main);
            SaveFileDialog save = Priv.Get<SaveFileDialog>(main, "sfdDownloadAndUpdateLog");
            OpenFileDialog load = Priv.Get<OpenFileDialog>(main, "ofdDownloadAndUpdate");
            // Le nom du fichier est tapé dans la boîte de dialogue, puis son bouton est cliqué.
            Action<FileDialog> chooseFile = dialog => Ui.Then(form =>
            {
                if (form.GetType().Name != "DialogForm") return false;
                Priv.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Priv.Get<Button>(dialog, "openSaveButton").ClickAsUser();
                return true;
            });

            // With nothing logged yet, a save creates no file.
            manager.PerformToolClick(manager.Tools["SaveDownloadAndUpdateLog"]);
            Assert.False(File.Exists(file));

            Priv.Call(main, "logDownloadAndUpdateSafe", "Download", "Inventaire des fichiers", null);
            // A line with no group name and an image: after the reload it sits in the Download
            // group of the line before it and keeps its image.
            Priv.Call(main, "logDownloadAndUpdateSafe", "", "2 fichiers téléchargés", new System.Drawing.Bitmap(16, 16));
            Priv.Call(main, "logDownloadAndUpdateSafe", "Import", "Lecture du fichier", null);
            chooseFile(save);
            Ui.Answer(DialogResult.OK);
            manager.PerformToolClick(manager.Tools["SaveDownloadAndUpdateLog"]);
            Assert.Equal(Priv.Text("SaveDownloadAndUpdateLogOK"), Ui.Messages.Last());

            list.Items.Clear();
            Priv.Call(main, "logDownloadAndUpdateSafe", "", "ligne à garder", null);
            chooseFile(load);
            // Loading over a log that has lines first asks to confirm deleting them; No cancels
            // and leaves the current line in place.
            Ui.Answer(DialogResult.No);
            manager.PerformToolClick(manager.Tools["LoadDownloadAndUpdateLog"]);
            Assert.Equal("ligne à garder", (string)list.Items[0].Value);

            chooseFile(load);
            Ui.Answer(DialogResult.Yes);
            manager.PerformToolClick(manager.Tools["LoadDownloadAndUpdateLog"]);
            Assert.Equal(new[] { "Inventaire des fichiers", "2 fichiers téléchargés", "Lecture du fichier" }, list.Items.Select(i => (string)i.Value));
            Assert.Equal("Download", list.Groups[0].Key);
            Assert.Same(list.Groups["Download"], list.Items[1].Group);
            Assert.NotNull(list.Items[1].Appearance.Image);
            // A new Download line after the load joins the loaded group instead of starting
            // another one.
            Priv.Call(main, "logDownloadAndUpdateSafe", "Download", "Nouvelle exécution", null);
            Assert.Same(list.Groups[0], list.Items[3].Group);

            File.WriteAllText(file, "pas un journal");
            chooseFile(load);
            Ui.Answer(DialogResult.Yes);
            // Yes confirms the deletion and OK closes the error for the unreadable file, so the
            // confirmation is the second-to-last message.
            Ui.Answer(DialogResult.OK);
            manager.PerformToolClick(manager.Tools["LoadDownloadAndUpdateLog"]);
            Assert.Equal(Priv.Text("DoYouConfirmDeleteDownloadAndUpdateLog"), Ui.Messages[Ui.Messages.Count - 2]);

            // Une image illisible : l'erreur est montrée, groupes et lignes restent intacts.
            UltraListViewGroup[] groups = list.Groups.ToArray();
            File.WriteAllText(file, "<UltraListView><Group Key=\"Download\" Text=\"Autre\" /><Item Value=\"ligne\" Group=\"Download\" Image=\"\" /></UltraListView>");
            chooseFile(load);
            Ui.Answer(DialogResult.OK);
            int shown = Ui.Messages.Count;
            manager.PerformToolClick(manager.Tools["LoadDownloadAndUpdateLog"]);
            Assert.Equal(shown + 1, Ui.Messages.Count);
            Assert.Empty(list.Items);
            // The file's Download group, with text Autre, does not replace anything: the same
            // group objects stay in the same order.
            Assert.Equal(groups, list.Groups);
            Priv.Call(main, "logDownloadAndUpdateSafe", "Download", "Nouvelle exécution", null);
            // The condition is never true, so this pumps messages for the full 300 ms, letting the
            // line just logged be handled before the form closes.
            Ui.Pump(() => false, 300);
            main.Close();
            File.Delete(file);
        }
    }

    /// <summary>FTPClient derrière le contrôle de licence : le test lui donne son client FTP avant Open.</summary>
    public class FTPClientTests : IDisposable
    {
        const int port = 2121;
        readonly string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid());
        readonly LocalServer server;

        public FTPClientTests()
        {
            Directory.CreateDirectory(root);
            server = new LocalServer(port, "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + root + " -u maileva -P secret");
        }

        /// <summary>
        /// Each test gets its own instance, so it also gets its own server and folder; both are
        /// removed here, with any files left in the folder.
        /// </summary>
        public void Dispose() { server.Dispose(); Directory.Delete(root, true); }

        static FTPClient client(bool passive, string password, short attempts, string trace)
        {
            FTPClient ftp = new FTPClient("127.0.0.1", port, "maileva", password, passive, 30, attempts, trace);
            // This must come before Open, which connects through this client. Open throws
            // FtpException on a wrong password, as the last line of the theory checks.
            Priv.Set(ftp, "ftpClient", new FtpClient());
            ftp.Open();
            return ftp;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FilesAndFoldersOnALocalServer(bool passive)
        {
            string local = Path.GetTempFileName(), back = Path.GetTempFileName(), trace = Path.GetTempFileName();
            File.WriteAllText(local, "[MESSAGE]\r\nCLIENT_RFR=REQ1\r\n");
            FTPClient ftp = client(passive, "secret", 1, trace);
            // Neither folder exists yet, so sending creates them, sub included.
            ftp.SendFile(local, "/retour_CLI/a.txt");
            using (MemoryStream stream = new MemoryStream(new byte[] { 1, 2, 3 }))
                ftp.SendStream(stream, "/retour_CLI/sub/b.bin");
            // Only files are listed, with their full paths, so the sub folder is left out.
            Assert.Equal(new[] { "/retour_CLI/a.txt" }, ftp.GetFolderFileNames("/retour_CLI/*"));
            Assert.True(ftp.FileExists("/retour_CLI/a.txt"));
            Assert.Equal(new FileInfo(local).Length, ftp.FileSize("/retour_CLI/a.txt"));
            ftp.ReceiveFile("/retour_CLI/a.txt", back, true);
            Assert.Equal(File.ReadAllText(local), File.ReadAllText(back));
            // The new name has no folder, so the file stays in /retour_CLI, where the delete below
            // looks for it.
            ftp.RenameFile("/retour_CLI/a.txt", "c.txt");
            Assert.False(ftp.FileExists("/retour_CLI/a.txt"));
            ftp.DeleteFile("/retour_CLI/c.txt");
            ftp.DeleteFile("/retour_CLI/sub/b.bin");
            Assert.True(ftp.FolderExists("/retour_CLI/sub"));
            ftp.DeleteFolder("/retour_CLI/sub");
            Assert.False(ftp.FolderExists("/retour_CLI/sub"));
            // Chemins relatifs comme ceux de l'exécution : chacun part du dossier de connexion.
            ftp.SendFile(local, "retour_REL/a.txt");
            ftp.SendFile(local, "retour_REL/b.txt");
            ftp.ReceiveFile("retour_REL/b.txt", back, true);
            ftp.DeleteFile("retour_REL/b.txt");
            Assert.Equal(new[] { "a.txt" }, Directory.GetFileSystemEntries(Path.Combine(root, "retour_REL")).Select(Path.GetFileName));
            ftp.Close();
            // STOR carries the bare file name, so the file is sent from inside its folder.
            Assert.Contains("> STOR a.txt", File.ReadAllText(trace));
            Assert.Throws<FtpException>(() => client(passive, "mauvais", 1, ""));
        }

        [Fact]
        public void ReceiveTriesAsManyTimesAsAttemptsAndFolderRulesSplitNames()
        {
            string trace = Path.GetTempFileName(), local = Path.GetTempFileName();
            FTPClient ftp = client(true, "secret", 3, trace);
            // With 3 attempts, the missing file is requested three times before FtpException is
            // thrown.
            Assert.Throws<FtpException>(() => ftp.ReceiveFile("absent.txt", local, true));
            ftp.Attempts = 0;
            // With 0 attempts nothing is sent and nothing is thrown: the trace still holds exactly
            // 3 RETR lines.
            ftp.ReceiveFile("absent.txt", local, true);
            ftp.Close();
            Assert.Equal(3, File.ReadAllLines(trace).Count(l => l == "> RETR absent.txt"));

            // The folder is what comes before the last slash and the file name what comes after
            // it. A name with no slash, or with a single leading slash, gives an empty folder.
            Assert.Equal("a/b", Priv.Call(ftp, "getFolderName", "a/b/c.txt"));
            Assert.Equal("c.txt", Priv.Call(ftp, "getFileName", "a/b/c.txt"));
            Assert.Equal("", Priv.Call(ftp, "getFolderName", "c.txt"));
            Assert.Equal("c.txt", Priv.Call(ftp, "getFileName", "c.txt"));
            Assert.Equal("", Priv.Call(ftp, "getFolderName", "/c.txt"));
        }

        [Fact]
        public void TraceIsWrittenWhenTheConnectionWasDropped()
        {
            string trace = Path.GetTempFileName();
            FTPClient ftp = client(true, "secret", 1, trace);
            ftp.GetFolderFileNames("*");
            // Stopping the server drops the connection. Close must still return without throwing,
            // and the commands sent so far must still reach the trace.
            server.Dispose();
            ftp.Close();
            Assert.Contains("> LIST", File.ReadAllText(trace));
        }
    }
}
