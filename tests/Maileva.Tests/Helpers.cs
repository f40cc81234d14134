// Outils des tests : accès aux membres privés du programme, pilotage des fenêtres modales,
// base de test et configuration.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CALRITRA.Applications.Maileva;

namespace Maileva.Tests
{
    /// <summary>
    /// Reflection helpers that let tests read, write and call members the program keeps private,
    /// and look up its types by short name.
    /// </summary>
    static class Priv
    {
        /// <summary>
        /// Covers private and public, instance and static members in a single lookup.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Type.GetField with NonPublic does not return private fields declared on a base class, so
        /// the loop walks up the hierarchy and returns the first match. A name found nowhere throws
        /// MissingFieldException, naming the runtime type.
        /// </summary>
        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        /// <summary>
        /// Uses the same base-class walk as Get and writes to the first field found, so a base
        /// field hidden by a derived one of the same name is never reached.
        /// </summary>
        public static void Set(object o, string field, object value)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        /// <summary>
        /// The method is found by name only, on the runtime type. TargetInvocationException is
        /// unwrapped so the test sees, and can assert on, the exception the invoked method itself
        /// threw.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, All).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Un texte de ConstantStrings.</summary>
        public static string Text(string key) { return (string)AppType("ConstantStrings").GetProperty(key, All).GetValue(null, null); }

        /// <summary>
        /// Resolves a short name in the program's namespace within the assembly of Main;
        /// Assembly.GetType returns null when no such type exists.
        /// </summary>
        public static Type AppType(string name) { return typeof(Main).Assembly.GetType("CALRITRA.Applications.Maileva." + name); }

        /// <summary>
        /// Overloads are told apart only by parameter count: the first method with this name and as
        /// many parameters as arguments is invoked as static.
        /// </summary>
        public static object CallStatic(string type, string method, params object[] args)
        {
            try { return AppType(type).GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    /// <summary>
    /// Répond aux fenêtres modales pendant qu'elles bloquent le fil : une file d'étapes pour les
    /// fenêtres du programme, une file de réponses pour les messages, chacune avec sa minuterie.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A queue of steps driven by its own Windows Forms timer. That timer ticks on the UI
        /// thread even while a modal dialog runs its own message loop, which is how a step can act
        /// on a window that blocks the test.
        /// </summary>
        class Script
        {
            /// <summary>
            /// Each step is handed a visible form and returns true once it has handled it; only the
            /// head of the queue is ever tried.
            /// </summary>
            public readonly Queue<Func<Form, bool>> Steps = new Queue<Func<Form, bool>>();
            System.Windows.Forms.Timer timer;
            /// <summary>
            /// Set during a tick. A step that clicks a button can open a modal window whose loop
            /// fires Tick again, and this flag makes that nested tick return at once.
            /// </summary>
            bool busy;

            public void Add(Func<Form, bool> step)
            {
                Steps.Enqueue(step);
                // The timer is created on the first Add and never stopped, so later steps reuse
                // it.
                if (timer != null) return;
                timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    if (busy || Steps.Count == 0) return;
                    busy = true;
                    try
                    {
                        // Forms are tried newest first, so the topmost dialog is offered before
                        // the windows beneath it. The list is copied because closing a form
                        // changes OpenForms. At most one step runs per tick, so two queued answers
                        // take two ticks, about 200 ms.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                            if (form.Visible && Steps.Count > 0 && Steps.Peek()(form)) { Steps.Dequeue(); break; }
                    }
                    finally { busy = false; }
                };
                timer.Start();
            }
        }

        /// <summary>
        /// Separate queues let a pending message answer and a pending window step each progress
        /// without waiting behind the other.
        /// </summary>
        static readonly Script windows = new Script(), messages = new Script();
        /// <summary>
        /// Text of each message box answered through Answer, in the order answered.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Ajoute une étape : elle reçoit chaque fenêtre ouverte (hors messages) et rend vrai quand elle l'a traitée.</summary>
        public static void Then(Func<Form, bool> step) { windows.Add(form => !IsMessageBox(form) && step(form)); }

        /// <summary>
        /// Message boxes are recognised by their class name alone.
        /// </summary>
        public static bool IsMessageBox(Form form) { return form.GetType().Name == "MessageBoxForm"; }

        /// <summary>
        /// Reads the message body from the private field when the form has one, and otherwise falls
        /// back to the window title.
        /// </summary>
        public static string MessageText(Form form)
        {
            FieldInfo f = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f == null ? form.Text : (string)f.GetValue(form);
        }

        /// <summary>Répond au prochain message par le bouton donné et garde son texte.</summary>
        public static void Answer(DialogResult result)
        {
            // The step declines any form that is not a message box, so it waits in the queue until
            // one opens.
            messages.Add(form =>
            {
                if (!IsMessageBox(form)) return false;
                Messages.Add(MessageText(form));
                Close(form, result);
                return true;
            });
        }

        /// <summary>
        /// On a modal form, setting DialogResult already ends its modal loop; Close is called only
        /// if the form is still visible.
        /// </summary>
        public static void Close(Form form, DialogResult result)
        {
            form.DialogResult = result;
            if (form.Visible) form.Close();
        }

        /// <summary>
        /// Zero means every queued step and answer has run, which a test can wait for with Pump.
        /// </summary>
        public static int Pending { get { return windows.Steps.Count + messages.Steps.Count; } }

        /// <summary>
        /// Keeps queued steps from leaking into the next test; the timers themselves keep running.
        /// </summary>
        public static void Reset() { windows.Steps.Clear(); messages.Steps.Clear(); Messages.Clear(); }

        /// <summary>Traite les messages de fenêtres jusqu'à la condition ou au délai.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 15000)
        {
            // The condition is checked after each DoEvents pass, about every 20 ms, and once more
            // after the delay, so a result reached on the last pass still counts. On timeout the
            // method returns false instead of throwing.
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(20);
            }
            return until();
        }
    }

    /// <summary>Base MariaDB de test (source ODBC système "Maileva") et configuration du programme.</summary>
    static class TestData
    {
        public const string DataBase = "3DSN=Maileva;UID=maileva;PWD=maileva";

        /// <summary>
        /// Writes the test database and a local FTP server into the saved configuration and returns
        /// it.
        /// </summary>
        public static Configuration Configure()
        {
            Configuration configuration = new Configuration();
            configuration.MailevaDataBase = DataBase;
            configuration.MailevaFTPServer = "localhost";
            configuration.Save();
            return configuration;
        }

        public static void ClearRequests()
        {
            // Configure comes first so the database layer uses the test settings. Parameters is
            // emptied before LoadDataSet so that none left from an earlier call apply, and every
            // loaded row is then deleted by its ID.
            Configure();
            MailevaDataSet current = new MailevaDataSet();
            MailevaDataBase().Parameters().Clear();
            Priv.CallStatic("MailevaDataBase", "LoadDataSet", current);
            foreach (MailevaDataSet.MAILEVARow row in current.MAILEVA.Rows)
                Priv.CallStatic("MailevaDataBase", "DeleteRequest", row.ID);
        }

        public static Type MailevaDataBase() { return Priv.AppType("MailevaDataBase"); }

        /// <summary>
        /// Reads the static Parameters property of the given type.
        /// </summary>
        public static Dictionary<string, object> Parameters(this Type dataBase)
        {
            return (Dictionary<string, object>)dataBase.GetProperty("Parameters").GetValue(null, null);
        }

        public static MailevaDataSet.MAILEVARow Request(string id, string reference, DateTime date, string status, byte locked = 0, string recipient = "")
        {
            // The row stays detached in a fresh data set; Add is what stores it.
            MailevaDataSet.MAILEVARow row = new MailevaDataSet().MAILEVA.NewMAILEVARow();
            foreach (System.Data.DataColumn c in row.Table.Columns)
                row[c] = c.DataType == typeof(string) ? (object)"" : c.DataType == typeof(DateTime) ? (object)date : Convert.ChangeType(0, c.DataType);
            // IDMaileva is derived from the ID, so REQ1 gives MREQ1; DateRequest and DateOK both
            // take the given date.
            row.ID = id; row.Reference = reference; row.IDMaileva = "M" + id; row.DateRequest = date; row.DateOK = date;
            row.Status = status; row.LockedRequest = locked; row.RecipientAdress1 = recipient;
            return row;
        }

        public static void Add(params MailevaDataSet.MAILEVARow[] rows)
        {
            // Makes one AddRequest call per row, in the order given.
            foreach (MailevaDataSet.MAILEVARow row in rows)
                Priv.CallStatic("MailevaDataBase", "AddRequest", row);
        }
    }
}

namespace Maileva.Tests
{
    /// <summary>
    /// Lets tests fire a control's protected OnClick through Priv.Call, without mouse input.
    /// </summary>
    static class ControlExtensions
    {
        /// <summary>Clic comme celui de l'utilisateur : lève l'événement Click du contrôle.</summary>
        public static void ClickAsUser(this Control control) { Priv.Call(control, "OnClick", EventArgs.Empty); }
    }
}

namespace Maileva.Tests
{
    /// <summary>Un serveur local (Python de Debian) lancé pour un test ; sa sortie est gardée.</summary>
    sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// Python process started for one test and killed in Dispose.
        /// </summary>
        readonly Process process;
        /// <summary>
        /// Shared by both stream callbacks, which run on other threads; hence the locks here and in
        /// Output.
        /// </summary>
        readonly System.Text.StringBuilder output = new System.Text.StringBuilder();

        public LocalServer(int port, string arguments)
        {
            // Output and error are redirected and read asynchronously, so neither pipe can fill up
            // and block the server.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Waits up to 10 s for a TCP connection to the port to succeed. The result is not
            // checked, so the constructor returns either way.
            Ui.Pump(() =>
            {
                try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return true; }
                catch (System.Net.Sockets.SocketException) { return false; }
            }, 10000);
        }

        /// <summary>
        /// Runs the aiosmtpd module with unbuffered output and no setuid, listening on the loopback
        /// address at the given port.
        /// </summary>
        public static LocalServer Smtp(int port) { return new LocalServer(port, "-u -m aiosmtpd -n -l 127.0.0.1:" + port); }

        public string Output { get { lock (output) return output.ToString(); } }

        public void Dispose()
        {
            // Kills the process only if it is still running, then waits for it to exit.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}

namespace Maileva.Tests
{
    /// <summary>Relance une méthode de test dans un nouveau processus du lanceur, la variable donnée valant "1".</summary>
    static class FreshProcess
    {
        /// <summary>
        /// Starts the xUnit console runner named by XUNIT_RUNNER under mono on this test assembly,
        /// limited to one fully qualified test method, with the variable set to "1" in the child
        /// only. Standard output is read to its end before WaitForExit, so a full pipe cannot stall
        /// the child. A true result means exit code 0, that is, the run passed.
        /// </summary>
        public static bool Run(Type testClass, string method, string variable, out string output)
        {
            ProcessStartInfo child = new ProcessStartInfo("mono", "\"" + Environment.GetEnvironmentVariable("XUNIT_RUNNER") + "\" \"" + testClass.Assembly.Location
                + "\" -noappdomain -method " + testClass.FullName + "." + method) { UseShellExecute = false, RedirectStandardOutput = true };
            child.EnvironmentVariables[variable] = "1";
            using (Process process = Process.Start(child))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }
    }
}
