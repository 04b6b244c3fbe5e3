/*
 * Edits the NetSuite login settings (email, role, account, password) and the sandbox/production
 * choice, and stores them in the executable's appSettings. On submit it also asks NetSuite for the
 * account's data center and writes an environment-adjusted web services URL into the
 * applicationSettings entry for the service. It then tries a login with the typed password. Load
 * fills the fields from appSettings, and static flags set by the radio buttons decide whether
 * submit offers to restart the application. Whenever this form closes, a new main integrator
 * window is shown.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using NetsuiteCarrierIntegrator;
using DataEncryption;
using NetsuiteCarrierIntegrator.Classes;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;

namespace NetsuiteCarrierIntegrator
{
    public partial class frmcredentialsupdation : Form
    {

        /// <summary>
        /// Both flags are static strings compared against "true", so they outlive a single form
        /// instance; Load resets rbchanged and the radio handlers set both.
        /// </summary>
        public static string sbchecked = "true";
        public static string rbchanged = "false";

        public frmcredentialsupdation()
        {

            InitializeComponent();

        }
        public String getAccountDetails(string accountnumber, bool isproduction)
        {
            // TLS 1.2 is set before the SOAP call to getDataCenterUrls.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            NetSuiteService serviceintance = new NetSuiteService();
            GetDataCenterUrlsResult datacenterurl = serviceintance.getDataCenterUrls(accountnumber);
            serviceintance.Url = datacenterurl.dataCenterUrls.webservicesDomain + "/services/NetSuitePort_2013_1";
            String result = serviceintance.Url;
            // The lowercased copy is used only for the "na1" test, while the replacements work on
            // the URL's original casing.
            string webservicedomain = serviceintance.Url.ToLower();
            if (isproduction)
            {
                result = result.Replace(".sandbox", "");

            }

            clsLogger.debug(" Dynamic URL-Configuration " + result);
            // This is a substring test anywhere in the URL, not only in the host label.
            bool isna1 = webservicedomain.Contains("na1");
            if (!isproduction)
            {
                if (isna1)
                {
                    result = result.Replace("webservices.na1.", "webservices.sandbox.");
                }
                else
                {
                    if (!result.Contains("sandbox"))
                        result = result.Replace("webservices.", "webservices.sandbox.");
                }
            }

            clsLogger.debug(" Dynamic URL " + result);
            return result;

        }
        /// <summary>
        /// Submit handler. It writes the fields into appSettings, saves them and refreshes the
        /// section, then updates the service URL in applicationSettings, optionally offers a
        /// restart, and finally verifies the credentials through login(). Any exception lands in
        /// the catch below and closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                AppSettingsSection appSettingsSection = config.AppSettings;
                // The "Netsuite" appSetting is passed to Encrypter as the salt; if the key is
                // missing, the Value access throws and the catch shows the wrong-credentials
                // message.
                string salt = config.AppSettings.Settings["Netsuite"].Value;
                // When appSettings is read-only, nothing is saved and the method goes straight to
                // login() with whatever the configuration already holds.
                if (!appSettingsSection.IsReadOnly())
                {
                    config.AppSettings.Settings["UserName"].Value = txtUsername.Text.Trim();
                    config.AppSettings.Settings["Role"].Value = txtrolebox.Text.Trim();
                    // An empty password or account box leaves the stored value as it is instead of
                    // blanking it.
                    if (txtPassword.Text != string.Empty)
                    {
                        config.AppSettings.Settings["Password"].Value =
                            Encrypter.Encrypt(txtPassword.Text.Trim(), salt);
                    }
                    if (txtAccountID.Text != string.Empty)
                    {
                        config.AppSettings.Settings["Account"].Value = txtAccountID.Text.Trim();
                    }


                    // The flags set here live only in the in-memory config object; if the
                    // validation below returns early, nothing has been saved.
                    if (Convert.ToString(rbsandbox.Checked).ToLower() == "true")
                    {
                        config.AppSettings.Settings["SandboxEnvironment"].Value = "true";
                        config.AppSettings.Settings["ProductionEnvironment"].Value = "false";
                    }
                    if (Convert.ToString(rbproduction.Checked).ToLower() == "true")
                    {
                        config.AppSettings.Settings["ProductionEnvironment"].Value = "true";
                        config.AppSettings.Settings["SandboxEnvironment"].Value = "false";
                    }


                    if (txtUsername.Text == string.Empty || txtPassword.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter Username/Password");
                        return;
                    }
                    if (Convert.ToString(rbsandbox.Checked).ToLower() == "true")
                    {
                        config.AppSettings.Settings["SandboxEnvironment"].Value = "true";
                        config.AppSettings.Settings["ProductionEnvironment"].Value = "false";
                        bool isProduction = false;
                        // Saving and refreshing before login() matters, because login reads
                        // ConfigurationManager.AppSettings, which would otherwise still return the
                        // old UserName, Role and Account.
                        config.Save();
                        ConfigurationManager.RefreshSection("appSettings");

                        XmlDocument xmldoc = new XmlDocument();
                        // The file is reloaded after config.Save, so that writing xmldoc back
                        // keeps the appSettings just saved instead of overwriting them with older
                        // content.
                        xmldoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                        XmlNode xmlnod_gennode = xmldoc.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_com_netsuite_webservices_NetSuiteService']");
                        string accountnumber = config.AppSettings.Settings["Account"].Value;
                        string result = getAccountDetails(accountnumber, isProduction);

                        // ChildNodes[0] is taken to be the setting's value element; if the XPath
                        // finds no node, this throws and the catch handles it.
                        xmlnod_gennode.ChildNodes[0].InnerText = result;
                        xmldoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                        ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                        ConfigurationManager.RefreshSection("appSettings");
                        ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                    }


                    if (Convert.ToString(rbproduction.Checked).ToLower() == "true")
                    {
                        config.AppSettings.Settings["SandboxEnvironment"].Value = "false";
                        config.AppSettings.Settings["ProductionEnvironment"].Value = "true";
                        bool isProduction = true;
                        config.Save();
                        ConfigurationManager.RefreshSection("appSettings");
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                        XmlNode xmlnod_gennode = xmldoc.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_com_netsuite_webservices_NetSuiteService']");
                        string accountnumber = config.AppSettings.Settings["Account"].Value;
                        string result = getAccountDetails(accountnumber, isProduction);

                        xmlnod_gennode.ChildNodes[0].InnerText = result;
                        ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                        // Here the section is refreshed once before and once after the file is
                        // written; only the refresh after the save can pick up the new URL.
                        xmldoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                        ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                    }
                    // Both flags are static; opening this window or selecting sandbox clears the
                    // production click, so the prompt follows a change to production made here.
                    if (Convert.ToString(sbchecked) == "true" && Convert.ToString(rbchanged) == "true")
                    {
                        {
                            // Answering Yes kills the current process, so the statements after
                            // Kill do not get to run.
                            if (MessageBox.Show("Do you want to close integration and restart to apply changes to environment?",
                                    "Configuration Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                this.Close();
                                frmNetsuiteintegrator obj = new frmNetsuiteintegrator();
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                                obj.Close();
                                obj.Dispose();

                            }

                        }

                    }

                }
                // This runs whether or not the settings were writable, and uses the password just
                // typed.
                if (login())
                {
                    MessageBox.Show("Username/Password Changed Successfully");
                    clsLogger.debug("User has changed username/Password:");
                    clsLogger.debug("Username is:" + txtUsername.Text);
                    this.Close();
                    this.Dispose();
                    frmNetsuiteintegrator mainfrm = new frmNetsuiteintegrator();
                    mainfrm.Close();
                    mainfrm.Dispose();
                }
                else
                {
                    // Closing here raises FormClosing, which brings up a fresh main window.
                    MessageBox.Show("Please Provide Valid Password");
                    this.Close();
                    this.Dispose();


                }
            }

            catch (Exception ex)
            {
                // Every exception, including network or data-center lookup failures, is reported
                // to the user as a wrong username or password; the details go only to the log.
                MessageBox.Show("You have enterd wrong Username/Password", "Password Failed");
                clsLogger.debug("Exception In Updateusername/Password is:" + ex);
                this.Close();
                this.Dispose();


            }

        }
        /// <summary>
        /// Builds a Passport from the refreshed appSettings (email, account, role internal id) plus
        /// the plain password from the text box, and returns the status of service.login.
        /// Exceptions are logged and rethrown, so button1_Click's catch handles them.
        /// </summary>
        private bool login()
        {
            bool loginstatus = false;           
            try          
            {
                NetSuiteService service = new NetSuiteService();
                Passport passport = new Passport();
                
                service.CookieContainer = new CookieContainer();
                string username = ConfigurationManager.AppSettings["UserName"];
                string password = txtPassword.Text;
                // An empty user name is only logged and the login is still attempted without an
                // email.
                if (username.Length > 0)
                {
                    passport.email = username;
                }
                else
                {
                    clsLogger.debug("Exception in Login: There is no Username in configfile");
                }
                if (password != null)
                {
                    passport.password = password;
                }
                else
                {

                    clsLogger.debug("Exception in Login: There is no Password in configfile");
                }
                passport.account = ConfigurationManager.AppSettings["Account"];
                RecordRef role = new RecordRef();
                role.internalId = ConfigurationManager.AppSettings["Role"];
                passport.role = role;        
                // 7200000 ms is two hours.
                service.Timeout = 7200000;
                if (service.login(passport).status.isSuccess)
                {
                    clsLogger.debug("NS***  status.isSuccess  is true....");
                    loginstatus = true;
                }
                else
                {
                    clsLogger.debug("NS***  status.isSuccess  is false....");
                    loginstatus = false;
                }
            } // Try Block Ends Here
            catch (Exception e)
            {
                clsLogger.debug("NS***  Catch block of Login Checking ..." + e.Message);
                throw e;
            } // Catch Block Ends Here.
            return loginstatus;
        } // Login Method Ends Here

        /// <summary>
        /// Resets the production-click flag and copies each non-empty stored value into its box.
        /// Setting rbsandbox.Checked in code raises CheckedChanged, which also sets sbchecked;
        /// setting Checked does not raise Click, so rbchanged stays "false" after loading.
        /// </summary>
        private void frmcredentialsupdation_Load(object sender, EventArgs e)
        {
            System.Configuration.Configuration configAppValues = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            rbchanged = "false";
            if (!configAppValues.AppSettings.IsReadOnly())
            {
                if (configAppValues.AppSettings.Settings["UserName"].Value != null && configAppValues.AppSettings.Settings["UserName"].Value != string.Empty)
                {
                    txtUsername.Text = configAppValues.AppSettings.Settings["UserName"].Value;
                }

               
                if (configAppValues.AppSettings.Settings["Account"].Value != null && configAppValues.AppSettings.Settings["Account"].Value != string.Empty)
                {
                    txtAccountID.Text = configAppValues.AppSettings.Settings["Account"].Value;
                }
                if (configAppValues.AppSettings.Settings["Role"].Value != null && configAppValues.AppSettings.Settings["Role"].Value != string.Empty)
                {
                    txtrolebox.Text = configAppValues.AppSettings.Settings["Role"].Value;
                }

               
                // The comparison is exact and case-sensitive, so "True" selects neither branch and
                // the designer default (sandbox) stays checked. If both flags are "true", the
                // sandbox branch runs last and wins.
                if (configAppValues.AppSettings.Settings["ProductionEnvironment"].Value == "true")
                {
                    rbproduction.Checked = true;

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                    XmlNode xmlnod_gennode = xmldoc.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_com_netsuite_webservices_NetSuiteService']");
                    string url = xmlnod_gennode.ChildNodes[0].InnerText;
                   
                }
                if (configAppValues.AppSettings.Settings["SandboxEnvironment"].Value == "true")
                {
                    rbsandbox.Checked = true;

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                    XmlNode xmlnod_gennode = xmldoc.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_com_netsuite_webservices_NetSuiteService']");
                    string url = xmlnod_gennode.ChildNodes[0].InnerText;
                    
                }


            }
           
           
        }

        /// <summary>
        /// Any close (Submit, Exit or the window's close box) creates and shows a new main
        /// integrator window.
        /// </summary>
        private void frmcredentialsupdation_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmNetsuiteintegrator frmmain = new frmNetsuiteintegrator();
            frmmain.Show();
        }

        /// <summary>
        /// Closing here leaves the main window to FormClosing.
        /// </summary>
        private void ExistPassword_Click(object sender, EventArgs e)
        {
            frmNetsuiteintegrator frmmain = new frmNetsuiteintegrator();
            this.Close();
            this.Dispose();

        }

        /// <summary>
        /// Records that sandbox is selected in the static flag used by the restart prompt on
        /// submit, and clears an earlier click on production.
        /// </summary>
        private void rbsandbox_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(rbsandbox.Checked).ToLower() == "true")
            {
                sbchecked = "true";
                rbchanged = "false";

            }


        }

        private void rbproduction_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a click marks production as changed, which is what makes the restart prompt appear
        /// on submit while sbchecked is "true".
        /// </summary>
        private void rbproduction_Click(object sender, EventArgs e)
        {
            rbchanged = "true";
        }
    }
}
