/*
 * Drives the program's main window end to end against the test database. xUnit builds a new
 * instance for each test, so each constructor resets the dialog scripts and the table to three
 * known requests before building Main, and Dispose restores the filters and closes it. Tests act
 * through toolbar tools, status bar panels, private fields read with Priv, and Ui queues that
 * answer the modal windows and messages the actions open. Archiving and restoring script their
 * wizards the same way. The last class covers starting without a configuration and with a database
 * that refuses the login.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALRITRA.Applications.Maileva;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Maileva.Tests
{
    /// <summary>La fenêtre principale du programme, ouverte comme le fait Program.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Created for each test and closed in Dispose.
        /// </summary>
        readonly Main main;

        public MainWindowTests()
        {
            // Clears steps and messages queued by an earlier test, which would otherwise answer
            // this test's dialogs.
            Ui.Reset();
            TestData.ClearRequests();
            // Three requests: the first is unlocked with status AC, the second is locked with NAC,
            // and the third is unlocked and OK.
            TestData.Add(
                TestData.Request("REQ1", "DUPONT-01", new DateTime(2026, 3, 3, 10, 0, 0), "AC", 0, "12 rue Haute"),
                TestData.Request("REQ2", "DURAND-02", new DateTime(2026, 3, 5, 9, 0, 0), "NAC", 1, "8 rue d'Orléans"),
                TestData.Request("REQ3", "MARTIN-03", new DateTime(2026, 4, 1, 8, 0, 0), "OK", 0, "1 place Basse"));
            TestData.Configure();
            main = new Main(false);
        }

        /// <summary>Le contexte sauvé à la fermeture sert à la fenêtre suivante : les filtres sont remis à vide avant.</summary>
        public void Dispose()
        {
            Priv.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(main, "uccParameterDateFrom").Value = DateTime.MinValue;
            Priv.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(main, "uccParameterDateTo").Value = DateTime.MinValue;
            Priv.Get<TextBox>(main, "uteParameterRecipient").Text = "";
            Priv.Get<TextBox>(main, "uteParameterNumber").Text = "";
            // All four status buttons are checked again, since the search test unchecks one.
            foreach (string status in new[] { "SEND", "AC", "NAC", "OK" })
                ((StateButtonTool)tools.Tools["ParameterStatus" + status]).Checked = true;
            if (!main.IsDisposed) main.Close();
            // Pumps for up to 3 s until the window is disposed or hidden.
            Ui.Pump(() => main.IsDisposed || !main.Visible, 3000);
        }

        T field<T>(string name) { return Priv.Get<T>(main, name); }
        UltraGrid grid { get { return field<UltraGrid>("ugRequests"); } }
        UltraToolbarsManager tools { get { return field<UltraToolbarsManager>("utmMain"); } }
        /// <summary>
        /// Panel text as shown: Lines holds the row count and Line the position of the active row.
        /// </summary>
        string panel(string key) { return field<UltraStatusBar>("usbStatusBar").Panels[key].Text; }

        void open()
        {
            main.Show();
            // The Lines panel stays empty until the first load has filled the grid, so its text
            // marks the load as done.
            Ui.Pump(() => panel("Lines") != "");
        }

        /// <summary>
        /// Raises the tool's click as the ribbon would, running the program's handler before
        /// returning.
        /// </summary>
        void click(string key) { tools.PerformToolClick(tools.Tools[key]); }

        [Fact]
        public void StartShowsTheRequestsWithTheirTextsAndTheCount()
        {
            open();
            Assert.Equal("3", panel("Lines"));
            // The grid library's dialog strings have been replaced with French texts by this
            // point.
            Assert.Equal("Annuler", Infragistics.Win.SupportDialogs.Resources.Customizer.GetCustomizedString("Button_Cancel"));
            Assert.Equal("Accueil", tools.Ribbon.Tabs["Home"].Caption);
            grid.PerformAction(UltraGridAction.LastRowInGrid);
            Assert.Equal("3", panel("Line"));
            // Stored codes are shown as words: the third request's status is displayed as Réalisée
            // and its lock flag 0 as Non.
            Assert.Equal("Réalisée", grid.ActiveRow.Cells["Status"].Text);
            Assert.Equal("Non", grid.ActiveRow.Cells["LockedRequest"].Text);
        }

        [Fact]
        public void StatusBarButtonsMoveTheActiveRow()
        {
            open();
            Control bar = field<UltraStatusBar>("usbStatusBar");
            // The navigation panels are child controls of the status bar named panel_ plus the
            // key; clicking one runs the same handler a user click would.
            Action<string> press = key => bar.Controls.Cast<Control>().First(c => c.Name == "panel_" + key).ClickAsUser();
            press("End");
            Assert.Equal("3", panel("Line"));
            press("Previous");
            Assert.Equal("2", panel("Line"));
            press("Begin");
            // Previous on the first row leaves it there, so the position stays 1.
            press("Previous");
            Assert.Equal("1", panel("Line"));
            press("Next");
            Assert.Equal("2", panel("Line"));
        }

        [Fact]
        public void LockAndUnlockChangeTheFlagAfterConfirmationOnly()
        {
            open();
            grid.PerformAction(UltraGridAction.FirstRowInGrid);
            Assert.Equal("Non", grid.ActiveRow.Cells["LockedRequest"].Text);
            // The answer is queued before the click because the confirmation is modal and blocks
            // until the message timer answers it; with No, the flag stays unchanged.
            Ui.Answer(DialogResult.No);
            click("LockUnlock");
            Assert.Equal("Non", grid.ActiveRow.Cells["LockedRequest"].Text);
            Ui.Answer(DialogResult.Yes);
            click("LockUnlock");
            Assert.Equal("Oui", grid.ActiveRow.Cells["LockedRequest"].Text);
            // Both confirmations carry the same text with the request's reference, although the
            // first was refused.
            Assert.Equal(new[] { "Confirmez-vous le verrouillage de la demande DUPONT-01 ?", "Confirmez-vous le verrouillage de la demande DUPONT-01 ?" }, Ui.Messages);

            MailevaDataSet stored = new MailevaDataSet();
            // Reloads straight from the database, with Parameters emptied, to show the lock was
            // stored and not only displayed.
            TestData.MailevaDataBase().Parameters().Clear();
            Priv.CallStatic("MailevaDataBase", "LoadDataSet", stored);
            Assert.Equal(1, stored.MAILEVA.Rows.Cast<MailevaDataSet.MAILEVARow>().Single(r => r.ID == "REQ1").LockedRequest);

            // A second confirmed click on the now locked row unlocks it.
            Ui.Answer(DialogResult.Yes);
            click("LockUnlock");
            Assert.Equal("Non", grid.ActiveRow.Cells["LockedRequest"].Text);
        }

        [Fact]
        public void SearchFiltersApplyToTheGrid()
        {
            open();
            DateTime from = new DateTime(2026, 3, 3), to = new DateTime(2026, 3, 5);
            Priv.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(main, "uccParameterDateFrom").Value = from;
            Priv.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(main, "uccParameterDateTo").Value = to;
            click("ReloadData");
            // The range covers the first two requests' days and keeps two of three rows, even
            // though the second request falls after midnight on the end day.
            Assert.Equal("2", panel("Lines"));

            // Par date de réalisation, le dernier jour compte en entier (REQ2 réalisée le 5 à 9 h).
            ((StateButtonTool)tools.Tools["ParameterDateRequest"]).Checked = false;
            ((StateButtonTool)tools.Tools["ParameterDateOK"]).Checked = true;
            click("ReloadData");
            Assert.Equal("2", panel("Lines"));
            ((StateButtonTool)tools.Tools["ParameterDateRequest"]).Checked = true;
            ((StateButtonTool)tools.Tools["ParameterDateOK"]).Checked = false;

            Priv.Get<TextBox>(main, "uteParameterRecipient").Text = "rue d'Orléans";
            // F5 through OnKeyDown reloads the same way the ReloadData tool does.
            Priv.Call(main, "OnKeyDown", new KeyEventArgs(Keys.F5));
            // The recipient filter matches part of the address, leaving one row.
            Assert.Equal("1", panel("Lines"));

            Priv.Get<TextBox>(main, "uteParameterRecipient").Text = "";
            Priv.Get<TextBox>(main, "uteParameterNumber").Text = "DU";
            ((StateButtonTool)tools.Tools["ParameterStatusNAC"]).Checked = false;
            click("ReloadData");
            // The number filter DU matches the first two references; unchecking the NAC status
            // drops the second, leaving the first as the active row.
            Assert.Equal("1", panel("Lines"));
            Assert.Equal("DUPONT-01", grid.ActiveRow.Cells["Reference"].Text);
        }
    }

    public class ArchiveAndRestoreTests : IDisposable
    {
        readonly Main main;
        /// <summary>
        /// A unique path for each test instance, deleted in Dispose.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "archive-" + Guid.NewGuid() + ".xml");

        public ArchiveAndRestoreTests()
        {
            Ui.Reset();
            TestData.ClearRequests();
            TestData.Add(
                TestData.Request("REQ1", "DUPONT-01", new DateTime(2026, 3, 3, 10, 0, 0), "AC", 0),
                TestData.Request("REQ2", "DURAND-02", new DateTime(2026, 3, 5, 9, 0, 0), "NAC", 1),
                TestData.Request("REQ3", "MARTIN-03", new DateTime(2026, 4, 1, 8, 0, 0), "OK", 0));
            main = new Main(false);
            main.Show();
            // Waits for the first load to finish before any test runs.
            Ui.Pump(() => lines != "");
        }

        public void Dispose() { main.Close(); File.Delete(file); }

        string lines { get { return Priv.Get<UltraStatusBar>(main, "usbStatusBar").Panels["Lines"].Text; } }

        /// <summary>
        /// Queues a window step, then clicks the tool that opens the wizard. The step runs from the
        /// timer once the archive or restore wizard shows: it lets the test fill the wizard, sets
        /// the file name, queues an OK for the message and clicks OK. The answer is queued first
        /// because any message opened by that click blocks it.
        /// </summary>
        void run(string tool, Action<Form> fill)
        {
            Ui.Then(form =>
            {
                // Other windows are declined, so the step waits in the queue for the wizard.
                if (!(form is ArchiveWizard) && !(form is RestoreWizard)) return false;
                fill(form);
                Priv.Get<TextBox>(form, "txtFileName").Text = file;
                Ui.Answer(DialogResult.OK);
                Priv.Get<Button>(form, "btnOK").ClickAsUser();
                return true;
            });
            UltraToolbarsManager tools = Priv.Get<UltraToolbarsManager>(main, "utmMain");
            tools.PerformToolClick(tools.Tools[tool]);
        }

        static string[] stored()
        {
            MailevaDataSet current = new MailevaDataSet();
            TestData.MailevaDataBase().Parameters().Clear();
            Priv.CallStatic("MailevaDataBase", "LoadDataSet", current);
            // IDs are sorted so comparisons ignore storage order.
            return current.MAILEVA.Rows.Cast<MailevaDataSet.MAILEVARow>().Select(r => r.ID).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void ArchiveMovesTheUnlockedRequestsUpToTheDateIntoTheFile()
        {
            // Only the first request is unlocked and made before the chosen end date; the second
            // is locked and the third comes later, so both stay.
            run("Archive", form => Priv.Get<DateTimePicker>(form, "dtpDateTo").Value = new DateTime(2026, 3, 31));
            Assert.Equal(new[] { "REQ2", "REQ3" }, stored());
            Assert.Equal("2", lines);
            MailevaDataSet archive = new MailevaDataSet();
            archive.ReadXml(file);
            Assert.Equal(new[] { "REQ1" }, archive.MAILEVA.Rows.Cast<MailevaDataSet.MAILEVARow>().Select(r => r.ID));
            // The message reports one archived request and the file path.
            Assert.Equal(string.Format(Priv.Text("ArchiveRequestsOK"), 1, file), Ui.Messages.Single());
        }

        [Fact]
        public void RestoreAddsTheArchivedRequestsMissingFromTheDataBase()
        {
            MailevaDataSet archive = new MailevaDataSet();
            // Rows.Add takes the values as an array, since the built row belongs to another data
            // set.
            archive.MAILEVA.Rows.Add(TestData.Request("REQ1", "DUPONT-01", new DateTime(2026, 3, 3), "AC").ItemArray);
            // Une demande pas encore réalisée : ni date de réalisation ni nombre de pages.
            MailevaDataSet.MAILEVARow pending = TestData.Request("REQ4", "LEROY-04", new DateTime(2025, 1, 2), "AC");
            pending["DateOK"] = DBNull.Value;
            pending["NumberPages"] = DBNull.Value;
            archive.MAILEVA.Rows.Add(pending.ItemArray);
            // WriteSchema keeps the column types in the file, so the data reads back typed.
            archive.WriteXml(file, System.Data.XmlWriteMode.WriteSchema);
            run("Restore", form => { });
            // The first archived request is already in the table, so only the new one is added and
            // the count is 1.
            Assert.Equal(new[] { string.Format(Priv.Text("RestoreRequestsOK"), 1, file) }, Ui.Messages);
            Assert.Equal(new[] { "REQ1", "REQ2", "REQ3", "REQ4" }, stored());
            Assert.Equal("4", lines);
            Assert.Equal(string.Format(Priv.Text("RestoreRequestsOK"), 1, file), Ui.Messages.Single());
        }
    }

    public class StartWithoutConfigurationTests
    {
        [Fact]
        public void TheConfigurationWizardOpensFirst()
        {
            Ui.Reset();
            // The configuration file sits beside the executable; deleting it makes Main start
            // without one.
            File.Delete(Application.ExecutablePath + ".configuration");
            new Configuration();
            bool wizardShown = false;
            // The wizard is cancelled, and the queued OK answers the message that follows.
            Ui.Then(form =>
            {
                if (!(form is ConfigurationWizard)) return false;
                wizardShown = true;
                Ui.Close(form, DialogResult.Cancel);
                return true;
            });
            Ui.Answer(DialogResult.OK);
            Main main = new Main(false);
            main.Show();
            // Waits until both the wizard step and the message answer have run.
            Assert.True(Ui.Pump(() => Ui.Pending == 0));
            Assert.True(wizardShown);
            main.Close();
            // Cancelling the wizard must leave no configuration file behind.
            Assert.False(File.Exists(Application.ExecutablePath + ".configuration"));
        }

        [Fact]
        public void DataBaseErrorIsShownAndTheWindowStaysUsable()
        {
            Ui.Reset();
            Configuration configuration = TestData.Configure();
            // A wrong password makes the server refuse the connection.
            configuration.MailevaDataBase = TestData.DataBase.Replace("PWD=maileva", "PWD=mauvais");
            configuration.Save();
            Ui.Answer(DialogResult.OK);
            Main main = new Main(false);
            main.Show();
            UltraStatusBar statusBar = Priv.Get<UltraStatusBar>(main, "usbStatusBar");
            // The failed load still sets Lines, so the wait ends once the error message has been
            // answered.
            Assert.True(Ui.Pump(() => statusBar.Panels["Lines"].Text != ""));
            // The single message carries the server's refusal text.
            Assert.Contains("Access denied", Ui.Messages.Single());
            Assert.Equal("0", statusBar.Panels["Lines"].Text);
            // The Querying panel is hidden again after the failure.
            Assert.False(statusBar.Panels["Querying"].Visible);
            // The good settings are restored, and a request with a random ID is added; the random
            // ID avoids clashing with rows left by other tests, since this test does not clear the
            // table.
            TestData.Configure();
            TestData.Add(TestData.Request("ERR" + Guid.NewGuid().ToString("N").Substring(0, 8), "ERR", DateTime.Now, ""));
            UltraToolbarsManager tools = Priv.Get<UltraToolbarsManager>(main, "utmMain");
            tools.PerformToolClick(tools.Tools["ReloadData"]);
            // Reloading from the same window now finds rows, so the failed start left the window
            // working.
            Assert.NotEqual("0", statusBar.Panels["Lines"].Text);
            main.Close();
        }
    }
}
