/*
 * Runs xUnit checks on the data layer, the login, translation and launching the label designer.
 * Each test runs inside Ui.Run, whose ui object records the message boxes shown and lets When
 * handle a given form type as soon as it opens. Several tests drive the real main window, so a
 * login handler has to be registered before main is shown or the program's entry point is called.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class BaseTests
    {
        [Fact]
        public void DbClassReadsWritesAndKeepsTransactionsOnTheSchema()
        {
            Ui.Run(ui =>
            {
                DbClass db = new DbClass();
                // A duplicate key makes PostRows return -1 rather than throw.
                Assert.Equal(1, db.PostRows("insert into department values (1, 'Meat')"));
                Assert.Equal(-1, db.PostRows("insert into department values (1, 'Again')"));
                Assert.Equal("Meat", db.GetStr("select DepartmentName from department where DeptNo=1"));
                // GetStr returns an empty string when the query finds no row.
                Assert.Equal("", db.GetStr("select DepartmentName from department where DeptNo=2"));

                DataSet ds = new DataSet();
                ds = db.ReadRows(ds, "select * from department");
                DataTable first = ds.Tables[0];
                // The earlier table keeps its single department row after the second read, while
                // Tables[0] of the returned set holds the five Weight rows.
                ds = db.ReadRows(ds, "select * from Weight");
                Assert.Single(first.Rows);
                Assert.Equal(5, ds.Tables[0].Rows.Count);

                db.DataLayer1.BeginTransaction();
                db.PostRows("insert into department values (2, 'Fish')");
                // The commit after the rollback must not bring the insert back: the delete then
                // affects 0 rows and only Meat is left.
                db.DataLayer1.RollbackTransaction();
                db.DataLayer1.CommitTransaction();
                Assert.Equal(0, db.DeleteRows("delete from department where DeptNo=2"));
                Assert.Single(db.ReadRows(new DataTable(), "select * from department").Rows);
            });
        }

        [Fact]
        public void LoginLetsTheRightPairInAndRefusesAWrongOne()
        {
            Ui.Run(ui =>
            {
                main m = new main();
                // Main shows the login when it is shown. A wrong password leaves the login visible
                // and records exactly one message, and the right pair then closes it.
                ui.When<Login>(l =>
                {
                    Ui.SetText(l, "UserNameedt", "admin");
                    Ui.SetText(l, "Passwordedt", "wrong");
                    Ui.Click(l, "button1");
                    Assert.True(l.Visible);
                    Ui.SetText(l, "Passwordedt", "admin");
                    Ui.Click(l, "button1");
                });
                m.Show();
                Ui.Pump();
                Assert.True(m.Visible);
                Assert.Equal("admin", Pub.UserName);
                Assert.Equal(new[] { "The user name or the password is wrong." }, ui.Messages);
            });
        }

        [Fact]
        public void CancellingTheLoginEndsTheProgram()
        {
            Ui.Run(ui =>
            {
                ui.When<Login>(l => Ui.Click(l, "button2"));
                // Going through the assembly's entry point checks that cancelling ends the run
                // without leaving the main window visible.
                typeof(main).Assembly.EntryPoint.Invoke(null, null);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is main && f.Visible);
            });
        }

        [Fact]
        public void TheChosenLanguageTranslatesTheLoginAndTheMenus()
        {
            Ui.Run(ui =>
            {
                // The language has to be set before main is built, so that the login caption and
                // the menu texts both come out translated.
                Pub.CurrentlyLanguageId = 1;
                string loginCaption = null;
                main m = new main();
                ui.When<Login>(l =>
                {
                    loginCaption = l.Text;
                    Ui.SetText(l, "UserNameedt", "admin");
                    Ui.SetText(l, "Passwordedt", "admin");
                    Ui.Click(l, "button1");
                });
                m.Show();
                Ui.Pump();
                Assert.Equal("登录", loginCaption);
                Assert.Equal("文件", Ui.Get<ToolStripMenuItem>(m, "fileToolStripMenuItem").Text);
                Assert.Equal("商品", Ui.Get<ToolStripMenuItem>(m, "pLUToolStripMenuItem").Text);
                Assert.Equal("中文", Pub.translate1.GetLanguageName());
            });
        }

        [Fact]
        public void LabelStartsTheDesignerOrSaysItIsMissing()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                Ui.Click(m, "toolStripMenuItem11");
                // Looks through /proc command lines for a process running labelApplication1.exe,
                // so this check works only on Linux. The found processes are killed so that no
                // designer stays open after the test.
                Func<string[]> running = () => Directory.GetDirectories("/proc").Select(d => Path.Combine(d, "cmdline"))
                    .Where(f => { try { return File.ReadAllText(f).Contains("labelApplication1.exe"); } catch { return false; } }).ToArray();
                Ui.WaitFor(() => running().Length > 0);
                foreach (string f in running())
                    System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(Path.GetDirectoryName(f)))).Kill();
                Assert.Empty(ui.Messages);

                // With the program file gone, the same menu item must report it missing instead of
                // starting anything.
                File.Delete(Env.At("labelApplication1.exe"));
                try
                {
                    Ui.Click(m, "toolStripMenuItem11");
                    Ui.WaitFor(() => ui.Messages.Count > 0);
                    Assert.Equal(new[] { "The program cannot be found." }, ui.Messages);
                }
                finally
                {
                    // The copy in the build folder is put back even on failure, so later tests
                    // still find the designer.
                    File.Copy(Path.Combine(Env.Bin, "labelApplication1.exe"), Env.At("labelApplication1.exe"));
                }
            });
        }
    }
}
