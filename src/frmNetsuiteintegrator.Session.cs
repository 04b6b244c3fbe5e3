/*
 * Connects the form to NetSuite and runs one integration pass. The login methods build the shared
 * passport from app settings, optionally route the SOAP client `cnw` through a proxy, and
 * authenticate it. Later calls on `cnw` (search, get, logout) run on the session that login leaves
 * behind, so a login must come before them. The Start button checks the credentials, then runs the
 * pass and arms the timer. The pass updates UPS and FedEx tracking numbers from ODBC sources and
 * then runs the report and label steps switched on in the config. Other helpers fill customs rows
 * for international shipments from a commodity custom record, save NetSuite files into a label
 * folder, print PDFs through the shell and send mail.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Text;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Threading;
using System.Net.Mail;
using System.Xml.Schema;
using NetsuiteCarrierIntegrator.Classes;


namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : Form
    {
        /// <summary>
        /// This is the function to create the customs documents for the international shipment 
        /// </summary>
        public System.Data.DataTable CreateInternationalshipment(System.Data.DataTable shiptable, DataRow manifestRow, string orderno, string containerlp)
        {
            // Finds the commodity records that match both the order number and the container LP.
            // Each match adds one row to `shiptable`: the row starts as a copy of `manifestRow`,
            // and the record's string fields are written over it. The same table is returned. Any
            // exception is logged and swallowed, so the caller gets the table with the rows added
            // before the failure.
            try
            {
                // Logs in first because `search` below needs an authenticated `cnw`. `login`
                // rethrows its failures, and the catch at the end of this method ends the call
                // with no rows added.
                login(true);

                string mypath = ConfigurationManager.AppSettings["OutputFilePath"];
                string fileName = ConfigurationManager.AppSettings["FileName"];
                string fieldTypeName = string.Empty;
                // Only the basic part of the search is filled in. It has two custom string
                // criteria, each an exact "is" match.
                CustomRecordSearch recordsearch = new CustomRecordSearch();//Initializing search
                CustomRecordSearchAdvanced search = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic record = new CustomRecordSearchBasic();
                CustomRecordSearchRow values = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic searchrow = new CustomRecordSearchRowBasic();
                RecordRef recordref = new RecordRef();
                recordref.name = "Ship Manifest";
                recordref.externalId = "customrecord_wmsse_commodity_shipmentdetails";
                recordref.type = RecordType.customRecord;
                // The custom record type is chosen by the internal id in the config key
                // "CommedityshipmentInternalId". The name and external id are set alongside it on
                // the same reference.
                recordref.internalId = ConfigurationManager.AppSettings["CommedityshipmentInternalId"];
                record.recType = recordref;
                // The array is sized to exactly the two criteria filled in below. A third
                // criterion needs a larger array.
                record.customFieldList = new SearchStringCustomField[2];
                record.customFieldList[0] = new SearchStringCustomField();
                // Operator fields are value types, each paired with a Specified flag. Unless that
                // flag is true, the SOAP serializer leaves the operator out of the request.
                record.customFieldList[0].internalId = "custrecord_wmsse_shipment_orderno";
                ((SearchStringCustomField)record.customFieldList[0]).operatorSpecified = true;
                ((SearchStringCustomField)record.customFieldList[0]).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)record.customFieldList[0]).searchValue = orderno;
                record.customFieldList[1] = new SearchStringCustomField();
                record.customFieldList[1].internalId = "custrecord_wmsse_shipment_containerlp";
                ((SearchStringCustomField)record.customFieldList[1]).operatorSpecified = true;
                ((SearchStringCustomField)record.customFieldList[1]).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)record.customFieldList[1]).searchValue = containerlp;
                recordsearch.basic = record;
                // The code reads only `recordList` of this one response, and the search page size
                // in `searchPreferences` limits how many records come back in it.
                SearchResult response = cnw.search(recordsearch);
                // If the status is a failure or there are zero matches, no rows are added and the
                // table goes back as it was passed in.
                if (response.status.isSuccess && response.recordList.Length != 0)
                {
                    for (int i = 0; i < response.recordList.Length; i++)
                    {
                        // A field the record lacks must not keep the previous record's value.
                        DataRow row = shiptable.NewRow();
                        // Copies the manifest values by position. `shiptable` needs at least as
                        // many columns as `manifestRow`'s table, in the same order, or this
                        // assignment throws.
                        row.ItemArray = manifestRow.ItemArray;
                        // A custom record search returns `CustomRecord` instances, which is what
                        // this cast relies on.
                        CustomRecord commodityRecord = (CustomRecord)response.recordList[i];
                        for (int j = 0; j < commodityRecord.customFieldList.Length; j++)
                        {
                            // Dispatches on the runtime type name, so only `StringCustomFieldRef`
                            // fields are read. Select, date or numeric field refs are skipped, and
                            // their columns keep the value copied from the manifest.
                            fieldTypeName = commodityRecord.customFieldList[j].GetType().Name;
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                string fieldnameid = ((StringCustomFieldRef)commodityRecord.customFieldList[j]).internalId.ToString();
                                string fieldnameval = ((StringCustomFieldRef)commodityRecord.customFieldList[j]).value.ToString();

                                StringBuilder sb = new StringBuilder();
                                sb.Append(fieldnameval);

                                // Strips hyphens, double quotes and commas, then trims. For
                                // example, `12-34,"A" ` becomes `1234A`.
                                string replacevalue = Convert.ToString(sb.Replace("-", "").Replace("\"", "").Replace(",", "")).Trim();
                                // Each field id maps to one column. Ids that are not listed are
                                // ignored. Every column named here must exist in `shiptable`, or
                                // the indexer throws and the catch ends the whole method.
                                if (fieldnameid == "custrecord_wmsse_shipment_commoditycode")
                                {
                                    // Both branches store the cleaned text. An empty value writes
                                    // "" rather than DBNull and overwrites whatever the manifest
                                    // copy held in that column.
                                    if (replacevalue != "")
                                    {
                                        row["CommidityCode"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["CommidityCode"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_commoditydesp")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["CommidityDescription"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["CommidityDescription"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_contrymanufact")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["CountryManuFacture"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["CountryManuFacture"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_unitofmeasure")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["UnitofMeasure"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["UnitofMeasure"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_totalcustomval")
                                {
                                    // Values are stored as text, not parsed. A custom value of
                                    // "1,250.00" arrives in `TotalUnitvalue` as "1250.00", since
                                    // the comma is stripped.
                                    if (replacevalue != "")
                                    {
                                        row["TotalUnitvalue"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["TotalUnitvalue"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmss_shipment_totalcomoditywt")
                                {
                                    if (replacevalue != "")
                                    {
                                        // Weights stay text, like every other field here. A weight
                                        // sent as "12.5" is stored as "12.5" with no unit
                                        // conversion.
                                        row["TotalCommidityWeight"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["TotalCommidityWeight"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_qty")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["ShipmentQty"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["ShipmentQty"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_unitvalue")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["UnitValue"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["UnitValue"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_harmonizedcode")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["HarmonizedCode"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["HarmonizedCode"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_numbers")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Shipment_Number"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Shipment_Number"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_exportlicense")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Export_License"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Export_License"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_skuupccode")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["UPCCODE"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["UPCCODE"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_partnumber")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["PartNumber"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["PartNumber"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_item")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["ItemName"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["ItemName"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_itemheight")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Item_Height"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Item_Height"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_itemlength")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Item_Length"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Item_Length"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_itemwidth")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Item_Width"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Item_Width"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_itemweight")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Item_Weight"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Item_Weight"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_reference1")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Reference1"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Reference1"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_reference2")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Reference2"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Reference2"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_reference3")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Reference3"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Reference3"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_reference4")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Reference4"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Reference4"] = "";
                                    }
                                }
                                else if (fieldnameid == "custrecord_wmsse_shipment_reference5")
                                {
                                    if (replacevalue != "")
                                    {
                                        row["Reference5"] = replacevalue;
                                    }
                                    else
                                    {
                                        row["Reference5"] = "";
                                    }
                                }

                            }
                        }
                        // `Add(object[])` builds another row from these values, and `row` itself
                        // stays detached. The table gains one row per commodity record, in the
                        // order the search returned them.
                        shiptable.Rows.Add(row.ItemArray);
                        row = shiptable.NewRow();
                    }
                }
            }
            catch (Exception ex)
            {

                string error = ex.Message;
                // Only the message is logged, not the stack. A login failure, a search fault and a
                // missing column all end up here.
                clsLogger.debug("Execption::" + error);
            }
            return shiptable;
        }

        /// <summary>
        /// This function for set the preferences for the web service call
        /// </summary>
        private void Configure_SearchPreferences()
        {
            // Replaces the shared `Pref` and `Spref` objects and attaches them to `cnw`, so every
            // later call on that client carries them. Each boolean is paired with its Specified
            // flag set to true so that the serializer sends it.
            Pref = new Preferences(); //Initializing Pref
            Spref = new SearchPreferences();//initilizing Spref
            // With warnings not treated as errors, mandatory custom field checks disabled and
            // read-only fields ignored, requests go through even when records lack those fields or
            // include read-only ones.
            Pref.warningAsError = false;
            Pref.warningAsErrorSpecified = true;
            Pref.disableMandatoryCustomFieldValidation = true;
            Pref.disableMandatoryCustomFieldValidationSpecified = true;
            Pref.disableSystemNotesForCustomFields = false;
            Pref.disableSystemNotesForCustomFieldsSpecified = true;
            Pref.ignoreReadOnlyFields = true;
            Pref.ignoreReadOnlyFieldsSpecified = true;
            Spref.bodyFieldsOnly = false;
            Spref.pageSizeSpecified = true;
            // A missing "PageSize" key gives 0 through `Convert.ToInt32(null)`, and non-numeric
            // text throws FormatException. A value of 50 caps each search response at 50 records.
            Spref.pageSize = Convert.ToInt32(ConfigurationManager.AppSettings["PageSize"]);
            cnw.preferences = Pref;
            cnw.searchPreferences = Spref;

        }
        /// <summary>
        /// Login function  to create the instance to Netsuite to access the  services .
        /// </summary>
        internal void login(bool isAuto)
        {

            // Builds the passport from app settings and logs `cnw` in with a fresh cookie
            // container, which holds the session for later calls. A rejected login does not throw;
            // it only logs and turns the form's ForeColor red. An exception is shown in the label,
            // stops the integration for two specific messages, and is then rethrown.
            try
            {

                // This setting is not sent to NetSuite. It is passed to `Decrypt` as the second
                // argument, with the encrypted "password" setting as the first.
                string password = ConfigurationManager.AppSettings["Netsuite"];
                // The proxy is used only when the setting is non-empty. `BypassOnLocal` is true,
                // so local addresses skip it. The third `NetworkCredential` argument is the
                // domain, and here it is the proxy address.
                if (ConfigurationManager.AppSettings["Proxy"] != "")
                {
                    WebProxy webProxy = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                    webProxy.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"],
                        ConfigurationManager.AppSettings["Proxy"]);
                    cnw.Proxy = webProxy;
                }
                //Set the cookies
                cnw.CookieContainer = new System.Net.CookieContainer();
                //Set the account details from the config file
                NetSuitepassport.account = ConfigurationManager.AppSettings["Account"];

                string clientId = ConfigurationManager.AppSettings["UserName"];
                string pwd = DataEncryption.Encrypter.Decrypt(ConfigurationManager.AppSettings["password"], password);
                //Check the credentials are empty or not
                if (clientId == null || pwd == null)
                {
                    clsLogger.debug("Exception in Login: There is no Username/Password in config file");
                    MessageBox.Show("Please enter Username/Password");
                    // Stops the integration through the same handler the Stop button uses.
                    btnStop_Click(null, null);
                }
                NetSuitepassport.email = clientId;
                NetSuitepassport.password = pwd;
                RecordRef roleRef = new RecordRef();
                // The role internal id comes from config and is sent as part of the passport.
                roleRef.internalId = ConfigurationManager.AppSettings["Role"];
                NetSuitepassport.role = roleRef;
                cnw.Timeout = 7200000; // Increased the time out to 2 hrs
                //Start to login to NS.
                if (cnw.login(NetSuitepassport).status.isSuccess)
                {
                    clsLogger.debug("NS***  Status and isAuthenticated becomes true");
                }
                else
                {
                    // No exception is raised on this path, so callers such as
                    // `CreateInternationalshipment` carry on with their next calls on `cnw`.
                    this.ForeColor = Color.Red;
                    clsLogger.debug("NS***  status.isSuccess  is false....");
                }
            }
            //Catch the exception if fails to login
            catch (Exception rre)
            {
                clsLogger.debug("NS***  Catch block of Login ..." + rre.Message);
                lblexceptiondetails.Text = rre.Message;
                string message = rre.Message;
                // The checks are case-sensitive substring matches. Only messages containing
                // "invalid email" or "expired" also stop the integration, and every exception is
                // rethrown either way.
                bool isUnknown = message.Contains("invalid email");
                bool isused = message.Contains("expired");
                if (isUnknown | isused)
                {
                    btnStop_Click(null, null);
                }
                throw rre;
            }
        }

        /// <summary>
        /// Print the Pdf reports/labels 
        /// </summary>
        /// <param name="filepath"> It has the file path to print the file</param>
        /// <param name="printername"> It has the printer name to print </param>
        private void PrintPdfReports(string filepath, string printername)
        {
            // Hands the PDF to whatever program the shell has registered for the file type, and
            // blocks the caller for at least three seconds.
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            // The "printto" verb hands the viewer the printer named in the arguments; "print"
            // ignores them and prints to the default printer.
            processStartInfo.Verb = "printto";
            processStartInfo.FileName = filepath;
            // Quoting keeps a printer name with spaces as one argument. For example, Office
            // Printer is passed as "Office Printer".
            processStartInfo.Arguments = "\"" + printername + "\"";
            processStartInfo.CreateNoWindow = true;
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process process = new Process();
            process.StartInfo = processStartInfo;
            process.Start();
            // Waits until the viewer's message loop is idle, then gives it three more seconds to
            // send the job before closing it.
            process.WaitForInputIdle();
            System.Threading.Thread.Sleep(3000);
            // `CloseMainWindow` returns false when the viewer has no main window or the close
            // request cannot be posted. The process is then killed instead.
            if (!process.CloseMainWindow())
                process.Kill();

        }
        /// <summary>
        /// Logout the NS instance 
        /// </summary>
        internal void logout()
        {
            // Ends the NetSuite session held by `cnw`. Any exception is logged and swallowed, so
            // callers continue even if no session was open.
            try
            {
                //Logout function for the NS
                SessionResponse response = cnw.logout();
                bool logoutvalue = response.status.isSuccess;
            }
            catch (Exception log)
            {
                clsLogger.debug("Log out eXception" + log.ToString());
            }
        }
        /// <summary>
        /// Exit function to stop the services in the carrier integrator
        /// </summary>
        /// <param name="sender">btnexit sender</param>
        /// <param name="e">btnexit click</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close the Netsuite Carrier Integrator
            clsLogger.debug("Integrated exit by User");
            // `Close` raises the form's closing events, and `closeeventflag` then decides the
            // outcome.
            Close();

            // When the flag is false, the form stays up and is shown again. When it is true, the
            // whole process is killed at once, with no further cleanup of timer work.
            if (!closeeventflag)
            {
                Show();
            }
            else
            {
                //Kills the current process
                Process currentprocess = Process.GetCurrentProcess();
                currentprocess.Kill();
            }
        }
        /// <summary>
        /// Kill all process
        /// </summary>
        private void terminateAll()
        {
            var processes = new List<Process>();

            foreach (Process process in processes)
            {
                process.Kill();
            }
        }
        /// <summary>
        /// return the login status.
        /// </summary>
        private bool returnloginstatus()
        {
            // Runs the same login steps as `login` but returns the outcome as a bool. On failure
            // it leaves the ForeColor and the exception label alone. Exceptions are still logged,
            // may stop the integration, and are rethrown.
            bool status = false;

            try
            {

                string password = ConfigurationManager.AppSettings["Netsuite"];
                if (ConfigurationManager.AppSettings["Proxy"] != "")
                {
                    WebProxy webProxy = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                    webProxy.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"],
                        ConfigurationManager.AppSettings["Proxy"]);
                    cnw.Proxy = webProxy;
                }
                //Set the cookies
                cnw.CookieContainer = new System.Net.CookieContainer();
                //Set the account details from the config file
                NetSuitepassport.account = ConfigurationManager.AppSettings["Account"];

                string clientId = ConfigurationManager.AppSettings["UserName"];
                string pwd = DataEncryption.Encrypter.Decrypt(ConfigurationManager.AppSettings["password"], password);
                //Check the credentials are empty or not
                if (clientId == null || pwd == null)
                {
                    clsLogger.debug("Exception in Login: There is no Username/Password in config file");
                    MessageBox.Show("Please enter Username/Password");
                    btnStop_Click(null, null);
                }
                NetSuitepassport.email = clientId;
                NetSuitepassport.password = pwd;
                RecordRef roleRef = new RecordRef();
                roleRef.internalId = ConfigurationManager.AppSettings["Role"];
                NetSuitepassport.role = roleRef;
                cnw.Timeout = 7200000; // Increased the time out to 2 hrs
                //Start to login to NS.
                if (cnw.login(NetSuitepassport).status.isSuccess)
                {
                    // True only when NetSuite accepted the login. The session stays open until the
                    // caller logs out.
                    status = true;
                }
                else
                {
                    clsLogger.debug("NS***  status.isSuccess  is false....");
                    status = false;
                }
            }
            //Catch the exception if fails to login
            catch (Exception rre)
            {
                clsLogger.debug("NS***  Catch block of Login ..." + rre.Message);
                string message = rre.Message;
                bool isUnknown = message.Contains("invalid email");
                bool isused = message.Contains("expired");
                if (isUnknown | isused)
                {
                    btnStop_Click(null, null);
                }
                throw rre;
            }
            return status;
        }

        /// <summary>
        /// Send the mail message to the given address
        /// </summary>
        /// <param name="toAddress">receiver address</param>
        /// <param name="subject">mail subject</param>
        /// <param name="body">mail body</param>
        /// <returns>status message of the send</returns>
        protected string SendEmail(string toAddress, string subject, string body)
        {
            // The success text is returned unless `Send` or any setup step throws. In that case
            // the error text is returned instead, so callers must check the string rather than
            // catch.
            string result = "Message Sent Successfully..!!";
            string senderAddress = "";
            try
            {
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Host = "smtp.gmail.com";
                // Port 587 with `EnableSsl` starts in plain text and upgrades the connection with
                // STARTTLS before sending credentials.
                smtpClient.Port = 587;
                smtpClient.EnableSsl = true;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.Credentials = new NetworkCredential(senderAddress, "");
                // 30000 ms gives `Send` thirty seconds. A timeout throws, which lands in the catch
                // and returns the error text.
                smtpClient.Timeout = 30000;
                MailMessage message = new MailMessage(senderAddress, toAddress, subject, body);
                smtpClient.Send(message);
            }
            catch (Exception)
            {
                result = "Error sending email.!!!";
            }
            return result;
        }

        /// <param name="sender">btnstart click event</param>
        /// <param name="e">btnstart click event</param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // This applies to the whole process: HTTPS connections opened after this point
            // negotiate TLS 1.2 only.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12; 
            //Logout function to kill all the sessions in the netsuitecarrierintegrator
            if (returnloginstatus())
            {
                logout();
                //Start the services by enabling the button
                passwordChangeToolStripMenuItem.Enabled = false;
                totalSettingsToolStripMenuItem.Enabled = false;
                clsLogger.debug("btnStart_Click Time : " + System.DateTime.Now.ToShortTimeString());
                btnStart.Enabled = false;
                btnStop.Enabled = true;
                btnStart.Visible = false;
                btnStop.Visible = true;
                // One pass runs immediately, and the timer is armed only after it returns. If the
                // pass throws, the timer lines below are not reached.
                IntegrationConfigurationSettings();
                // `Interval` is in milliseconds: "interval" = 300000 gives a tick every five
                // minutes. `int.Parse` throws if the key is missing or not a number.
                timer1.Interval = int.Parse(ConfigurationManager.AppSettings["interval"]);
                timer1.Enabled = true;
            }
            else
            {
                clsLogger.debug(" Login Failed ");
                // A false login status sends the form back to the stopped state through the Stop
                // handler and shows the failure in the label.
                btnStop_Click(null, null);
                lblexceptiondetails.Text = " Login Failed ";

            }
        }


        /// <summary>
        /// Logs in, then runs the UPS tracking-number update on each configured UPS connection
        /// string and the FedEx update on each FedEx string, in a fixed order.
        /// </summary>
        private void UpdateIntegrateTrackingNumberFunction()
        {
            //Login function to create instance
            login(true);
            //update ups tracking number from the ups file. update the tracking number to the Netsuite ship mannifest record
            if (ConfigurationManager.AppSettings["UpdateUPSTrackingNo"] == "true")
            {
                // The UPS sources are tried as "ODBCConnection" first, then "UPSODBCConnection1"
                // through "UPSODBCConnection10". Slots set to "" are skipped. A key absent from
                // the config reads as null, which is not string.Empty, so the call is still made
                // with null.
                string upsConnectionSetting = "";
                clsLogger.debug("Start of Update UPS Tracking Number");

                upsConnectionSetting = ConfigurationManager.AppSettings["ODBCConnection"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }

                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection1"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }

                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection2"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection3"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection4"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection5"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection6"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection7"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection8"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection9"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
                upsConnectionSetting = ConfigurationManager.AppSettings["UPSODBCConnection10"];
                if (upsConnectionSetting != string.Empty)
                {
                    UpdateUpsTrackingNo(upsConnectionSetting);
                }
            }
            //update fedex tracking number from the fedex file. update the tracking number to the Netsuite ship mannifest record
            if (ConfigurationManager.AppSettings["UpdateFedExTrackingNo"] == "true")
            {
                // The flag must be exactly "true", since the comparison is case-sensitive. The
                // FedEx sources run as "FedExODBCConnection" first, then 1 through 10, with the
                // same empty and null rules as UPS.
                string FedExConnectionSetting = "";
                clsLogger.debug("Start of Update FedEx Tracking Number");
                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }

                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection1"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }
                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection2"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }
                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection3"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }

                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection4"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }
                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection5"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }

                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection6"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }


                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection7"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }


                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection8"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }

                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection9"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }

                FedExConnectionSetting = ConfigurationManager.AppSettings["FedExODBCConnection10"];
                if (FedExConnectionSetting != string.Empty)
                {
                    UpdateFedExTrackingNo(FedExConnectionSetting);
                }
            }
        }

        /// <summary>
        /// This function to create the external labels,shipment records and reports
        /// </summary>
        private void IntegrationConfigurationSettings()
        {
            // Runs the steps in this fixed order: tracking numbers, pick reports, web-service
            // shipping, standard shipment data, external labels, printer-specific labels, Zebra
            // labels, pack reports, and label reprints. Nothing is caught here, so an exception
            // from one step skips all the steps after it. Each flag must equal "true" exactly.
            UpdateIntegrateTrackingNumberFunction();
            if (ConfigurationManager.AppSettings["HtmlPickReports"] == "true")
            {
                HtmlPickReportGeneration();
            }
            if (ConfigurationManager.AppSettings["ShipthroughWebservices"] == "true")
            {
                // Each step that uses `clsWebservices` creates its own instance, so no state
                // carries over between the shipping and reprint steps.
                clsWebservices webservices = new clsWebservices();
                webservices.GetNSShipMentData();
            }

            if (ConfigurationManager.AppSettings["GetNSShipMentData"] == "true")
            {
                clsLogger.debug("Start of the standard functionality");
                // Runs when "GetNSShipMentData" is "true". It is independent of the web-service
                // path above, and both can run in the same pass.
                GetNSShipMentData();
            }
            if (ConfigurationManager.AppSettings["ExtLabelData"] == "true")
            {
                GetExtLabelData();
            }
            if (ConfigurationManager.AppSettings["DynamicExtLabelData"] == "true")
            {
                ExternalLabelPrinterSpecific labelspecific = new ExternalLabelPrinterSpecific();
                // The pick report step before this one logs the shared session out.
                login(true);
                // The printer-specific step receives the freshly logged-in `cnw` rather than
                // opening its own session.
                labelspecific.GetExtLabelData(cnw);
            }
            if (ConfigurationManager.AppSettings["ZebralabelsGeneration"] == "true")
            {
                ZebraLabelsPrinting labelprinting = new ZebraLabelsPrinting();
                labelprinting.generateZebralabels();
            }
            if (ConfigurationManager.AppSettings["HtmlPackReports"] == "true")
            {
                HtmlReportGeneration();
            }
            // The timer is re-armed before the reprint step, so the next tick stays scheduled even
            // if that step throws.
            timer1.Interval = int.Parse(ConfigurationManager.AppSettings["interval"]);
            timer1.Enabled = true;
            if (ConfigurationManager.AppSettings["ReprintShipLabels"] == "true")
            {
                clsWebservices webservices = new clsWebservices();
                webservices.GetNSShipLabels();
            }
        }
        /// <summary>
        /// this function is to create the image in the particular folder
        /// </summary>
        /// <param name="internalid">createImagebypath</param>
        /// <returns></returns>
        public string CreateImagebyPath(string internalid)
        {
            // Fetches a NetSuite file record by internal id and saves its content in the
            // "GetLabelsPath" folder, then returns the full path. It does not log in, so `cnw`
            // must already hold a session.
            RecordRef fileid = new RecordRef();
            fileid.internalId = internalid;
            // Without `typeSpecified` the serializer omits the type, so it is set along with
            // `type`.
            fileid.typeSpecified = true;
            fileid.type = RecordType.file;
            ReadResponse response = cnw.get(fileid);
            string filepath = string.Empty;
            if (response.status.isSuccess)
            {
                com.netsuite.webservices.File record = (com.netsuite.webservices.File)response.record;
                byte[] fileContent = record.content;
                string filename = record.name.ToString();
                string setpath = ConfigurationManager.AppSettings["GetLabelsPath"];
                // The internal id is used as a prefix so that equally named files from different
                // records do not collide. For example, id 123 with name label.pdf is saved as
                // 123_label.pdf in that folder.
                string documentpath =setpath+ "\\" + internalid+"_"+filename;
                // An existing file is kept as it is and the downloaded content is not written, so
                // a changed file on the server is not picked up under the same id and name.
                if (!System.IO.File.Exists(documentpath))
                {
                    System.IO.BinaryWriter Writer = null;
                    // `FileMode.Create` creates the file, or truncates one that appeared after the
                    // existence check.
                    Writer = new System.IO.BinaryWriter(System.IO.File.Open(documentpath, System.IO.FileMode.Create));
                    Writer.Write(fileContent);
                    // Closing the writer also closes the underlying file stream, which releases
                    // the file for printing.
                    Writer.Close();
                    filepath = documentpath;
                }
                else
                {
                    filepath = documentpath;
                }
            }
            else
            {
                // Logs the first status detail and returns an empty string, which callers have to
                // treat as "no file".
                clsLogger.debug("Status Message" + response.status.statusDetail[0].message);
                filepath = string.Empty;
            }
            return filepath;
        }
    }
}
