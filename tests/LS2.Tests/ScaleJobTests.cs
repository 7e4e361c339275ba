using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using LS2.Class;
using ScaleStandIn;
using Xunit;

namespace LS2.Tests
{
    public class ScaleJobTests
    {
        [Fact]
        public void DownloadFontSendsTheSetOfTheScalesCountryType()
        {
            Ui.Run(ui =>
            {
                // Machine 1 listens on 5002 and machine 2 points at 5999; both WithScale blocks
                // tick only row 0.
                ScaleTests.TwoScales();
                main m = Ui.Main(ui);
                ScaleTests.WithScale(folder =>
                {
                    // With the default country type 0 the scale gets latin.fnt, and the file that
                    // arrives must match the one under the program's Font folder byte for byte as
                    // text.
                    Assert.Equal(new[] { "1 127.0.0.1:5002 | latin.fnt | OK" },
                                 ScaleTests.Execute(ui, () => Ui.Click(m, "downloadFontToolStripMenuItem"), new[] { 0 }));
                    Assert.Equal(File.ReadAllText(Path.Combine(Env.Bin, "Font", "Latin", "latin.fnt")),
                                 File.ReadAllText(Path.Combine(folder, "39186", "latin.fnt")));
                });
                ScaleTests.WithScale(folder =>
                {
                    ScaleTests.Execute(ui, () => Ui.Click(m, "downloadFontToolStripMenuItem"), new[] { 0 }, null, false);
                    Assert.Equal("No font set for this scale 1 127.0.0.1:5002", ui.Messages.Single());
                    Assert.False(Directory.Exists(Path.Combine(folder, "39186")));
                }, 3);
            });
        }

        [Fact]
        public void DownloadPictureSendsTheAdvertisingPictures()
        {
            Ui.Run(ui => ScaleTests.WithScale(folder =>
            {
                ScaleTests.TwoScales();
                // The picture folder is created under the program's own environment before main
                // opens, so the job finds sale.bmp to send.
                Directory.CreateDirectory(Env.At("picture"));
                File.WriteAllText(Path.Combine(Env.At("picture"), "sale.bmp"), "picture data");
                main m = Ui.Main(ui);
                Assert.Equal(new[] { "1 127.0.0.1:5002 | sale.bmp | OK" },
                             ScaleTests.Execute(ui, () => Ui.Click(m, "downLoadPictureToolStripMenuItem"), new[] { 0 }));
                Assert.Equal("picture data", File.ReadAllText(Path.Combine(folder, "38990", "sale.bmp")));
            }));
        }

        [Fact]
        public void OnlineSellAnswersTheScalesPluRequestsWhileOn()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                // PLU 13 gets null price and tare so the answer for it can show how missing values
                // are sent.
                Env.Exec("update PLU set unitprice=null, TareWeight=null where PLUNo=13");
                main m = Ui.Main(ui);
                // This Scale is never started; AskPlu is called on it and gets answers only while
                // online sell is on.
                Scale scale = new Scale(Path.Combine(Path.GetTempPath(), "ls2-sell-" + Guid.NewGuid().ToString("N")), 5002, 0);
                Ui.Click(m, "mniOnlineSell");
                try
                {
                    string[] answer = scale.AskPlu("12").Split('\n');
                    Assert.StartsWith("PLUNO\tDepartmentNO\tGroupNO\tItemCode\tName1", answer[0]);
                    string[] values = answer[1].Split('\t');
                    // The first six tab-separated fields of the data row are number, department,
                    // group, item code and the two names.
                    Assert.Equal(new[] { "12", "3", "7", "A12", "Apple", "Red" }, values.Take(6).ToArray());
                    // Field 12 carries the price and field 34 the tare, both as whole numbers (150
                    // and 250 here).
                    Assert.Equal("150", values[12]);
                    Assert.Equal("250", values[34]);
                    values = scale.AskPlu("13").Split('\n')[1].Split('\t');
                    // Null price and tare on PLU 13 come back as 0 in fields 12 and 34.
                    Assert.Equal("Pear 0 0", values[4] + " " + values[12] + " " + values[34]);
                    // An unknown number and a non-numeric request both get an empty answer.
                    Assert.Equal("", scale.AskPlu("99"));
                    Assert.Equal("", scale.AskPlu("abc"));
                }
                finally
                {
                    // Second click turns online sell off; it sits in finally so the switch is
                    // reset even when an assertion above fails.
                    Ui.Click(m, "mniOnlineSell");
                }
                Assert.False(Ui.Get<ToolStripMenuItem>(m, "mniOnlineSell").Checked);
                // Once online sell is off, asking the scale fails with SocketException.
                Assert.Throws<SocketException>(() => scale.AskPlu("12"));
            });
        }

        [Fact]
        public void AutomaticSendSendsThePluDataAtItsIntervalAndIsKept()
        {
            Ui.Run(ui => ScaleTests.WithScale(folder =>
            {
                PluTests.Seed();
                ScaleTests.TwoScales();
                main m = Ui.Main(ui);
                // The setting window is filled in before the menu click opens it: enabled,
                // interval 1, then button1 to apply.
                ui.When<PLUautosetting>(f =>
                {
                    Ui.Get<CheckBox>(f, "enabledcheck").Checked = true;
                    Ui.Get<NumericUpDown>(f, "intervaledt").Value = 1;
                    Ui.Click(f, "button1");
                });
                Ui.Click(m, "pLUautoupandloadToolStripMenuItem");
                PLUautosetting auto = Ui.Get<PLUautosetting>(m, "PLUautoupload");
                Timer timer = Ui.Get<Timer>(auto, "timer1");
                Assert.True(timer.Enabled);
                // An interval of 1 becomes 60000 ms, so the spin box value is taken as minutes (1
                // × 60000).
                Assert.Equal(60000, timer.Interval);
                Assert.Equal("1", new inifiles(Env.At("system.ini")).IniReadValue("AutoSend", "Enabled", ""));

                // OnTick is the protected method of System.Windows.Forms.Timer that raises Tick,
                // invoked directly so the test needn't wait a minute.
                MethodInfo elapse = typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
                elapse.Invoke(timer, new object[] { EventArgs.Empty });
                string file = Path.Combine(folder, "16", "16.txt");
                // Four lines are the header plus one line per seeded PLU; after PLU 20 is deleted
                // the next tick rewrites the file with three.
                Assert.Equal(4, File.ReadAllLines(file).Length);
                Env.Exec("delete from PLU where PLUNo=20");
                elapse.Invoke(timer, new object[] { EventArgs.Empty });
                Assert.Equal(3, File.ReadAllLines(file).Length);

                // A freshly built PLUautosetting starts with its timer enabled, showing the
                // setting is kept in system.ini and not only in the open window.
                Assert.True(Ui.Get<Timer>(new PLUautosetting(), "timer1").Enabled);
                ui.When<PLUautosetting>(f =>
                {
                    Ui.Get<CheckBox>(f, "enabledcheck").Checked = false;
                    Ui.Click(f, "button1");
                });
                // Turning the option off must stop both the running timer and the one a new
                // setting window would start.
                Ui.Click(m, "pLUautoupandloadToolStripMenuItem");
                Assert.False(timer.Enabled);
                Assert.False(Ui.Get<Timer>(new PLUautosetting(), "timer1").Enabled);
            }));
        }
    }
}
