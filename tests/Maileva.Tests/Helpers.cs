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
    static class Priv
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, All).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static Type AppType(string name) { return typeof(Main).Assembly.GetType("CALRITRA.Applications.Maileva." + name); }

        public static object CallStatic(string type, string method, params object[] args)
        {
            try { return AppType(type).GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    /// <summary>Répond aux fenêtres modales (messages, assistants) pendant qu'elles bloquent le fil.</summary>
    static class Ui
    {
        static readonly Queue<Func<Form, bool>> script = new Queue<Func<Form, bool>>();
        static System.Windows.Forms.Timer timer;
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Ajoute une étape : elle reçoit chaque fenêtre ouverte et rend vrai quand elle l'a traitée.</summary>
        public static void Then(Func<Form, bool> step)
        {
            script.Enqueue(step);
            if (timer == null)
            {
                timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    if (script.Count == 0) return;
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        if (form.Visible && script.Count > 0 && script.Peek()(form)) { script.Dequeue(); break; }
                };
                timer.Start();
            }
        }

        public static bool IsMessageBox(Form form) { return form.GetType().Name == "MessageBoxForm"; }

        public static string MessageText(Form form)
        {
            FieldInfo f = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f == null ? form.Text : (string)f.GetValue(form);
        }

        /// <summary>Répond au prochain message par le bouton donné et garde son texte.</summary>
        public static void Answer(DialogResult result)
        {
            Then(form =>
            {
                if (!IsMessageBox(form)) return false;
                Messages.Add(MessageText(form));
                Close(form, result);
                return true;
            });
        }

        public static void Close(Form form, DialogResult result)
        {
            form.DialogResult = result;
            if (form.Visible) form.Close();
        }

        public static int Pending { get { return script.Count; } }

        public static void Reset() { script.Clear(); Messages.Clear(); }

        /// <summary>Traite les messages de fenêtres jusqu'à la condition ou au délai.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 15000)
        {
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
            Configure();
            MailevaDataSet current = new MailevaDataSet();
            MailevaDataBase().Parameters().Clear();
            Priv.CallStatic("MailevaDataBase", "LoadDataSet", current);
            foreach (MailevaDataSet.MAILEVARow row in current.MAILEVA.Rows)
                Priv.CallStatic("MailevaDataBase", "DeleteRequest", row.ID);
        }

        public static Type MailevaDataBase() { return Priv.AppType("MailevaDataBase"); }

        public static Dictionary<string, object> Parameters(this Type dataBase)
        {
            return (Dictionary<string, object>)dataBase.GetProperty("Parameters").GetValue(null, null);
        }

        public static MailevaDataSet.MAILEVARow Request(string id, string reference, DateTime date, string status, byte locked = 0, string recipient = "")
        {
            MailevaDataSet.MAILEVARow row = new MailevaDataSet().MAILEVA.NewMAILEVARow();
            foreach (System.Data.DataColumn c in row.Table.Columns)
                row[c] = c.DataType == typeof(string) ? (object)"" : c.DataType == typeof(DateTime) ? (object)date : Convert.ChangeType(0, c.DataType);
            row.ID = id; row.Reference = reference; row.IDMaileva = "M" + id; row.DateRequest = date; row.DateOK = date;
            row.Status = status; row.LockedRequest = locked; row.RecipientAdress1 = recipient;
            return row;
        }

        public static void Add(params MailevaDataSet.MAILEVARow[] rows)
        {
            foreach (MailevaDataSet.MAILEVARow row in rows)
                Priv.CallStatic("MailevaDataBase", "AddRequest", row);
        }
    }
}

namespace Maileva.Tests
{
    static class ControlExtensions
    {
        /// <summary>Clic comme celui de l'utilisateur : lève l'événement Click du contrôle.</summary>
        public static void ClickAsUser(this Control control) { Priv.Call(control, "OnClick", EventArgs.Empty); }
    }
}
