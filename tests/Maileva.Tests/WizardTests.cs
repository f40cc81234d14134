/*
 * Tests ConfigurationWizard by setting its private controls and calling its link-click handlers
 * through Priv. Before each test click, dialog answers are queued so that the shown messages can
 * be checked in order afterwards. The constructor saves a configuration with no error recipients,
 * so the last step starts with Finish enabled. LocalServer.Smtp supplies the SMTP endpoint: the
 * menu test waits for a delivered message, and the last test checks that Cancel leaves the
 * configuration file unchanged while the window position is still remembered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALRITRA.Applications.Maileva;
using CALRITRA.UI.UserContext;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Maileva.Tests
{
    public class ConfigurationWizardTests
    {
        /// <summary>
        /// The configuration is stored next to the executable, with ".configuration" appended to
        /// its path.
        /// </summary>
        static string configurationFile { get { return Application.ExecutablePath + ".configuration"; } }

        public ConfigurationWizardTests()
        {
            Ui.Reset();
            Configuration configuration = TestData.Configure();
            // With no error recipients, the last step needs no SMTP test, which the Finish test
            // relies on at its start.
            configuration.RecipientsErrors = "";
            configuration.Save();
        }

        static T field<T>(ConfigurationWizard wizard, string name) { return Priv.Get<T>(wizard, name); }

        static void testDataBase(ConfigurationWizard wizard, string password, DialogResult structure)
        {
            // Index 3 is the value the menu test later expects at the start of MailevaDataBase.
            field<ComboBox>(wizard, "cboDataBaseProvider").SelectedIndex = 3;
            field<ComboBox>(wizard, "cboODBCSourceName").SelectedItem = "Maileva";
            field<TextBox>(wizard, "txtODBCUser").Text = "maileva";
            field<TextBox>(wizard, "txtODBCPassword").Text = password;
            // Queued answers follow the expected dialogs. ("maileva", Yes) queues Yes and then OK
            // for the success message; ("maileva", No) queues only No; a wrong password with None
            // queues only OK, for the failure message.
            if (password == "maileva") Ui.Answer(structure);
            if (structure != DialogResult.No) Ui.Answer(DialogResult.OK);
            // The handler is called directly with a null sender and null arguments, as the shown
            // code does not use them.
            Priv.Call(wizard, "llblDataBaseTest_LinkClicked", null, null);
        }

        static void testSmtp(ConfigurationWizard wizard, int port)
        {
            field<TextBox>(wizard, "txtSMTPServer").Text = "127.0.0.1";
            field<NumericUpDown>(wizard, "nudSMTPPort").Value = port;
            field<TextBox>(wizard, "txtSenderEmails").Text = "suivi@exemple.fr";
            Ui.Answer(DialogResult.OK);
            Priv.Call(wizard, "llblSMTPTest_LinkClicked", null, null);
        }

        /// <summary>L'assistant ouvert depuis le menu de l'application, jusqu'à Terminer.</summary>
        [Fact]
        public void WizardFromTheApplicationMenuWritesTheConfiguration()
        {
            Main main = new Main(false);
            main.Show();
            UltraStatusBar statusBar = Priv.Get<UltraStatusBar>(main, "usbStatusBar");
            Ui.Pump(() => statusBar.Panels["Lines"].Text != "");
            // nextAfterFtp starts true, so the later Assert.False proves it was really read after
            // the FTP test.
            bool listed = false, linkShown = false, odbcInFront = false, nextAfterDataBase = false, nextAfterFtp = true;
            using (LocalServer smtp = LocalServer.Smtp(8025))
            {
                Ui.Then(form =>
                {
                    ConfigurationWizard wizard = form as ConfigurationWizard;
                    if (wizard == null) return false;
                    listed = field<ComboBox>(wizard, "cboODBCSourceName").Items.Contains("Maileva");
                    Control link = field<Control>(wizard, "tlpStep1").Controls["llblDataBaseTest"];
                    // The link counts as shown only when its height is at least its preferred
                    // height, so a clipped link fails the check.
                    linkShown = link.Height >= link.PreferredSize.Height;
                    testDataBase(wizard, "maileva", DialogResult.Yes);
                    Control odbc = field<Control>(wizard, "tlpODBCProperties");
                    // Child index 0 puts the ODBC properties panel in front of its siblings.
                    odbcInFront = odbc.Parent.Controls.GetChildIndex(odbc) == 0;
                    nextAfterDataBase = field<Button>(wizard, "btnNext").Enabled;
                    field<Button>(wizard, "btnNext").ClickAsUser();
                    field<TextBox>(wizard, "txtFTPServer").Text = "127.0.0.1";
                    field<TextBox>(wizard, "txtClientID").Text = "CLI";
                    Ui.Answer(DialogResult.OK);
                    // This FTP test is expected to fail with a message about the licence
                    // (Messages[2]), which leaves Next disabled.
                    Priv.Call(wizard, "llblFTPTest_LinkClicked", null, null);
                    nextAfterFtp = field<Button>(wizard, "btnNext").Enabled;
                    // Derrière la licence de la bibliothèque FTP : l'étape 3.
                    Priv.Set(wizard, "step", 2);
                    field<Button>(wizard, "btnNext").ClickAsUser();
                    field<TextBox>(wizard, "txtSMTPPassword").Text = "secret-smtp";
                    field<TextBox>(wizard, "txtRecipientsErrors").Text = "alerte@exemple.fr";
                    testSmtp(wizard, 8025);
                    field<Button>(wizard, "btnEnd").ClickAsUser();
                    return true;
                });
                // The count before the new request; after Finish, Lines must be exactly one
                // higher, so the window reloads once the wizard closes.
                int before = int.Parse(statusBar.Panels["Lines"].Text);
                // Eight hex characters from a new Guid give each run its own request number.
                TestData.Add(TestData.Request("WIZ" + Guid.NewGuid().ToString("N").Substring(0, 8), "WIZ", DateTime.Now, ""));
                ToolBase tool = Priv.Get<UltraToolbarsManager>(main, "utmMain").Tools["ConfigureApplication"];
                Priv.Get<UltraToolbarsManager>(main, "utmMain").PerformToolClick(tool);
                // The SMTP test sends a real message, and its end in the server output marks the
                // wizard run as over.
                Assert.True(Ui.Pump(() => smtp.Output.Contains("END MESSAGE"), 5000));
                Assert.Equal((before + 1).ToString(), statusBar.Panels["Lines"].Text);
            }
            main.Close();

            Assert.True(listed);
            Assert.True(linkShown);
            Assert.True(odbcInFront);
            Assert.True(nextAfterDataBase);
            Assert.False(nextAfterFtp);
            // The messages come in the order the wizard raised them: structure confirmation,
            // database success, FTP failure, SMTP success.
            Assert.Equal(Priv.Text("DoYouConfirmInitializationDataBaseMaileva"), Ui.Messages[0]);
            Assert.Equal(Priv.Text("ConnectionSuccessful"), Ui.Messages[1]);
            Assert.StartsWith(Priv.Text("ConnectionFailed"), Ui.Messages[2]);
            Assert.Contains("licence", Ui.Messages[2]);
            Assert.Equal(Priv.Text("ConnectionSuccessful"), Ui.Messages[3]);

            // The SMTP password must not appear in the file as text, yet Load must still return
            // it.
            Assert.DoesNotContain("secret-smtp", File.ReadAllText(configurationFile));
            Configuration saved = new Configuration();
            Assert.True(saved.Load());
            Assert.StartsWith("3", saved.MailevaDataBase);
            Assert.Contains("Maileva", saved.MailevaDataBase);
            Assert.Equal("CLI", saved.MailevaClientID);
            Assert.Equal(8025, saved.SMTPPort);
            Assert.Equal("secret-smtp", saved.SMTPPassword);
            Assert.Equal("alerte@exemple.fr", saved.RecipientsErrors);
        }

        [Fact]
        public void DataBaseTestEnablesNextOnlyOnceTheStructureIsConfirmed()
        {
            ConfigurationWizard wizard = new ConfigurationWizard();
            wizard.Show();
            // Refusing the structure keeps Next disabled after a connection that succeeded.
            testDataBase(wizard, "maileva", DialogResult.No);
            Assert.False(field<Button>(wizard, "btnNext").Enabled);
            // A wrong password also keeps Next disabled, and the failure message carries the
            // database's "Access denied" text.
            testDataBase(wizard, "mauvais", DialogResult.None);
            Assert.False(field<Button>(wizard, "btnNext").Enabled);
            wizard.Close();
            Assert.Equal(Priv.Text("DoYouConfirmInitializationDataBaseMaileva"), Ui.Messages[0]);
            Assert.StartsWith(Priv.Text("ConnectionFailed"), Ui.Messages[1]);
            Assert.Contains("Access denied", Ui.Messages[1]);
        }

        [Fact]
        public void FinishNeedsAnSmtpTestOnlyWhenSomeoneIsToBeNotified()
        {
            // Snapshot used to prove that cancelling the wizard writes nothing to the
            // configuration file.
            string before = File.ReadAllText(configurationFile);
            ConfigurationWizard wizard = new ConfigurationWizard();
            wizard.Show();
            Priv.Set(wizard, "step", 2);
            field<Button>(wizard, "btnNext").ClickAsUser();
            Button finish = field<Button>(wizard, "btnEnd");
            Assert.True(finish.Enabled);
            field<TextBox>(wizard, "txtRecipientsErrors").Text = "alerte@exemple.fr";
            // Once someone is to be notified, Finish waits for an SMTP test that succeeds.
            Assert.False(finish.Enabled);
            using (LocalServer smtp = LocalServer.Smtp(8026))
                testSmtp(wizard, 8026);
            Assert.True(finish.Enabled);
            // Changing only the recipients keeps a passed test valid, while changing the server
            // below makes it void again.
            field<TextBox>(wizard, "txtRecipientsErrors").Text = "alerte@exemple.fr, autre@exemple.fr";
            Assert.True(finish.Enabled);
            field<TextBox>(wizard, "txtSMTPServer").Text = "localhost";
            Assert.False(finish.Enabled);
            // Going back and forward does not restore the earlier test result.
            field<Button>(wizard, "btnBack").ClickAsUser();
            field<Button>(wizard, "btnNext").ClickAsUser();
            Assert.False(finish.Enabled);

            // The file is unchanged after Cancel, yet the new wizard opens at this position, so
            // the position is kept by means other than this file.
            wizard.Location = new System.Drawing.Point(123, 77);
            Ui.Close(wizard, DialogResult.Cancel);
            Assert.Equal(before, File.ReadAllText(configurationFile));
            ConfigurationWizard again = new ConfigurationWizard();
            again.Show();
            Assert.Equal(new System.Drawing.Point(123, 77), again.Location);
            again.Close();
        }
    }
}
