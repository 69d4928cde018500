using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using ixvotra.data;
using ixvotra.tool;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>The base of the test classes: each test's own database file; the settings and the cashier are put back after it.</summary>
    public abstract class TempDb : IDisposable
    {
        protected readonly string db;
        protected readonly SqlHepler zSqlite;
        private readonly string oldDb = SqlHepler.DbPath;
        private readonly zConfig oldCon = info.zCon;
        private readonly Dictionary<string, string> oldStr = new Dictionary<string, string>(info.zCon.Str);
        private readonly zUser oldCashier = info.loginCashier;

        protected TempDb(string prefix)
        {
            db = Path.Combine(Path.GetTempPath(), prefix + "-" + Guid.NewGuid().ToString("N") + ".db");
            SqlHepler.DbPath = db;
            zSqlite = new SqlHepler();
        }

        /// <summary>Fresh settings as the till tests run: no printing, qx and gx off, no birthday reminder.</summary>
        protected static void tillSettings()
        {
            info.zCon = new zConfig();
            info.zCon.print_enable = "否";
            info.zCon.qx_enabled = "否";
            info.zCon.gx_enabled = "否";
            info.zCon.user_birthday_tishi = false;
        }

        public virtual void Dispose()
        {
            SqlHepler.DbPath = oldDb;
            oldCon.Str = oldStr;
            info.zCon = oldCon;
            info.loginCashier = oldCashier;
            File.Delete(db);
        }
    }

    /// <summary>Shared by the test classes: the forms' private members, reached by reflection.</summary>
    internal static class Ui
    {
        /// <summary>Calls a method of o or its bases; a handler called without arguments gets (null, EventArgs.Empty).</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && (x.GetParameters().Length == args.Length || (args.Length == 0 && x.GetParameters().Length == 2)));
                if (m == null) continue;
                if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
                try { return m.Invoke(o, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>A field or property of o or its bases.</summary>
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                FieldInfo f = t.GetField(name, all);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, all);
                if (p != null) return (T)p.GetValue(o, null);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        /// <summary>The Text of a box, a Control or a DirectUI one.</summary>
        public static string Text(object form, string box)
        {
            object c = Get<object>(form, box);
            return (string)c.GetType().GetProperty("Text").GetValue(c, null);
        }

        public static void Type(object form, string box, string text)
        {
            object c = Get<object>(form, box);
            c.GetType().GetProperty("Text").SetValue(c, text, null);
        }

        /// <summary>Picks the combo box entry with this text, as a click on it does.</summary>
        public static void Pick(object form, string combo, string text)
        {
            DSkinComboBox cb = Get<DSkinComboBox>(form, combo);
            cb.SelectedIndex = cb.Items.Cast<DuiBaseControl>().ToList().FindIndex(x => x.Text == text);
            Call(cb, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal(text, cb.Text);
        }

        /// <summary>Clicks the back office's left-menu entry with this text, as the mouse does.</summary>
        public static void Menu(Form_Main main, string text)
        {
            DSkinListBox list = Get<DSkinListBox>(main, "dSkinListBox1");
            DuiBaseControl item = list.Items.First(x => x.Text == text);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, item.Left + 5, item.Top + 5, 0);
            Call(list, "OnMouseDown", e);
            Call(list, "OnMouseUp", e);
        }

        /// <summary>Shows a window as the program does and lets its Load and Shown run.</summary>
        public static void Show(Form f)
        {
            f.Show();
            Pump(() => false, 1);
        }

        /// <summary>Lets the message loop run until done() holds; false after the seconds.</summary>
        public static bool Pump(Func<bool> done, int seconds = 20)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.Elapsed.TotalSeconds > seconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while an action runs: Msg boxes with OK (their text kept
    /// in Msgs), a file dialog with the path given by File, a registered form (modal or not) by its
    /// driver once no Form_Loading is up; Form_Loading closes itself unless it has a driver. With CloseOthers, Mono's MessageBox is
    /// closed with its text kept in Msgs and any other dialog is just closed; without, any other dialog, or one left
    /// open for Seconds, is closed and fails the run.
    /// Forms keeps the dialogs met, for the test to dispose.
    /// </summary>
    internal class Dialogs
    {
        public readonly List<string> Msgs = new List<string>();
        public readonly List<string> Shown = new List<string>();
        public readonly List<Form> Forms = new List<Form>();
        public int Seconds = 20;
        public bool CloseOthers;
        private readonly Dictionary<Type, Action<Form>> drivers = new Dictionary<Type, Action<Form>>();
        private readonly Queue<string> files = new Queue<string>();

        public void On<T>(Action<T> driver) where T : Form
        {
            drivers[typeof(T)] = f => driver((T)f);
        }

        /// <summary>The next file dialog is answered with this path.</summary>
        public void File(string path)
        {
            files.Enqueue(path);
        }

        public void Run(Action act)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Stopwatch clock = Stopwatch.StartNew();
            List<string> bad = new List<string>();
            Exception failure = null;
            using (Timer t = new Timer { Interval = 20 })
            {
                t.Tick += delegate
                {
                    // While a report loads, its Form_Loading is left to close first.
                    bool loading = Application.OpenForms.OfType<Form_Loading>().Any(l => l.Visible);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!f.Visible || (!f.Modal && !drivers.ContainsKey(f.GetType()))) continue;
                        if (!Forms.Contains(f)) Forms.Add(f);
                        if (clock.Elapsed.TotalSeconds > Seconds) { bad.Add("left open: " + f.GetType().Name); f.Close(); continue; }
                        bool driven = f is Form_Loading && drivers.ContainsKey(f.GetType());
                        if ((!driven && (loading || f is Form_Loading)) || !seen.Add(f)) continue;
                        Shown.Add(f.GetType().Name);
                        Form d = f;
                        if (f is Msg) { Msgs.Add(((Msg)f).Info); f.DialogResult = DialogResult.OK; }
                        else if (drivers.ContainsKey(f.GetType()))
                        {
                            // Posted, so that a dialog the driver opens is answered by the next tick.
                            f.BeginInvoke((MethodInvoker)delegate
                            {
                                try { drivers[d.GetType()](d); }
                                catch (Exception e) { failure = failure ?? e; d.Close(); }
                            });
                        }
                        else if (CloseOthers && f.GetType().Name == "MessageBoxForm") { Msgs.Add(Ui.Get<string>(f, "msgbox_text")); f.Close(); }
                        else if (f.GetType().Name == "DialogForm" && files.Count > 0) f.BeginInvoke((MethodInvoker)(() => answerFile(d, files.Dequeue())));
                        else { if (!CloseOthers) bad.Add("unexpected: " + f.GetType().Name + " " + f.Text); f.Close(); }
                    }
                };
                t.Start();
                act();
            }
            if (failure != null) throw new Exception("a dialog's driver failed", failure);
            Assert.True(bad.Count == 0, string.Join("; ", bad));
        }

        /// <summary>Mono's file dialog: the name typed into its box, then its Open/Save button.</summary>
        private static void answerFile(Form dialogForm, string path)
        {
            object owner = dialogForm.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogForm);
            Type fd = typeof(FileDialog);
            ((ComboBox)fd.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = path;
            fd.GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }
    }
}
