/*
 * Writes ZPL label files from NetSuite UCC master records, and sends carrier tracking numbers,
 * charges and weights read from an OLE DB ShipmentData table back to NetSuite. The label methods
 * fill the tokens parameter18, parameter24 and parameter25 in a caller-supplied template and write
 * one file per label through CreateLabelFile. The tracking methods read pending rows, gather every
 * package of a container LP into comma lists and send them with
 * WMSLite_UpdateNSRecords.updateNSrecords. They then mark the rows U on success or E on failure,
 * and the read queries admit neither value. Each timer tick checks the login, logs out and runs
 * IntegrationConfigurationSettings; a failed login stops the timer through the Stop handler.
 */
using System;
using System.Configuration;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Windows.Forms;

using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using NetsuiteCarrierIntegrator.Classes;


namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : System.Windows.Forms.Form
    {

        #region Getting Total UccNumbers based On Container LP

        /// <summary>
        /// Returns one row per UCC master custom record whose custrecord_wmsse_ucc_master equals
        /// masterLp. UccNumber comes from the record's custrecord_wmsse_uccno string field and
        /// Masterlp from the argument; nothing here fills ItemName or SequenceNo. The table is
        /// created before the try, so on any failure it is still returned, holding the rows added
        /// before the exception, possibly none.
        /// </summary>
        DataTable GetTotalUccNumbers(string masterLp)
        {
            // Holds the runtime class name of each custom field so that string fields can be
            // picked out of the record's mixed customFieldList.
            string type = string.Empty;

            DataTable dttotalUccNumbers = new DataTable();
            dttotalUccNumbers.Columns.Add(new DataColumn("UccNumber", typeof(string)));
            dttotalUccNumbers.Columns.Add(new DataColumn("ItemName", typeof(string)));
            dttotalUccNumbers.Columns.Add(new DataColumn("Masterlp", typeof(string)));
            dttotalUccNumbers.Columns.Add(new DataColumn("SequenceNo", typeof(string)));

            try
            {
                CustomRecordSearch basicCustomSearch = new CustomRecordSearch();
                CustomRecordSearchAdvanced advCustomSearch = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic customSearch = new CustomRecordSearchBasic();
                CustomRecordSearchRow custRecSvdSrchRow = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic custRecBasicRow = new CustomRecordSearchRowBasic();

                RecordRef LpMaster = new RecordRef();
                LpMaster.name = "LP Master";
                LpMaster.externalId = "customrecord_wmsse_ucc_master";
                LpMaster.type = RecordType.customRecord;
                // The search targets the custom record type whose internal id is in the
                // LpmasterInternalid app setting, so that setting decides which record type is
                // searched.
                LpMaster.internalId = ConfigurationManager.AppSettings["LpmasterInternalid"];
                customSearch.recType = LpMaster;

                SearchStringCustomField StringCustomField = new SearchStringCustomField();
                StringCustomField.internalId = "custrecord_wmsse_ucc_master";
                // The is operator asks for an exact string match on masterLp, not a contains or
                // starts-with match.
                StringCustomField.@operator = SearchStringFieldOperator.@is;
                StringCustomField.operatorSpecified = true;
                StringCustomField.searchValue = masterLp;
                
                SearchStringCustomField[] StringCustomFields = new SearchStringCustomField[1];
                StringCustomFields[0] = StringCustomField;
                customSearch.customFieldList = StringCustomFields;

                basicCustomSearch.basic = customSearch;

                // cnw.search runs the query and returns the first page; totalPages and
                // totalRecords on the result describe the whole match set.
                SearchResult searchRes = cnw.search(basicCustomSearch);

                DataRow dr = null;

                clsLogger.debug("Record Count in Customs record" + searchRes.totalRecords);
                clsLogger.debug("searchRes.totalPages" + searchRes.totalPages);

                // Rows are added only when the status reports success; a failed status returns the
                // empty table.
                if (searchRes.status.isSuccess == true)
                {
                    // Page 0 is the result of the initial search and each later page comes from
                    // searchNext, which continues the same search. For example, totalPages 3 gives
                    // one search call and two searchNext calls.
                    for (int j = 0; j < searchRes.totalPages; j++)
                    {
                        searchRes.pageIndex = searchRes.pageIndex + j;
                        if (j >= 1)
                        {
                            searchRes = cnw.searchNext();
                        }
                        clsLogger.debug("current pageIndex" + searchRes.pageIndex);
                        clsLogger.debug("current page size " + searchRes.recordList.Length);
                        // i runs from 1 to the page length and indexes recordList with i - 1, so
                        // each record on the page yields one row. A record without the UCC number
                        // field leaves UccNumber as DBNull.
                        for (int i = 1; i <= searchRes.recordList.Length; i++)
                        {
                            dr = dttotalUccNumbers.NewRow();
                            //LoadCustomRecord
                            com.netsuite.webservices.CustomRecord custRecord = (com.netsuite.webservices.CustomRecord)searchRes.recordList[i - 1];
                            //Get Custom having string custom field type
                            for (int j1 = 0; j1 < custRecord.customFieldList.Length; j1++)
                            {
                                type = custRecord.customFieldList[j1].GetType().Name;
                                if (type == "StringCustomFieldRef")
                                {

                                    String internalId = ((StringCustomFieldRef)custRecord.customFieldList[j1]).internalId.ToString();
                                    // Calling ToString on a null value would throw and jump to the
                                    // catch, ending the scan with the rows gathered so far.
                                    String value = ((StringCustomFieldRef)custRecord.customFieldList[j1]).value.ToString();

                                    if (internalId == "custrecord_wmsse_uccno")
                                    {
                                        // An empty value is stored as an empty string, which is
                                        // distinct from the DBNull left when the field is absent.
                                        if (value != "")
                                        {
                                            dr["UccNumber"] = value;
                                        }
                                        else
                                        {
                                            dr["UccNumber"] = "";
                                        }
                                    }
                                }

                            }

                            // Every row names the container LP it was searched under.
                            dr["Masterlp"] = masterLp.ToString();

                            dttotalUccNumbers.Rows.Add(dr);
                        }
                     }
                }
            }

            catch (Exception ex)
            {
                clsLogger.debug("Exception In Ucc" + ex.ToString());
            }
            // Sorting DefaultView reorders only the view. The Rows collection stays in search
            // order, so a caller must read DefaultView, or call ToTable on it, to see the sorted
            // sequence.
            dttotalUccNumbers.DefaultView.Sort = "SequenceNo Asc";
            return dttotalUccNumbers;
        }
        #endregion


        #region to save file in labeldata and generate sh
        /// <summary>
        /// Writes labelcount ZPL files for one sales order. Each is a copy of label with
        /// parameter24 replaced by the label's 1-based number and parameter25 by labelcount,
        /// written to a dated backup folder under the GetLabelsPath setting. A labelcount of zero
        /// or less writes nothing.
        /// </summary>
        public void GenerateShipLabel(string salesorder, int labelcount, string label)
        {
            string printerName = "";

            // labelTable holds one row at a time: each pass adds the current label, hands the
            // table to CreateLabelFile, then deletes the row.
            DataTable labelTable = new DataTable();

            labelTable.Columns.Add(new DataColumn("LabelData", typeof(string)));

            string Identifer = "SHIPLABEL";

            string fullfilepath = string.Empty;
            string labelValue = string.Empty;
            for (int i = 1; i <= labelcount; i++)
            {
                string ZPLData = label;
                string labelNumber = i.ToString();
                DataRow dr = labelTable.NewRow();

                // For labelcount 3, the second pass writes 2 for every parameter24 and 3 for every
                // parameter25, since Replace swaps each occurrence.
                labelValue = ZPLData.Replace("parameter24", labelNumber);
                labelValue = labelValue.Replace("parameter25", System.Convert.ToString(labelcount));
                dr["LabelData"] = labelValue;

                labelTable.Rows.Add(dr);
                string GetLabelPath = ConfigurationManager.AppSettings["GetLabelsPath"];

                // Label 2 of order SO100 becomes 2_SHIPLABEL_SO100.ZPL. The same order on the same
                // day produces the same paths again.
                string fileName = labelNumber + "_" + Identifer + "_" + salesorder + ".ZPL";

                string backupFolderName = "BackUp";
                string backupPath = GetLabelPath + "\\" + backupFolderName.ToString();

                DirectoryInfo chkDir = new DirectoryInfo(backupPath);
                if (!chkDir.Exists)
                {
                    chkDir.Create();
                }
                // The path is BackUp, then year, month and day. Month is an integer's ToString and
                // is not zero-padded, while day uses the dd format, so day 5 of month 7 gives
                // folder 7 holding folder 05. Each level is checked and created on every pass.
                string year = System.DateTime.Now.Year.ToString();
                DirectoryInfo chkDirYr = new DirectoryInfo(backupPath + "\\" + year);
                if (!chkDirYr.Exists)
                {
                    chkDirYr.Create();
                }
                string month = System.DateTime.Now.Month.ToString();
                DirectoryInfo chkDirMnth = new DirectoryInfo(backupPath + "\\" + year + "\\" + month);
                if (!chkDirMnth.Exists)
                {
                    chkDirMnth.Create();
                }
                string day = System.DateTime.Now.ToString("dd");
                DirectoryInfo chkDirDay = new DirectoryInfo(backupPath + "\\" + year + "\\" + month + "\\" + day);
                if (!chkDirDay.Exists)
                {
                    chkDirDay.Create();
                }

                fullfilepath = "";

                fullfilepath = fullfilepath + backupPath + "\\" + year + "\\" + month + "\\" + day + "\\" + fileName;

                // The printer name passed is always empty here.
                CreateLabelFile(fullfilepath, labelTable, printerName);
                // The row was added in this pass and never accepted, so Delete removes it outright
                // instead of marking it deleted, leaving the table empty for the next label.
                labelTable.Rows[0].Delete();
            }

        }
        #endregion

        #region Generate Ucc Lable

        /// <summary>
        /// Writes one carton label file per UCC master record whose custrecord_wmsse_contlp equals
        /// containerlp. parameter18 gets the record's UCC number, parameter24 the carton's 1-based
        /// position and parameter25 the number of records returned. Files go straight into the
        /// GetLabelsPath folder, with no dated subfolders. An exception is logged and stops the
        /// remaining cartons; files already written stay.
        /// </summary>
        public void GetUccNumber(string containerlp, string label, string itemname, string salesordernumber)
        {

            try
            {
                string type = "";

                string Identifer = "LABELCARTON";
                string UccLabelValue = string.Empty;
                string uccnumber = string.Empty;
                string cartonCount = string.Empty;
                DataTable labelTable = new DataTable();
                CustomRecordSearch basicCustomSearch = new CustomRecordSearch();
                CustomRecordSearchAdvanced advCustomSearch = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic customSearch = new CustomRecordSearchBasic();
                CustomRecordSearchRow custRecSvdSrchRow = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic custRecBasicRow = new CustomRecordSearchRowBasic();

                RecordRef LpMaster = new RecordRef();
                labelTable.Columns.Add(new DataColumn("LabelData", typeof(string)));
                LpMaster.name = "UCC Master";
                LpMaster.externalId = "customrecord_wmsse_ucc_master";
                LpMaster.type = RecordType.customRecord;
                //Custom record internal Id
                LpMaster.internalId = ConfigurationManager.AppSettings["LpmasterInternalid"];
                customSearch.recType = LpMaster;

                SearchStringCustomField contlp = new SearchStringCustomField();
                contlp.internalId = "custrecord_wmsse_contlp";
                contlp.@operator = SearchStringFieldOperator.@is;
                contlp.operatorSpecified = true;
                contlp.searchValue = containerlp;

                customSearch.customFieldList = new SearchStringCustomField[2];
                customSearch.customFieldList[0] = contlp;

                basicCustomSearch.basic = customSearch;

                // Only the records in this first result page are labelled, and cartonCount is
                // taken from that same page.
                SearchResult searchRes = cnw.search(basicCustomSearch);

                string cartonIndex = string.Empty;

                if (searchRes.status.isSuccess == true)
                {

                    DataRow dr = null;
                    for (int i = 1; i <= searchRes.recordList.Length; i++)
                    {
                        // With 4 returned records, the third gets cartonIndex 3 and cartonCount 4.
                        cartonIndex = System.Convert.ToString(i);
                        cartonCount = searchRes.recordList.Length.ToString();
                        dr = labelTable.NewRow();
                        // A field the record lacks must not keep the previous record's value.
                        UccLabelValue = label.Replace("parameter18", "");
                        //LoadCustomRecord
                        com.netsuite.webservices.CustomRecord custRecord = (com.netsuite.webservices.CustomRecord)searchRes.recordList[i - 1];
                        String internalid = custRecord.internalId.ToString();
                        //Get Custom having string custom field type
                        for (int j1 = 0; j1 < custRecord.customFieldList.Length; j1++)
                        {
                            type = custRecord.customFieldList[j1].GetType().Name;
                            if (type == "StringCustomFieldRef")
                            {

                                String internalId = ((StringCustomFieldRef)custRecord.customFieldList[j1]).internalId.ToString();
                                String value = ((StringCustomFieldRef)custRecord.customFieldList[j1]).value.ToString();
                                // Each replacement starts again from label, so only the last
                                // custrecord_wmsse_uccno field in a record's list decides the UCC
                                // value on the label.
                                if (internalId == "custrecord_wmsse_uccno")
                                {
                                    if (value != "")
                                    {
                                        uccnumber = value;

                                        UccLabelValue = label.Replace("parameter18", uccnumber);
                                    }
                                    else
                                    {

                                        UccLabelValue = label.Replace("parameter18", "");
                                        uccnumber = "";
                                    }
                                }
                            }
                        }
                        // The carton tokens are filled on whichever copy the field loop left,
                        // either blank or carrying the UCC number.
                        UccLabelValue = UccLabelValue.Replace("parameter24", cartonIndex);
                        UccLabelValue = UccLabelValue.Replace("parameter25", cartonCount);
                        dr["LabelData"] = UccLabelValue;

                        labelTable.Rows.Add(dr);

                        string GetLabelPath = ConfigurationManager.AppSettings["GetLabelsPath"];

                        // Carton 2 of order SO100 on container CLP1 gives
                        // 2_SO100_CLP1_LABELCARTON.ZPL. The container LP in the name keeps labels
                        // of different containers on one order apart.
                        string fileName = cartonIndex + "_" + salesordernumber + "_" + containerlp + "_" + Identifer + ".ZPL";

                        string filePath = GetLabelPath + "\\" + fileName;

                        CreateLabelFile(filePath, labelTable, "");
                        // The row is removed before the next carton so that each file holds
                        // exactly one label.
                        labelTable.Rows[0].Delete();
                       
                    }
               
                }
            }

            catch (Exception ex)
            {
                clsLogger.debug("ExpUccNumber" + ex);
            }

        }
        #endregion

        #region Generate Html Report

        /// <summary>
        /// Runs only when HtmlPackReports is exactly the string true; any other value, including a
        /// missing setting, does nothing.
        /// </summary>
        public void HtmlReportGeneration()
        {
            if (ConfigurationManager.AppSettings["HtmlPackReports"] == "true")
            {
                if (ConfigurationManager.AppSettings["Proxy"] != "")
                {
                    WebProxy MyProxy = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                    MyProxy.Credentials = new System.Net.NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"], "");
                }

                // login(true) comes before the label call and logout after it, so the pack report
                // runs between the two.
                login(true);

                clsLogger.debug("Packreportgeneration");
                string LabelIdentifier = "PackList";
                string ExtnType = "html";

                GetLabelprintingByprinterName(LabelIdentifier, ExtnType);
                logout();
            }
        }

        /// <summary>
        /// Follows the same steps as the pack report, gated by HtmlPickReports and using the
        /// PickReport identifier, with no proxy step.
        /// </summary>
        public void HtmlPickReportGeneration()
        {
            if (ConfigurationManager.AppSettings["HtmlPickReports"] == "true")
            {
                login(true);
                clsLogger.debug("Pickreportgeneration");
                string LabelIdentifier = "PickReport";
                string ExtnType = "html";
                GetLabelprintingByprinterName(LabelIdentifier, ExtnType);

                logout();
            }
        }
        #endregion

        /// <summary>
        /// Returns the form to its idle state: stops timer1, re-enables the settings and password
        /// menu items and shows Start instead of Stop. timer1_Tick also calls it with null
        /// arguments, which it never reads.
        /// </summary>
        private void btnStop_Click(object sender, System.EventArgs e)
        {

            timer1.Enabled = false;
            totalSettingsToolStripMenuItem.Enabled = true;
            passwordChangeToolStripMenuItem.Enabled = true;
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            btnStop.Visible = false;
            btnStart.Visible = true;
            clsLogger.debug("Integration Stopped By User");
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Assigning SecurityProtocol replaces the whole set of allowed protocols, so the
            // requests that follow in this process offer only TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // A true login status is followed by logout and then IntegrationConfigurationSettings.
            if (returnloginstatus())
            {
                logout();
                clsLogger.debug("timer1_Tick Time : " + DateTime.Now.ToShortTimeString());
                IntegrationConfigurationSettings();
            }
            else
            {
                // A failed login stops the timer through the Stop handler, so no further ticks run
                // until the timer is enabled again.
                btnStop_Click(null, null);
                clsLogger.debug(" Login Failed ");
                lblexceptiondetails.Text = " Login Failed ";
            }
        }

        /// <summary>
        /// Writes dt to strFilePath as comma-separated text: a header of column names, then one
        /// line per row. An existing file is overwritten, and the system's default ANSI encoding is
        /// used. Values go out through ToString with no quoting, so they must not contain commas or
        /// line breaks if the field layout is to hold.
        /// </summary>
        public void CreateCSVFile(DataTable dt, string strFilePath)
        {
            StreamWriter wtr = new StreamWriter(strFilePath, false, System.Text.Encoding.Default);

            int i = 0;
            int c = dt.Columns.Count;

            //export header to csv
            for (i = 0; i < c; i++)
            {
                // Writing a DataColumn writes its ToString, which for an ordinary column is its
                // name.
                wtr.Write(dt.Columns[i]);

                // Commas go between fields and a line break follows the last field; with zero
                // columns no header line is written.
                if (i < c - 1)
                {
                    wtr.Write(",");
                }

                if (i == c - 1)
                {
                    wtr.Write(wtr.NewLine);
                }
            }
            try
            {
                //export data to csv
                foreach (DataRow r in dt.Rows)
                {

                    for (int j = 0; j < c; j++)
                    {
                        // DBNull writes nothing, leaving an empty field between the commas.
                        if (!Convert.IsDBNull(r[j]))
                        {
                            wtr.Write(r[j].ToString());
                        }
                        if (j < c - 1)
                        {
                            wtr.Write(",");
                        }
                        if (j == c - 1)
                        {
                            wtr.Write(wtr.NewLine);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while writing rows is logged, and the file is still closed with the
                // lines written so far.
                clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
            }
            //close the file
            wtr.Close();

        }

     


        /// <summary>
        /// Sends UPS shipment data from the ShipmentData table to NetSuite. It reads rows at
        /// siIsVOID N or Y that have a shipment ID, a package tracking number and a container LP in
        /// pkgPackageReference5, ordered by the order number in pkgPackageReference2. Each row is
        /// gathered with GetAppendTrackingNumber and sent through updateNSrecords. Success marks
        /// the container's rows U and failure marks the container and shipment ID E; neither value
        /// matches the query again.
        /// </summary>
        public void UpdateUpsTrackingNo(string connectionString)
        {

            // One shipmanf instance serves every row; each field used is reassigned per row, so
            // nothing carries over between rows.
            SODownload.Classes.clsShipManf shipmanf = new SODownload.Classes.clsShipManf();
            if (System.Configuration.ConfigurationSettings.AppSettings.Get("Proxy") != "")
            {
                WebProxy MyProxy = new WebProxy(System.Configuration.ConfigurationSettings.AppSettings.Get("Proxy"), true);
                MyProxy.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationSettings.AppSettings.Get("ProxyUser"), System.Configuration.ConfigurationSettings.AppSettings.Get("ProxyPswd"), "");

            }

            // Search preferences are set once, before the loop and any NetSuite call it makes.
            Configure_SearchPreferences();

            OleDbConnection OleDbConn = new OleDbConnection(connectionString);
            OleDbDataReader OleDbResult = null;
            try
            {
                clsLogger.debug(" Update Ups Tracking Number With ConnectionString " + connectionString);
                OleDbConn.Open();

                // The filter admits only N and Y, so updateStatus is always set for each row read.
                string ShipmentDataquery = " SELECT distinct ShipmentData.[siIsVOID], ShipmentData.[siServiceType], ShipmentData.[siShipmentID], ShipmentData.[siIsHundredWeight], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siIsExtendedArea], ShipmentData.[siBillableWeight], ShipmentData.[siBillingOption], ShipmentData.[siShipmentReference1], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siShipmentReference2], ShipmentData.[siInsuredValueOption], ShipmentData.[siInsuredValueCharge], ShipmentData.[siInsuredValueAmount], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siCallTagOption], ShipmentData.[siCallTagReferenceNumber], ShipmentData.[siCallTagCharge], ShipmentData.[siSaturdayDeliveryOption], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siSaturdayDeliveryCharge], ShipmentData.[siSaturdayPickupOption],ShipmentData.[siSaturdayPickupCharge], ShipmentData.[siShipmentNotification1Option], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siShipmentNotification1Charge], ShipmentData.[siShipmentNotification2Option], ShipmentData.[siShipmentNotification2Charge], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siDescriptionOfGoods], ShipmentData.[siTotalShipmentCharge], ShipmentData.[siTotalShipperCharge], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[siTotalReceiverCharge], ShipmentData.[siNumberOfPackages], ShipmentData.[stAttention], ShipmentData.[stCompanyName], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[stDepartment], ShipmentData.[stRoomFloor], ShipmentData.[stStreetAddress], ShipmentData.[stCity], ShipmentData.[stState], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[stZipCode], ShipmentData.[stReceiverAccountNumber],ShipmentData.[stTelephone], ShipmentData.[stFAX], ShipmentData.[stCountry], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[stResidential], ShipmentData.[sfAttention], ShipmentData.[sfCompanyName], ShipmentData.[sfDepartment], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[sfRoomFloor], ShipmentData.[sfStreetAddress], ShipmentData.[sfCity], ShipmentData.[sfState], ShipmentData.[sfZipCode], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[sfTelephone], ShipmentData.[sfFAX], ShipmentData.[sfCountry], ShipmentData.[pkgIsOversize], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgPackageReference1], ShipmentData.[pkgPackageReference2], ShipmentData.[pkgPackageReference3], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgPackageReference4], ShipmentData.[pkgPackageReference5], ShipmentData.[pkgAdditionalHandlingOption], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgAdditionalHandlingCharge], ShipmentData.[pkgShipmentNotification1Option], ShipmentData.[pkgShipmentNotification1Charge], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgShipmentNotification2Option], ShipmentData.[pkgShipmentNotification2Charge], ShipmentData.[pkgHazardousMaterialsOption], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgHazardousMaterialsCharge], ShipmentData.[pkgCODOption], ShipmentData.[pkgCODControlNumber], ShipmentData.[pkgCODCharge], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgCODAmount], ShipmentData.[pkgDeliveryConfirmationOption], ShipmentData.[pkgDeliveryConfirmationCharge], ShipmentData.[pkgVerbalConfirmationOption], ";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgVerbalConfirmationCharge], ShipmentData.[pkgInsuredValueOption],ShipmentData.[pkgInsuredValueCharge], ShipmentData.[pkgInsuredValueAmount],";
                ShipmentDataquery = ShipmentDataquery + "ShipmentData.[pkgTrackingNumber], ShipmentData.[pkgPackageType], ShipmentData.[pkgWeight] FROM ShipmentData where siIsVOID in ('N','Y')";
                ShipmentDataquery = ShipmentDataquery + "and   ShipmentData.siIsVOID  NOT IN ('U')and (((ShipmentData.[siShipmentID]) Is Not Null)) and (((ShipmentData.[siShipmentID]) <>''))and (((ShipmentData.[pkgTrackingNumber]) Is Not Null))";
                ShipmentDataquery = ShipmentDataquery + " and (((ShipmentData.[pkgTrackingNumber]) <>''))and (((ShipmentData.[pkgPackageReference5]) Is Not Null)) and (((ShipmentData.[pkgPackageReference5]) <>''))order by ShipmentData.[pkgPackageReference2]";

                clsLogger.debug("UpdateTrackingNo Query :");

                OleDbCommand ShipmentDataCMD = new OleDbCommand(ShipmentDataquery, OleDbConn);
                OleDbResult = ShipmentDataCMD.ExecuteReader();

                string voidSta = String.Empty;
                string updateStatus = string.Empty;
                while (OleDbResult.Read())
                {
                    // Shipment Data
                    voidSta = OleDbResult["siIsVOID"].ToString();
                    shipmanf.Weight = OleDbResult["pkgWeight"].ToString();
                    shipmanf.Charges = OleDbResult["siTotalShipmentCharge"].ToString();
                    shipmanf.OrdNo = OleDbResult["pkgPackageReference2"].ToString();
                    shipmanf.Company = OleDbResult["pkgPackageReference3"].ToString();
                    shipmanf.Site = OleDbResult["pkgPackageReference4"].ToString();
                    shipmanf.ContLP = OleDbResult["pkgPackageReference5"].ToString();
                    shipmanf.CarrierNo = "";
                    shipmanf.Carrier = "UPS";
                    shipmanf.CarSvcLvl = OleDbResult["siServiceType"].ToString();
                    // TrackingNo takes the shipment-level siShipmentID, while the package-level
                    // number is read into packagetrack.
                    shipmanf.TrackingNo = OleDbResult["siShipmentID"].ToString();
                    string packagetrack = OleDbResult["pkgTrackingNumber"].ToString();


                    int i = -1;

                    string appendtrack = string.Empty;

                    string shipcharges = "";
                    string actualweight = "";

                    // Fills appendtrack, shipcharges and actualweight by reference for this
                    // container LP, shipment ID and void status. The row is sent only when
                    // appendtrack comes back non-empty.
                    GetAppendTrackingNumber(shipmanf.ContLP, shipmanf.TrackingNo, voidSta, ref appendtrack, ref shipcharges, ref actualweight, connectionString);

                    clsLogger.debug(" AppendTracking Number " + appendtrack);

                    // A zero charge falls back to the shipment total, with ".00" appended when it
                    // has no decimal part. For example, Charges "12" gives "12.00", "12.5" stays.
                    if (shipcharges == "0")
                    {
                        shipcharges = "0.11";
                        shipcharges = shipmanf.Charges.Contains(".") ? shipmanf.Charges : string.Format("{0}.00", shipmanf.Charges);
                    }

                    // N is sent to NetSuite as U, and Y is sent as Y.
                    if (voidSta == "N")
                    {
                        updateStatus = "U";
                    }
                    else if (voidSta == "Y")
                    {
                        updateStatus = "Y";
                    }

                    if (appendtrack != "")
                    {
                        
                        // The boolean result of the NetSuite update decides which local mark is
                        // written.
                        if (WMSLite_UpdateNSRecords.updateNSrecords(shipmanf.OrdNo, shipmanf.ContLP, shipmanf.TrackingNo, appendtrack, shipcharges, actualweight, updateStatus, "", cnw))
                        {
                            // Success marks all rows with this container LP as U, which removes
                            // them from the next run's query.
                            OleDbCommand updateCmd = new OleDbCommand("UPDATE ShipmentData set siIsVOID='U' WHERE  pkgPackageReference5=? ", OleDbConn);
                            updateCmd.Parameters.AddWithValue("@ContLP", shipmanf.ContLP.Replace("'", ""));
                            i = updateCmd.ExecuteNonQuery();
                            clsLogger.debug("Updated Ups Records : " + i);
                            // The two-second pause follows each successful update only; a failed
                            // row goes on with no delay.
                            System.Threading.Thread.Sleep(2000);
                        }
                        else
                        {
                            // Failure marks only rows that match both the container LP and this
                            // shipment ID, so other shipments on the same container keep their
                            // status.
                            OleDbCommand errorCmd = new OleDbCommand("UPDATE ShipmentData set siIsVOID='E' WHERE  ((ShipmentData.[pkgPackageReference5])=?)and ((ShipmentData.[siShipmentID])=?)", OleDbConn);
                            errorCmd.Parameters.AddWithValue("@ContLP", shipmanf.ContLP);
                            errorCmd.Parameters.AddWithValue("@TrackingNo", shipmanf.TrackingNo);
                            i = errorCmd.ExecuteNonQuery();
                            clsLogger.debug("Updated Ups Records : " + i);
                        }
                    }
                }
                OleDbResult.Close();


                clsLogger.debug(" END Ups Tracking Number With ConnectionString " + connectionString);
            }
            catch (Exception ex)
            {
                clsLogger.debug(ex.Message);
            }
            finally
            {
                // The connection is closed on every path, including after an exception in the
                // loop.
                OleDbConn.Close();
                OleDbResult = null;
                shipmanf = null;
            }
        }


        /// <summary>
        /// Gathers every ShipmentData row for one container LP at one void status into values
        /// returned by reference: shipment IDs as a comma list in appendtrack, billable weights as
        /// a comma list in actualweight and the summed shipper charge in shipcharges. Rows A
        /// (charge 5.25, weight 2) and B (empty charge, empty weight) give appendtrack A,B,
        /// shipcharges 5.26 and actualweight 2,0.01.
        /// </summary>
        public void GetAppendFedExTrackingNumber(string mastercontainerlp, string ordernumber, string voidstatus, ref string appendtrack, ref string shipcharges, ref string actualweight, string connectionString)
        {


            SODownload.Classes.clsShipManf shipmanf = new SODownload.Classes.clsShipManf();


            OleDbConnection OleDbConn = new OleDbConnection(connectionString);

            string ShipmentDataquery = "";



            // siIsVOID in (?) with a single parameter matches the void status exactly. A null
            // container LP is bound as an empty string, which can match no row because the query
            // also requires a non-empty pkgPackageReference5.
            ShipmentDataquery = " SELECT Distinct * FROM ShipmentData  WHERE (ShipmentData.[pkgPackageReference5])=? and siIsVOID in (?) and (((ShipmentData.[siShipmentID]) Is Not Null)) and (((ShipmentData.[siShipmentID]) <>''))  and (((ShipmentData.[pkgPackageReference5]) Is Not Null)) and (((ShipmentData.[pkgPackageReference5]) <>'')) ";
            // The connection opens before the try, so an open failure throws to the caller and the
            // finally block does not run.
            OleDbConn.Open();

            try
            {
                OleDbCommand ShipmentDataCMD = new OleDbCommand(ShipmentDataquery, OleDbConn);
                ShipmentDataCMD.Parameters.AddWithValue("@ContLP", mastercontainerlp ?? string.Empty);
                ShipmentDataCMD.Parameters.AddWithValue("@VoidStatus", voidstatus ?? string.Empty);
                OleDbDataReader oleDbResult = ShipmentDataCMD.ExecuteReader();
                string trackids = string.Empty;
                string actweight = string.Empty;
                string appendtracks = string.Empty;
                decimal totShipCharges=0;

                while (oleDbResult.Read())
                {
                    // Shipment Data
                    shipcharges = oleDbResult["siTotalShipperCharge"].ToString();
                    string billableweight = oleDbResult["siBillableWeight"].ToString();
                    trackids = oleDbResult["siShipmentID"].ToString();

                    // Every row adds its ID plus a trailing comma; that comma is cut once after
                    // the loop.
                    appendtracks = appendtracks + trackids + ",";

                    // The query already excludes empty shipment IDs, so this test holds for every
                    // row returned and each row's charge is added.
                    if (trackids != string.Empty)
                    {
                        string totShipcharge = Convert.ToString(oleDbResult["siTotalShipperCharge"]);
                        if (totShipcharge == string.Empty)
                        {
                            // An empty charge counts as 0.01. Convert.ToDecimal follows the
                            // current culture, and a value it cannot parse throws into the catch,
                            // leaving appendtrack and actualweight at the caller's values, so the
                            // caller skips the container.
                            totShipcharge = "0.01";
                        }

                        decimal shipcharge = Convert.ToDecimal(totShipcharge);

                        totShipCharges += shipcharge;
                    }

                    if (billableweight != string.Empty)
                    {
                        actweight = actweight + billableweight + ",";
                    }
                    else
                    {
                        billableweight = "0.01";
                        actweight = actweight + billableweight + ",";
                    }

                }
                // The decimal total replaces the per-row charge read at the top of the loop. With
                // no rows the total is 0, so shipcharges becomes 0.
                shipcharges = Convert.ToString(totShipCharges);

                // With no rows appendtracks stays empty, so appendtrack and actualweight keep the
                // caller's values. Otherwise both lists lose their trailing comma; actweight gets
                // one entry per row, so it is never empty when appendtracks has entries.
                if (appendtracks != string.Empty)
                {
                    appendtrack = appendtracks.Substring(0, appendtracks.Length - 1);
                    actualweight = actweight.Substring(0, actweight.Length - 1);
                }
            }

            catch (Exception ex)
            {
                clsLogger.debug("appendtracking Exception" + ex.ToString());

            }
            finally
            {
                OleDbConn.Close();
            }


        }


        /// <summary>
        /// Sends FedEx shipments to NetSuite one container LP at a time. It first learns whether
        /// ShipmentData has a siMasterShipmentID column, then reads every N row with a container
        /// LP. For each it takes the master shipment ID, or else the row's own shipment ID, as the
        /// tracking number. The container is gathered with GetAppendFedExTrackingNumber and sent
        /// through updateNSrecords. Success marks all of the container's rows U, failure marks them
        /// E, and both drop out of the N filter.
        /// </summary>
        public void UpdateFedExTrackingNo(string connectionString)
        {
            clsLogger.debug("Start Update Fedex Tracking number" + connectionString);
            if (System.Configuration.ConfigurationSettings.AppSettings.Get("Proxy") != "")
            {
                WebProxy MyProxy = new WebProxy(System.Configuration.ConfigurationSettings.AppSettings.Get("Proxy"), true);
                MyProxy.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationSettings.AppSettings.Get("ProxyUser"), System.Configuration.ConfigurationSettings.AppSettings.Get("ProxyPswd"), "");

            }
            Configure_SearchPreferences();
            SODownload.Classes.clsShipManf shipmanf = new SODownload.Classes.clsShipManf();

            OleDbConnection OleDbConn = new OleDbConnection(connectionString);

            // The connection opens outside any try, so a failure here throws to the caller.
            OleDbConn.Open();

            OleDbDataReader OleDbResult = null;
            // The probe runs only while the shared flag is false. Once it succeeds, later calls
            // skip it; after a failure the flag stays false and the next call probes again.
            if(globalvariables.isFedexMastertrackingcolexist == false)
            {
                try
                {
                    // Selecting the column is enough to test it: a missing column makes
                    // ExecuteReader throw into the catch. The reader is closed without reading any
                    // rows.
                    OleDbCommand OleDbQuery_cmd = new OleDbCommand(" SELECT siMasterShipmentID FROM ShipmentData where siIsVOID in ('N')and (((ShipmentData.[pkgPackageReference5]) Is Not Null)) and (((ShipmentData.[pkgPackageReference5]) <>'')) order by ShipmentData.[pkgPackageReference5]", OleDbConn);
                    OleDbDataReader OleDbResult1 = OleDbQuery_cmd.ExecuteReader();
                    OleDbResult1.Close();
                    //Master Tracking#  is exist
                    globalvariables.isFedexMastertrackingcolexist = true;                    
                }
                catch (Exception ex)
                {
                    clsLogger.debug("Master Tracking# column not exist in Fedexout.mdb file:" + ex.Message);
                    //Master Tracking#  is not exist
                    globalvariables.isFedexMastertrackingcolexist = false;                    
                }
            }
            try
            {
                OleDbCommand OleDbQuery_cmd = new OleDbCommand(" SELECT * FROM ShipmentData where siIsVOID in ('N')and (((ShipmentData.[pkgPackageReference5]) Is Not Null)) and (((ShipmentData.[pkgPackageReference5]) <>'')) order by ShipmentData.[pkgPackageReference5]", OleDbConn);
                OleDbResult = OleDbQuery_cmd.ExecuteReader();
                string voidSta = String.Empty;
                string updateStatus = string.Empty;
                // Rows come ordered by container LP, so the packages of one container arrive
                // together. Once a container is handled its rows are U or E, and the gathering
                // query for a later row of that container asks for N, returns no IDs, and the row
                // is skipped.
                while (OleDbResult.Read())
                {
                    voidSta = OleDbResult["siIsVOID"].ToString();
                    // Charges and Weight read here feed only the log line; the values sent come
                    // from the gathered totals.
                    shipmanf.Charges = OleDbResult["siTotalShipperCharge"].ToString();
                    shipmanf.Weight = OleDbResult["siBillableWeight"].ToString();
                    shipmanf.OrdNo = OleDbResult["pkgPackageReference2"].ToString();
                    clsLogger.debug("shipmanf.OrdNo" + shipmanf.OrdNo);
                    shipmanf.ContLP = OleDbResult["pkgPackageReference5"].ToString();
                    clsLogger.debug("shipmanf.ContainerLp" + shipmanf.ContLP);

                    shipmanf.CarrierNo = "";
                    shipmanf.Carrier = "FEDEX";
                    // A field the record lacks must not keep the previous record's value.
                    shipmanf.TrackingNo = string.Empty;
                    // The master shipment ID is read only when the probe found the column; a blank
                    // one falls back to the row's own siShipmentID below.
                    if (globalvariables.isFedexMastertrackingcolexist)
                    {
                        shipmanf.TrackingNo = OleDbResult["siMasterShipmentID"].ToString();
                    }
                    string singleshipid = OleDbResult["siShipmentID"].ToString();

                    if (shipmanf.TrackingNo == "" || shipmanf.TrackingNo == string.Empty || shipmanf.TrackingNo == null)
                    {
                        shipmanf.TrackingNo = singleshipid;
                    }

                    int i = -1;

                    string appendtrack = string.Empty;

                    if (shipmanf.TrackingNo != "")
                    {
                        // Only N rows are selected, so updateStatus is always U here.
                        if (voidSta == "N")
                        {
                            updateStatus = "U";
                        }
                        else if (voidSta == "Y")
                        {
                            updateStatus = "Y";
                        }

                        string shipcharges = string.Empty;
                        string actualweight = "";

                        // The gathering query uses the row's own void status, N, so only rows not
                        // yet marked U or E are collected.
                        GetAppendFedExTrackingNumber(shipmanf.ContLP, shipmanf.OrdNo, voidSta, ref appendtrack, ref shipcharges, ref actualweight, connectionString);

                        if (appendtrack != string.Empty)
                        {
                            clsLogger.debug("UpdateTrackingNumberQuery : " + shipmanf.TrackingNo + ","+shipmanf.Charges+","+shipmanf.Weight);

                            if (WMSLite_UpdateNSRecords.updateNSrecords(shipmanf.OrdNo, shipmanf.ContLP, shipmanf.TrackingNo, appendtrack, shipcharges, actualweight, updateStatus, "", cnw))
                            {
                                // Success and failure both mark every row of the container LP,
                                // unlike the UPS path, which marks a failure per shipment ID.
                                OleDbCommand updateCmd = new OleDbCommand("UPDATE ShipmentData set siIsVOID='U' WHERE  pkgPackageReference5=? ", OleDbConn);
                                updateCmd.Parameters.AddWithValue("@ContLP", shipmanf.ContLP.Replace("'", ""));
                                i = updateCmd.ExecuteNonQuery();
                                clsLogger.debug("Updated Fedex Records : " + i);
                            }
                            else
                            {
                                OleDbCommand errorCmd = new OleDbCommand("UPDATE ShipmentData set siIsVOID='E' WHERE  pkgPackageReference5=? ", OleDbConn);
                                errorCmd.Parameters.AddWithValue("@ContLP", shipmanf.ContLP.Replace("'", ""));
                                i = errorCmd.ExecuteNonQuery();
                            }
                        }

                    }
                }

                OleDbResult.Close();
            }
            catch (Exception ex)
            {
                clsLogger.debug(ex.Message);

            }
            finally
            {
                // The connection is closed whether or not the loop finished; rows already marked
                // keep their new status because each UPDATE has already run.
                OleDbConn.Close();
                OleDbResult = null;
                shipmanf = null;
            }

            clsLogger.debug("End of updateing fedex tracking number " + connectionString);

        }

    
    }

}
