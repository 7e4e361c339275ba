using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LS2.Tests
{
    /// <summary>
    /// Puts the program's files where the program looks for them (Application.StartupPath, which
    /// under the test host is the host's folder), gives each test a database made from the schema,
    /// and removes what it put there when the tests end.
    /// </summary>
    public static class Env
    {
        public static readonly string Bin = Path.GetDirectoryName(new Uri(typeof(main).Assembly.CodeBase).LocalPath);
        public static string Start { get { return Application.StartupPath; } }
        static readonly string[] Shipped = { "Language", "Font", "labelApplication1.exe", "system.ini", "data" };
        static readonly string[] Made = { "Image", "picture", "temp", "upload", "PLUGrid.txt", "PLUColumns.txt" };
        static List<string> added;

        public static void Prepare()
        {
            if (added == null)
            {
                added = Shipped.Concat(Made).Where(n => !File.Exists(At(n)) && !Directory.Exists(At(n))).ToList();
                AppDomain.CurrentDomain.DomainUnload += (s, e) => Remove(added);
                Copy(Path.Combine(Bin, "Language"), At("Language"));
                Copy(Path.Combine(Bin, "Font"), At("Font"));
                File.Copy(Path.Combine(Bin, "labelApplication1.exe"), At("labelApplication1.exe"), true);
                // Mono's file dialogs refuse every name while their first folder, the desktop, is missing.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            }
            Remove(Made);
            File.Copy(Path.Combine(Bin, "system.ini"), At("system.ini"), true);
            NewDb();
            Pub.UserName = "";
            Pub.SetLanguageOption(LanguageOption.tUsersetting);
        }

        public static string At(string name)
        {
            return Path.Combine(Start, name);
        }

        static void Remove(IEnumerable<string> names)
        {
            foreach (string n in names)
            {
                if (File.Exists(At(n)))
                    File.Delete(At(n));
                if (Directory.Exists(At(n)))
                    Directory.Delete(At(n), true);
            }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from))
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>
        /// The program's database (data\db.db3 beside it, where main points) made again from the
        /// shipped schema, on the connection the program keeps open.
        /// </summary>
        public static void NewDb()
        {
            Directory.CreateDirectory(At("data"));
            DbClass.connectionString = "Data Source=" + Start + "\\data\\db.db3";
            DbClass db = new DbClass();
            db.DataLayer1.RollbackTransaction();
            foreach (DataRow r in db.ReadRows(new DataTable(), "select name from sqlite_master where type='table'").Rows)
                db.PostRows("drop table " + r[0]);
            Assert.True(db.PostRows(File.ReadAllText(Path.Combine(Bin, "data", "db.sql"))) > 0);
        }

        public static int Exec(string sql, params object[] values)
        {
            return new DbClass().PostRows(sql, values);
        }

        public static string Str(string sql, params object[] values)
        {
            return new DbClass().GetStr(sql, values);
        }

        public static DataTable Rows(string sql, params object[] values)
        {
            return new DbClass().ReadRows(new DataTable(), sql, values);
        }
    }

    /// <summary>
    /// Drives the program's windows on a UI thread of their own: modal windows are answered by
    /// the actions queued with When, in order, and message boxes are answered with Answer while
    /// their texts are kept in Messages.
    /// </summary>
    public sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public string Answer = "Yes";
        readonly List<Tuple<Func<Form, bool>, Action<Form>>> expected = new List<Tuple<Func<Form, bool>, Action<Form>>>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 40 };
        Exception failure;

        Ui()
        {
            timer.Tick += Tick;
        }

        public static void Run(Action<Ui> body, int seconds = 90)
        {
            Exception error = null;
            Ui ui = null;
            Thread thread = new Thread(() =>
            {
                ui = new Ui();
                try
                {
                    Env.Prepare();
                    ui.timer.Start();
                    body(ui);
                    if (ui.failure != null)
                        error = ui.failure;
                }
                catch (Exception e)
                {
                    error = ui.failure ?? e;
                }
                finally
                {
                    ui.timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(seconds * 1000))
            {
                thread.Abort();
                thread.Join(5000);
                if (ui.failure != null)
                    ExceptionDispatchInfo.Capture(ui.failure).Throw();
                Assert.True(false, "the windows did not finish in time");
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Acts on the next window of type T (once ready says so) when it shows.</summary>
        public void When<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            expected.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T && (ready == null || ready((T)f)), f => act((T)f)));
        }

        /// <summary>Answers the next open or save dialog with the file (and the filter, from 1).</summary>
        public void ChooseFile(string path, int filterIndex = 0)
        {
            expected.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm" && Age(f) > 1000, f =>
            {
                if (filterIndex > 0)
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = filterIndex - 1;
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }));
        }

        readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        /// <summary>Windows acted on, which are not acted on again until they have closed.</summary>
        readonly HashSet<Form> acted = new HashSet<Form>(), hooked = new HashSet<Form>();

        /// <summary>How long, in milliseconds, the window has been seen open.</summary>
        double Age(Form f)
        {
            if (!seen.ContainsKey(f))
                seen[f] = DateTime.Now;
            return (DateTime.Now - seen[f]).TotalMilliseconds;
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.InvokeRequired || !f.Visible || f.IsDisposed)
                    continue;
                if (hooked.Add(f))
                    f.VisibleChanged += (s, a) => { seen.Remove((Form)s); acted.Remove((Form)s); };
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == Answer) ?? f.Controls.OfType<Button>().First();
                    b.PerformClick();
                    return;
                }
                if (expected.Count > 0 && Age(f) > 150 && !acted.Contains(f) && expected[0].Item1(f))
                {
                    Action<Form> act = expected[0].Item2;
                    expected.RemoveAt(0);
                    Form target = f;
                    acted.Add(f);
                    System.Windows.Forms.Timer once = new System.Windows.Forms.Timer { Interval = 1 };
                    once.Tick += (s, a) =>
                    {
                        once.Stop();
                        try { act(target); }
                        catch (Exception ex)
                        {
                            if (failure == null)
                                failure = ex;
                            target.Close();
                        }
                    };
                    once.Start();
                    return;
                }
            }
        }

        /// <summary>Lets the windows handle what is waiting for them.</summary>
        public static void Pump(int times = 5)
        {
            for (int i = 0; i < times; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop until done says so, for at most the given seconds.</summary>
        public static void WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
                Pump(1);
            Assert.True(done(), "waited in vain");
        }

        /// <summary>A private member of one of the program's objects.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a button of a record bar.</summary>
        public static void Bar(controlbar bar, string button)
        {
            ToolStripItem item = ((ToolStrip)bar.Controls[0]).Items[button];
            Assert.True(item.Enabled && item.Available, button + " cannot be clicked");
            item.PerformClick();
            Pump(2);
        }

        public static void Click(object owner, string name)
        {
            object c = Get<object>(owner, name);
            if (c is ToolStripItem)
                ((ToolStripItem)c).PerformClick();
            else
            {
                Assert.True(((Button)c).Enabled, name + " cannot be clicked");
                ((Button)c).PerformClick();
            }
            Pump(2);
        }

        public static void SetText(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        /// <summary>Starts the main window and logs in as admin.</summary>
        public static main Main(Ui ui)
        {
            main m = new main();
            ui.When<Login>(l =>
            {
                SetText(l, "UserNameedt", "admin");
                SetText(l, "Passwordedt", "admin");
                Click(l, "button1");
            });
            m.Show();
            Pump();
            return m;
        }

        /// <summary>Opens a window from the main window's menu and returns it.</summary>
        public static T Menu<T>(main m, string item) where T : Form
        {
            Click(m, item);
            return m.MdiChildren.OfType<T>().Single();
        }
    }
}
