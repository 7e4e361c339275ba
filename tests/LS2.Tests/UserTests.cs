/*
 * Tests logging in, user management, password change and language choice, each by driving the
 * program's windows. The private LogIn starts a fresh main window with a handler waiting for the
 * login form; it fills name and password, presses button1, and when the form stays open it records
 * whether a message came and cancels with button2. The two-argument overload disposes the main
 * window so each attempt starts clean. The tests check that users saved or deleted in the user
 * window, and a changed password, decide who gets in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class UserTests
    {
        /// <summary>Starts the program and tries to log in; returns whether the login let it in.</summary>
        static bool LogIn(Ui ui, string name, string password, out main m)
        {
            bool refused = false;
            m = new main();
            ui.When<Login>(l =>
            {
                Ui.SetText(l, "UserNameedt", name);
                Ui.SetText(l, "Passwordedt", password);
                int before = ui.Messages.Count;
                Ui.Click(l, "button1");
                // If the form is still visible after button1 the login did not go through; a new
                // message marks it as refused.
                if (l.Visible)
                {
                    refused = ui.Messages.Count > before;
                    Ui.Click(l, "button2");
                }
            });
            // Show is wrapped so an ObjectDisposedException from showing main after the login is
            // cancelled does not fail the attempt.
            try { m.Show(); }
            catch (ObjectDisposedException) { }
            Ui.Pump();
            // A login that closes its form counts as let in, since refused stays false.
            return !refused;
        }

        static bool LogIn(Ui ui, string name, string password)
        {
            main m;
            bool ok = LogIn(ui, name, password, out m);
            m.Dispose();
            return ok;
        }

        [Fact]
        public void AUserAddedCanLogInUntilDeleted()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                UserManager u = Ui.Menu<UserManager>(m, "toolStripMenuItem3");
                controlbar bar = Ui.Get<controlbar>(u, "controlbar1");
                DataGridView g = TableTests.Grid(u);
                Ui.Bar(bar, "Append");
                TableTests.Type(g, 1, "Password", "till");
                Ui.Bar(bar, "Save");
                // A user with a password but no name is refused at Save.
                Assert.StartsWith("The number or name must not be empty.", ui.Messages.Last());
                TableTests.Type(g, 1, "UserName", "clerk");
                Ui.Bar(bar, "Save");
                m.Dispose();

                Assert.True(LogIn(ui, "clerk", "till"));
                // A successful login records the user name in Pub.UserName.
                Assert.Equal("clerk", Pub.UserName);
                Assert.False(LogIn(ui, "clerk", "wrong"));

                m = Ui.Main(ui);
                u = Ui.Menu<UserManager>(m, "toolStripMenuItem3");
                g = TableTests.Grid(u);
                // The clerk row is found by name because its position in the grid is not fixed.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["UserName"].Value == "clerk").Cells[0];
                Ui.Bar(Ui.Get<controlbar>(u, "controlbar1"), "Delete");
                Ui.Bar(Ui.Get<controlbar>(u, "controlbar1"), "Save");
                m.Dispose();
                // After the row is deleted and saved, the same name and password no longer get in.
                Assert.False(LogIn(ui, "clerk", "till"));
            });
        }

        [Fact]
        public void ThePasswordChangesOnlyWhenTheOldOneIsRightAndTheNewOnesAgree()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                Pswchange p = Ui.Menu<Pswchange>(m, "toolStripMenuItem4");
                Action<string, string, string> change = (old, first, second) =>
                {
                    Ui.SetText(p, "oldedt", old);
                    Ui.SetText(p, "newedt", first);
                    Ui.SetText(p, "confirmedt", second);
                    Ui.Click(p, "button1");
                };
                // Three attempts in turn: wrong old password, new passwords that differ, then a
                // valid change, each giving its own message.
                change("nope", "s3cret", "s3cret");
                change("admin", "s3cret", "s3cr3t");
                change("admin", "s3cret", "s3cret");
                Assert.Equal(new[] { "The old password is wrong.", "The two new passwords differ.", "The password has been changed." }, ui.Messages);
                // A successful change closes the window.
                Assert.True(p.IsDisposed);
                m.Dispose();
                // Once changed, the old password admin is refused and the new one accepted.
                Assert.False(LogIn(ui, "admin", "admin"));
                Assert.True(LogIn(ui, "admin", "s3cret"));
            });
        }

        [Fact]
        public void ChoosingALanguageClosesTheProgramWhichThenStartsInIt()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                ui.When<SystemOption>(o =>
                {
                    ListBox list = Ui.Get<ListBox>(o, "listBox1");
                    Assert.Equal("English", list.SelectedItem);
                    list.SelectedItem = "中文";
                    // button2 leaves the window without applying: the program stays open and the
                    // language id stays 0.
                    Ui.Click(o, "button2");
                });
                Ui.Click(m, "optionToolStripMenuItem");
                Assert.True(m.Visible);
                Assert.Equal(0, Pub.CurrentlyLanguageId);

                ui.When<SystemOption>(o =>
                {
                    Ui.Get<ListBox>(o, "listBox1").SelectedItem = "中文";
                    // button1 applies the choice, shows the restart message and closes the main
                    // window, storing language id 1.
                    Ui.Click(o, "button1");
                });
                Ui.Click(m, "optionToolStripMenuItem");
                Assert.Equal("The language changes when the program starts again. It closes now.", ui.Messages.Single());
                Assert.True(m.IsDisposed || !m.Visible);
                Assert.Equal(1, Pub.CurrentlyLanguageId);

                m = Ui.Main(ui);
                // A main window opened afterwards shows its menu text in the chosen language.
                Assert.Equal("系统", Ui.Get<ToolStripMenuItem>(m, "SystemStripMenuItem").Text);
            });
        }
    }
}
