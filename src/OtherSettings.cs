/*
 * Shows and edits the carrier web-service settings kept in the application's config file. These
 * are the account, key, meter, login, password, label format and options under appSettings, plus
 * each service's endpoint URL under applicationSettings. On Load, each carrier block (FedEx, UPS,
 * USPS) is filled only when its LabelGeneration flag reads exactly "true", and the URLs are read
 * straight from the config XML. Save opens the exe configuration, copies non-empty fields into it
 * and checks required fields per enabled carrier. After a Yes confirmation it writes appSettings
 * first and then patches the URL nodes in the same file through XmlDocument. Closing the window
 * raises FormClosed, which opens a new main integrator window.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using NetsuiteCarrierIntegrator.Classes;

namespace NetsuiteCarrierIntegrator
{
    public partial class OtherSettings : Form
    {
        /// <summary>
        /// Builds the controls laid out in the designer part of this class; no configuration is
        /// read until the Load event runs panel_Load.
        /// </summary>
        public OtherSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles Load. Each carrier block is gated by its own flag compared against lowercase
        /// "true", so a flag stored as "True" leaves that block empty. Any exception jumps to the
        /// single catch, so carriers after the failing one are not filled either.
        /// </summary>
        private void panel_Load(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(ConfigurationManager.AppSettings["FedExLabelGeneration"]) == "true")
                {
                    // Ticks the FedEx checkbox to match the flag; Save later writes the flag back
                    // from this checkbox.
                    chkFedExShipmanager.Checked = true;
                    // Convert.ToString on a string returns it unchanged, so a key missing from
                    // appSettings gives null here, and the .ToString() calls further down then
                    // throw into the catch.
                    String fedexkeyvalue = Convert.ToString(ConfigurationManager.AppSettings["Key"]);
                    // The key and password values are not logged, only the fact that they were
                    // read; account, meter, format and option values are logged in full.
                    clsLogger.debug("fedexkeyvalue is set");
                    String fedexpassword = Convert.ToString(ConfigurationManager.AppSettings["FedExPassword"]);
                    clsLogger.debug("fedexpassword is set");
                    String fedexaccountvalue = Convert.ToString(ConfigurationManager.AppSettings["FedExAccount"]);
                    clsLogger.debug("fedexaccountvalue is:" + fedexaccountvalue);
                    String fedexmetervalue = Convert.ToString(ConfigurationManager.AppSettings["Meter"]);
                    clsLogger.debug("fedexmetervalue is:" + fedexmetervalue);
                    String fedexprintype = Convert.ToString(ConfigurationManager.AppSettings["LabelOutputFormat"]);
                    clsLogger.debug("fedexprintype is:" + fedexprintype);
                    String fedexmultipleshipments = Convert.ToString(ConfigurationManager.AppSettings["Multipleshipments"]);
                    clsLogger.debug("fedexmultipleshipments is:" + fedexmultipleshipments);
                    String fedexhubid = Convert.ToString(ConfigurationManager.AppSettings["HubId"]);
                    clsLogger.debug("fedexhubid is:" + fedexhubid);
                    String htReprintLabels = Convert.ToString(ConfigurationManager.AppSettings["ReprintShipLabels"]);
                    clsLogger.debug("ReprintShipLabels is:" + htReprintLabels);
                    // Options are stored as lowercase text; anything other than exactly "true",
                    // including null, unticks the box.
                    if (fedexmultipleshipments == "true")
                    {
                        chkmultipleshipments.Checked = true;
                    }
                    else
                    {
                        chkmultipleshipments.Checked = false;
                    }
                    if (htReprintLabels == "true")
                    {
                        chkreprintshiplabels.Checked = true;
                    }
                    else
                    {
                        chkreprintshiplabels.Checked = false;
                    }
                    String checkautomaticintegration = Convert.ToString(ConfigurationManager.AppSettings["ShipthroughWebservices"]);
                    clsLogger.debug("checkautomaticintegration is:" + checkautomaticintegration);
                    fedexaccount.Text = fedexaccountvalue.ToString();
                    fedexpasswordtext.Text = fedexpassword.ToString();
                    fedexmetertext.Text = fedexmetervalue.ToString();
                    fedexkey.Text = fedexkeyvalue.ToString();
                    txthubid.Text = fedexhubid.ToString();
                    // Only "PDF" and "ZPL" select a button; any other value keeps the designer
                    // default, ZPL. The two buttons share the FedEx group box, so checking one
                    // clears the other.
                    if (fedexprintype == "PDF")
                    {
                        pdfradiobutton.Checked = true;
                    }
                    if (fedexprintype == "ZPL")
                    {
                        zplradiobutton.Checked = true;
                    }
                    clsLogger.debug("Into checkautomaticintegration:" + checkautomaticintegration);
                    // The service URL lives under applicationSettings rather than appSettings, so
                    // it is read from the raw config XML. The setting element is found by its name
                    // attribute, and its first child, the value element, holds the URL text.
                    System.Xml.XmlDocument xmlDocumentsoap = new System.Xml.XmlDocument();
                    xmlDocumentsoap.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    string fedexurl = xmlDocumentsoap.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_FedExShipServiceWebReference_ShipService']").ChildNodes[0].InnerText;
                    txtfedexurl.Text = fedexurl;
                    clsLogger.debug("txtfedexurl is:" + fedexurl);
                    // Forces the next ConfigurationManager read of this section to go back to the
                    // file instead of a cached copy.
                    ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                }
                if (Convert.ToString(ConfigurationManager.AppSettings["UPSLabelGeneration"]) == "true")
                {
                    // Same pattern as FedEx with UPS keys. ReprintShipLabels is read again into
                    // the FedEx group's reprint checkbox, so when both carriers are enabled this
                    // read sets it, from the same key. The UPS group's own reprint checkbox is not
                    // filled here.
                    chkUPSShipmanager.Checked = true;
                    String upsAccount = Convert.ToString(ConfigurationManager.AppSettings["UPSAccountID"]);
                    clsLogger.debug("upsAccount is:" + upsAccount);
                    String upsmetervalue = Convert.ToString(ConfigurationManager.AppSettings["UPSMeter"]);
                    clsLogger.debug("upsmetervalue is:" + upsmetervalue);
                    String upslogin = Convert.ToString(ConfigurationManager.AppSettings["UPSLogin"]);
                    clsLogger.debug("upsmlogin is:" + upslogin);
                    String upspassword = Convert.ToString(ConfigurationManager.AppSettings["UPSPassword"]);
                    clsLogger.debug("upspassword is set");
                    String upsprintype = Convert.ToString(ConfigurationManager.AppSettings["UPSLabelFormat"]);
                    clsLogger.debug("upsprintype is:" + upsprintype);
                    String htReprintLabels = Convert.ToString(ConfigurationManager.AppSettings["ReprintShipLabels"]);
                    clsLogger.debug("ReprintShipLabels is:" + htReprintLabels);
                    if (htReprintLabels == "true")
                    {
                        chkreprintshiplabels.Checked = true;
                    }
                    else
                    {
                        chkreprintshiplabels.Checked = false;
                    }

                    txtUPSAccount.Text = upsAccount.ToString();
                    txtupsMeter.Text = upsmetervalue.ToString();
                    txtUPSLogin.Text = upslogin.ToString();
                    txtUPSPassword.Text = upspassword.ToString();
                    // The UPS format buttons are hidden in the designer, with ZPL checked by
                    // default. A value other than "GIF" or "ZPL" leaves that default, which Save
                    // then writes back as "ZPL".
                    if (upsprintype == "GIF")
                    {
                        rbUPSgif.Checked = true;
                    }
                    if (upsprintype == "ZPL")
                    {
                        rbUPSzpl.Checked = true;
                    }

                    // The config XML is loaded again rather than reusing the FedEx document, since
                    // that one exists only when FedEx is enabled.
                    System.Xml.XmlDocument UpsxmlDocumentsoap = new System.Xml.XmlDocument();
                    UpsxmlDocumentsoap.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    string upsurl = UpsxmlDocumentsoap.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_UPSWebReference_ShipService']").ChildNodes[0].InnerText;
                    txtUpsUrl.Text = upsurl;
                    clsLogger.debug("txtfedexurl is:" + upsurl);
                    ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                }

                if (Convert.ToString(ConfigurationManager.AppSettings["USPSLabelGeneration"]) == "true")
                {
                    // The USPS checkbox and group are hidden in the designer, yet this still ticks
                    // the checkbox. Save writes USPSLabelGeneration from it, so an enabled USPS
                    // setup stays enabled after saving.
                    chkUSPSShipamanger.Checked = true;
                    String uspslogin = Convert.ToString(ConfigurationManager.AppSettings["EndiciaLogin"]);
                    clsLogger.debug("uspslogin is:" + uspslogin);
                    String uspspassword = Convert.ToString(ConfigurationManager.AppSettings["EndiciaPassword"]);
                    clsLogger.debug("uspspassword is set");
                    String uspsaccountnvalue = Convert.ToString(ConfigurationManager.AppSettings["EndiciaAccountID"]);
                    clsLogger.debug("uspsaccountid is:" + uspsaccountnvalue);
                    String PartnerCustomerID = Convert.ToString(ConfigurationManager.AppSettings["PartnerCustomerID"]);
                    clsLogger.debug("uspsPartnerCustomerID is:" + PartnerCustomerID);
                    String checkautomaticintegration = Convert.ToString(ConfigurationManager.AppSettings["ShipthroughWebservices"]);
                    clsLogger.debug("checkautomaticintegration is:" + checkautomaticintegration);
                    txtuspslogin.Text = uspslogin.ToString();
                    txtuspspassword.Text = uspspassword.ToString();
                    txtuspsaccount.Text = uspsaccountnvalue.ToString();
                    txtuspspartnerid.Text = PartnerCustomerID.ToString();

                    clsLogger.debug("Into checkautomaticintegration:" + checkautomaticintegration);
                    System.Xml.XmlDocument xmlDocumentsoap1 = new System.Xml.XmlDocument();
                    xmlDocumentsoap1.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    // The USPS URL is the label service setting, read the same way as the other
                    // two.
                    string uspsurl = xmlDocumentsoap1.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_com_envmgr_www_EwsLabelService']").ChildNodes[0].InnerText;
                    txtuspsurl.Text = uspsurl;
                    clsLogger.debug("txtfedexurl is:" + uspsurl);
                    ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                }

            }
            catch (Exception Ex)
            {
                clsLogger.debug("Exception in OtherSettingspageload is:" + Ex.Message);
            }

        }

        /// <summary>
        /// Saves in two phases. First, each carrier that was enabled when the config was last read
        /// has its non-empty fields copied into the in-memory Configuration and its required fields
        /// checked. A failed check shows the list and returns before Save(), so nothing reaches the
        /// file. Then, after confirmation, flags and appSettings are saved and the enabled
        /// carriers' URL nodes are patched.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenExeConfiguration(None) gives an editable view of the application's own
                // config file; changes made on it stay in memory until Save() is called.
                System.Configuration.Configuration netsuiteapp = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // str gathers the required-field messages. Each carrier block returns as soon as
                // it has any, so a later block only ever starts with str empty.
                String str = "";

                AppSettingsSection appSettingsSection = netsuiteapp.AppSettings;
                // The gate is the flag as last read from the config, not the checkbox on screen,
                // so ticking a carrier that was disabled does not check or save its fields in this
                // call.
                String FedExEnablecheck = Convert.ToString(ConfigurationManager.AppSettings["FedExLabelGeneration"]);
                // If the appSettings section is read-only, the whole carrier block, checks
                // included, is skipped and the save goes on.
                if (FedExEnablecheck == "true" && (!appSettingsSection.IsReadOnly()))
                {
                    // Empty fields never overwrite a stored value. The checks below reject any
                    // empty field anyway, so a save that gets past them writes all five text
                    // values.
                    if (fedexaccount.Text != string.Empty)
                    {
                        netsuiteapp.AppSettings.Settings["FedExAccount"].Value = fedexaccount.Text;
                    }
                    if (fedexkey.Text != string.Empty)
                    {
                        netsuiteapp.AppSettings.Settings["Key"].Value = fedexkey.Text;
                    }
                    if (fedexmetertext.Text != string.Empty)
                    {
                        netsuiteapp.AppSettings.Settings["Meter"].Value = fedexmetertext.Text;
                    }
                    if (fedexpasswordtext.Text != string.Empty)
                    {
                        netsuiteapp.AppSettings.Settings["FedExPassword"].Value = fedexpasswordtext.Text;
                    }
                    if (txthubid.Text != string.Empty)
                    {
                        netsuiteapp.AppSettings.Settings["HubId"].Value = txthubid.Text;
                    }
                    // Convert.ToString on a bool gives "True" or "False"; ToLower turns it into
                    // the "true"/"false" form that panel_Load compares against.
                    netsuiteapp.AppSettings.Settings["Multipleshipments"].Value = Convert.ToString(chkmultipleshipments.Checked).ToLower();
                    netsuiteapp.AppSettings.Settings["ReprintShipLabels"].Value = Convert.ToString(chkreprintshiplabels.Checked).ToLower();

                    if (pdfradiobutton.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["LabelOutputFormat"].Value = "PDF";
                    }
                    if (zplradiobutton.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["LabelOutputFormat"].Value = "ZPL";
                    }
                    // Suppose the account is filled but the key and hub id are empty. The message
                    // is then "Please Select Key" and "Please Enter HubId" on separate lines, and
                    // the method returns with the file unchanged. The URL is only checked here; it
                    // is written later through the XML document.
                    if (fedexaccount.Text == string.Empty)
                    {
                        str = str + "Please Enter FedEx Account\n";
                    }
                    if (fedexkey.Text == string.Empty)
                    {
                        str = str + "Please Select Key\n";
                    }
                    if (fedexmetertext.Text == string.Empty)
                    {
                        str = str + "Please Select Meter\n";
                    }
                    if (fedexpasswordtext.Text == string.Empty)
                    {
                        str = str + "Please Select FedEx Password\n";
                    }
                    if (txtfedexurl.Text == string.Empty)
                    {
                        str = str + "Please Enter FedEx URL\n";
                    }
                    if (txthubid.Text == string.Empty)
                    {
                        str = str + "Please Enter HubId\n";
                    }
                    if (str != string.Empty)
                    {
                        MessageBox.Show(str, "Required");
                        return;
                    }
                }
                // UPS repeats the FedEx steps with its own keys; its URL is likewise only checked
                // here and written later through the XML document.
                String UPSEnablecheck = Convert.ToString(ConfigurationManager.AppSettings["UPSLabelGeneration"]);
                if (UPSEnablecheck == "true" && (!appSettingsSection.IsReadOnly()))
                {
                    if (txtUPSAccount.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["UPSAccountID"].Value = txtUPSAccount.Text;
                    }
                    if (txtupsMeter.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["UPSMeter"].Value = txtupsMeter.Text;
                    }
                    if (txtUPSLogin.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["UPSLogin"].Value = txtUPSLogin.Text;
                    }
                    if (txtUPSPassword.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["UPSPassword"].Value = txtUPSPassword.Text;
                    }

                    // Both UPS format buttons are hidden, so unless panel_Load checked GIF, the
                    // ZPL branch runs and UPSLabelFormat becomes "ZPL" on this save.
                    if (rbUPSgif.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["UPSLabelFormat"].Value = "GIF";
                    }
                    if (rbUPSzpl.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["UPSLabelFormat"].Value = "ZPL";
                    }
                    if (txtUPSAccount.Text == string.Empty)
                    {
                        str = str + "Please Enter UPS Account\n";
                    }
                    if (txtupsMeter.Text == string.Empty)
                    {
                        str = str + "Please Enter UPS Meter\n";
                    }
                    if (txtUPSLogin.Text == string.Empty)
                    {
                        str = str + "Please Enter UPS Login\n";
                    }
                    if (txtUPSPassword.Text == string.Empty)
                    {
                        str = str + "Please Enter UPS Password\n";
                    }
                    if (txtUpsUrl.Text == string.Empty)
                    {
                        str = str + "Please Enter UPS URL\n";
                    }
                    if (str != string.Empty)
                    {
                        MessageBox.Show(str, "Required");
                        return;
                    }
                }

                // USPS fields map to the Endicia* and PartnerCustomerID keys that panel_Load
                // reads; this block has no format or option controls.
                String USPSEnablecheck = Convert.ToString(ConfigurationManager.AppSettings["USPSLabelGeneration"]);
                if (USPSEnablecheck == "true" && (!appSettingsSection.IsReadOnly()))
                {
                    if (txtuspslogin.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["EndiciaLogin"].Value = txtuspslogin.Text;
                    }
                    if (txtuspspassword.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["EndiciaPassword"].Value = txtuspspassword.Text;
                    }
                    if (txtuspsaccount.Text != string.Empty)
                    {

                        netsuiteapp.AppSettings.Settings["EndiciaAccountID"].Value = txtuspsaccount.Text;
                    }
                    if (txtuspspartnerid.Text != string.Empty)
                    {
                        netsuiteapp.AppSettings.Settings["PartnerCustomerID"].Value = txtuspspartnerid.Text;
                    }


                    if (txtuspslogin.Text == string.Empty)
                    {
                        str = str + "Please Enter USPS LoginId\n";
                    }
                    if (txtuspspassword.Text == string.Empty)
                    {
                        str = str + "Please Enter USPS Password\n";
                    }
                    if (txtuspsaccount.Text == string.Empty)
                    {
                        str = str + "Please Enter USPS Account\n";
                    }
                    if (txtuspspartnerid.Text == string.Empty)
                    {
                        str = str + "Please Enter USPS PartnerID\n";
                    }
                    if (txtuspsurl.Text == string.Empty)
                    {
                        str = str + "Please Enter USPS URL\n";
                    }
                    if (str != string.Empty)
                    {
                        MessageBox.Show(str, "Required");
                        return;
                    }
                }
                // These writes give "True" or "False". Inside the Yes branch they are replaced by
                // lowercase values before anything is saved.
                netsuiteapp.AppSettings.Settings["FedExLabelGeneration"].Value = Convert.ToString(chkFedExShipmanager.Checked);
                netsuiteapp.AppSettings.Settings["UPSLabelGeneration"].Value = Convert.ToString(chkUPSShipmanager.Checked);
                // Answering No leaves the window open with its edits, and nothing from this click
                // is written.
                if (MessageBox.Show("Do you want Save New Configuratoin?", "Configuration Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (chkFedExShipmanager.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["FedExLabelGeneration"].Value = "true";

                    }
                    else if (!chkFedExShipmanager.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["FedExLabelGeneration"].Value = "false";
                    }
                    if (chkUPSShipmanager.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["UPSLabelGeneration"].Value = "true";

                    }
                    else if (!chkUPSShipmanager.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["UPSLabelGeneration"].Value = "false";
                    }

                    if (chkUSPSShipamanger.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["USPSLabelGeneration"].Value = "true";

                    }
                    else if (!chkUSPSShipamanger.Checked)
                    {
                        netsuiteapp.AppSettings.Settings["USPSLabelGeneration"].Value = "false";
                    }
                    // Save() writes every appSettings change made above to the exe config file in
                    // one go.
                    ConfigurationManager.RefreshSection("appSettings");
                    netsuiteapp.Save();
                    // The XML is loaded after Save() so the document being patched already holds
                    // the new appSettings. Each URL edit saves the whole file, so a document read
                    // before Save() would write the old appSettings back over the new ones.
                    System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                    xmlDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    System.Xml.XmlNode nod;
                    // URL patches follow the flags as last read, like the checks above, not the
                    // checkboxes just saved. For an enabled carrier an empty URL box cannot reach
                    // here, because the checks above return first.
                    if (FedExEnablecheck == "true")
                    {
                        // entry for service attribute in config file

                        nod = xmlDocument.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_FedExShipServiceWebReference_ShipService']");
                        if (txtfedexurl.Text != String.Empty && txtfedexurl.Text != null)
                        {
                            string newUrlfedex = txtfedexurl.Text;
                            nod.ChildNodes[0].InnerText = newUrlfedex;
                            xmlDocument.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                            ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                        }
                    }
                    if (UPSEnablecheck == "true")
                    {
                        nod = xmlDocument.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_UPSWebReference_ShipService']");
                        if (txtUpsUrl.Text != String.Empty && txtUpsUrl.Text != null)
                        {
                            string newUrlfedex = txtUpsUrl.Text;
                            nod.ChildNodes[0].InnerText = newUrlfedex;
                            xmlDocument.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                            ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                        }
                    }
                    if (USPSEnablecheck == "true")
                    {
                        nod = xmlDocument.SelectSingleNode("configuration/applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings/setting[@ name='NetsuiteCarrierIntegrator_com_envmgr_www_EwsLabelService']");
                        if (txtuspsurl.Text != String.Empty && txtuspsurl.Text != null)
                        {
                            string newUrlusps = txtuspsurl.Text;
                            nod.ChildNodes[0].InnerText = newUrlusps;
                            xmlDocument.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                            ConfigurationManager.RefreshSection("applicationSettings/NetsuiteCarrierIntegrator.Properties.Settings");
                        }
                    }
                    // The success message comes before Close. Close raises FormClosed, which opens
                    // a new main window, and Dispose then releases this form.
                    MessageBox.Show("Details Changed Successfully");
                    clsLogger.debug("User has changed RecorType detials:");
                    ConfigurationManager.RefreshSection("appSettings");
                    //If the configuration settings was updated while your application was running, 
                    //the RefreshSection method will force your application to retrieve an updated version of the specified configuration section. 
                    //To refresh the collection, specify the name of the configuration section, with one notable exception: The name of the &lt;appSettings&gt; element must be specified as "appSettings". 
                    //For example, to refresh the &lt;appSettings&gt; section, you must call ConfigurationManager.RefreshSection("appSettings") rather than ConfigurationManager.RefreshSection("&lt;appSettings&gt;")
                    this.Close();

                    this.Dispose();

                }
            }
            catch (Exception Ex)
            {
                // A missing key or setting node or a failed write: the user is told, as the
                // Database Connections window does, and the details go to the log.
                MessageBox.Show("Configuration failed");
                clsLogger.debug("Exception in OtherSettings save is:" + Ex.Message);
            }
        }

        /// <summary>
        /// Yes closes the form, which through FormClosed reopens the main window; No keeps this
        /// window shown with its unsaved edits.
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Runs however the form is closed, including the title-bar close box, and each time builds
        /// and shows a new frmNetsuiteintegrator.
        /// </summary>
        private void OtherSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmNetsuiteintegrator NetsuiteintegratorObj = new frmNetsuiteintegrator();
            NetsuiteintegratorObj.Show();
        }
        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound in the designer to the HubId label's Click event; it has no body, so clicking the
        /// label does nothing.
        /// </summary>
        private void label4_Click_1(object sender, EventArgs e)
        {

        }  
    }
}
