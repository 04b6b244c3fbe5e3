/*
 * Drives the main integrator form through xUnit facts, each calling Env.NewWork before writing
 * settings and building the form. Forms are built and exercised inside Env.Ui, and private
 * handlers and controls are reached by name through Env.Call and Env.Field, so renaming
 * btnStart_Click, timer1 or the buttons breaks these tests. StandIn.NetSuite is opened before the
 * form, and its Output is read only after Env.Ui returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenuAndStartButton()
        {
            Env.NewWork();
            Env.Ui(() =>
            {
                using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                {
                    form.Show();
                    // Assert.Equal compares the sequences item by item, so adding or reordering an
                    // entry under the first menu fails this check.
                    Assert.Equal(new[] { "Total Settings", "Password Change", "Other Settings", "Database Connection Settings", "Exception Logs Path", "UnInstall", "Quit" },
                        ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    Assert.True(Env.Field<Button>(form, "btnStart").Visible);
                    Assert.False(Env.Field<Button>(form, "btnStop").Visible);
                }
            });
        }

        [Fact]
        public void StartLogsInArmsTheTimerAndStopDisarmsIt()
        {
            string work = Env.NewWork();
            // 3600000 milliseconds is one hour, and the form is expected to copy this value into
            // timer1.Interval unchanged.
            Env.Set("Interval", "3600000");
            using (StandIn netsuite = StandIn.NetSuite(work, ""))
            {
                Env.Ui(() =>
                {
                    using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                    {
                        Env.Call(form, "btnStart_Click", null, EventArgs.Empty);
                        Timer timer = Env.Field<Timer>(form, "timer1");
                        Assert.True(timer.Enabled);
                        Assert.Equal(3600000, timer.Interval);
                        Assert.True(Env.Field<Button>(form, "btnStop").Enabled);
                        Assert.False(Env.Field<Button>(form, "btnStart").Enabled);
                        Env.Call(form, "btnStop_Click", null, EventArgs.Empty);
                        Assert.False(timer.Enabled);
                        Assert.True(Env.Field<Button>(form, "btnStart").Enabled);
                    }
                });
                // This check runs after the form is disposed and outside Env.Ui, while the StandIn
                // is still open.
                Assert.Contains(netsuite.Output, l => l.Contains("login -> ok"));
            }
        }

        [Fact]
        public void WrongPasswordShowsLoginFailedAndStopsPolling()
        {
            string work = Env.NewWork();
            // The stored password is an encrypted wrong password, so the Start handler is expected
            // to leave the timer off and Start enabled.
            Env.Set("Password", DataEncryption.Encrypter.Encrypt("Wrong1", "NsCarrierKey"));
            using (StandIn netsuite = StandIn.NetSuite(work, ""))
            {
                Env.Ui(() =>
                {
                    using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                    {
                        Env.Call(form, "btnStart_Click", null, EventArgs.Empty);
                        // The expected label text has a leading and a trailing space, and
                        // Assert.Equal compares them exactly.
                        Assert.Equal(" Login Failed ", Env.Field<Label>(form, "lblexceptiondetails").Text);
                        Assert.False(Env.Field<Timer>(form, "timer1").Enabled);
                        Assert.True(Env.Field<Button>(form, "btnStart").Enabled);
                    }
                });
            }
        }
    }
}
