using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selvetix.Finance.Tests
{
    /// <summary>
    /// Runs a test on an STA thread with a fresh database, answering each modal dialog in turn with
    /// the next handler; the texts of message boxes are kept in Messages.
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Action<Form>> handlers;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private string unexpected;

        private Ui(Action<Form>[] dialogs)
        {
            this.handlers = new Queue<Action<Form>>(dialogs);
        }

        public static Ui Run(Action<Ui> body, params Action<Form>[] dialogs)
        {
            Ui ui = new Ui(dialogs);
            Exception error = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.answer();
                timer.Start();
                try { body(ui); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(60000)) throw new TimeoutException("a dialog was left open");
            if (error != null) throw new Exception(error.Message, error);
            Assert.Null(ui.unexpected);
            Assert.Empty(ui.handlers);
            return ui;
        }

        /// <summary>A fresh database, the shipped user list and admin logged in.</summary>
        public static void FreshDb()
        {
            Config.DbFile = System.IO.Path.GetTempFileName();
            System.IO.File.Delete(Config.DbFile);
            SqliteHelper.createDb();
            Config.Users = "admin,";
            Config.UserName = "admin";
        }

        private void answer()
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !this.seen.Contains(x));
            if (f == null) return;
            this.seen.Add(f);
            // A dialog shown again (Mono reuses a FolderBrowserDialog's form) is answered again.
            f.VisibleChanged += (s, e) => { if (!f.Visible) this.seen.Remove(f); };
            string text = MessageText(f);
            if (text != null) this.Messages.Add(text);
            if (this.handlers.Count == 0)
            {
                this.unexpected = "unexpected dialog: " + (text ?? f.Text);
                f.DialogResult = DialogResult.Cancel;
                return;
            }
            // Run from the dialog's own loop: a timer does not tick again while its tick runs.
            f.BeginInvoke(this.handlers.Dequeue(), f);
        }

        private static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? null : (string)fi.GetValue(f);
        }

        /// <summary>
        /// Lets a message label's two-second timer fire with the UI thread blocked: the label must
        /// keep its text until the message loop runs, and be hidden once it has.
        /// </summary>
        public static void MessageHides(Label msg, string text)
        {
            Thread.Sleep(2500);
            Assert.Equal(text, msg.Text);
            Application.DoEvents();
            Assert.False(msg.Visible);
        }

        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }
    }
}
