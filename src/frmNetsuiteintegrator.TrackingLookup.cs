/*
 * Reads carrier shipment data from OLE DB tables and exchanges ship-manifest and exception-log
 * records with a NetSuite web-service connection, alongside the window's menu and closing
 * handlers. The two tracking lookups query a ShipmentData table by container or shipment ID and
 * hand back comma-joined tracking numbers, weights and a charge through ref parameters, so callers
 * pass in the strings to be filled. Each OLE DB method opens and closes its own connection. The
 * NetSuite methods call login(true) first and then use the shared cnw connection to search, add or
 * update custom records; only the master tracking lookup calls logout afterwards. The closing
 * handler sets the closeeventflag field that the Quit menu item reads right after calling Close,
 * so the exit dialog's answer decides whether the process is then killed.
 */
namespace NetsuiteCarrierIntegrator
{
    using Classes;
    using com.netsuite.webservices;
    using Microsoft.Win32;
    using SODownload.Classes;
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.XPath;
    
    public partial class frmNetsuiteintegrator : Form
    {
        /// <summary>
        /// Collects every non-void FedEx shipment row whose package reference 5 equals the master
        /// container LP. Each row adds its shipment ID to appendtrack and its billable weight to
        /// actualweight, both comma-joined, while shipcharges ends up holding the last row's
        /// shipper charge. Example: rows (S1, 4.5) and (S2, blank) give appendtrack "S1,S2" and
        /// actualweight "4.5,0.01" when actualweight came in empty. Failures inside the query are
        /// logged and swallowed, leaving the ref values as far as they got.
        /// </summary>
        public void GetAppendFedExTrackingNumber(string mastercontainerlp, string ordernumber, ref string appendtrack, ref string shipcharges, ref string actualweight)
        {
            clsShipManf objclsShipManf = new clsShipManf();
            // The connection string comes from the FedExODBCConnection app setting; Open runs
            // before the try, so a connection failure reaches the caller rather than the log.
            OleDbConnection objDbConnection = new OleDbConnection(ConfigurationManager.AppSettings["FedExODBCConnection"]);

            string strQuery = "";
            // Void shipments and rows with a null or empty shipment ID or package reference 5 are
            // excluded; DISTINCT * only collapses rows identical in every column, so two package
            // rows of one shipment can both add the same shipment ID.
            strQuery = " SELECT Distinct * FROM ShipmentData  WHERE (ShipmentData.[pkgPackageReference5])=? and " +
" siIsVOID in ('N') and (((ShipmentData.[siShipmentID]) Is Not Null)) and (((ShipmentData.[siShipmentID]) <>''))  and (((ShipmentData.[pkgPackageReference5]) Is Not Null)) and (((ShipmentData.[pkgPackageReference5]) <>'')) ";
            objDbConnection.Open();
          
            string shipmentid=string.Empty;
            string containerlp = string.Empty;
            try
            {
                OleDbCommand cmd = new OleDbCommand(strQuery, objDbConnection);
                // OLE DB binds ? markers by position, not by name; a null container LP is sent as
                // an empty string, which the <>'' condition then matches to no rows.
                cmd.Parameters.AddWithValue("?", mastercontainerlp ?? string.Empty);
                OleDbDataReader reader = cmd.ExecuteReader();
                string appendtrk = string.Empty;
                string masterflag = string.Empty;
                string trackingnum = string.Empty;
                while (reader.Read())
                {
                    shipmentid = reader["siShipmentID"].ToString();
                    trackingnum = trackingnum + shipmentid + ",";
                    // Overwritten on every row, so only the last row's charge survives.
                    shipcharges = reader["siTotalShipperCharge"].ToString();
                    string weight = reader["siBillableWeight"].ToString();
                    // A blank billable weight is listed as 0.01, so the weight list keeps one
                    // entry per shipment row.
                    if (weight != string.Empty)
                    {
                        actualweight = actualweight + weight + ",";
                    }
                    else
                    {
                        weight = "0.01";
                        actualweight = actualweight + weight + ",";
                    }
                    
                }
               
                // The trailing commas are cut only when at least one row matched; with no rows
                // both appendtrack and actualweight keep the values the caller passed in.
                if (trackingnum != string.Empty)
                {
                    appendtrack = trackingnum.Substring(0, trackingnum.Length - 1);
                    actualweight = actualweight.Substring(0, actualweight.Length - 1);
                }
            }
            catch (Exception ex)
            {
                Classes.clsLogger.debug("appendtracking Exception"+ex.ToString());
            }
            finally
            {
                objDbConnection.Close();
            }
        }

        /// <summary>
        /// Gathers the package tracking numbers of one shipment from the database named by
        /// connectionString, limited to rows whose void flag equals voidflag and whose package
        /// reference 5 is null or equals containerlp. The first word of each non-empty tracking
        /// number goes to appendtrack, the package weights to actualweight and the shipment total
        /// charge to shipcharges, all as strings. Errors inside the query are logged, not thrown,
        /// and every call pauses the calling thread for two seconds before returning.
        /// </summary>
        public void GetAppendTrackingNumber(string containerlp, string shipmentid, string voidflag, ref string appendtrack, ref string shipcharges,ref string actualweight,string connectionString)
        {
            clsShipManf objclsShipManf = new clsShipManf();


            String proxyHost1 = ConfigurationManager.AppSettings["Proxy"];
            if (proxyHost1 != "")
            {
                WebProxy p = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                p.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"], "");
            }


            OleDbConnection objDbConnection = new OleDbConnection(connectionString);

            // DISTINCT compares all listed columns, so package rows differing in any of them stay
            // separate; only siTotalShipmentCharge, pkgTrackingNumber and pkgWeight are read
            // below.
            string strQuery = @" SELECT distinct ShipmentData.[siIsVOID], ShipmentData.[siServiceType], ShipmentData.[siShipmentID], ShipmentData.[siIsHundredWeight], ShipmentData.[siIsExtendedArea], ShipmentData.[siBillableWeight], ShipmentData.[siBillingOption], ShipmentData.[siShipmentReference1], ShipmentData.[siShipmentReference2], ShipmentData.[siInsuredValueOption], ShipmentData.[siInsuredValueCharge], ShipmentData.[siInsuredValueAmount], ShipmentData.[siCallTagOption], ShipmentData.[siCallTagReferenceNumber], ShipmentData.[siCallTagCharge], ShipmentData.[siSaturdayDeliveryOption], ShipmentData.[siSaturdayDeliveryCharge], ShipmentData.[siSaturdayPickupOption],ShipmentData.[siSaturdayPickupCharge], ShipmentData.[siShipmentNotification1Option], ShipmentData.[siShipmentNotification1Charge], ShipmentData.[siShipmentNotification2Option], ShipmentData.[siShipmentNotification2Charge], ShipmentData.[siDescriptionOfGoods], ShipmentData.[siTotalShipmentCharge], ShipmentData.[siTotalShipperCharge], ShipmentData.[siTotalReceiverCharge], ShipmentData.[siNumberOfPackages], ShipmentData.[stAttention], ShipmentData.[stCompanyName], ShipmentData.[stDepartment], ShipmentData.[stRoomFloor], ShipmentData.[stStreetAddress], ShipmentData.[stCity], ShipmentData.[stState], ShipmentData.[stZipCode], ShipmentData.[stReceiverAccountNumber],ShipmentData.[stTelephone], ShipmentData.[stFAX], ShipmentData.[stCountry], ShipmentData.[stResidential], ShipmentData.[sfAttention], ShipmentData.[sfCompanyName], ShipmentData.[sfDepartment], ShipmentData.[sfRoomFloor], ShipmentData.[sfStreetAddress], ShipmentData.[sfCity], ShipmentData.[sfState], ShipmentData.[sfZipCode], ShipmentData.[sfTelephone], ShipmentData.[sfFAX], ShipmentData.[sfCountry], ShipmentData.[pkgIsOversize], ShipmentData.[pkgPackageReference1], ShipmentData.[pkgPackageReference2], ShipmentData.[pkgPackageReference3], ShipmentData.[pkgPackageReference4], ShipmentData.[pkgPackageReference5], ShipmentData.[pkgAdditionalHandlingOption], ShipmentData.[pkgAdditionalHandlingCharge], ShipmentData.[pkgShipmentNotification1Option], ShipmentData.[pkgShipmentNotification1Charge], ShipmentData.[pkgShipmentNotification2Option], ShipmentData.[pkgShipmentNotification2Charge], ShipmentData.[pkgHazardousMaterialsOption], ShipmentData.[pkgHazardousMaterialsCharge], ShipmentData.[pkgCODOption], ShipmentData.[pkgCODControlNumber], ShipmentData.[pkgCODCharge], ShipmentData.[pkgCODAmount], ShipmentData.[pkgDeliveryConfirmationOption], ShipmentData.[pkgDeliveryConfirmationCharge], ShipmentData.[pkgVerbalConfirmationOption], ShipmentData.[pkgVerbalConfirmationCharge], ShipmentData.[pkgInsuredValueOption],ShipmentData.[pkgInsuredValueCharge], ShipmentData.[pkgInsuredValueAmount],ShipmentData.[pkgTrackingNumber], ShipmentData.[pkgPackageType], ShipmentData.[pkgWeight] FROM ShipmentData where siIsVOID=?and ((ShipmentData.[siShipmentID])=?)and (((ShipmentData.[siShipmentID]) Is Not Null)) and (((ShipmentData.[siShipmentID]) <>''))and ((ShipmentData.[pkgPackageReference5] IS NULL)OR(ShipmentData.[pkgPackageReference5])=?)";
            objDbConnection.Open();
            string shipmentid_siwavecol = string.Empty;
            string pkg_container_siwavecol = string.Empty;

            OleDbDataReader reader;
            try
            {
                OleDbCommand cmd = new OleDbCommand(strQuery, objDbConnection);
                // Parameter order must follow the ? markers: void flag, shipment ID, container LP.
                // Nulls become empty strings, so a null shipment ID fails the <>'' test and
                // returns no rows.
                cmd.Parameters.AddWithValue("?", voidflag ?? string.Empty);
                cmd.Parameters.AddWithValue("?", shipmentid ?? string.Empty);
                cmd.Parameters.AddWithValue("?", containerlp ?? string.Empty);
                reader = cmd.ExecuteReader();
                string appendtrk = string.Empty;
                string masterflag = string.Empty;
                string trackingnum = string.Empty;
                string temptrackingnum = string.Empty;
                decimal shipcharge = default(decimal);
                string actwt = string.Empty;
                while (reader.Read())
                {
                    temptrackingnum = reader["pkgTrackingNumber"].ToString();


                    // Rows without a tracking number are skipped entirely, so they add neither a
                    // weight nor a charge.
                    if (temptrackingnum != string.Empty)
                    {

                        // Leading blanks are trimmed first so Split(' ') does not yield an empty
                        // first token; only the text before the first space is kept, e.g. "  T100
                        // X" gives "T100".
                        temptrackingnum = temptrackingnum.TrimStart();
                        string[] arrtrack = temptrackingnum.Split(' ');
                        trackingnum = trackingnum + arrtrack[0] + ",";

                        // actualweight briefly holds this row's raw weight; it is replaced by the
                        // joined list after the loop, so if an exception stops the loop it is left
                        // holding this single value.
                        actualweight = reader["pkgWeight"].ToString();
                        string weight = actualweight;
                        string shipChargeTotal = reader["siTotalShipmentCharge"].ToString();

                        if (shipChargeTotal == string.Empty)
                        {
                            // A blank shipment charge counts as 0.01 instead of zero, so the
                            // charge is still a small positive amount.
                            shipChargeTotal = "0.01";
                        }

                        if (weight != string.Empty)
                        {
                            actwt = actwt + weight + ",";
                        }
                        else
                        {
                            // A blank package weight is listed as 0.01, keeping one weight per
                            // tracking number.
                            weight = "0.01";
                            actwt = actwt + weight + ",";
                        }

                        // Parsing uses the current culture; a charge that is not a number throws,
                        // which the catch below logs, leaving shipcharges and appendtrack
                        // untouched by this call.
                        decimal dectShipChargeTotal = System.Convert.ToDecimal(shipChargeTotal);

                        // Every package row carries the same shipment-level total charge, so it
                        // is taken once: three package rows at 10.00 each report 10.00.
                        shipcharge = dectShipChargeTotal;
                        
                    }
                }

                // Drops the trailing comma; when no row had a tracking number actwt is empty and
                // appendtrack keeps what the caller passed in.
                actualweight = actwt.TrimEnd(',');
                // With no qualifying rows shipcharge is still the decimal default, so shipcharges
                // becomes "0".
                shipcharges = System.Convert.ToString(shipcharge);

                if (trackingnum != string.Empty)
                {
                    appendtrack = trackingnum.Substring(0, trackingnum.Length - 1);
                }
                Classes.clsLogger.debug(" ShiperTotalCharge  " + shipcharges);

            }
            catch (Exception exup)
            {
                Classes.clsLogger.debug(exup.Message);

            }
            finally
            {
                objDbConnection.Close();
                reader = null;
                // Runs on every exit path, including after an exception, so each call takes at
                // least two seconds.
                System.Threading.Thread.Sleep(2000);
            }
        }
        /// <summary>
        /// Counts the package rows of one shipment and container whose tracking number differs from
        /// the shipment ID, reading the database in the ODBCConnection setting. Under SQL
        /// comparison rules a null tracking number or null package reference 5 makes that row's
        /// test unknown, so such rows are not counted. Returns 0 when nothing matches or when the
        /// query fails, the failure being only logged.
        /// </summary>
        public int GetTrackingNoCount(string shipmentid, string containerlp)
        {
            Classes.clsLogger.debug(" shipmentid and Containerlp " + shipmentid + "," + containerlp);
            clsShipManf objclsShipManf = new clsShipManf();
            OleDbConnection objDbConnection = new OleDbConnection(ConfigurationManager.AppSettings["ODBCConnection"]);
            int trackingNoCount = 0;

            objDbConnection.Open();
            string shipmentid_siwavecol = string.Empty;
            string pkg_container_siwavecol = string.Empty;
            OleDbDataReader reader;
            try
            {
                string strQuery = @" SELECT count(*) FROM ShipmentData where ShipmentData.[siShipmentID] <> ShipmentData.[pkgTrackingNumber] and (ShipmentData.[siShipmentID])=? and (ShipmentData.[pkgPackageReference5]=?)";
                OleDbCommand cmd = new OleDbCommand(strQuery, objDbConnection);
                cmd.Parameters.AddWithValue("?", shipmentid ?? string.Empty);
                cmd.Parameters.AddWithValue("?", containerlp ?? string.Empty);
                reader = cmd.ExecuteReader();
                // COUNT(*) yields a single row, so the loop sets the value once.
                while (reader.Read())
                {
                    trackingNoCount = int.Parse(reader[0].ToString());
                }
            }
            catch (Exception exup)
            {
                Classes.clsLogger.debug(exup.Message);
            }
            finally
            {
                objDbConnection.Close();
                reader = null;

            }
            Classes.clsLogger.debug(" AppendTracking Number " + trackingNoCount);
            return trackingNoCount;
        }

        /// <summary>
        /// OK lets the close go ahead and sets closeeventflag, which quitToolStripMenuItem_Click
        /// checks after its Close call; Cancel sets e.Cancel to stop the close, clears the flag and
        /// shows the form again in case it was hidden.
        /// </summary>
        private void frmSODownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("You want exit  Integrator?", "Exit Integrator", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                Classes.clsLogger.debug("******Integration Closed By User*******");
                string strMessage = string.Empty;
                closeeventflag = true;
                
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
                closeeventflag = false;
                this.Show();
            }
        }
        

        /// <summary>
        /// Writes one exception-log custom record to NetSuite carrying a fixed functionality and
        /// name text, the given message, this machine's host name and, when the SiteID setting is
        /// not empty, a location. Any failure, including one in login(true), is logged and not
        /// rethrown, so callers cannot tell whether the record was added.
        /// </summary>
        public void InsertExceptionMessage(string exceptionmessage)
        {
            try
            {
                string host_domainname = IPGlobalProperties.GetIPGlobalProperties().DomainName;
                string host_name = Dns.GetHostName();
                string fullhostname = "";
                // Appends the domain when the host name lacks it: host WH01 in domain corp.local
                // gives WH01.corp.local. With an empty domain name Contains is true for any host
                // name, so the bare host name is used.
                if (!host_name.Contains(host_domainname))
                {
                    fullhostname = host_name + "." + host_domainname;
                }
                else
                {
                    fullhostname = host_name;
                }
                login(true);
                string siteid = ConfigurationManager.AppSettings["SiteID"];

                CustomRecordSearch advCustomRecordSearch = new CustomRecordSearch();
                CustomRecordSearchAdvanced advCustomRecordAdv = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic advCustomRecordBasic = new CustomRecordSearchBasic();
                CustomRecordSearchRow advCustomRecordRow = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic advcustomRecordsearchRowBasic = new CustomRecordSearchRowBasic();
                CustomRecord customRecord1 = new CustomRecord();
                // Five slots hold the four string fields and the optional location; without a site
                // ID slot 4 stays null.
                CustomFieldRef[] customRecordFields = new CustomFieldRef[5];
                RecordRef recordRef = new RecordRef();
                // The custom record type comes from the ExceptionlogInternalId app setting.
                recordRef.internalId = ConfigurationManager.AppSettings["ExceptionlogInternalId"];
                recordRef.type = RecordType.customRecord;
                recordRef.typeSpecified = true;
                customRecord1.recType = recordRef;
                StringCustomFieldRef customStringFieldRef = new StringCustomFieldRef();
                customStringFieldRef.internalId = "custrecord_exceptionlog_functionality";

                customStringFieldRef.value = "Integration exception";
                customRecordFields[0] = customStringFieldRef;
                // The same array object is assigned each time, so entries filled in later,
                // including the location, still reach the record.
                customRecord1.customFieldList = customRecordFields;

                StringCustomFieldRef customStringFieldRef1 = new StringCustomFieldRef();
                customStringFieldRef1.internalId = "custrecord_exceptionlog_exception";
                customStringFieldRef1.value = exceptionmessage;
                customRecordFields[1] = customStringFieldRef1;
                customRecord1.customFieldList = customRecordFields;

                StringCustomFieldRef customStringFieldRef2 = new StringCustomFieldRef();
                customStringFieldRef2.internalId = "name";
                customStringFieldRef2.value = "Integration exception";
                customRecordFields[2] = customStringFieldRef2;
                customRecord1.customFieldList = customRecordFields;

                StringCustomFieldRef customStringFieldRef3 = new StringCustomFieldRef();
                customStringFieldRef3.internalId = "custrecord_exceptionlog_reference5";
                customStringFieldRef3.value = fullhostname;
                customRecordFields[3] = customStringFieldRef3;
                customRecord1.customFieldList = customRecordFields;
                // A missing SiteID key gives null, which also passes this test and sends a
                // location with a null internal ID.
                if (siteid != string.Empty)
                {
                    ListOrRecordRef[] locationList = new ListOrRecordRef[1];
                    locationList[0] = new ListOrRecordRef();
                    locationList[0].internalId = siteid;
                    MultiSelectCustomFieldRef customMultiListRef = new MultiSelectCustomFieldRef();
                    customMultiListRef.internalId = "custrecord_exceptionlog_location";
                    customMultiListRef.value = locationList;
                    customRecordFields[4] = customMultiListRef;
                }
                cnw.add(customRecord1);
            }
            catch (Exception exup)
            {

                Classes.clsLogger.debug("Exception in Inserting exceptionLogs" + exup.ToString());
            }

        }

        /// <summary>
        /// Opens the credentials form and hides this one; Hide does not raise FormClosing, so the
        /// exit question is not asked and this instance stays alive.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmcredentialsupdation frmcredentialsupdation = new frmcredentialsupdation();
            frmcredentialsupdation.Show();
            this.Hide();
        }

        /// <summary>
        /// Same action as the link label: show the credentials form and hide this one.
        /// </summary>
        private void passwordChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmcredentialsupdation frmcredentialsupdation = new frmcredentialsupdation();
            frmcredentialsupdation.Show();
            this.Hide();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.clsLogger.debug("Integrated exit by User");
            // Close raises FormClosing before it returns; when frmSODownload_FormClosing handles
            // it, closeeventflag already holds the dialog's answer by the next line.
            this.Close();
            // Killing the process ends it at once, even if other forms are open or work is still
            // running on other threads; a Cancel in the exit question keeps the program running.
            if (closeeventflag)
                Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Settings and exception-log forms are opened the same way, with this form hidden rather
        /// than closed.
        /// </summary>
        private void totalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsPanel settings = new SettingsPanel();
            settings.Show();
            this.Hide();
        }

        private void exceptionLogsPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExceptionVerification obj = new ExceptionVerification();
            obj.Show();
            this.Hide();
        }

        private void unInstallToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes the exception text into the exception-detail field of every Ship Manifest record
        /// found by container LP or order number, chosen by the KeyField app setting. It searches
        /// first, then updates each match by internal ID in its own call. There is no try block, so
        /// exceptions from login or the service calls reach the caller.
        /// </summary>
        public void updateShipmanifestException(string ordernumber, string strCntLP,string exception)
        {
            login(true);
            CustomRecordSearch advCustomRecordSearch = new CustomRecordSearch();
            CustomRecordSearchAdvanced advCustomRecordAdv = new CustomRecordSearchAdvanced();
            CustomRecordSearchBasic advCustomRecordBasic = new CustomRecordSearchBasic();
            CustomRecordSearchRow advCustomRecordRow = new CustomRecordSearchRow();
            CustomRecordSearchRowBasic advcustomRecordsearchRowBasic = new CustomRecordSearchRowBasic();
             RecordRef recordRef = new RecordRef();
            recordRef.type = RecordType.bin;
            recordRef.typeSpecified = true;
            recordRef.internalId = ConfigurationManager.AppSettings["InternalId"];
            recordRef.externalId = "customrecord_wmsse_ship_manifest";
            recordRef.name = "Ship Manifest";

            advCustomRecordBasic.recType = recordRef;
            // One filter slot; when KeyField is neither CONTLP nor ORDER, slot 0 stays null.
            advCustomRecordBasic.customFieldList = new SearchStringCustomField[1];

            // CONTLP matches the container LP field exactly against strCntLP; ORDER matches the
            // order number field against ordernumber.
            if (ConfigurationManager.AppSettings["KeyField"] == "CONTLP")
            {
            advCustomRecordBasic.customFieldList[0] = new SearchStringCustomField();
            ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).internalId = "custrecord_wmsse_ship_contlp";
            ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).operatorSpecified = true;
            ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).@operator = SearchStringFieldOperator.@is;
            ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).searchValue = strCntLP;
            }
            else if (ConfigurationManager.AppSettings["KeyField"] == "ORDER")
            {
                advCustomRecordBasic.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).internalId = "custrecord_wmsse_ship_orderno";
                ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).operatorSpecified = true;
                ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(advCustomRecordBasic).customFieldList[0]).searchValue = ordernumber;
                advCustomRecordSearch.basic = advCustomRecordBasic;
            }
            advCustomRecordSearch.basic = advCustomRecordBasic;

            advCustomRecordSearch.basic = advCustomRecordBasic;
            // The result is kept in the form's response1 field rather than a local, so it stays
            // available after the method returns.
            response1 = cnw.search(advCustomRecordSearch);

           // A failed search, or one without a match, may bring no recordList.
           if (response1.recordList != null)
           {
               for (int i = 0; i < response1.recordList.Length; i++)
               {
                   CustomRecord record1 = (CustomRecord)response1.recordList[i];
                   // A new record object is built carrying only the matched internal ID, the
                   // record type from the InternalId setting and the one field to write.
                   CustomRecord rec1 = new CustomRecord();
                   RecordRef recordRef1 = new RecordRef();
                    recordRef1.internalId = ConfigurationManager.AppSettings["InternalId"];
                    recordRef1.type = RecordType.customRecord;
                    recordRef1.typeSpecified = true;
                    rec1.recType = recordRef1;
                   rec1.internalId = record1.internalId.ToString();
                
           
              CustomFieldRef[] customRecordFields = new CustomFieldRef[2];
              StringCustomFieldRef customStringFieldRef = new StringCustomFieldRef();

              customStringFieldRef.internalId = "custrecord_wmsse_ship_exceptiondetail";
              // An empty exception is written as a single space, so clearing the detail still
              // sends a non-empty value; a null exception passes this test and sends null.
              if (exception != String.Empty)
              {
                  customStringFieldRef.value = exception;
              }
              else
              {
                  customStringFieldRef.value = " ";
              }
              customRecordFields[0] = customStringFieldRef;
              rec1.customFieldList = customRecordFields;
              
             // Each matched record costs one update call.
             WriteResponse response5 = cnw.update(rec1);
             bool sts = response5.status.isSuccess; 
              }
           }
        }
        /// <summary>
        /// Looks up Ship Manifest records for one order, expected ship date and wave that have a
        /// master tracking number, and returns the first distinct master tracking number found, or
        /// an empty string. It logs in first and logs out in the finally block, so logout also runs
        /// after a failure inside the try.
        /// </summary>
        public string GetMasterTrackingNoData(string orderno, string expshipdate, string wmssewaveno)
        {
            string trackingno = string.Empty;
            string appendnogroup = string.Empty;
            
            // login(true) sits outside the try, so a login failure reaches the caller and the
            // finally block with logout is not entered.
            login(true);

            System.Data.DataTable oDataTable = new System.Data.DataTable();
            String mastertrackingno = "";
            try
            {
                Classes.clsLogger.debug("GetmasterTrackingNoDetails");
                oDataTable.Columns.Add(new System.Data.DataColumn("FullfilmentOrderNumber", typeof(String)));
               oDataTable.Columns.Add(new System.Data.DataColumn("MasterTrackingNo", typeof(System.String)));

                CustomRecordSearch advCustomRecordSearch = new CustomRecordSearch();
                CustomRecordSearchAdvanced advCustomRecordAdv = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic advCustomRecordBasic = new CustomRecordSearchBasic();
                CustomRecordSearchRow advCustomRecordRow = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic advcustomRecordsearchRowBasic = new CustomRecordSearchRowBasic();
                RecordRef recordRef = new RecordRef();

              
               recordRef.name = "Ship Manifest";
                recordRef.externalId = "customrecord_wmsse_ship_manifest";
                recordRef.type = RecordType.customRecord;
                recordRef.internalId = ConfigurationManager.AppSettings["InternalId"];
                advCustomRecordBasic.recType = recordRef;
                String carriername = ConfigurationManager.AppSettings["CarrierName"];

                // Five filters: master tracking number not empty; reference 3, expected ship date
                // and wave number equal to the arguments; and exception detail compared with is
                // against a null search value.
                advCustomRecordBasic.customFieldList = new SearchStringCustomField[5];
                advCustomRecordBasic.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[0])).internalId = "custrecord_wmsse_ship_masttrackno";
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[0])).operatorSpecified = true;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[0])).@operator = SearchStringFieldOperator.notEmpty;

                advCustomRecordBasic.customFieldList[1] = new SearchStringCustomField();
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[1])).internalId = "custrecord_wmsse_ship_ref3";
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[1])).operatorSpecified = true;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[1])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[1])).searchValue = orderno;

                advCustomRecordBasic.customFieldList[2] = new SearchStringCustomField();
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[2])).internalId = "custrecord_wmsse_ship_exceptiondetail";
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[2])).operatorSpecified = true;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[2])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[2])).searchValue = null;


                advCustomRecordBasic.customFieldList[3] = new SearchStringCustomField();
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[3])).internalId = "custrecord_wmsse_ship_expshipdate";
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[3])).operatorSpecified = true;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[3])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[3])).searchValue = expshipdate;

                advCustomRecordBasic.customFieldList[4] = new SearchStringCustomField();
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[4])).internalId = "custrecord_wmsse_ship_waveno";
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[4])).operatorSpecified = true;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[4])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(advCustomRecordBasic.customFieldList[4])).searchValue = wmssewaveno;

                advCustomRecordSearch.basic = advCustomRecordBasic;

                advCustomRecordSearch.basic = advCustomRecordBasic;
                SearchResult response = cnw.search(advCustomRecordSearch);

                ArrayList recordInternalId = new ArrayList();
                // A failed search adds no rows, so the method then returns an empty string.
                if (response.status.isSuccess == true)
                {

                    for (int i = 0; i < response.recordList.Length; i++)
                    {
                        System.Data.DataRow resultrow = oDataTable.NewRow();
                        CustomRecord record1 = (CustomRecord)response.recordList[i];
                        string strRecordInternalId = record1.internalId.ToString();
                        recordInternalId.Add(strRecordInternalId);

                        for (int y = 0; y < record1.customFieldList.Length; y++)
                        {
                            string fieldTypeName = record1.customFieldList[y].GetType().Name;

                            // Only string fields are read; the type name is compared as text, so
                            // other custom field kinds are skipped.
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                string fieldId = ((StringCustomFieldRef)(record1.customFieldList[y])).internalId.ToString();
                                // A null value here makes ToString throw; the catch below logs it
                                // and the method returns an empty string.
                                string fieldValue = ((StringCustomFieldRef)(record1.customFieldList[y])).value.ToString();
                                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                                sb.Append(fieldValue);
                                // Commas and line breaks become spaces and # ' : ; ! % & are
                                // removed, so "A#1,B" becomes "A1 B".
                                fieldValue = System.Convert.ToString(
                                sb.Replace(",", " ")
                                     .Replace("#", "")
                                     .Replace("'", "")
                                    .Replace(":", "")
                                     .Replace(";", "")
                                    .Replace("!", "")
                                    .Replace("%", "")
                                    .Replace("&", "")
                                     .Replace("\n", " "));

                                // Other string fields are ignored; a record lacking one of these
                                // two fields leaves that column DBNull in its row.
                                if (fieldId == "custrecord_wmsse_ship_masttrackno")
                                {
                                    if (fieldValue != null)
                                    {
                                       resultrow["MasterTrackingNo"] = fieldValue;
                                    }
                                    else
                                    {
                                        resultrow["MasterTrackingNo"] = "";
                                    }

                                }
                                else if (fieldId == "custrecord_wmsse_ship_ref3")
                                {
                                    if (fieldValue != null)
                                    {
                                        resultrow["FullfilmentOrderNumber"] = fieldValue;
                                    }
                                    else
                                    {
                                        resultrow["FullfilmentOrderNumber"] = "";
                                    }
                                }
                            }


                        }
                        oDataTable.Rows.Add(resultrow);
                    }
                }

                if (oDataTable.Rows.Count > 0)
                {
                    // ToTable(true) keeps distinct rows over both columns and the first is taken:
                    // rows (SO1, M1), (SO1, M1), (SO1, M2) give M1. A DBNull master tracking value
                    // turns into an empty string through ToString.
                    mastertrackingno = oDataTable.DefaultView.ToTable(true).Rows[0]["MasterTrackingNo"].ToString();
                }
            }
            catch (Exception exup)
            {
                Classes.clsLogger.debug("Issue In ExtLabelGeneration"+exup.ToString());  
            }
            finally
            {

                oDataTable = null;
                logout();
            }
            Classes.clsLogger.debug("End of GetmasterTrackingNoDetails"); 
            return mastertrackingno;
            
        }

        

    }
}
