/*
 * Loads the application's appSettings into a settings form, lets the user edit them and writes
 * them back to the executable's configuration file. panel_Load fills the controls and sets which
 * ones are enabled, and the CheckedChanged handlers keep those enabled states in step as flags
 * change. They also trigger each other, so setting one box can uncheck others. The UPS and FedEx
 * MDB paths come from the second ';' segment of the ODBCConnection and FedExODBCConnection
 * strings, and the Upload buttons build replacement connection strings into hidden text boxes.
 * btnsave_Click copies the controls into the shared config object, checks the required fields, and
 * saves and refreshes appSettings only if there are no errors and the user confirms. Every close
 * of this form opens a new main window.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using NetsuiteCarrierIntegrator.Classes;


namespace NetsuiteCarrierIntegrator
{
    public partial class SettingsPanel : Form
    {
        public SettingsPanel()
        {
            InitializeComponent();
        }

        #region clsVariable Configuration
        /// <summary>
        /// Opened when the form is constructed and shared by panel_Load, btnsave_Click and the
        /// BarTender handler. ConfigurationUserLevel.None selects the executable's own .config
        /// file. Settings["key"] returns null for a key that is absent, so every key these methods
        /// read or assign must already exist in appSettings, or the .Value access throws.
        /// </summary>
        System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        #endregion

        /// <summary>
        /// Fills the controls from config. Setting a CheckBox's Checked fires its CheckedChanged
        /// handler, so the order of these steps decides the final state. GetNSShipMentData set true
        /// unchecks automatic integration. Automatic integration set true then unchecks
        /// GetNSShipMentData and both tracking boxes. Loading the two tracking flags runs the
        /// tracking handlers, which fill the MDB path boxes that the ODBCConnection and
        /// FedExODBCConnection blocks further down then overwrite.
        /// </summary>
        private void panel_Load(object sender, EventArgs e)
        {
            try
            {
                // If the appSettings section is read-only, nothing is loaded and every control
                // keeps its designer default.
                if (!config.AppSettings.IsReadOnly())
                {
                    // Each text setting is copied only when it is non-empty, so an empty value
                    // leaves the box blank rather than writing an empty string into it.
                    if (config.AppSettings.Settings["InternalId"].Value != null && config.AppSettings.Settings["InternalId"].Value != string.Empty)
                        txtshipmanifestid.Text = config.AppSettings.Settings["InternalId"].Value;
                    if (config.AppSettings.Settings["labelprintingInternalId"].Value != null && config.AppSettings.Settings["labelprintingInternalId"].Value != string.Empty)
                        txtlabelprintingid.Text = config.AppSettings.Settings["labelprintingInternalId"].Value;
                    if (config.AppSettings.Settings["CommedityshipmentInternalId"].Value != null && config.AppSettings.Settings["CommedityshipmentInternalId"].Value != string.Empty)
                        txtcommodityshipmentid.Text = config.AppSettings.Settings["CommedityshipmentInternalId"].Value;
                    if (config.AppSettings.Settings["opentaskinternalid"].Value != null && config.AppSettings.Settings["opentaskinternalid"].Value != string.Empty)
                        txtopentaskid.Text = config.AppSettings.Settings["opentaskinternalid"].Value;
                    if (config.AppSettings.Settings["ExtLabelInternalid"].Value != null && config.AppSettings.Settings["ExtLabelInternalid"].Value != string.Empty)
                        txtextlabelid.Text = config.AppSettings.Settings["ExtLabelInternalid"].Value;
                    // Convert.ToBoolean accepts "true" or "false" in any letter case and throws
                    // FormatException on any other non-empty text, which the catch below rethrows
                    // to the caller of Load.
                    if (config.AppSettings.Settings["ZebralabelsGeneration"].Value != null && config.AppSettings.Settings["ZebralabelsGeneration"].Value != string.Empty)
                        this.zebralabelsgeneration.Checked = Convert.ToBoolean(config.AppSettings.Settings["ZebralabelsGeneration"].Value);
                    if (config.AppSettings.Settings["CommedityShipmentRequired"].Value != null && config.AppSettings.Settings["CommedityShipmentRequired"].Value != string.Empty)
                        this.chkCommedityShipmentRequired.Checked = Convert.ToBoolean(config.AppSettings.Settings["CommedityShipmentRequired"].Value);

                    if (config.AppSettings.Settings["GetNSShipMentData"].Value != null && config.AppSettings.Settings["GetNSShipMentData"].Value != string.Empty)
                        this.chkGetNSShipMentData.Checked = Convert.ToBoolean(config.AppSettings.Settings["GetNSShipMentData"].Value);
                    if (config.AppSettings.Settings["ShipthroughWebservices"].Value != null && config.AppSettings.Settings["ShipthroughWebservices"].Value != string.Empty)
                        this.chkautomaticintegration.Checked = Convert.ToBoolean(config.AppSettings.Settings["ShipthroughWebservices"].Value);
                    if (config.AppSettings.Settings["HtmlPackReports"].Value != null && config.AppSettings.Settings["HtmlPackReports"].Value != string.Empty)
                        this.chkHtmlPackReports.Checked = Convert.ToBoolean(config.AppSettings.Settings["HtmlPackReports"].Value);
                    if (config.AppSettings.Settings["HtmlPickReports"].Value != null && config.AppSettings.Settings["HtmlPickReports"].Value != string.Empty)
                        this.chkHtmlPickReports.Checked = Convert.ToBoolean(config.AppSettings.Settings["HtmlPickReports"].Value);

                    if (config.AppSettings.Settings["ExtLabelData"].Value != null && config.AppSettings.Settings["ExtLabelData"].Value != string.Empty)
                        this.rbStatic.Checked = Convert.ToBoolean(config.AppSettings.Settings["ExtLabelData"].Value);
                    if (config.AppSettings.Settings["DynamicExtLabelData"].Value != null && config.AppSettings.Settings["DynamicExtLabelData"].Value != string.Empty)
                        this.rbDynamic.Checked = Convert.ToBoolean(config.AppSettings.Settings["DynamicExtLabelData"].Value);
                    if (config.AppSettings.Settings["ExtLabelData"].Value != null && config.AppSettings.Settings["ExtLabelData"].Value != string.Empty)
                        this.rbStatic.Checked = Convert.ToBoolean(config.AppSettings.Settings["ExtLabelData"].Value);
                    if (config.AppSettings.Settings["DynamicExtLabelData"].Value != null && config.AppSettings.Settings["DynamicExtLabelData"].Value != string.Empty)
                        this.rbDynamic.Checked = Convert.ToBoolean(config.AppSettings.Settings["DynamicExtLabelData"].Value);
                    
                    if (config.AppSettings.Settings["UpdateUPSTrackingNo"].Value != null && config.AppSettings.Settings["UpdateUPSTrackingNo"].Value != string.Empty)
                        this.chkUpdateUPSTrackingNo.Checked = Convert.ToBoolean(config.AppSettings.Settings["UpdateUPSTrackingNo"].Value);
                    if (config.AppSettings.Settings["UpdateFedExTrackingNo"].Value != null && config.AppSettings.Settings["UpdateFedExTrackingNo"].Value != string.Empty)
                        this.chkupdatefedexTrackno.Checked = Convert.ToBoolean(config.AppSettings.Settings["UpdateFedExTrackingNo"].Value);

                    if (config.AppSettings.Settings["ZebraPrinter"].Value != null && config.AppSettings.Settings["ZebraPrinter"].Value != string.Empty)
                        txtzebraprinter.Text = Convert.ToString(config.AppSettings.Settings["ZebraPrinter"].Value);
                    if (config.AppSettings.Settings["LaserPrinter"].Value != null && config.AppSettings.Settings["LaserPrinter"].Value != string.Empty)
                        txtlaserprinter.Text = Convert.ToString(config.AppSettings.Settings["LaserPrinter"].Value);
                    if (config.AppSettings.Settings["SiteID"].Value != null && config.AppSettings.Settings["SiteID"].Value != string.Empty)
                        txtsiteid.Text = Convert.ToString(config.AppSettings.Settings["SiteID"].Value);
                    if (config.AppSettings.Settings["SubisdiaryID"].Value != null && config.AppSettings.Settings["SubisdiaryID"].Value != string.Empty)
                        Subsidiarytextbox.Text = Convert.ToString(config.AppSettings.Settings["SubisdiaryID"].Value);
                    if (config.AppSettings.Settings["Interval"].Value != null && config.AppSettings.Settings["Interval"].Value != string.Empty)
                        txtinterval.Text = Convert.ToString(config.AppSettings.Settings["Interval"].Value);
                    // This is the only text setting with an explicit else. An empty
                    // WorldShipRefreshingInterval sets the box to "", which btnsave_Click then
                    // saves back as "".
                    if (config.AppSettings.Settings["WorldShipRefreshingInterval"].Value != null && config.AppSettings.Settings["WorldShipRefreshingInterval"].Value != string.Empty)
                        txtfilerefreshintervaltext.Text = Convert.ToString(config.AppSettings.Settings["WorldShipRefreshingInterval"].Value);
                    else
                        this.txtfilerefreshintervaltext.Text = "";
                    // The presence check uses the opened config object, but the value is read
                    // through ConfigurationManager.AppSettings. Both come from the same file, and
                    // they only diverge after config is changed in memory without being saved.
                    if (config.AppSettings.Settings["GetLabelsPath"].Value != null && config.AppSettings.Settings["GetLabelsPath"].Value != string.Empty)
                        this.txtlabelspath.Text = ConfigurationManager.AppSettings["GetLabelsPath"];
                    if (config.AppSettings.Settings["OutputFilePath"].Value != null && config.AppSettings.Settings["OutputFilePath"].Value != string.Empty)
                        txtworldshipfilepath.Text = ConfigurationManager.AppSettings["OutputFilePath"];

                    if (config.AppSettings.Settings["Imagepath"].Value != null && config.AppSettings.Settings["Imagepath"].Value != string.Empty)
                        this.txtImagetextbox.Text = ConfigurationManager.AppSettings["Imagepath"];
                    // This is an exact, case-sensitive string compare. Only "false" disables the
                    // UPS path controls, so "False", an empty value or a missing key falls into
                    // the else branch. btnsave_Click always writes lower-case "true"/"false", so
                    // values saved from this form match.
                    if (ConfigurationManager.AppSettings["UpdateUPSTrackingNo"] == "false")
                    {
                        txtupsmdbfilepath.Enabled = false;
                        upsmdbbutton.Enabled = false;
                    }
                    else
                    {
                        txtupsmdbfilepath.Enabled = true;
                        upsmdbbutton.Enabled = true;                        

                        string ConnectingDBSTRING = ConfigurationManager.AppSettings["ODBCConnection"];

                        // ODBCConnection must have a second ';' segment containing '=', or
                        // GetMdbFolder throws and the exception leaves panel_Load through the
                        // rethrow below.
                        txtupsmdbfilepath.Text = GetMdbFolder(ConnectingDBSTRING, "\\defOut.mdb");
                    }
                    // This uses the same case-sensitive "false" test as the UPS block. The text is
                    // filled before the controls are enabled, but that order has no effect on the
                    // result.
                    if (ConfigurationManager.AppSettings["UpdateFedExTrackingNo"] == "false")
                    {
                        txtfedexmdbpath.Enabled = false;
                        fedexmdbbutton.Enabled = false;
                    }
                    else
                    {
                        string ConnectingDBFedexSTRING = ConfigurationManager.AppSettings["FedExODBCConnection"];
                        txtfedexmdbpath.Text = GetMdbFolder(ConnectingDBFedexSTRING, "\\FedExOut.mdb");

                        txtfedexmdbpath.Enabled = true;
                        fedexmdbbutton.Enabled = true;
                    }
                    // Only the literal "false" disables the WorldShip path controls. The path text
                    // itself was already loaded above from OutputFilePath.
                    if (ConfigurationManager.AppSettings["GetNSShipMentData"] == "false")
                    {
                        txtworldshipfilepath.Enabled = false;
                        Worldshipbutton.Enabled = false;
                    }
                    else
                    {
                        txtworldshipfilepath.Enabled = true;
                        Worldshipbutton.Enabled = true;
                    }

                    // Either label mode saved as exactly "true" checks the BarTender box. If the
                    // box actually changes, its handler reloads the two radio buttons from config
                    // and enables the labels path.
                    if (ConfigurationManager.AppSettings["DynamicExtLabelData"] == "true" || ConfigurationManager.AppSettings["ExtLabelData"] == "true")
                    {
                        chkbartenderlabelsgeneratrion.Checked = true;
                        grpBartenderlabelsgeneration.Enabled = true;
                    }
                    // Checking chkautomaticintegration here runs checkBox1_CheckedChanged if the
                    // box was not already checked. That handler unchecks and disables the
                    // GetNSShipMentData and tracking boxes, which in turn clears and disables the
                    // MDB path boxes set just above. This block runs after those path blocks, so
                    // its effect wins.
                    if (ConfigurationManager.AppSettings["FedExLabelGeneration"] == "true")
                    {
                        chkFedex.Checked = true;
                        chkautomaticintegration.Checked = true;
                        grpautoshiplabels.Enabled = true;
                    }
                    // BartenderlabelsGeneration decides the group's final enabled state and
                    // overrides the Enabled = true set at the block above. For example,
                    // ExtLabelData "true" with BartenderlabelsGeneration "false" leaves the box
                    // checked but the radio group disabled.
                    if (ConfigurationManager.AppSettings["BartenderlabelsGeneration"] == "true")
                    {
                        chkbartenderlabelsgeneratrion.Checked = true;
                        grpBartenderlabelsgeneration.Enabled = true;
                    }
                    else
                    {
                        grpBartenderlabelsgeneration.Enabled = false;
                    }

                }


            }
            catch (Exception)
            {
                // Rethrowing means a missing key or an unparsable value surfaces to whatever
                // raised Load, and the controls stay partly filled.
                throw;
                
            }            
            

        }

        /// <summary>
        /// Returns the folder part of the MDB path held in the second ';' segment of an ODBC
        /// connection string. Callers pass the file name with its leading backslash.
        /// </summary>
        private string GetMdbFolder(string ODBCConnectionstring, string mdbfilename)
        {
            // Only the second segment is used, whatever its key. A string with fewer than two
            // segments, or with no '=' in the second one, throws IndexOutOfRangeException. A value
            // that itself contains '=' is cut at the first '=' after the key.
            string[] mdbPath = ODBCConnectionstring.Split(';')[1].Split('=');
            string key = mdbPath[0];
            string mdbfilepath = mdbPath[1];
            
            // Only the file name argument is logged, not the parsed path.
            clsLogger.debug("MDB File path" + mdbfilename);

            // The file name is replaced by a single space, not removed. For
            // "A=1;Dbq=C:\Ship\defOut.mdb" with "\defOut.mdb", the segment is
            // "Dbq=C:\Ship\defOut.mdb", the value is "C:\Ship\defOut.mdb" and the result is
            // "C:\Ship " with a trailing space. A path without that file name comes back
            // unchanged.
            return mdbfilepath.Replace(mdbfilename," ");

        }

        /// <summary>
        /// Runs on every close of this panel, including after Save, Exit and the link label. Each
        /// time it creates and shows a new frmNetsuiteintegrator instance.
        /// </summary>
        private void SettingsPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmNetsuiteintegrator nsai = new frmNetsuiteintegrator();
            nsai.Show();
        }

        /// <summary>
        /// Copies the controls into the in-memory config object first, then builds a list of
        /// validation errors, and writes to disk only when the list is empty and the user answers
        /// Yes. When validation fails, the in-memory values stay changed but nothing is saved.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects one line per failed check so that the user sees every problem in a
                // single message box. Duplicate messages are possible; for example, a missing
                // WorldShip path is reported twice when both International Shipment and Get
                // ShipMent Data are checked.
                string err = "";
                if (!config.AppSettings.IsReadOnly())
                {
                    // InternalId, labelprintingInternalId, CommedityshipmentInternalId,
                    // ExtLabelInternalid and Interval are written only when non-empty, so clearing
                    // one of those boxes keeps the previously saved value. opentaskinternalid and
                    // most fields below have an else branch that saves "".
                    if (txtshipmanifestid.Text != string.Empty)
                        config.AppSettings.Settings["InternalId"].Value = txtshipmanifestid.Text;
                    if (txtlabelprintingid.Text != string.Empty)
                        config.AppSettings.Settings["labelprintingInternalId"].Value = txtlabelprintingid.Text;
                    if (txtcommodityshipmentid.Text != string.Empty)
                        config.AppSettings.Settings["CommedityshipmentInternalId"].Value = txtcommodityshipmentid.Text;
                    if (txtopentaskid.Text != string.Empty)
                        config.AppSettings.Settings["opentaskinternalid"].Value = txtopentaskid.Text;
                    else
                        config.AppSettings.Settings["opentaskinternalid"].Value = "";
                    if (txtextlabelid.Text != string.Empty)
                        config.AppSettings.Settings["ExtLabelInternalid"].Value = txtextlabelid.Text;

                    // Convert.ToString on a bool gives "True" or "False". ToLower stores "true" or
                    // "false", which is the exact form the "false" string compares in panel_Load
                    // expect.
                    string ns = Convert.ToString(chkGetNSShipMentData.Checked);
                    clsLogger.debug("GetNsShipmentData" + ns.ToLower());
                    config.AppSettings.Settings["GetNSShipMentData"].Value = ns.ToLower();

                    string webservices = Convert.ToString(chkautomaticintegration.Checked);
                    clsLogger.debug("ShipthroughWebservices" + webservices.ToLower());
                    config.AppSettings.Settings["ShipthroughWebservices"].Value = webservices.ToLower();

                    string htmlpackchk = Convert.ToString(chkHtmlPackReports.Checked);
                    clsLogger.debug("chkhtmlpackreportdata" + htmlpackchk.ToLower());
                    config.AppSettings.Settings["HtmlPackReports"].Value = htmlpackchk.ToLower();
                    string htmlpackchk1 = Convert.ToString(chkHtmlPickReports.Checked);
                    clsLogger.debug("chkhtmlpackreportdata" + htmlpackchk1.ToLower());
                    config.AppSettings.Settings["HtmlPickReports"].Value = htmlpackchk1.ToLower();
                    // Static and dynamic label modes are saved from the two radio buttons. They
                    // share one group box, so at most one of them is saved as "true".
                    string chkextlabeldata = Convert.ToString(rbStatic.Checked);
                    clsLogger.debug(" chkextlabeldata " + chkextlabeldata.ToLower());
                    config.AppSettings.Settings["ExtLabelData"].Value = chkextlabeldata.ToLower();
                    string chkdynamicextlabeldata = Convert.ToString(rbDynamic.Checked);
                    clsLogger.debug(" chkdynamicextlabeldata " + chkdynamicextlabeldata.ToLower());
                    config.AppSettings.Settings["DynamicExtLabelData"].Value = chkdynamicextlabeldata.ToLower();

                    string chkextlabeldata1 = Convert.ToString(rbStatic.Checked);
                    clsLogger.debug(" chkextlabeldata " + chkextlabeldata1.ToLower());
                    config.AppSettings.Settings["ExtLabelData"].Value = chkextlabeldata1.ToLower();
                    string chkdynamicextlabeldata1 = Convert.ToString(rbDynamic.Checked);
                    clsLogger.debug(" chkdynamicextlabeldata " + chkdynamicextlabeldata1.ToLower());
                    config.AppSettings.Settings["DynamicExtLabelData"].Value = chkdynamicextlabeldata1.ToLower();
                    // The BarTender flag is derived from the two label options: either one
                    // selected saves it as "true".
                    if (rbDynamic.Checked == true || rbStatic.Checked == true)
                    {
                        config.AppSettings.Settings["BartenderlabelsGeneration"].Value = "true";
                    }
                    else
                    {
                        config.AppSettings.Settings["BartenderlabelsGeneration"].Value = "false";
                    }
                    // ZebralabelsGeneration is saved as "true" exactly when the Zebra Label
                    // Generation box is checked, and "false" otherwise.
                    if (zebralabelsgeneration.Checked == true || zebralabelsgeneration.Checked == true)
                    {
                        config.AppSettings.Settings["ZebralabelsGeneration"].Value = "true";
                    }
                    else
                    {
                        config.AppSettings.Settings["ZebralabelsGeneration"].Value = "false";
                    }
                    // The tracking flags come straight from their boxes. If automatic integration
                    // is on, its handler has already unchecked both, so both save as "false".
                    string chkupsupdnumber = Convert.ToString(chkUpdateUPSTrackingNo.Checked);
                    clsLogger.debug(" chkextlabeldata " + chkupsupdnumber.ToLower());
                    config.AppSettings.Settings["UpdateUPSTrackingNo"].Value = chkupsupdnumber.ToLower();
                    string chkfedextrcknumber = Convert.ToString(chkupdatefedexTrackno.Checked);
                    clsLogger.debug(" chkupdatefedextrcknumber " + chkfedextrcknumber.ToLower());
                    config.AppSettings.Settings["UpdateFedExTrackingNo"].Value = chkfedextrcknumber.ToLower();
                    string chkcommed = Convert.ToString(chkCommedityShipmentRequired.Checked);
                    clsLogger.debug(" chkcommedityrequired " + chkcommed.ToLower());
                    config.AppSettings.Settings["CommedityShipmentRequired"].Value = chkcommed.ToLower();
                    string chkfedex = Convert.ToString(chkFedex.Checked);
                    clsLogger.debug(" chkFedEx " + chkfedex.ToLower());
                    // FedExLabelGeneration is saved from the FedEx box. When it is "true", the
                    // next load also re-checks automatic integration.
                    config.AppSettings.Settings["FedExLabelGeneration"].Value = chkfedex.ToLower();

                    // Printer names, site, subsidiary, refresh interval and the three folder paths
                    // all save "" when their box is empty, so the Clear buttons take effect on
                    // save.
                    if (txtzebraprinter.Text != string.Empty)
                        config.AppSettings.Settings["ZebraPrinter"].Value = txtzebraprinter.Text;
                    else
                        config.AppSettings.Settings["ZebraPrinter"].Value ="";
                    if (txtlaserprinter.Text != string.Empty)
                        config.AppSettings.Settings["LaserPrinter"].Value = txtlaserprinter.Text;
                    else
                        config.AppSettings.Settings["LaserPrinter"].Value ="";
                    if (txtsiteid.Text != string.Empty)
                        config.AppSettings.Settings["SiteID"].Value = txtsiteid.Text;
                    else
                        config.AppSettings.Settings["SiteID"].Value ="";
                    if (Subsidiarytextbox.Text != string.Empty)
                        config.AppSettings.Settings["SubisdiaryID"].Value = Subsidiarytextbox.Text;
                    else
                        config.AppSettings.Settings["SubisdiaryID"].Value ="";
                    if (txtinterval.Text != string.Empty)
                        config.AppSettings.Settings["Interval"].Value = txtinterval.Text;
                    if (txtfilerefreshintervaltext.Text != string.Empty)
                        config.AppSettings.Settings["WorldShipRefreshingInterval"].Value = txtfilerefreshintervaltext.Text;
                    else
                        config.AppSettings.Settings["WorldShipRefreshingInterval"].Value ="";
                    if (txtworldshipfilepath.Text != string.Empty)
                        config.AppSettings.Settings["OutputFilePath"].Value = txtworldshipfilepath.Text;
                    else
                        config.AppSettings.Settings["OutputFilePath"].Value = "";
                    if (txtlabelspath.Text != string.Empty)
                        config.AppSettings.Settings["GetLabelsPath"].Value = txtlabelspath.Text;
                    else
                        config.AppSettings.Settings["GetLabelsPath"].Value = "";

                    if (txtImagetextbox.Text != string.Empty)
                        config.AppSettings.Settings["Imagepath"].Value = txtImagetextbox.Text;
                    else
                        config.AppSettings.Settings["Imagepath"].Value = "";

                    // The hidden boxes hold a full rebuilt connection string only after a
                    // successful Upload in this session. Otherwise they are empty and the existing
                    // connection strings stay as they are. Clearing the visible MDB path box alone
                    // does not change the saved connection string.
                    if (txtHiddenupsmdbpath.Text != string.Empty)
                        config.AppSettings.Settings["ODBCConnection"].Value = txtHiddenupsmdbpath.Text;
                    if (txthiddenfedexmdbbox.Text != string.Empty)
                        config.AppSettings.Settings["FedExODBCConnection"].Value = txthiddenfedexmdbbox.Text;
                    // Each checked feature requires the fields it depends on. For example, a
                    // checked BarTender box with an empty Zebra printer box adds "Please Enter
                    // Zebra Printer".
                    if (Convert.ToString(chkCommedityShipmentRequired.Checked) == "True")
                    {
                        if (txtcommodityshipmentid.Text == string.Empty)
                            err += "Please Enter CommodityShipment ID\n";
                        if (txtworldshipfilepath.Text == string.Empty)
                            err += "Please Select WorldShip path\n";
                    }
                    if (Convert.ToString(chkGetNSShipMentData.Checked) == "True")
                    {
                        if (txtshipmanifestid.Text == string.Empty)
                            err += "Please Enter ShipManifest ID\n";
                        if (txtworldshipfilepath.Text == string.Empty)
                            err += "Please Select WorldShip path\n";

                    }
                    // The tracking checks use the visible path boxes, not the hidden connection
                    // strings. A path loaded from config therefore passes even if no new file was
                    // uploaded.
                    if (Convert.ToString(chkUpdateUPSTrackingNo.Checked) == "True" && txtupsmdbfilepath.Text == string.Empty)
                        err += "Please Select UPS MDB Path\n";
                    if (Convert.ToString(chkupdatefedexTrackno.Checked) == "True" && txtfedexmdbpath.Text == string.Empty)
                        err += "Please Select FedEx MDB Path\n";
                    if (Convert.ToString(chkHtmlPackReports.Checked) == "True")
                    {
                        if (txtlabelprintingid.Text == string.Empty)
                            err += "Please Enter LabelPrinting ID\n";
                        if (txtlabelspath.Text == string.Empty)
                            err += "Please Select Labels Path\n";
                        if (txtlaserprinter.Text == string.Empty)
                            err += "Please Enter Laser Printer\n";
                    }
                    if (Convert.ToString(chkbartenderlabelsgeneratrion.Checked) == "True")
                    {
                        if (txtextlabelid.Text == string.Empty)
                            err += "Please Enter Externallabel ID\n";
                        if (txtlabelspath.Text == string.Empty)
                            err += "Please Select Labels Path\n";
                        if (txtzebraprinter.Text == string.Empty)
                            err += "Please Enter Zebra Printer\n";
                    }
                    // Interval is required regardless of any flag.
                    if (txtinterval.Text == string.Empty)
                        err += "Please Enter Interval\n";
                    



                    // Returning here leaves the form open, so the user can correct the fields and
                    // press Save again.
                    if (err != string.Empty)
                    {
                        MessageBox.Show(err);
                        return;
                    }
                    if (MessageBox.Show("Do you want Save New Configuratoin?", "Configuration Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        
                        // Writes the whole opened configuration, including every value assigned
                        // above, back to the executable's .config file.
                        config.Save();
                        MessageBox.Show("Details Changed Successfully");
                        clsLogger.debug("User has changed RecorType detials:");
                        // Refreshing makes later ConfigurationManager.AppSettings reads in this
                        // process see the saved values instead of the copy that was already
                        // loaded.
                        ConfigurationManager.RefreshSection("appSettings");
                        // Closing raises FormClosing, which opens the main window again.
                        this.Close();
                        this.Dispose();
                    }
                }
            }
            catch (Exception e1)
            {
                // Any exception in the copy, the validation or the save ends here, for example a
                // key missing from appSettings. The form then closes without saving, because
                // config.Save was either never reached or did not complete.
                MessageBox.Show("You have enterd wrong details");
                clsLogger.debug("Exception In Update RecorType detials is:" + e1.Message);
                this.Close();
                this.Dispose();

            }


        }

        

        /// <summary>
        /// Stores the chosen folder in the box. Cancelling the dialog leaves the box as it was. The
        /// Labels and Image buttons below share the same folder dialog.
        /// </summary>
        private void Worldshipbutton_click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtworldshipfilepath.Text = folderBrowserDialog1.SelectedPath;
            }
        }        

        private void txtextlabelbutton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtlabelspath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void Imagebutton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtImagetextbox.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Lets the user choose the UPS MDB file. It shows the file name and stores a rebuilt
        /// ODBCConnection in the hidden box for btnsave_Click to save.
        /// </summary>
        private void upsmdbbutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;
                if (filename != string.Empty)
                {
                    // The current ODBCConnection setting supplies every part of the new string
                    // except the database value. If that setting is missing or has no second
                    // segment, this throws, and nothing catches it in this handler.
                    string ConnectingDBSTRING = ConfigurationManager.AppSettings["ODBCConnection"];
                    string[] connectionParts = ConnectingDBSTRING.Split(';');
                    string mdbPart = connectionParts[1];
                    string set = mdbPart.Split('=')[0] + "=" + filename;
                    // For "A=1;Dbq=C:\Old\defOut.mdb;B=2" and the file "D:\New\defOut.mdb",
                    // mdbPart is "Dbq=C:\Old\defOut.mdb", set is "Dbq=D:\New\defOut.mdb" and
                    // fullset is "A=1;Dbq=D:\New\defOut.mdb;B=2". String.Replace changes every
                    // occurrence of mdbPart.
                    string fullset = ConnectingDBSTRING.Replace(mdbPart, set);
                    if (fullset != string.Empty)
                    {
                        string s = filename.ToString();
                        // Both checks are case-sensitive substring tests anywhere in the full
                        // path, not checks on the extension. A file named "DEFOUT.MDB" fails the
                        // first test.
                        if (s.Contains("mdb"))
                        {
                            if (s.Contains("defOut.mdb"))
                            {
                                txtupsmdbfilepath.Text = filename.ToString();
                                txtHiddenupsmdbpath.Text = fullset.ToString();
                            }
                            else
                            {
                                // When a wrong MDB is chosen, the boxes keep their previous
                                // values.
                                MessageBox.Show("Please Provide UPS MDB path only");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Select MDB File Type only");
                            txtupsmdbfilepath.Text = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the UPS upload, but uses FedExODBCConnection and requires "FedExOut.mdb" in the
        /// path. It fills txtfedexmdbpath with the chosen file and txthiddenfedexmdbbox with the
        /// rebuilt connection string.
        /// </summary>
        private void fedexmdbbutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;
                if (filename != string.Empty)
                {
                    string ConnectingDBSTRING = ConfigurationManager.AppSettings["FedExODBCConnection"];
                    string[] connectionParts = ConnectingDBSTRING.Split(';');
                    string mdbPart = connectionParts[1];
                    string set = mdbPart.Split('=')[0] + "=" + filename;
                    string fullset = ConnectingDBSTRING.Replace(mdbPart, set);
                    if (fullset != string.Empty)
                    {
                        string s = filename.ToString();
                        if (s.Contains("mdb"))
                        {
                            if (s.Contains("FedExOut.mdb"))
                            {
                                txtfedexmdbpath.Text = filename.ToString();
                                txthiddenfedexmdbbox.Text = fullset.ToString();
                            }
                            else
                            {
                                MessageBox.Show("Please Provide Fedex MDB path only");                                
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Select MDB File Type only");
                            txtfedexmdbpath.Text = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also runs when panel_Load sets Checked and when checkBox1_CheckedChanged unchecks the
        /// box, not only on user clicks.
        /// </summary>
        private void chkUpdateUPSTrackingNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkUpdateUPSTrackingNo.Checked == true)
            {
                txtupsmdbfilepath.Enabled = true;
                upsmdbbutton.Enabled = true;
                
                string ConnectingDBSTRING = ConfigurationManager.AppSettings["ODBCConnection"];
                // Same parse as GetMdbFolder. ODBCConnection must contain at
                // least two ';' parts and an '=' in the second.
                string[] mdbPath = ConnectingDBSTRING.Split(';')[1].Split('=');
                string key = mdbPath[0];

                // Removing "\defOut.mdb" leaves the folder. For example, "C:\Ship\defOut.mdb"
                // becomes "C:\Ship". If the path has no such suffix, the full path is shown.
                string Upsmdbfilepath = mdbPath[1].Replace("\\defOut.mdb",""); 
                if (Upsmdbfilepath != string.Empty)
                {
                    txtupsmdbfilepath.Text = Upsmdbfilepath.ToString();
                }
            }
            else
            {
                // Clearing the visible box does not change the hidden connection string, so a path
                // uploaded earlier in this session is still saved.
                txtupsmdbfilepath.Enabled = false;
                txtupsmdbfilepath.Clear();
                upsmdbbutton.Enabled = false;
            }
        }

        /// <summary>
        /// Same flow as the UPS handler, but it reads FedExODBCConnection and strips
        /// "\FedExOut.mdb". A connection string with fewer than two segments throws here.
        /// </summary>
        private void chkupdatefedexTrackno_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkupdatefedexTrackno.Checked == true)
            {
                txtfedexmdbpath.Enabled = true;
                fedexmdbbutton.Enabled = true;

                string ConnectingDBSTRING = ConfigurationManager.AppSettings["FedExODBCConnection"];
                string[] mdbPath = ConnectingDBSTRING.Split(';')[1].Split('=');
                string key = mdbPath[0];

                // For example, "C:\Ship\FedExOut.mdb" becomes "C:\Ship".
                string mdbfilepath = mdbPath[1].Replace("\\FedExOut.mdb", "");
                if (mdbfilepath != string.Empty)
                {
                    txtfedexmdbpath.Text = mdbfilepath.ToString();
                }
            }
            else
            {
                txtfedexmdbpath.Enabled = false;
                txtfedexmdbpath.Clear();
                fedexmdbbutton.Enabled = false;
            }
        }

        /// <summary>
        /// Getting shipment data and automatic integration are treated as exclusive. Checking this
        /// box locks automatic integration off, and unchecking it unlocks automatic integration but
        /// leaves it unchecked.
        /// </summary>
        private void chkGetNSShipMentData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkGetNSShipMentData.Checked == true)
            {
                txtworldshipfilepath.Enabled = true; ;
                Worldshipbutton.Enabled = true;
                // Re-reads OutputFilePath from appSettings, replacing any folder picked but not
                // yet saved.
                txtworldshipfilepath.Text = ConfigurationManager.AppSettings["OutputFilePath"];

                // Setting Checked to false runs checkBox1_CheckedChanged only if automatic
                // integration was checked.
                this.chkautomaticintegration.Enabled = false;
                this.chkautomaticintegration.Checked = false; 
            }
            else
            {
                txtworldshipfilepath.Enabled = false; ;
                Worldshipbutton.Enabled = false;
                this.chkautomaticintegration.Enabled = true;
                this.chkautomaticintegration.Checked = false;
            }
        }

        /// <summary>
        /// Answering No calls Show, which leaves the panel open and visible. Answering Yes closes
        /// it, which reopens the main window through FormClosing.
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

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When checked, reloads the saved label mode into the radio buttons. When unchecked,
        /// clears both radio buttons, and since btnsave_Click derives BartenderlabelsGeneration
        /// from them, a later save stores "false".
        /// </summary>
        private void chkbartenderlabelsgeneratrion_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbartenderlabelsgeneratrion.Checked == true)
            {
                this.grpBartenderlabelsgeneration.Enabled = true;
                
                this.txtlabelspath.Enabled = true;
                this.labelspathbutton.Enabled = true;
                // If both ExtLabelData and DynamicExtLabelData are "true", the dynamic button is
                // set last and ends up selected.
                if (config.AppSettings.Settings["ExtLabelData"].Value != null && config.AppSettings.Settings["ExtLabelData"].Value != string.Empty)
                    this.rbStatic.Checked = Convert.ToBoolean(config.AppSettings.Settings["ExtLabelData"].Value);
                if (config.AppSettings.Settings["DynamicExtLabelData"].Value != null && config.AppSettings.Settings["DynamicExtLabelData"].Value != string.Empty)
                    this.rbDynamic.Checked = Convert.ToBoolean(config.AppSettings.Settings["DynamicExtLabelData"].Value);
            }
            else
            {                
                // The labels path is disabled here even if HTML pack reports or automatic
                // integration had enabled it.
                this.txtlabelspath.Enabled = false;
                this.grpBartenderlabelsgeneration.Enabled = false;
                this.labelspathbutton.Enabled = false;
                this.rbDynamic.Checked = false;
                this.rbStatic.Checked = false;
            }
        }

        /// <summary>
        /// The clear buttons only empty the visible box. The empty value reaches config when Save
        /// is pressed, except for the two MDB paths, whose saved connection strings come from the
        /// hidden boxes.
        /// </summary>
        private void btnworldshipclear_Click(object sender, EventArgs e)
        {
            txtworldshipfilepath.Text = "";
        }

        private void btnexelabelclear_Click(object sender, EventArgs e)
        {
            txtlabelspath.Text = "";
        }

        private void btnimgclear_Click(object sender, EventArgs e)
        {
            txtImagetextbox.Text = "";
        }

        private void btnupsclear_Click(object sender, EventArgs e)
        {
            txtupsmdbfilepath.Text = "";
        }

        private void btnfedexclear_Click(object sender, EventArgs e)
        {
            txtfedexmdbpath.Text = "";
        }

        /// <summary>
        /// Enables the labels path and its Upload button only while HTML pack reports is checked.
        /// </summary>
        private void chkHtmlPackReports_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.chkHtmlPackReports.Checked) == "True")
            {
                this.txtlabelspath.Enabled = true;
                this.labelspathbutton.Enabled = true;
            }
            else
            {
                this.txtlabelspath.Enabled = false;
                this.labelspathbutton.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the automatic integration box. Both branches uncheck Get ShipMent Data and both
        /// tracking boxes. The checked branch also disables them, while the unchecked branch
        /// re-enables them and turns the auto ship label options off.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.chkautomaticintegration.Checked).ToLower() == "true")
            {
                // Each of these assignments runs that box's own handler when its value changes.
                // Unchecking the tracking boxes clears and disables the MDB path boxes.
                this.chkGetNSShipMentData.Checked = false;
                this.chkupdatefedexTrackno.Checked = false;
                this.chkUpdateUPSTrackingNo.Checked = false;
                this.chkGetNSShipMentData.Enabled = false;
                this.chkupdatefedexTrackno.Enabled = false;
                this.chkUpdateUPSTrackingNo.Enabled = false;
                this.txtlabelspath.Enabled = true;
                this.grpautoshiplabels.Enabled = true;
            }
            else
            {
                this.chkGetNSShipMentData.Checked = false;
                this.chkupdatefedexTrackno.Checked = false;
                this.chkUpdateUPSTrackingNo.Checked = false;
                this.chkGetNSShipMentData.Enabled = true;
                this.chkupdatefedexTrackno.Enabled = true;
                this.chkUpdateUPSTrackingNo.Enabled = true;
                // Disabling the group alone would leave FedEx or Endicia checked, so both are
                // unchecked as well. Otherwise FedExLabelGeneration could still be saved as
                // "true".
                this.grpautoshiplabels.Enabled = false;
                this.chkFedex.Checked = false;
                this.chkEndicia.Checked = false;


            }
        }

        /// <summary>
        /// Opens the OtherCarrierSetting form after disposing this panel. The OtherCarrierSetting
        /// instance is created before the panel is disposed.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OtherCarrierSetting OCS = new OtherCarrierSetting();
            this.Dispose();
            this.Close();
            OCS.Show();
        }

      
    }
}
