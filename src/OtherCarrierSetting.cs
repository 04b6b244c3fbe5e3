/*
 * Lets the user view and edit the other-carrier entries in the executable's appSettings: a
 * WorldShip folder, a carrier name, an integration flag and an ODBC connection string whose second
 * ';'-separated segment names an .mdb file. Load copies stored values into the controls, the two
 * Upload buttons fill text boxes from folder and file dialogs, and Save writes the box values back
 * to the config object opened when the form was created. Closing the form by any route opens a new
 * main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.Classes;
using System.Data.Odbc;
using System.Configuration;
using System.Web.Services;

namespace NetsuiteCarrierIntegrator
{
    public partial class OtherCarrierSetting : Form
    {
        public OtherCarrierSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling the dialog leaves the WorldShip path box unchanged.
        /// </summary>
        private void Worldshipbutton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                purolaterworldshippath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Does nothing if appSettings is read-only. Empty boxes leave their keys as they were,
        /// while the integration flag is written every time, "true" or "false". Every key must
        /// already exist in the config file. Values reach disk only if the user answers Yes.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            if (!config.AppSettings.IsReadOnly())
            {
                if (purolaterworldshippath.Text != string.Empty)
                {
                    config.AppSettings.Settings["OtherCarrierPath"].Value = purolaterworldshippath.Text;
                }
                if (OtherCarrierIntegrationcheckbox.Checked)
                {
                    config.AppSettings.Settings["OtherCarrierIntegration"].Value = "true";
                }
                if (txtHiddenupsmdbpath.Text != string.Empty)
                {
                    config.AppSettings.Settings["OtherCarrierODBCConnection"].Value = txtHiddenupsmdbpath.Text;
                }
                if (othercarriernametxt.Text != string.Empty)
                {
                    config.AppSettings.Settings["OtherCarrier"].Value = othercarriernametxt.Text.ToString();
                }
                if (OtherCarrierIntegrationcheckbox.Checked)
                {
                    config.AppSettings.Settings["OtherCarrierIntegration"].Value = "true";
                }
                else
                {
                    config.AppSettings.Settings["OtherCarrierIntegration"].Value = "false";
                }

                if (MessageBox.Show("Do you want Save New Configuratoin?", "Configuration Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    config.Save();
                    MessageBox.Show("Details Changed Successfully");
                    // Refreshing lets later ConfigurationManager.AppSettings reads, such as those
                    // in Load and upsmdbbutton_Click, see the saved values instead of cached ones.
                    ConfigurationManager.RefreshSection("appSettings");
                    clsLogger.debug("User has changed RecorType detials:");
                    // Close raises FormClosing, which opens the main window.
                    this.Close();
                    this.Dispose();

                }
            }
        }

        private void OtherCarrierSetting_Load(object sender, EventArgs e)
        {
            purolaterworldshippath.Text = config.AppSettings.Settings["OtherCarrierPath"].Value;
            othercarriernametxt.Text = config.AppSettings.Settings["OtherCarrier"].Value;
            // Empty values are skipped because Convert.ToBoolean throws on them. Text other than
            // "true" or "false" in any letter case also throws.
            if ((config.AppSettings.Settings["OtherCarrierIntegration"].Value != null) && (config.AppSettings.Settings["OtherCarrierIntegration"].Value != string.Empty))
            {
                OtherCarrierIntegrationcheckbox.Checked = Convert.ToBoolean(config.AppSettings.Settings["OtherCarrierIntegration"].Value);
            }
            // The connection string is read through ConfigurationManager, not through the config
            // object used for the other keys.
            string purolatertxt = ConfigurationManager.AppSettings["OtherCarrierODBCConnection"];
            purolatermdbpath.Text = GetMdbFolder(purolatertxt, @"\defOut.mdb");
        }
        /// <summary>
        /// Takes the second ';'-separated segment, splits it at '=', and replaces mdbfilename in
        /// the value with one space. For example, "Driver=x;Dbq=C:\Ship\defOut.mdb" gives "C:\Ship\
        /// ". It throws if there is no second segment or that segment has no '='.
        /// </summary>
        string GetMdbFolder(string ODBCConnectionstring, string mdbfilename)
        {
            string[] conn = ODBCConnectionstring.Split(';');
            string[] accessfile = conn[1].Split('=');
            string key = accessfile[0];
            string mdbpath = accessfile[1];
            clsLogger.debug("MDB File path" + mdbfilename);
            return mdbpath.Replace(mdbfilename, " ");
        }
        /// <summary>
        /// Each close creates and shows a new main form instance.
        /// </summary>
        private void OtherCarrierSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmNetsuiteintegrator frmnetsuiteintegrator = new frmNetsuiteintegrator();
            frmnetsuiteintegrator.Show();
        }

        /// <summary>
        /// Rebuilds the stored connection string with the second segment's value set to the chosen
        /// file. For example, "Driver=x;Dbq=C:\old.mdb" with D:\new\defOut.mdb gives
        /// "Driver=x;Dbq=D:\new\defOut.mdb". The result waits in the hidden box until Save writes
        /// it.
        /// </summary>
        private void upsmdbbutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                string fileName = openFileDialog1.FileName;
                if (fileName != string.Empty)
                {
                    string strpurolaterconnection = ConfigurationManager.AppSettings["OtherCarrierODBCConnection"];
                    string[] connectionParts = strpurolaterconnection.Split(';');
                    string mdbPart = connectionParts[1];
                    string[] keyAndPath = mdbPart.Split('=');
                    string newMdbPart = keyAndPath[0];
                    newMdbPart += "=" + fileName;
                    // Replace changes every place the segment text occurs in the string, not only
                    // the second segment.
                    string newConnection = strpurolaterconnection.Replace(mdbPart, newMdbPart);
                    if (newConnection != string.Empty)
                    {
                        string path = fileName.ToString();

                        // This is a substring test on the whole path, so any path containing "mdb"
                        // passes on to the defOut.mdb check.
                        if (path.Contains("mdb"))
                        {
                            if (path.Contains("defOut.mdb"))
                            {
                                purolatermdbpath.Text = fileName.ToString();
                                txtHiddenupsmdbpath.Text = newConnection.ToString();
                            }
                            else
                            {
                                MessageBox.Show("Please Provide UPS MDB path only");
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Select MDB File Type only");
                            purolatermdbpath.Text = string.Empty;

                        }
                    }
                }
            }

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Answering No keeps the form open.
            if (MessageBox.Show("Do you want Exit Configuration Window?", "Configuration Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
            }
            else
            {
                this.Show();
            }
        }

    }
}
