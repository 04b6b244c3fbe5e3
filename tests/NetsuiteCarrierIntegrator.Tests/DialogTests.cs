/*
 * Drives the settings dialogs the way a user would: Open calls a menu handler of a fresh main
 * window by name and returns the dialog it opened, the test edits that dialog's private controls
 * inside Env.Ui, and Click presses the save button while a timer answers each message box and
 * records its text. The results are then read back from the .config as XML: Saved reads
 * appSettings keys and Url reads application setting values. Click disposes every open window when
 * it is done, so it has to be the last UI step of a test. Saving is the message sequence of a save
 * that the user confirms and that succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    /// <summary>The settings dialogs of the main window's menu: each saves what was changed into the program's .config.</summary>
    public class DialogTests
    {
        [Fact]
        public void TotalSettingsSavesTheIntervalAndStaticBarTenderLabels()
        {
            Env.NewWork();
            SettingsPanel panel = null;
            Env.Ui(() =>
            {
                panel = Open<SettingsPanel>("totalSettingsToolStripMenuItem_Click");
                // 60000 is the interval the dialog loads from the fresh .config; it is checked
                // first so the saved 120000 below shows the edit was written.
                Assert.Equal("60000", Env.Field<TextBox>(panel, "txtinterval").Text);
                Env.Field<TextBox>(panel, "txtinterval").Text = "120000";
                Env.Field<CheckBox>(panel, "chkbartenderlabelsgeneratrion").Checked = true;
                // The asserts below expect these two ticks to come out as
                // BartenderlabelsGeneration and ExtLabelData, both saved as the string "true".
                Env.Field<RadioButton>(panel, "rbStatic").Checked = true;
            });
            // Click is called outside Env.Ui because it switches to the dialog's thread itself
            // through Invoke and answers the save question with Yes.
            Assert.Equal(Saving, Click(panel, "btnsave"));
            Assert.Equal("120000", Saved("Interval"));
            Assert.Equal("true", Saved("ExtLabelData"));
            Assert.Equal("true", Saved("BartenderlabelsGeneration"));
        }

        [Fact]
        public void OtherCarrierSettingFromTheLinkSavesPathAndSwitch()
        {
            Env.NewWork();
            OtherCarrierSetting other = null;
            Env.Ui(() =>
            {
                // The link handler is called directly with an empty link event; the other-carrier
                // dialog it opens is a separate form, so Single fails if none or more than one is
                // open.
                Env.Call(Open<SettingsPanel>("totalSettingsToolStripMenuItem_Click"), "linkLabel1_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
                other = Application.OpenForms.OfType<OtherCarrierSetting>().Single();
                Assert.Equal("OtherCarrier", Env.Field<TextBox>(other, "purolaterworldshippath").Text);
                Env.Field<TextBox>(other, "purolaterworldshippath").Text = "/srv/other";
                Env.Field<CheckBox>(other, "OtherCarrierIntegrationcheckbox").Checked = true;
            });
            Assert.Equal(Saving, Click(other, "btnsave"));
            Assert.Equal("/srv/other", Saved("OtherCarrierPath"));
            Assert.Equal("true", Saved("OtherCarrierIntegration"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("FedExShipServiceWebReference_ShipService")]
        public void OtherSettingsSaveTheFedExAccountAndServiceUrl(string missingSetting)
        {
            Env.NewWork();
            Env.Set("FedExLabelGeneration", "true");
            // A .config that lacks the FedEx address: the address is typed in, and the save fails after the
            // appSettings were written and says so.
            XDocument file = XDocument.Load(Env.ConfigFile);
            // For the null case the name compared is just "NetsuiteCarrierIntegrator_", which no
            // setting has, so nothing is removed and the .config stays complete.
            file.Descendants("setting").Where(s => (string)s.Attribute("name") == "NetsuiteCarrierIntegrator_" + missingSetting).Remove();
            file.Save(Env.ConfigFile);
            OtherSettings settings = null;
            Env.Ui(() =>
            {
                settings = Open<OtherSettings>("otherSettingsToolStripMenuItem_Click");
                Assert.Equal("510087020", Env.Field<TextBox>(settings, "fedexaccount").Text);
                Assert.Equal(missingSetting == null ? "http://127.0.0.1:" + Env.CarrierPort + "/fedex/ship" : "", Env.Field<TextBox>(settings, "txtfedexurl").Text);
                Env.Field<TextBox>(settings, "fedexaccount").Text = "510099999";
                Env.Field<TextBox>(settings, "txtfedexurl").Text = "http://127.0.0.1:9/fedex/ship";
            });
            // In the failing case the save question is still answered, then "Configuration failed"
            // is shown and the dialog stays open instead of returning to the main window.
            Assert.Equal(missingSetting == null ? Saving : new[] { Saving[0], "Configuration failed", "dialog open" }, Click(settings, "btnsave"));
            Assert.Equal("510099999", Saved("FedExAccount"));
            // The account is checked in both cases because appSettings are written before the
            // failure; the URL can only be read back when its setting exists, since Url uses
            // Single.
            if (missingSetting == null) Assert.Equal("http://127.0.0.1:9/fedex/ship", Url("FedExShipServiceWebReference_ShipService"));
        }

        [Theory]
        [InlineData("fedex", true, null)]
        [InlineData("fedex", false, null)]
        [InlineData("fedex", true, "Other.mdb")]
        [InlineData("ups", true, "Other.mdb")]
        public void DatabaseConnectionsSaveAConnectionAndKeepTheOtherSettings(string carrier, bool tracking, string picked)
        {
            string work = Env.NewWork();
            // The appSettings keys and the message spell the carrier as UPS or FedEx, while the
            // control names use the lower-case carrier as given, e.g. txtupsconenction1.
            string key = carrier == "ups" ? "UPS" : "FedEx";
            Env.Set("Update" + key + "TrackingNo", tracking ? "true" : "false");
            // The expected connection string is built from the typed folder: for ups it ends in
            // C:\UPS2\defOut.mdb, for fedex in C:\FedEx2\FedExOut.mdb.
            string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\" + key + "2\\" + (carrier == "ups" ? "defOut.mdb" : "FedExOut.mdb");
            DatabaseConnections db = null;
            List<string> shown = Env.Ui(() =>
            {
                db = Open<DatabaseConnections>("databaseConnectionSettingsToolStripMenuItem_Click");
                Env.Field<TextBox>(db, "txt" + carrier + "conenction1").Text = "C:\\" + key + "2";
                Env.Field<TextBox>(db, "txthdn" + carrier + "connection1").Text = connection;
                // A file that is not the carrier's is refused and leaves the connection as it was.
                if (picked != null) Pick(db, "btn" + carrier + "conn1", Path.Combine(work, picked));
            });
            // Env.Ui returns the messages shown during the block: none when no file is picked, one
            // refusal naming Fedex or UPS when Other.mdb is picked.
            Assert.Equal(picked == null ? new string[0] : new[] { ": Please Provide " + (carrier == "ups" ? "UPS" : "Fedex") + " MDB path only" }, shown);
            Assert.Equal(Saving, Click(db, "btndbconnectionsave"));
            // The connection is saved only while tracking-number updates are on; with them off the
            // key is written without a value, which Saved reads as an empty string.
            Assert.Equal(tracking ? connection : "", Saved(key + "ODBCConnection1"));
            // Account is a setting the dialog does not edit; its value must survive the save
            // unchanged.
            Assert.Equal("1234567", Saved("Account"));
        }

        [Theory]
        [InlineData("Secret123", "Username/Password Changed Successfully", "main window back")]
        [InlineData("Wrong1", "Please Provide Valid Password", "main window back")]
        [InlineData("", "Please enter Username/Password", "dialog open")]
        public void CredentialsAreSavedAndTheLoginChecked(string password, string message, string after)
        {
            string work = Env.NewWork();
            XDocument file = XDocument.Load(Env.ConfigFile);
            file.Descendants("setting").Single(s => ((string)s.Attribute("name")).EndsWith("NetSuiteService")).Element("value").Value = "http://127.0.0.1:9/old";
            file.Save(Env.ConfigFile);
            using (StandIn netsuite = StandIn.NetSuite(work, ""))
            {
                frmcredentialsupdation creds = null;
                Env.Ui(() =>
                {
                    creds = Open<frmcredentialsupdation>("passwordChangeToolStripMenuItem_Click");
                    Assert.Equal("1234567", Env.Field<TextBox>(creds, "txtAccountID").Text);
                    Assert.Equal("3", Env.Field<TextBox>(creds, "txtrolebox").Text);
                    Assert.Equal("warehouse@example.com", Env.Field<TextBox>(creds, "txtUsername").Text);
                    Env.Field<TextBox>(creds, "txtPassword").Text = password;
                });
                Assert.Equal(new[] { message, after }, Click(creds, "btnSubmit"));
                // The password is stored encrypted under the key NsCarrierKey; an empty entry is
                // refused, so the value from the .config, Secret123, is still there.
                Assert.Equal(password == "" ? "Secret123" : password, DataEncryption.Encrypter.Decrypt(Saved("Password"), "NsCarrierKey"));
                Assert.Equal(password == "" ? "http://127.0.0.1:9/old" : "http://127.0.0.1:" + Env.NetSuitePort + "/services/NetSuitePort_2013_1",
                    Url("com_netsuite_webservices_NetSuiteService"));
                // Exactly one login is logged for each non-empty password, ok for Secret123 and
                // failed for Wrong1; the empty entry never reaches NetSuite.
                Assert.Equal(password == "" ? 0 : 1, netsuite.Output.Count(l => l.Contains("login -> " + (password == "Secret123" ? "ok" : "failed"))));
            }
        }

        [Fact]
        public void QuitAnsweredWithCancelKeepsTheProgramRunning()
        {
            Env.NewWork();
            frmNetsuiteintegrator main = null;
            // The main window is shown directly so Click can press its Quit menu item; Cancel is
            // passed as the reply to the exit question.
            Env.Ui(() => { main = new frmNetsuiteintegrator(); main.Show(); });
            // Ending the process here would end the test host too.
            Assert.Equal(new[] { "You want exit  Integrator?", "dialog open" }, Click(main, "quitToolStripMenuItem", DialogResult.Cancel));
        }

        /// <summary>
        /// The save question (its spelling as the program shows it), the success message, and
        /// Click's own marker that the dialog closed and a visible main window is back.
        /// </summary>
        static readonly string[] Saving = { "Do you want Save New Configuratoin?", "Details Changed Successfully", "main window back" };

        static T Open<T>(string menuHandler) where T : Form
        {
            // A new main window per call; its menu handler is invoked by reflection with empty
            // event arguments, as a menu click would.
            frmNetsuiteintegrator main = new frmNetsuiteintegrator();
            main.Show();
            Env.Call(main, menuHandler, null, EventArgs.Empty);
            // The menu handlers hide the main window while their dialog is open; this is checked
            // before the dialog is looked up.
            Assert.False(main.Visible);
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Clicks a dialog's button or menu item on the UI thread, answering Yes (or the reply given) to what it asks
        /// (Env.Ui would close the question with No); returns the messages shown and whether the dialog closed and a main
        /// window is back. All windows are then disposed, since closing a main window asks and ends the process.
        /// </summary>
        static List<string> Click(Form dialog, string button, DialogResult reply = DialogResult.Yes)
        {
            List<string> shown = new List<string>();
            dialog.Invoke((MethodInvoker)delegate
            {
                // PerformClick below blocks inside each modal message box loop, so a UI-thread
                // timer firing every 100 ms is what finds and closes the boxes meanwhile.
                using (Timer answer = new Timer { Interval = 100 })
                {
                    answer.Tick += delegate
                    {
                        // Mono's WinForms shows message boxes as forms of type MessageBoxForm; the
                        // list is copied first because closing a box changes
                        // Application.OpenForms.
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            // The text is read from the box's private field msgbox_text, since the
                            // form exposes no public property for it.
                            shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                            // Setting DialogResult on a modal form ends its loop, so PerformClick
                            // goes on as if the user had pressed that button.
                            box.DialogResult = reply;
                        }
                    };
                    answer.Start();
                    object item = Env.Field<object>(dialog, button);
                    if (item is Button) ((Button)item).PerformClick(); else ((ToolStripItem)item).PerformClick();
                }
                // A dialog counts as closed only if it is disposed and some main window is visible
                // again; a closed dialog without a visible main window is still reported as
                // "dialog open".
                shown.Add(dialog.IsDisposed && Application.OpenForms.OfType<frmNetsuiteintegrator>().Any(f => f.Visible) ? "main window back" : "dialog open");
                // ToList takes a copy because disposing forms removes them from
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            return shown;
        }

        /// <summary>Clicks an Upload button and picks a file in its file dialog, as a user types its name and presses Open.</summary>
        static void Pick(Form dialog, string button, string file)
        {
            // An empty file is created first so the dialog's Open button finds an existing file to
            // accept.
            File.WriteAllText(file, "");
            OpenFileDialog files = Env.Field<OpenFileDialog>(dialog, "openFileDialog1");
            using (Timer pick = new Timer { Interval = 100 })
            {
                pick.Tick += delegate
                {
                    // The file dialog keeps its window in CommonDialog's private field form; the
                    // timer waits until that window is visible, i.e. the dialog is open, then
                    // stops so it acts only once.
                    if (!((Form)typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(files)).Visible) return;
                    pick.Stop();
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(files)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(files)).PerformClick();
                };
                pick.Start();
                // PerformClick blocks while the file dialog is modal; the timer above types the
                // name into the private file name box and presses its Open button.
                Env.Field<Button>(dialog, button).PerformClick();
            }
        }

        static string Url(string setting)
        {
            // Reads the value element of an application setting; names carry the
            // NetsuiteCarrierIntegrator_ prefix, and Single throws if the setting is missing or
            // doubled.
            return XDocument.Load(Env.ConfigFile).Descendants("setting").Single(s => (string)s.Attribute("name") == "NetsuiteCarrierIntegrator_" + setting).Element("value").Value;
        }

        static string Saved(string key)
        {
            // Single throws if the key is absent or appears twice; an add element without a value
            // attribute reads as "".
            return XDocument.Load(Env.ConfigFile).Root.Element("appSettings").Elements("add")
                .Where(a => (string)a.Attribute("key") == key).Select(a => (string)a.Attribute("value") ?? "").Single();
        }
    }
}
