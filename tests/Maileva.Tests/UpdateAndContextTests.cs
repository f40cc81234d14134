/*
 * Tests the update check through a local proxy and the saving of the user's context between runs.
 * UpdateCheckTests starts a proxy script on a fixed port for each test and points http_proxy at
 * it. Each test queues a handler that fills in and confirms or cancels the Connexion window, waits
 * on the proxy's output, and then reads the stored Configuration back. UserContextTests runs one
 * test twice. The parent process sets the window, filters and a grid column and closes the window.
 * A child process started with USER_CONTEXT_RESTORE=1 then checks that those values come back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CALRITRA.Applications.Maileva;
using CALRITRA.UI.UserContext;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Maileva.Tests
{
    /// <summary>La vérification des mises à jour à travers un proxy local qui exige une identification.</summary>
    public class UpdateCheckTests : IDisposable
    {
        /// <summary>
        /// The same port goes into the proxy's argument line and into the http_proxy URL, so the
        /// two always agree.
        /// </summary>
        const int port = 3128;
        readonly LocalServer proxy;

        public UpdateCheckTests()
        {
            Ui.Reset();
            TestData.Configure();
            // The script path is resolved from the test assembly's folder, four levels up, and is
            // passed as "-u <script> <port>".
            string script = Path.Combine(Path.GetDirectoryName(typeof(UpdateCheckTests).Assembly.Location), "../../../../proxy407.py");
            proxy = new LocalServer(port, "-u " + script + " " + port);
            // The variable is set for the whole test process; Dispose clears it so that later test
            // classes do not go through a proxy that is gone.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port + "/");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("http_proxy", null);
            proxy.Dispose();
        }

        /// <summary>
        /// Counts the proxy output lines that start with the prefix. StartsWith keeps count("AUTH")
        /// from matching "NOAUTH ..." lines, so the two counts stay separate.
        /// </summary>
        int count(string prefix) { return proxy.Output.Split('\n').Count(l => l.StartsWith(prefix)); }

        /// <summary>Répond à la fenêtre Connexion ; rend le message qu'elle montrait.</summary>
        static Func<string> answerConnexion(string user, string password, bool remember, DialogResult result)
        {
            // Stays null until a Connexion window has been handled, so a caller can poll the
            // returned function for a non-null value to learn that the window appeared.
            string shown = null;
            Ui.Then(form =>
            {
                Connexion connexion = form as Connexion;
                // Returning false declines any other form, so this handler is kept only for the
                // Connexion window.
                if (connexion == null) return false;
                // Captures the message label and the pre-filled user before they are overwritten,
                // joined by "|". An empty pre-filled user gives "message|".
                shown = Priv.Get<Label>(connexion, "lblMessage").Text + "|" + connexion.Utilisateur;
                connexion.Utilisateur = user;
                connexion.Domaine = "";
                connexion.MotPasse = password;
                connexion.MemoriserMotPasse = remember;
                // Any result other than OK clicks Cancel.
                Priv.Get<Button>(connexion, result == DialogResult.OK ? "btnOK" : "btnCancel").ClickAsUser();
                return true;
            });
            return () => shown;
        }

        [Fact]
        public void ProxyCredentialsAreAskedStoredAndUsedAtTheNextStart()
        {
            // Asks for the password to be remembered, so the second start must not show the
            // window.
            Func<string> shown = answerConnexion("jdupont", "mot-de-passe-proxy", true, DialogResult.OK);
            Main main = new Main(false);
            main.Show();
            // The proxy logs the credentials it finally accepted, so this waits for the
            // authenticated retry and not just for the first challenge.
            Assert.True(Ui.Pump(() => proxy.Output.Contains("AUTH jdupont:mot-de-passe-proxy")));
            main.Close();
            // The trailing "|" shows that the user field was empty on first use.
            Assert.Equal("Le serveur ProxyTest requiert un nom d'utilisateur et un mot de passe.|", shown());
            // The password text must not appear in the configuration file, even though
            // Configuration.Load below still returns it.
            Assert.DoesNotContain("mot-de-passe-proxy", File.ReadAllText(Application.ExecutablePath + ".configuration"));
            Configuration stored = new Configuration();
            stored.Load();
            Assert.Equal("jdupont", stored.UpdateProxyUser);
            Assert.Equal("mot-de-passe-proxy", stored.UpdateProxyPassword);

            // Snapshot of authenticated lines, so the second start can be detected by a new AUTH
            // line.
            int challenges = count("NOAUTH"), authenticated = count("AUTH");
            Ui.Reset();
            bool asked = false;
            // Cancels and records any Connexion window; asked must stay false, because the stored
            // credentials alone should satisfy the proxy.
            Ui.Then(form => { if (!(form is Connexion)) return false; asked = true; Ui.Close(form, DialogResult.Cancel); return true; });
            Main next = new Main(false);
            next.Show();
            Assert.True(Ui.Pump(() => count("AUTH") > authenticated));
            next.Close();
            Assert.False(asked);
        }

        [Fact]
        public void PasswordIsKeptOnlyWhenAskedAndCancelAsksNothingMore()
        {
            // Without remembering, only the user name is kept and the password is stored as an
            // empty string.
            Func<string> shown = answerConnexion("jdupont", "sans-memoire", false, DialogResult.OK);
            Main main = new Main(false);
            main.Show();
            Assert.True(Ui.Pump(() => proxy.Output.Contains("AUTH jdupont:sans-memoire")));
            main.Close();
            Configuration stored = new Configuration();
            stored.Load();
            Assert.Equal("jdupont", stored.UpdateProxyUser);
            Assert.Equal("", stored.UpdateProxyPassword);

            // The second half needs the Connexion window to appear again, which the wait on
            // cancelled() below depends on.
            TestData.Configure();
            Func<string> cancelled = answerConnexion("", "", false, DialogResult.Cancel);
            Main again = new Main(false);
            again.Show();
            Assert.True(Ui.Pump(() => cancelled() != null));
            // Snapshot taken after the cancel; the NOAUTH count must not grow during the following
            // wait, so a cancel leads to no new challenge.
            int challenges = count("NOAUTH");
            Ui.Pump(() => false, 1500);
            again.Close();
            Assert.Equal(challenges, count("NOAUTH"));
            Assert.Equal(0, Ui.Pending);
        }
    }

    /// <summary>Le contexte de l'utilisateur sauvé à la fermeture et relu par un nouveau processus.</summary>
    public class UserContextTests
    {
        static T field<T>(Main main, string name) { return Priv.Get<T>(main, name); }

        /// <summary>
        /// Waits until the status bar's Lines panel has text, so callers work on a window whose
        /// first load has filled the panels.
        /// </summary>
        static Main open()
        {
            Main main = new Main(false);
            main.Show();
            Ui.Pump(() => field<UltraStatusBar>(main, "usbStatusBar").Panels["Lines"].Text != "");
            return main;
        }

        /// <summary>
        /// The two date tools are set as opposites: dateOK checks ParameterDateOK and unchecks
        /// ParameterDateRequest.
        /// </summary>
        static void setFilters(Main main, bool dateOK, DateTime from, DateTime to, string number, string recipient, bool statusOK)
        {
            UltraToolbarsManager tools = field<UltraToolbarsManager>(main, "utmMain");
            ((StateButtonTool)tools.Tools["ParameterDateOK"]).Checked = dateOK;
            ((StateButtonTool)tools.Tools["ParameterDateRequest"]).Checked = !dateOK;
            ((StateButtonTool)tools.Tools["ParameterStatusOK"]).Checked = statusOK;
            field<UltraCalendarCombo>(main, "uccParameterDateFrom").Value = from;
            field<UltraCalendarCombo>(main, "uccParameterDateTo").Value = to;
            field<TextBox>(main, "uteParameterNumber").Text = number;
            field<TextBox>(main, "uteParameterRecipient").Text = recipient;
        }

        /// <summary>
        /// Reaches the DataGridView held in the UltraGrid's private "view" field, whose columns
        /// carry the widths being saved.
        /// </summary>
        static DataGridView view(Main main) { return Priv.Get<DataGridView>(field<UltraGrid>(main, "ugRequests"), "view"); }

        [Fact]
        public void WindowFiltersAndGridLayoutComeBackAtTheNextStart()
        {
            Ui.Reset();
            TestData.Configure();
            // The same method serves as parent and child. Only the child, started by
            // FreshProcess.Run with this variable set to "1", takes this branch and checks what
            // the parent saved.
            if (Environment.GetEnvironmentVariable("USER_CONTEXT_RESTORE") == "1")
            {
                Main restored = open();
                UltraToolbarsManager tools = field<UltraToolbarsManager>(restored, "utmMain");
                // These expected values are exactly the ones the parent branch sets below.
                Assert.Equal(new Point(60, 40), restored.Location);
                Assert.Equal(new Size(900, 640), restored.Size);
                Assert.True(((StateButtonTool)tools.Tools["ParameterDateOK"]).Checked);
                Assert.False(((StateButtonTool)tools.Tools["ParameterDateRequest"]).Checked);
                Assert.False(((StateButtonTool)tools.Tools["ParameterStatusOK"]).Checked);
                Assert.Equal(new DateTime(2026, 3, 1), field<UltraCalendarCombo>(restored, "uccParameterDateFrom").Value);
                Assert.Equal(new DateTime(2026, 3, 31), field<UltraCalendarCombo>(restored, "uccParameterDateTo").Value);
                Assert.Equal("DU", field<TextBox>(restored, "uteParameterNumber").Text);
                Assert.Equal("rue Haute", field<TextBox>(restored, "uteParameterRecipient").Text);
                // The Reference column must come back at the width of 222 that the parent gave it.
                Assert.Equal(222, view(restored).Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Reference").Width);
                restored.Close();
                return;
            }
            Main main = open();
            main.Location = new Point(60, 40);
            main.Size = new Size(900, 640);
            setFilters(main, true, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), "DU", "rue Haute", false);
            view(main).Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Reference").Width = 222;
            // Closing the window is the step that stores the context the child then reads.
            main.Close();

            string output;
            // Reruns this test in a new process with USER_CONTEXT_RESTORE set. Its result and
            // output are kept for the final assert, so the reset below runs even if the child
            // failed.
            bool childPassed = FreshProcess.Run(GetType(), nameof(WindowFiltersAndGridLayoutComeBackAtTheNextStart), "USER_CONTEXT_RESTORE", out output);

            // Les filtres sont remis à vide (dates comprises) pour les tests suivants ; la fermeture
            // avec des dates vides ne doit rien casser.
            Main reset = open();
            setFilters(reset, false, DateTime.MinValue, DateTime.MinValue, "", "", true);
            reset.Close();
            // The child's output becomes the failure message, so restore errors show up in this
            // process.
            Assert.True(childPassed, output);
        }
    }
}
