/*
 * Lets a user point up to ten FedEx/USPS and ten UPS slots at .mdb files, and stores one ODBC
 * connection string per slot in the executable's appSettings. On load, each stored
 * FedExODBCConnectionN or UPSODBCConnectionN string is cut down by GetMdbFolder to its folder and
 * shown in the matching visible box, but only when appSettings is writable and that carrier's flag
 * reads "true". An Upload button picks a file. GetFedexMdbfielpath or GetUpsMdbfielpath checks its
 * name and builds a connection string from the ODBCConnection template, and the handler keeps that
 * string in the slot's hidden box. Save copies hidden-box strings, or blanks for emptied slots,
 * into the shared config object and writes it only after a Yes. Every close of this form opens a
 * new frmNetsuiteintegrator window.
 */
namespace NetsuiteCarrierIntegrator
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Windows.Forms;
    using NetsuiteCarrierIntegrator.Classes;

    public partial class DatabaseConnections : Form
    {
        /// <summary>
        /// One Configuration object serves the whole life of the form. Save assigns values into it
        /// and persists it, while flags and stored strings are read through the static
        /// ConfigurationManager.AppSettings view instead. Values assigned on a Save click that is
        /// answered No stay in this object and are written by a later Yes.
        /// </summary>
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        
        public DatabaseConnections()
        {
            // Builds the controls and wires all ten Upload buttons of each carrier to that
            // carrier's single shared handler; the Load and FormClosing handlers are attached here
            // too.
            this.InitializeComponent();
        }
       /// <summary>
       /// Each slot follows a three-way rule. A non-empty hidden box wins, and its full connection
       /// string is stored. Otherwise an empty visible box stores an empty value. Otherwise the
       /// setting keeps its current value. Example: slot 3 was loaded as C:\Ship and left
       /// untouched, so its hidden box is empty and its visible box is not, and
       /// FedExODBCConnection3 stays unchanged.
       /// </summary>
       private void btndbconnectionsave_Click(object sender, EventArgs e)
        {
            
                // The try covers both the assignments and the write, so any failure in either ends
                // in the catch, which closes the form.
                try
                {
                    // When appSettings is read-only no setting is assigned, yet the confirmation
                    // below still appears and Yes still saves.
                    if (!config.AppSettings.IsReadOnly())
                    {

                        //adding filedata to configurations

                        if (ConfigurationManager.AppSettings["UpdateFedExTrackingNo"] == "true")
                        {
                            // The carrier flag above is read from the static ConfigurationManager
                            // view, not from config; slots of a carrier whose flag is not exactly
                            // "true" are never written. A hidden box is filled only by an Upload
                            // that produced a non-null string.
                            if (txthdnfedexconnection1.Text != string.Empty)
                            {
                                // Settings[key] gives null for a key absent from appSettings, so
                                // each FedExODBCConnectionN key must already exist; otherwise
                                // .Value throws and the catch closes the form with "Configuration
                                // failed".
                                config.AppSettings.Settings["FedExODBCConnection1"].Value = txthdnfedexconnection1.Text;
                            }
                            else if ((txtfedexconenction1.Text == string.Empty) || (txtfedexconenction1.Text == ""))
                            {
                                // Reached when no upload filled the hidden box and the visible box
                                // is empty, either because the user cleared it or because a
                                // non-mdb pick emptied both boxes; this blanks the stored string.
                                config.AppSettings.Settings["FedExODBCConnection1"].Value = "";
                            }
                            // Slots are handled independently, so changing slot 2 has no effect on
                            // how slots 1 or 3 are saved.
                            if (txthdnfedexconnection2.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection2"].Value = txthdnfedexconnection2.Text;
                            }
                            else if ((txtfedexconenction2.Text == string.Empty) || (txtfedexconenction2.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection2"].Value = "";
                            }
                            if (txthdnfedexconnection3.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection3"].Value = txthdnfedexconnection3.Text;
                            }
                            else if ((txtfedexconenction3.Text == string.Empty) || (txtfedexconenction3.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection3"].Value = "";
                            }
                            if (txthdnfedexconnection4.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection4"].Value = txthdnfedexconnection4.Text;
                            }
                            else if ((txtfedexconenction4.Text == string.Empty) || (txtfedexconenction4.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection4"].Value = "";
                            }
                            if (txthdnfedexconnection5.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection5"].Value = txthdnfedexconnection5.Text;
                            }
                            else if ((txtfedexconenction5.Text == string.Empty) || (txtfedexconenction5.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection5"].Value = "";
                            }
                            if (txthdnfedexconnection6.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection6"].Value = txthdnfedexconnection6.Text;
                            }
                            else if ((txtfedexconenction6.Text == string.Empty) || (txtfedexconenction6.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection6"].Value = "";
                            }
                            if (txthdnfedexconnection7.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection7"].Value = txthdnfedexconnection7.Text;
                            }
                            else if ((txtfedexconenction7.Text == string.Empty) || (txtfedexconenction7.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection7"].Value = "";
                            }
                            if (txthdnfedexconnection8.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection8"].Value = txthdnfedexconnection8.Text;
                            }
                            else if ((txtfedexconenction8.Text == string.Empty) || (txtfedexconenction8.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection8"].Value = "";
                            }
                            if (txthdnfedexconnection9.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection9"].Value = txthdnfedexconnection9.Text;
                            }
                            else if ((txtfedexconenction9.Text == string.Empty) || (txtfedexconenction9.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection9"].Value = "";
                            }
                            // The last FedEx slot uses the same rule; a key up to
                            // FedExODBCConnection10 must exist even if that slot is never used,
                            // since the empty-box branch still assigns it.
                            if (txthdnfedexconnection10.Text != string.Empty)
                            {
                                config.AppSettings.Settings["FedExODBCConnection10"].Value = txthdnfedexconnection10.Text;
                            }
                            else if ((txtfedexconenction10.Text == string.Empty) || (txtfedexconenction10.Text == ""))
                            {
                                config.AppSettings.Settings["FedExODBCConnection10"].Value = "";
                            }
                        }

                        // UPS slots repeat the rule with UpdateUPSTrackingNo and the
                        // UPSODBCConnectionN keys; the two carrier blocks are independent, so one
                        // click can assign either, both or neither.
                        if (ConfigurationManager.AppSettings["UpdateUPSTrackingNo"] == "true")
                        {
                            // A hidden UPS box holds the string built from the ODBCConnection
                            // template around the chosen file, not the bare file path.
                            if (txthdnupsconnection1.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection1"].Value = txthdnupsconnection1.Text;
                            }
                            else if ((txtupsconenction1.Text == string.Empty) || (txtupsconenction1.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection1"].Value = "";
                            }
                            if (txthdnupsconnection2.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection2"].Value = txthdnupsconnection2.Text;
                            }
                            else if ((txtupsconenction2.Text == string.Empty) || (txtupsconenction2.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection2"].Value = "";
                            }
                            if (txthdnupsconnection3.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection3"].Value = txthdnupsconnection3.Text;
                            }
                            else if ((txtupsconenction3.Text == string.Empty) || (txtupsconenction3.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection3"].Value = "";
                            }
                            if (txthdnupsconnection4.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection4"].Value = txthdnupsconnection4.Text;
                            }
                            else if ((txtupsconenction4.Text == string.Empty) || (txtupsconenction4.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection4"].Value = "";
                            }
                            if (txthdnupsconnection5.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection5"].Value = txthdnupsconnection5.Text;
                            }
                            else if ((txtupsconenction5.Text == string.Empty) || (txtupsconenction5.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection5"].Value = "";
                            }
                            if (txthdnupsconnection6.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection6"].Value = txthdnupsconnection6.Text;
                            }
                            else if ((txtupsconenction6.Text == string.Empty) || (txtupsconenction6.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection6"].Value = "";
                            }
                            if (txthdnupsconnection7.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection7"].Value = txthdnupsconnection7.Text;
                            }
                            else if ((txtupsconenction7.Text == string.Empty) || (txtupsconenction7.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection7"].Value = "";
                            }
                            if (txthdnupsconnection8.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection8"].Value = txthdnupsconnection8.Text;
                            }
                            else if ((txtupsconenction8.Text == string.Empty) || (txtupsconenction8.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection8"].Value = "";
                            }
                            if (txthdnupsconnection9.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection9"].Value = txthdnupsconnection9.Text;
                            }
                            else if ((txtupsconenction9.Text == string.Empty) || (txtupsconenction9.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection9"].Value = "";
                            }
                            if (txthdnupsconnection10.Text != string.Empty)
                            {
                                config.AppSettings.Settings["UPSODBCConnection10"].Value = txthdnupsconnection10.Text;
                            }
                            else if ((txtupsconenction10.Text == string.Empty) || (txtupsconenction10.Text == ""))
                            {
                                config.AppSettings.Settings["UPSODBCConnection10"].Value = "";
                            }  
                        }
                    }
                    // No returns without writing or closing, and the form stays open with config
                    // still holding whatever was assigned above.
                    if (MessageBox.Show("Do you want Save New Configuratoin?", "Export Database connection Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Writes the whole configuration file, including assignments made in both
                        // carrier blocks above. Full mode: with neither carrier switch on, appSettings is
                        // read but unchanged, and Mono's default save then drops the whole section.
                        config.Save(ConfigurationSaveMode.Full);
                        MessageBox.Show("Details Changed Successfully");
                        clsLogger.debug("User has changed Export Database connection detials:");
                        
                        // Makes the static ConfigurationManager.AppSettings view reread the file,
                        // so later reads of the flags and connection keys through it, including a
                        // later instance of this form, see the values just saved.
                        ConfigurationManager.RefreshSection("appSettings");
                        // Close raises FormClosing, which opens a new main window, before Dispose
                        // releases this form.
                        this.Close();
                        this.Dispose();
                    }
                }
                catch (Exception Ex)
                {
                    // An exception raised before config.Save means nothing was written, even
                    // though some settings may already have been assigned in config.
                    MessageBox.Show("Configuration failed");
                    clsLogger.debug("Exception Message in Data Base Configuration " + Ex.ToString());
                    
                    // The refresh and close also run on failure, so the user is sent back to a new
                    // main window instead of staying on this form.
                    ConfigurationManager.RefreshSection("appSettings");
                    this.Close();
                    this.Dispose();
                }
           
        }


       /// <summary>
       /// Fills only the visible boxes. The hidden boxes stay empty, and that is what lets Save
       /// keep an untouched slot's stored string unchanged.
       /// </summary>
       private void DatabaseConnections_Load(object sender, EventArgs e)
        {
            ///Loading Connection String Values 
            try
            {

                // With read-only appSettings every box stays empty; Save in that state assigns
                // nothing either.
                if (!config.AppSettings.IsReadOnly())
                {
                    //checking connetion value is null or not

                    if (ConfigurationManager.AppSettings["UpdateFedExTrackingNo"] == "true")
                    {
                        // Values come from the static ConfigurationManager view as of its last
                        // refresh, not from the config field.
                        string FedexODBCConnecStr1 = ConfigurationManager.AppSettings["FedExODBCConnection1"];
                        // An empty or missing setting leaves the box empty; with no upload, Save
                        // then writes an empty value for that slot, and a missing key makes that
                        // write fail.
                        if (FedexODBCConnecStr1 != null && FedexODBCConnecStr1 != string.Empty)
                        {

                            // Example: "Provider=P;Data Source=C:\Ship\FedExOut.mdb" gives the
                            // segment "Data Source=C:\Ship\FedExOut.mdb" and the path
                            // "C:\Ship\FedExOut.mdb", and the box shows "C:\Ship".
                            txtfedexconenction1.Text = GetMdbFolder(FedexODBCConnecStr1, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr2 = ConfigurationManager.AppSettings["FedExODBCConnection2"];
                        if (FedexODBCConnecStr2 != null && FedexODBCConnecStr2 != string.Empty)
                        {

                            txtfedexconenction2.Text = GetMdbFolder(FedexODBCConnecStr2, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr3 = ConfigurationManager.AppSettings["FedExODBCConnection3"];
                        if (FedexODBCConnecStr3 != null && FedexODBCConnecStr3 != string.Empty)
                        {

                            txtfedexconenction3.Text = GetMdbFolder(FedexODBCConnecStr3, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr4 = ConfigurationManager.AppSettings["FedExODBCConnection4"];
                        if (FedexODBCConnecStr4 != null && FedexODBCConnecStr4 != string.Empty)
                        {

                            txtfedexconenction4.Text = GetMdbFolder(FedexODBCConnecStr4, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr5 = ConfigurationManager.AppSettings["FedExODBCConnection5"];
                        if (FedexODBCConnecStr5 != null && FedexODBCConnecStr5 != string.Empty)
                        {

                            txtfedexconenction5.Text = GetMdbFolder(FedexODBCConnecStr5, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr6 = ConfigurationManager.AppSettings["FedExODBCConnection6"];
                        if (FedexODBCConnecStr6 != null && FedexODBCConnecStr6 != string.Empty)
                        {

                            txtfedexconenction6.Text = GetMdbFolder(FedexODBCConnecStr6, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr7 = ConfigurationManager.AppSettings["FedExODBCConnection7"];
                        if (FedexODBCConnecStr7 != null && FedexODBCConnecStr7 != string.Empty)
                        {

                            txtfedexconenction7.Text = GetMdbFolder(FedexODBCConnecStr7, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr8 = ConfigurationManager.AppSettings["FedExODBCConnection8"];
                        if (FedexODBCConnecStr8 != null && FedexODBCConnecStr8 != string.Empty)
                        {

                            txtfedexconenction8.Text = GetMdbFolder(FedexODBCConnecStr8, @"\FedExOut.mdb");
                        }

                        string FedexODBCConnecStr9 = ConfigurationManager.AppSettings["FedExODBCConnection9"];
                        if (FedexODBCConnecStr9 != null && FedexODBCConnecStr9 != string.Empty)
                        {

                            txtfedexconenction9.Text = GetMdbFolder(FedexODBCConnecStr9, @"\FedExOut.mdb");
                        }

                        // The tenth FedEx slot loads like the others; each slot is read and shown
                        // on its own, so an empty slot in the middle does not stop later ones.
                        string FedexODBCConnecStr10 = ConfigurationManager.AppSettings["FedExODBCConnection10"];
                        if (FedexODBCConnecStr10 != null && FedexODBCConnecStr10 != string.Empty)
                        {

                            txtfedexconenction10.Text = GetMdbFolder(FedexODBCConnecStr10, @"\FedExOut.mdb");
                        }
                    }
                    // The UPS block runs even when the FedEx flag is off; each carrier's slots
                    // load only under its own flag.
                    if (ConfigurationManager.AppSettings["UpdateUPSTrackingNo"] == "true")
                    {
                        string UPSODBCConnecStr1 = ConfigurationManager.AppSettings["UPSODBCConnection1"];
                        if (UPSODBCConnecStr1 != null && UPSODBCConnecStr1 != string.Empty)
                        {

                            // UPS strings are cut at "\defOut.mdb". The Replace is case-sensitive,
                            // so a stored path with any other file name is shown whole, file name
                            // included.
                            txtupsconenction1.Text = GetMdbFolder(UPSODBCConnecStr1, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr2 = ConfigurationManager.AppSettings["UPSODBCConnection2"];
                        if (UPSODBCConnecStr2 != null && UPSODBCConnecStr2 != string.Empty)
                        {

                            txtupsconenction2.Text = GetMdbFolder(UPSODBCConnecStr2, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr3 = ConfigurationManager.AppSettings["UPSODBCConnection3"];
                        if (UPSODBCConnecStr3 != null && UPSODBCConnecStr3 != string.Empty)
                        {

                            txtupsconenction3.Text = GetMdbFolder(UPSODBCConnecStr3, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr4 = ConfigurationManager.AppSettings["UPSODBCConnection4"];
                        if (UPSODBCConnecStr4 != null && UPSODBCConnecStr4 != string.Empty)
                        {

                            txtupsconenction4.Text = GetMdbFolder(UPSODBCConnecStr4, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr5 = ConfigurationManager.AppSettings["UPSODBCConnection5"];
                        if (UPSODBCConnecStr5 != null && UPSODBCConnecStr5 != string.Empty)
                        {

                            txtupsconenction5.Text = GetMdbFolder(UPSODBCConnecStr5, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr6 = ConfigurationManager.AppSettings["UPSODBCConnection6"];
                        if (UPSODBCConnecStr6 != null && UPSODBCConnecStr6 != string.Empty)
                        {

                            txtupsconenction6.Text = GetMdbFolder(UPSODBCConnecStr6, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr7 = ConfigurationManager.AppSettings["UPSODBCConnection7"];
                        if (UPSODBCConnecStr7 != null && UPSODBCConnecStr7 != string.Empty)
                        {

                            txtupsconenction7.Text = GetMdbFolder(UPSODBCConnecStr7, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr8 = ConfigurationManager.AppSettings["UPSODBCConnection8"];
                        if (UPSODBCConnecStr8 != null && UPSODBCConnecStr8 != string.Empty)
                        {

                            txtupsconenction8.Text = GetMdbFolder(UPSODBCConnecStr8, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr9 = ConfigurationManager.AppSettings["UPSODBCConnection9"];
                        if (UPSODBCConnecStr9 != null && UPSODBCConnecStr9 != string.Empty)
                        {

                            txtupsconenction9.Text = GetMdbFolder(UPSODBCConnecStr9, @"\defOut.mdb");
                        }

                        string UPSODBCConnecStr10 = ConfigurationManager.AppSettings["UPSODBCConnection10"];
                        if (UPSODBCConnecStr10 != null && UPSODBCConnecStr10 != string.Empty)
                        {

                            txtupsconenction10.Text = GetMdbFolder(UPSODBCConnecStr10, @"\defOut.mdb");
                        }

                    }
                }
            }
            catch (Exception)
            {
                // A malformed stored string makes GetMdbFolder throw
                // IndexOutOfRangeException. It is rethrown here, so the form fails to load.
                throw;
            }
        }


       /// <summary>
       /// Yes closes the form, which opens the main window through FormClosing, and then disposes
       /// it. No leaves the window open without saving anything.
       /// </summary>
       private void btndbconenctioncancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want Exit Export Database Conenction Window?", "Configuration Window", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
            }
            else
            {
                // The form is already visible here, so this keeps it on screen with all boxes and
                // pending config assignments as they were.
                this.Show();
            }
        }

 
       /// <summary>
       /// Returns one of three values. It gives a connection string when the name contains
       /// "FedExOut.mdb", and also puts the full path in pathBox. It gives an empty string when the
       /// name lacks "mdb", and clears pathBox. It gives null for any other .mdb name, and leaves
       /// pathBox alone.
       /// </summary>
       private string GetFedexMdbfielpath(string file, Control pathBox)
        {
            string EnteredConnecStr;
            // ODBCConnection must exist and contain at least one ';', or Split or constr[1]
            // throws; the Upload handler has no catch around this call.
            string ConnecStr = ConfigurationManager.AppSettings["ODBCConnection"];
            string[] constr = ConnecStr.Split(';');
            string sourceprovider = constr[0];
            string mdbPart = constr[1];
            // Only the text before the first '=' of the segment is kept as the key. Example:
            // template "Provider=P;Data Source=C:\Old\a.mdb" with file "D:\Ship\FedExOut.mdb"
            // gives "Provider=P;Data Source=D:\Ship\FedExOut.mdb".
            string newMdbPart = mdbPart.Split('=')[0] + "=" + file;
            // Replace swaps every occurrence of the old segment's text anywhere in the template,
            // not just the second segment.
            EnteredConnecStr = ConnecStr.Replace(mdbPart, newMdbPart);

            if (EnteredConnecStr != string.Empty)
            {
                string filename = file.ToString();
                // Both tests are case-sensitive substring checks on the full path. "X.MDB" fails
                // this one and clears the box, while "fedexout.mdb" passes it but fails the next
                // and is rejected.
                if (filename.Contains("mdb"))
                {
                    if (filename.Contains("FedExOut.mdb"))
                    {
                        // The visible box now shows the full file path rather than the folder
                        // shown after load; GetMdbFolder trims it to the folder only on the next
                        // load.
                        pathBox.Text = file.ToString();
                    }
                    else
                    {
                        // The message appears and pathBox keeps its previous text, so the slot
                        // looks and saves as it did before this pick.
                        MessageBox.Show("Please Provide Fedex MDB path only");
                        
                        // A rejected file gives no connection string: the caller leaves the hidden
                        // box as it was, so the rejected path is not saved.
                        return null;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select MDB File Type only");
                    // Clearing the visible box here matters to Save: with both boxes empty, the
                    // slot's setting is written as empty.
                    pathBox.Text = string.Empty;
                    // The path box is emptied, and so is the hidden box the caller fills.
                    EnteredConnecStr = string.Empty;
                }
            }
            // Callers tell the outcomes apart by value: a string to store, an empty string to
            // clear the slot, or null to leave it unchanged.
            return EnteredConnecStr;
        }

        /// <summary>
        /// Recovers the folder for display. It takes the text between the first and second '=' of
        /// the second ';' segment, turns mdbfilename into a space and trims the result. A path that
        /// itself contains '=' is cut at that character.
        /// </summary>
        private string GetMdbFolder(string ODBCConnectionstring, string mdbfilename)
        {
            string[] segments = ODBCConnectionstring.Split(';');
            // The folder is taken from the second segment, the same position the path builders
            // replace, so both sides assume the template's layout is "first;path-key=path;...".
            string mdbPart = segments[1];
            string[] keyAndPath = mdbPart.Split('=');
            string key = keyAndPath[0];
            string mdbpath = keyAndPath[1];

            clsLogger.debug("MDB File path" + mdbfilename);
            // Replacing with a space and then trimming still yields the bare folder; any other
            // occurrence of mdbfilename inside the path is replaced as well.
            return mdbpath.Replace(mdbfilename, " ").Trim();
        }


        /// <summary>
        /// Same steps and return values as the FedEx builder, but only names containing
        /// "defOut.mdb" are accepted; other .mdb names get the UPS message and return null.
        /// </summary>
        private string GetUpsMdbfielpath(string file, Control pathBox)
        {
            string EnteredConnecStr;
            string ConnecStr = ConfigurationManager.AppSettings["ODBCConnection"];
            string[] constr = ConnecStr.Split(';');
            string sourceprovider = constr[0];
            string mdbPart = constr[1];
            string newMdbPart = mdbPart.Split('=')[0] + "=" + file;
            EnteredConnecStr = ConnecStr.Replace(mdbPart, newMdbPart);

            if (EnteredConnecStr != string.Empty)
            {
                string filename = file.ToString();
                if (filename.Contains("mdb"))
                {
                    if (filename.Contains("defOut.mdb"))
                    {
                        pathBox.Text = file.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Please Provide UPS MDB path only");
                        return null;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select MDB File Type only");
                    pathBox.Text = string.Empty;
                    EnteredConnecStr = string.Empty;
                }
            }
            return EnteredConnecStr;
        }

        /// <summary>
        /// All ten FedEx Upload buttons share this handler. The sender's Name picks the visible and
        /// hidden box pair, so a button whose name matches no test sends its result into the
        /// placeholder Control objects, which are never shown or saved.
        /// </summary>
        private void btndbfedexConnection_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Control pathBox = new Control();
            Control connectionBox = new Control();
            string btnname = btn.Name;
            if (btnname == "btnfedexconn1")
            {
                pathBox = this.txtfedexconenction1;
                connectionBox = this.txthdnfedexconnection1;
            }
            if (btnname == "btnfedexconn2")
            {
                pathBox = this.txtfedexconenction2;
                connectionBox = this.txthdnfedexconnection2;
            }
            if (btnname == "btnfedexconn3")
            {
                pathBox = this.txtfedexconenction3;
                connectionBox = this.txthdnfedexconnection3;
            }
            if (btnname == "btnfedexconn4")
            {
                pathBox = this.txtfedexconenction4;
                connectionBox = this.txthdnfedexconnection4;
            }
            if (btnname == "btnfedexconn5")
            {
                pathBox = this.txtfedexconenction5;
                connectionBox = this.txthdnfedexconnection5;
            }
            if (btnname == "btnfedexconn6")
            {
                pathBox = this.txtfedexconenction6;
                connectionBox = this.txthdnfedexconnection6;
            }
            if (btnname == "btnfedexconn7")
            {
                pathBox = this.txtfedexconenction7;
                connectionBox = this.txthdnfedexconnection7;
            }
            if (btnname == "btnfedexconn8")
            {
                pathBox = this.txtfedexconenction8;
                connectionBox = this.txthdnfedexconnection8;
            }
            if (btnname == "btnfedexconn9")
            {
                pathBox = this.txtfedexconenction9;
                connectionBox = this.txthdnfedexconnection9;
            }
            if (btnname == "btnfedexconn10")
            {
                pathBox = this.txtfedexconenction10;
                connectionBox = this.txthdnfedexconnection10;
            }
            // openFileDialog1 is shared by every Upload button of both carriers, so each dialog
            // starts from the previous pick's file name. Cancelling leaves both boxes as they
            // were.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FileName is the full path; the builder tests it for the required file name and
                // inserts it into the connection string.
                string file = openFileDialog1.FileName;
                //check if the file was valid
                if (file != string.Empty)
                {
                    //call the open file function
                    string connection = GetFedexMdbfielpath(file, pathBox);
                    // The visible box was already set inside GetFedexMdbfielpath. This stores the
                    // full connection string that Save prefers; a rejected file (null) leaves it.
                    if (connection != null)
                        connectionBox.Text = connection;
                }
            }
        }

        /// <summary>
        /// Mirror of the FedEx handler for the ten UPS rows, matching buttons by Name and using
        /// GetUpsMdbfielpath.
        /// </summary>
        private void btndbUPSConnection_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Control pathBox = new Control();
            Control connectionBox = new Control();
            string btnname = btn.Name;
            if (btnname == "btnupsconn1")
            {
                pathBox = this.txtupsconenction1;
                connectionBox = this.txthdnupsconnection1;
            }
            if (btnname == "btnupsconn2")
            {
                pathBox = this.txtupsconenction2;
                connectionBox = this.txthdnupsconnection2;
            }
            if (btnname == "btnupsconn3")
            {
                pathBox = this.txtupsconenction3;
                connectionBox = this.txthdnupsconnection3;
            }
            if (btnname == "btnupsconn4")
            {
                pathBox = this.txtupsconenction4;
                connectionBox = this.txthdnupsconnection4;
            }
            if (btnname == "btnupsconn5")
            {
                pathBox = this.txtupsconenction5;
                connectionBox = this.txthdnupsconnection5;
            }
            if (btnname == "btnupsconn6")
            {
                pathBox = this.txtupsconenction6;
                connectionBox = this.txthdnupsconnection6;
            }
            if (btnname == "btnupsconn7")
            {
                pathBox = this.txtupsconenction7;
                connectionBox = this.txthdnupsconnection7;
            }
            if (btnname == "btnupsconn8")
            {
                pathBox = this.txtupsconenction8;
                connectionBox = this.txthdnupsconnection8;
            }
            if (btnname == "btnupsconn9")
            {
                pathBox = this.txtupsconenction9;
                connectionBox = this.txthdnupsconnection9;
            }

            if (btnname == "btnupsconn10")
            {
                pathBox = this.txtupsconenction10;
                connectionBox = this.txthdnupsconnection10;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;
                //check if the file was valid
                if (file != string.Empty)
                {
                    //call the open file function
                    string connection = GetUpsMdbfielpath(file, pathBox);
                    // Null from a rejected name keeps the previous hidden value. An empty string
                    // clears it, so Save then blanks UPSODBCConnectionN, since the visible box was
                    // cleared too.
                    if (connection != null)
                        connectionBox.Text = connection;
                }
            }
        }

        /// <summary>
        /// Runs on every close of this form, whether from Save, Exit, the failure path or the
        /// window's close box, and each time shows a new main window.
        /// </summary>
        private void DatabaseConnections_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh instance is created on each close rather than reusing an existing window.
            frmNetsuiteintegrator obj = new frmNetsuiteintegrator();
            obj.Show();
        }
    }
} 
