/*
 * Ships manifest records from NetSuite and reprints saved labels. GetNSShipMentData logs in on the
 * shared proxy cnw, flattens each manifest it finds into a DataTable row and passes the table to
 * SelectCarrierServicetype. That method builds one clsShipManf per distinct manifest and calls
 * FedexFileDownload, UPSRequest or Endicia_XmlRequest according to the carrier text and the
 * settings. Each of those requests a label, saves and prints it, then writes tracking, charges and
 * weight back through updateNSrecords on cnw, or records an error on the manifest. GetNSShipLabels
 * reprints stored label files for flagged manifests. All NetSuite calls use the session that login
 * opens on cnw, and settings come from appSettings.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Web.Services;
using System.Diagnostics;
using NetsuiteCarrierIntegrator;
using NetsuiteCarrierIntegrator.Classes;
using SODownload.Classes;
using com = NetsuiteCarrierIntegrator.com;
using FedExShipServiceWebReference = NetsuiteCarrierIntegrator.FedExShipServiceWebReference;
using UPSWebReference = NetsuiteCarrierIntegrator.UPSWebReference;



namespace NetsuiteCarrierIntegrator.Classes
{
    /// <summary>
    /// Summary description for clsWebservices
    /// </summary>
    class clsWebservices
    {
        /// <summary>
        /// Shared NetSuite proxy for every call in this class. login gives it a proxy, a fresh
        /// cookie container and a timeout before it authenticates, and Configure_SearchPreferences
        /// attaches preferences to it. It is also handed to
        /// WMSLite_UpdateNSRecords.updateNSrecords, so searches, updates and write-backs all run in
        /// the session opened by the most recent login on this instance.
        /// </summary>
        com.netsuite.webservices.NetSuiteService cnw = new com.netsuite.webservices.NetSuiteService();
        /// <summary>
        /// Credentials sent by login. Account, email, decrypted password and role are filled from
        /// appSettings on each login, overwriting the previous values.
        /// </summary>
        private com.netsuite.webservices.Passport NetSuitepassport = new com.netsuite.webservices.Passport();
        Label lblMessage;
        /// <summary>
        /// FedexFileDownload sends this as the request's RecipientLocationNumber text. Nothing in
        /// this class assigns it, so unless a caller sets it the value is 0 and the text sent is
        /// "0".
        /// </summary>
        public int PkgNo;
        Label lblStatus;
        Label lblStatusMsg;
        DataGrid dgSO;
        /// <summary>
        /// Master tracking number used by FedexFileDownload. When non-empty it is sent as
        /// MasterTrackingId and recorded as the master number in place of the package's own.
        /// Because it is a field, it keeps its value from one FedEx call to the next on the same
        /// instance. It is reassigned only when the Multipleshipments setting is "true".
        /// </summary>
        public string strTrackNo = "";
        /// <summary>
        /// Container size id read by FedexFileDownload, which only logs it when it is non-empty.
        /// </summary>
        public string strSizeId = "";
        /// <summary>
        /// Preferences objects built by Configure_SearchPreferences and attached to cnw. They hold
        /// only what the last call to that method set.
        /// </summary>
        com.netsuite.webservices.Preferences Pref;
        com.netsuite.webservices.SearchPreferences Spref;

        /// <summary>
        /// Set default printer 
        /// </summary>
        /// <param name="defaultPrinter"></param>
        /// <returns></returns>
        /// 
        public static bool SetDefaultPrinter(string defaultPrinter)
        {
            // Queries WMI for every installed printer and compares each name exactly, case
            // included, with defaultPrinter. With an empty name, or one that isn't installed,
            // nothing matches and the default printer stays as it was. The method still returns
            // true in that case, so its result can't be used to detect a miss.
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");

            // Note: this could probably be done a bit more efficiently if 
            //       we knew that the sought printer hw in the list 
            foreach (ManagementObject mo in mos.Get())
            {
                if (mo["name"].ToString() == defaultPrinter.ToString())
                {
                    // Invokes the WMI SetDefaultPrinter method on the matching printer object,
                    // making it the Windows default. SelectCarrierServicetype calls this before
                    // each carrier routine, and ReprintShipLables calls it before using the shell
                    // print verb.
                    mo.InvokeMethod("SetDefaultPrinter", new object[] { defaultPrinter });
                }
            }
            return true;
        }


        #region ConfigureSearchPreferences
        /// <summary>
        /// Configure search preferences
        /// </summary>
        private void Configure_SearchPreferences()
        {
            // New Preferences and SearchPreferences objects are made on every call and replace
            // whatever cnw held. These flags therefore apply to every later NetSuite call on cnw,
            // not only to searches.
            Pref = new com.netsuite.webservices.Preferences();
            Spref = new com.netsuite.webservices.SearchPreferences();
            // Each value-type preference is paired with its Specified flag set to true. The
            // generated SOAP proxy leaves a value-type member out of the XML unless its Specified
            // companion is true, so without the flags these preferences would not reach NetSuite.
            // Warnings are not raised as errors, and mandatory custom field checks are skipped.
            Pref.warningAsError = false;
            Pref.warningAsErrorSpecified = true;
            Pref.disableMandatoryCustomFieldValidation = true;
            Pref.disableMandatoryCustomFieldValidationSpecified = true;
            Pref.disableSystemNotesForCustomFields = false;
            Pref.disableSystemNotesForCustomFieldsSpecified = true;
            // Read-only fields sent in an update are ignored rather than rejected. This applies to
            // later updates made through cnw in the same session, such as the reprint flag update.
            Pref.ignoreReadOnlyFields = true;
            Pref.ignoreReadOnlyFieldsSpecified = true;
            Spref.bodyFieldsOnly = false;
            // pageSize sets how many records one search response carries, up to 1000 here. The
            // search loops in this class walk the recordList of the single response each search
            // returns.
            Spref.pageSizeSpecified = true;
            Spref.pageSize = 1000;
            // Attaching the objects to cnw is what makes the preferences take effect; building
            // them without these assignments would change nothing.
            cnw.preferences = Pref;
            cnw.searchPreferences = Spref;
        }


        #endregion

        #region  GetNSShipMentData 
        /// <summary>
        ///  Get The Construct Shipment 
        /// </summary>
        public void GetNSShipMentData()
        {
            // A new form object is created here only so its CreateInternationalshipment method can
            // be called in the commodity branch after the field loop.
            frmNetsuiteintegrator obj = new frmNetsuiteintegrator();
            // In commodity mode, Finaldataset holds the distinct container LPs found in commodity
            // records, keyed for lookup. AlldetailsShipmanf collects the manifest rows that are
            // finally handed to SelectCarrierServicetype.
            DataSet Finaldataset = new DataSet();
            DataTable Containerlpds = new DataTable();
            DataTable PackageIDds = new DataTable();
            DataTable DistinctIDds = new DataTable();
            DataTable AlldetailsShipmanf = new DataTable();
            // Everything below runs in one try, so an exception at any point, such as a failed
            // cast or a missing setting, ends the whole batch with only a log line. login catches
            // and logs its own failures, so the searches below are attempted even after a failed
            // login.
            try
            {

                //Login to NetSuite
                login(true);

                #region Datatable column name initiating
                #region COlumnName
                // SelectCarrierServicetype reads these column names as keys, so renaming one means
                // changing it there too. Every column is typed string, so numbers such as weights
                // stay text until the carrier routines parse them. A column that no field fills
                // stays DBNull, which ToString later turns into an empty string.
                clsLogger.debug("Datatable column name initiating");
                AlldetailsShipmanf.Columns.Add(new DataColumn("InternalID", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("OrderId", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentInformation_ServiceType", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentInformation_BillingOption", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentInformation_QvnOption", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentInformation_QvnShipNotification1Option", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentInformation_NotificationRecipient1Type", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentInformation_NotificationRecipient1FaxorEmail", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_ContactName", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_CompanyOrName", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_StreetAddress", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_RoomFloorAddress2", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_City", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_State", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_Country", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_ZipCode", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_Telephone", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_CustomerID", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_PackageType", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_Weight", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_Reference1", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_Reference2", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_Reference3", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_Reference4", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_Reference5", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_DeclaredValueOption", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Package_DeclaredValueAmount", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipTo_LocationID", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Length", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Width", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Height", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Ship_ActualWeight", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("COD", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Saturday_Delivery", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Sign_Required", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("COD_Amount", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Ship_Account", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Ship_Carrier", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Ship_NoofPackages", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("Ship_PackageNo", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ship_printername", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromName", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromCompany", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromAddr1", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromAddr2", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromCity", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromState", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromZip", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromPhone", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ShipFromCountry", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("PickSequence", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("custom1", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("custom2", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("custom3", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("custom4", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("WaveNo", typeof(System.String)));
                AlldetailsShipmanf.Columns.Add(new DataColumn("ExpShipdate", typeof(System.String)));
                #endregion
                #endregion
                #region Commidity Details
                // The commodity columns and the container LP lookup exist only when
                // CommedityShipmentRequired is exactly "true"; a missing key reads as null and
                // disables them. The same test guards the lookup after the field loop, which
                // depends on the table built here.
                if (ConfigurationManager.AppSettings["CommedityShipmentRequired"] == "true")
                {
                    AlldetailsShipmanf.Columns.Add(new DataColumn("CommidityCode", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("CommidityDescription", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("CountryManuFacture", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("UnitofMeasure", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("UnitValue", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("TotalUnitvalue", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("TotalCommidityWeight", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("ShipmentQty", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("HarmonizedCode", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Shipment_Number", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Export_License", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("UPCCODE", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("PartNumber", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Marks/Nunmbers", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Expiry_date", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("ItemName", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Item_Length", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Item_Width", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Item_Height", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Item_Weight", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Reference1", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Reference2", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Reference3", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Reference4", typeof(System.String)));
                    AlldetailsShipmanf.Columns.Add(new DataColumn("Reference5", typeof(System.String)));
                    clsLogger.debug("InternationalShipement");

                    #region Commmidity Order based on lp
                    // Single-column table that receives one row per commodity record, holding that
                    // record's container LP.
                    Containerlpds.Columns.Add(new DataColumn("Containerlp", typeof(System.String)));
                    com.netsuite.webservices.CustomRecordSearchAdvanced crsa = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                    com.netsuite.webservices.CustomRecordSearchBasic crshcc = new com.netsuite.webservices.CustomRecordSearchBasic();
                    com.netsuite.webservices.CustomRecordSearchRow crsr = new com.netsuite.webservices.CustomRecordSearchRow();
                    com.netsuite.webservices.CustomRecordSearchRowBasic crsrb = new com.netsuite.webservices.CustomRecordSearchRowBasic();
                    // The commodity record type is identified by the CommedityshipmentInternalId
                    // setting. The search has no field filters, so it returns every record of that
                    // type that NetSuite hands back in the first response.
                    com.netsuite.webservices.RecordRef crccRecordRef = new com.netsuite.webservices.RecordRef();
                    crccRecordRef.name = "Ship Manifest";
                    crccRecordRef.externalId = @"customrecord_commodity_shipmentdetails";
                    crccRecordRef.type = com.netsuite.webservices.RecordType.customRecord;
                    crccRecordRef.internalId = (ConfigurationManager.AppSettings["CommedityshipmentInternalId"]);
                    crshcc.recType = crccRecordRef;

                    com.netsuite.webservices.CustomRecordSearch ccsr = new com.netsuite.webservices.CustomRecordSearch();
                    ccsr.basic = crshcc;
                    // This search runs before Configure_SearchPreferences is called further down.
                    // On a fresh instance it therefore goes out with no preferences set by this
                    // class, the page size included.
                    com.netsuite.webservices.SearchResult result = cnw.search(ccsr);
                    string commodityFieldType = string.Empty;
                    // On an unsuccessful status the table stays empty and the run continues. No
                    // manifest then matches the lookup, and every row is added unexpanded.
                    if (result.status.isSuccess)
                    {
                        clsLogger.debug("Record Count in Customs record" + result.recordList.Length);
                        for (int i = 0; i < result.recordList.Length; i++)
                        {
                            DataRow Container = Containerlpds.NewRow();
                            com.netsuite.webservices.CustomRecord custRcd = (com.netsuite.webservices.CustomRecord)result.recordList[i];
                            // Only string custom fields are examined, and only the container LP
                            // field is kept. Other fields of the commodity record are ignored at
                            // this stage.
                            for (int j = 0; j < custRcd.customFieldList.Length; j++)
                            {
                                commodityFieldType = custRcd.customFieldList[j].GetType().Name;
                                #region ContainerLp 
                                //Container LP                            
                                if (commodityFieldType == "StringCustomFieldRef")
                                {
                                    string internalId = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string value = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).value;
                                    // Commas are stripped before the value is stored, as they are
                                    // on manifest text fields, so an LP written as "C1,2" is
                                    // compared as "C12" on both sides.
                                    value = value.Replace(",", "");
                                    if (internalId == "custrecord_wmsse_shipment_containerlp")
                                    {
                                        if (value != "")
                                        {
                                            // An empty LP is stored as a single space. A manifest
                                            // with an empty Reference5 looks up an empty string,
                                            // so it never matches this space entry.
                                            Container["Containerlp"] = value;
                                        }
                                        else
                                        {
                                            Container["Containerlp"] = " ";
                                        }
                                    }

                                }
                                #endregion

                            }
                            // The row is added even when the record has no LP field, which leaves
                            // DBNull in its column.
                            Containerlpds.Rows.Add(Container);
                        }

                    }
                    // ToTable(true) keeps one row per distinct LP, so ten commodity lines in
                    // container "C1" collapse to one "C1" row and the primary key below can be set
                    // without a duplicate-value error. A DBNull left by a record without the LP
                    // field survives this step, and setting the key then throws, which ends the
                    // run in the outer catch.
                    DistinctIDds = Containerlpds.DefaultView.ToTable(true);
                    // This distinct table is Tables[0] of Finaldataset, the table that the lookup
                    // after the field loop searches.
                    Finaldataset.Tables.Add(DistinctIDds);

                    // Making Containerlp the primary key is what lets Rows.Find look up a
                    // manifest's LP directly; Find throws on a table that has no key.
                    DataColumn[] Shipkey = new DataColumn[1];
                    Shipkey[0] = Finaldataset.Tables[0].Columns["Containerlp"];
                    Finaldataset.Tables[0].PrimaryKey = Shipkey;

                    #endregion
                }

                #endregion

                #region variables
                // Of these locals, TransactionID and custrecord_shipmanifest_lp carry values out
                // of the per-record field loop into the commodity step. The row columns are filled
                // straight from the fields.
                string OrderId = string.Empty, TransactionID = string.Empty, SalesOrderInternalId = string.Empty;
                string ShipmentInformation_ServiceType = string.Empty, ShipmentInformation_BillingOption = string.Empty;
                string ShipmentInformation_QvnOption = string.Empty, ShipmentInformation_QvnShipNotification1Option = string.Empty;
                string ShipmentInformation_NotificationRecipient1Type = string.Empty, ShipmentInformation_NotificationRecipient1FaxorEmail = string.Empty;
                string ShipTo_ContactName = string.Empty, ShipTo_CompanyOrName = string.Empty, ShipTo_StreetAddress = string.Empty;
                string ShipTo_RoomFloorAddress2 = string.Empty, ShipTo_City = string.Empty, ShipTo_State = string.Empty;
                string ShipTo_Country = string.Empty, ShipTo_ZipCode = string.Empty, ShipTo_Telephone = string.Empty;
                string ShipTo_CustomerID = "", Package_PackageType = string.Empty, Package_Weight = string.Empty;
                string Package_Reference1 = string.Empty, Package_Reference2 = string.Empty, Package_Reference3 = string.Empty;
                string Package_Reference4 = string.Empty, Package_Reference5 = string.Empty;
                string Package_DeclaredValueOption = string.Empty, Package_DeclaredValueAmount = string.Empty, ShipTo_LocationID = string.Empty;
                string Length = string.Empty, Width = string.Empty, Height = string.Empty, Ship_ActualWeight = string.Empty;
                string COD = string.Empty, Saturday_Delivery = string.Empty, Sign_Required = string.Empty, COD_Amount = string.Empty;
                string Ship_Account = string.Empty, Ship_Carrier = string.Empty, Ship_NoofPackages = string.Empty, Ship_PackageNo = string.Empty;
                string ship_printername = string.Empty, ShipFromName = string.Empty, ShipFromCompany = string.Empty, ShipFromAddr1 = string.Empty, ShipFromAddr2 = string.Empty;
                string ShipFromCity = string.Empty, ShipFromState = string.Empty, ShipFromZip = string.Empty;
                string ShipFromPhone = string.Empty, ShipFromCountry = string.Empty, custrecord_shipmanifest_lp = string.Empty;
                string PickSequence = string.Empty, fieldTypeName = string.Empty, OrderType = string.Empty, DistributionCenter = string.Empty;
                string custom1 = string.Empty, custom2 = string.Empty, custom3 = string.Empty, custom4 = string.Empty, wmsseWaveno = string.Empty, ExpectedShipdate = string.Empty; ;
                clsError objError = new clsError();
                #endregion

                #region Configure_SearchPreferences
                // Preferences are attached here, after the commodity search and before the
                // manifest search, so the manifest search and every later call on cnw use them.
                Configure_SearchPreferences();
                #endregion
                #region ShipManifest Configuration
                // The manifest search identifies the record type by the InternalId setting and
                // combines the field filters set below. A record must satisfy all of them to be
                // returned.
                com.netsuite.webservices.CustomRecordSearch rs = new com.netsuite.webservices.CustomRecordSearch();
                com.netsuite.webservices.CustomRecordSearchAdvanced csr = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                com.netsuite.webservices.CustomRecordSearchBasic crsh = new com.netsuite.webservices.CustomRecordSearchBasic();
                com.netsuite.webservices.CustomRecordSearchRow crsrow = new com.netsuite.webservices.CustomRecordSearchRow();
                com.netsuite.webservices.CustomRecordSearchRowBasic crsrb1 = new com.netsuite.webservices.CustomRecordSearchRowBasic();
                com.netsuite.webservices.RecordRef crRecordRef = new com.netsuite.webservices.RecordRef();
                crRecordRef.name = "Ship Manifest";
                crRecordRef.externalId = @"customrecord_wmsse_ship_manifest";
                crRecordRef.type = com.netsuite.webservices.RecordType.customRecord;
                crRecordRef.internalId = (ConfigurationManager.AppSettings["InternalId"]);
                crsh.recType = crRecordRef;

                // CarrierName and SiteID are read once and feed the carrier and location filters.
                string Carriername = ConfigurationManager.AppSettings["CarrierName"];
                string siteid = ConfigurationManager.AppSettings["SiteID"];

                #region Config:

                // Each filter sits at a fixed index in an array of eight. Indexes 3, 5 and 7 are
                // not assigned here, and 2 and 6 are assigned only when their settings are
                // non-empty.
                crsh.customFieldList = new com.netsuite.webservices.SearchCustomField[8];
                #region Searchig Trackingnumber 
                // The tracking number criterion uses the operator is with a null search value. The
                // @ prefix lets C# use the keyword is as a member name.
                crsh.customFieldList[0] = new com.netsuite.webservices.SearchStringCustomField();
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).internalId = "custrecord_wmsse_ship_trackno";
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).operatorSpecified = true;
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).searchValue = null;
                #endregion
                #region Searching Ordernumebr
                // Manifests whose order number begins with the OrderFilter text are left out. With
                // OrderFilter "TO", an order "TO1001" is skipped and "SO1001" is kept.
                crsh.customFieldList[1] = new com.netsuite.webservices.SearchStringCustomField();
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).internalId = "custrecord_wmsse_ship_orderno";
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).operatorSpecified = true;
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).@operator = com.netsuite.webservices.SearchStringFieldOperator.doesNotStartWith;
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).searchValue = ConfigurationManager.AppSettings["OrderFilter"];
                #endregion
                #region  Seraching Carrier
                // An empty CarrierName skips this filter. Otherwise manifests whose carrier equals
                // the trimmed setting are excluded, so CarrierName "LTL" drops LTL manifests and
                // keeps every other carrier. The key must be present, because a null value passes
                // both tests and Trim is then called on it.
                if (Carriername != "" && Carriername != string.Empty)
                {
                    crsh.customFieldList[2] = new com.netsuite.webservices.SearchStringCustomField();
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[2]).internalId = "custrecord_wmsse_ship_carrier";
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[2]).operatorSpecified = true;
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[2]).@operator = com.netsuite.webservices.SearchStringFieldOperator.isNot;
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[2]).searchValue = Carriername.Trim();
                }
                #endregion
                #region Seraching exceptionDetail
                // Exception detail is matched with is and a null value, the same criterion that
                // GetNSShipLabels applies.
                crsh.customFieldList[4] = new com.netsuite.webservices.SearchStringCustomField();
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[4]).internalId = "custrecord_wmsse_ship_exceptiondetail";
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[4]).operatorSpecified = true;
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[4]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[4]).searchValue = null;
                #endregion
                #region  Seraching Siteid
                // Both comparisons test against the same empty string, so the filter is added
                // whenever SiteID is non-empty. It then matches the manifest location field
                // exactly against the trimmed value. As with CarrierName, the key must be present.
                if (siteid != String.Empty || siteid != "")
                {
                crsh.customFieldList[6] = new com.netsuite.webservices.SearchStringCustomField();
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[6]).internalId = "custrecord_wmsse_ship_location";
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[6]).operatorSpecified = true;
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[6]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[6]).searchValue = siteid.Trim();
                }
                #endregion



                rs.basic = crsh;
                #endregion

                #endregion

                // One search call; only the records in this response's recordList are processed
                // below.
                com.netsuite.webservices.SearchResult res = cnw.search(rs);


                // On an unsuccessful status nothing is dispatched and no error is logged; the
                // finally block writes only the end-of-shipment line.
                if (res.status.isSuccess)
                {
                    clsLogger.debug("Record shipmanifest in Customs record" + res.recordList.Length);
                    for (int i = 0; i < res.recordList.Length; i++)
                    {
                        // One DataRow per manifest record. Columns for fields the record lacks
                        // stay DBNull.
                        DataRow row = AlldetailsShipmanf.NewRow();
                        // A field the record lacks must not keep the previous record's value.
                        TransactionID = custrecord_shipmanifest_lp = string.Empty;
                        com.netsuite.webservices.CustomRecord custRcd = (com.netsuite.webservices.CustomRecord)res.recordList[i];
                        // The manifest's internal id becomes the row key that
                        // SelectCarrierServicetype uses to ship each manifest once.
                        row["InternalID"] = custRcd.internalId.ToString();

                        // Each custom field is dispatched on the short name of its runtime class.
                        // Text, double and long fields are read. Any other field class falls to
                        // the default branch and is ignored, so a field that NetSuite returns with
                        // another class leaves its column DBNull.
                        for (int j = 0; j < custRcd.customFieldList.Length; j++)
                        {
                            fieldTypeName = custRcd.customFieldList[j].GetType().Name;
                            switch (fieldTypeName)
                            {
                                case "StringCustomFieldRef":
                                    string scmid = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string value = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).value;
                                    // Commas and ampersands are removed from every text field
                                    // before its id is checked, addresses and e-mail included. For
                                    // example, "Smith & Sons, Inc" becomes "Smith  Sons Inc" with
                                    // two spaces. The Endicia routines later place these values
                                    // into XML without escaping, where a bare ampersand is not
                                    // valid.
                                    value = value.Replace(",", "");
                                    value = value.Replace("&", "");

                                    #region Order ID
                                    //ORDER ID
                                    if (scmid == "custrecord_wmsse_ship_orderno")
                                    {
                                        // The order number also goes into TransactionID, which the
                                        // commodity step passes to CreateInternationalshipment.
                                        if (value != "")
                                        {
                                            row["OrderId"] = Convert.ToString(value);
                                            // TransactionID is also declared outside the loop and
                                            // is cleared at the start of each record.
                                            TransactionID = Convert.ToString(value);
                                        }
                                        else
                                            row["OrderId"] = "";
                                    }
                                    #endregion
                                    #region ServiceLevel
                                    //Service level
                                    if (scmid == "custrecord_wmsse_ship_servicelevel")
                                    {
                                        if (value != "")
                                            row["ShipmentInformation_ServiceType"] = value;
                                        else
                                            row["ShipmentInformation_ServiceType"] = "";
                                    }
                                    #endregion
                                    #region PaymentMethod
                                    //Payment Method
                                    if (scmid == "custrecord_wmsse_ship_paymethod")
                                    {
                                        if (value != "")
                                            row["ShipmentInformation_BillingOption"] = value;
                                        else
                                            row["ShipmentInformation_BillingOption"] = "";
                                    }
                                    #endregion
                                    #region           
                                    //Email
                                    if (scmid == "custrecord_wmsse_ship_email")
                                    {
                                        if (value != "")
                                            row["ShipmentInformation_NotificationRecipient1FaxorEmail"] = value;
                                        else
                                            row["ShipmentInformation_NotificationRecipient1FaxorEmail"] = "";
                                    }
                                    #endregion
                                    #region Consignee
                                    //Consignee
                                    if (scmid == "custrecord_wmsse_ship_consignee")
                                    {
                                        // Consignee and company both write ShipTo_CompanyOrName,
                                        // so whichever of the two fields comes later in
                                        // customFieldList wins. With consignee "A" listed before
                                        // company "B", the column ends as "B".
                                        if (value != "")
                                            row["ShipTo_CompanyOrName"] = value;
                                        else
                                            row["ShipTo_CompanyOrName"] = "";
                                    }
                                    #endregion
                                    #region Company
                                    //Company
                                    if (scmid == "custrecord_wmsse_ship_company")
                                    {
                                        if (value != "")
                                            row["ShipTo_CompanyOrName"] = value;
                                        else
                                            row["ShipTo_CompanyOrName"] = "";
                                    }
                                    #endregion
                                    #region CustomerID
                                    //CustomerID
                                    if (scmid == "custrecord_wmsse_ship_custid")
                                    {
                                        if (value != "")
                                            row["ShipTo_CustomerID"] = value;
                                        else
                                            row["ShipTo_CustomerID"] = "";
                                    }
                                    #endregion
                                    #region Addr1
                                    //Addr1
                                    if (scmid == "custrecord_wmsse_ship_addr1")
                                    {
                                        if (value != "")
                                            row["ShipTo_StreetAddress"] = value;
                                        else
                                            row["ShipTo_StreetAddress"] = "";
                                    }
                                    #endregion
                                    #region Addr2
                                    //Addr2
                                    if (scmid == "custrecord_wmsse_ship_addr2")
                                    {
                                        if (value != "")
                                            row["ShipTo_RoomFloorAddress2"] = value;
                                        else
                                            row["ShipTo_RoomFloorAddress2"] = "";
                                    }
                                    #endregion
                                    #region City
                                    //City
                                    if (scmid == "custrecord_wmsse_ship_city")
                                    {
                                        if (value != "")
                                            row["ShipTo_City"] = value;
                                        else
                                            row["ShipTo_City"] = "";
                                    }
                                    #endregion
                                    #region State
                                    //State
                                    if (scmid == "custrecord_wmsse_ship_state")
                                    {
                                        if (value != "")
                                            row["ShipTo_State"] = value;
                                        else
                                            row["ShipTo_State"] = "";
                                    }
                                    #endregion
                                    #region Country
                                    //Country
                                    if (scmid == "custrecord_wmsse_ship_country")
                                    {
                                        if (value != "")
                                            row["ShipTo_Country"] = value;
                                        else
                                            row["ShipTo_Country"] = "";
                                    }
                                    #endregion
                                    #region Zip
                                    //Zip
                                    if (scmid == "custrecord_wmsse_ship_zip")
                                    {
                                        if (value != "")
                                            row["ShipTo_ZipCode"] = value;
                                        else
                                            row["ShipTo_ZipCode"] = "";
                                    }
                                    #endregion
                                    #region Phone
                                    //Phone
                                    if (scmid == "custrecord_wmsse_ship_phone")
                                    {
                                        if (value != "")
                                            row["ShipTo_Telephone"] = value;
                                        else
                                            row["ShipTo_Telephone"] = "";
                                    }
                                    #endregion
                                    #region PackageType 
                                    //Packagetype
                                    if (scmid == "custrecord_wmsse_ship_pkgtype")
                                    {
                                        if (value != "")
                                            row["Package_PackageType"] = value;
                                        else
                                            row["Package_PackageType"] = "";
                                    }
                                    #endregion
                                    #region packageweight 
                                    //Pkgweight
                                    if (scmid == "custrecord_wmsse_ship_pkgwght")
                                    {
                                        if (value != "")
                                            row["Package_Weight"] = value;
                                        else
                                            row["Package_Weight"] = "";
                                    }
                                    #endregion
                                    #region Ref1,ref2,ref3,ref4,ref5
                                    //Ref1
                                    if (scmid == "custrecord_wmsse_ship_ref1")
                                    {
                                        if (value != "")
                                            row["Package_Reference1"] = value;
                                        else
                                            row["Package_Reference1"] = "";
                                    }
                                    //Ref2
                                    if (scmid == "custrecord_wmsse_ship_ref2")
                                    {
                                        if (value != "")
                                            row["Package_Reference2"] = value;
                                        else
                                            row["Package_Reference2"] = "";
                                    }
                                    //Ref3
                                    if (scmid == "custrecord_wmsse_ship_ref3")
                                    {
                                        if (value != "")
                                            row["Package_Reference3"] = value;
                                        else
                                            row["Package_Reference3"] = "";
                                    }
                                    //Ref4
                                    if (scmid == "custrecord_wmsse_ship_ref4")
                                    {
                                        if (value != "")
                                            row["Package_Reference4"] = value;
                                        else
                                            row["Package_Reference4"] = "";
                                    }
                                    //Ref5
                                    if (scmid == "custrecord_wmsse_ship_ref5")
                                    {
                                        // Reference 5 is also kept in custrecord_shipmanifest_lp,
                                        // the key used to look the row up in the commodity LP
                                        // table. This variable is declared outside the record
                                        // loop and is cleared at the start of each record.
                                        if (value != "")
                                        {
                                            row["Package_Reference5"] = value;
                                            custrecord_shipmanifest_lp = value;
                                        }
                                        else
                                        {
                                            row["Package_Reference5"] = "";
                                            custrecord_shipmanifest_lp = "";
                                        }
                                    }
                                    #endregion
                                    #region DeclaredValueOption
                                    //Declared Value Option
                                    if (scmid == "custrecordship_wmsse_dvflag")
                                    {
                                        if (value != "")
                                            row["Package_DeclaredValueOption"] = value;
                                        else
                                            row["Package_DeclaredValueOption"] = "";
                                    }
                                    #endregion
                                    #region DeclaredValueAmount
                                    //Declared Value Amount
                                    if (scmid == "custrecord_wmsse_ship_value")
                                    {
                                        if (value != "")
                                            row["Package_DeclaredValueAmount"] = value;
                                        else
                                            row["Package_DeclaredValueAmount"] = "";
                                    }
                                    #endregion

                                    #region Custom2
                                    //Width
                                    if (scmid == "custrecord_wmsse_ship_width")
                                    {
                                        // Width, length and height are read here as text and again
                                        // below as doubles. Whichever form the field arrives in,
                                        // it fills the same column.
                                        if (value != "")
                                            row["Width"] = value;
                                        else
                                            row["Width"] = "";
                                    }
                                    #endregion

                                    #region Custom3
                                    //length
                                    if (scmid == "custrecord_wmsse_ship_length")
                                    {
                                        if (value != "")
                                            row["Length"] = value;
                                        else
                                            row["Length"] = "";
                                    }
                                    #endregion

                                    #region Custom4
                                    //Height
                                    if (scmid == "custrecord_wmsse_ship_height")
                                    {
                                        if (value != "")
                                            row["Height"] = value;
                                        else
                                            row["Height"] = "";
                                    }
                                    #endregion

                                    #region Saturday_Delivery
                                    //Saturday_Delivery
                                    if (scmid == "custrecord_wmsse_ship_satflag")
                                    {
                                        // A flag becomes "Y" only for the exact text "T"; any
                                        // other value, empty included, becomes "N". A record
                                        // without the field leaves the column DBNull, which reads
                                        // as an empty string later and so also counts as not set.
                                        if (value == "T")
                                            row["Saturday_Delivery"] = "Y";
                                        else
                                            row["Saturday_Delivery"] = "N";
                                    }
                                    #endregion
                                    #region COD
                                    //COD
                                    if (scmid == "custrecord_wmsse_ship_codflag")
                                    {
                                        // SelectCarrierServicetype copies this Y/N value into
                                        // CodPrt, and FedexFileDownload adds COD only when it is
                                        // "Y".
                                        if (value == "T")
                                            row["COD"] = "Y";
                                        else
                                            row["COD"] = "N";
                                    }
                                    #endregion
                                    #region signaturerequired
                                    //Sign_Required
                                    if (scmid == "custrecord_wmsse_ship_signature_req")
                                    {
                                        if (value == "T")
                                            row["Sign_Required"] = "Y";
                                        else
                                            row["Sign_Required"] = "N";
                                    }
                                    #endregion
                                    #region codamount
                                    //COD_Amount
                                    if (scmid == "custrecord_wmsse_ship_codamount")
                                    {
                                        // COD_Amount feeds both CodAmt and CodCharge.
                                        // FedexFileDownload parses it as a decimal only when COD
                                        // is "Y".
                                        if (value != "")
                                            row["COD_Amount"] = value;
                                        else
                                            row["COD_Amount"] = "";
                                    }
                                    #endregion
                                    #region Account
                                    //Ship_Account
                                    if (scmid == "custrecord_wmsse_ship_account")
                                    {
                                        if (value != "")
                                            row["Ship_Account"] = value;
                                        else
                                            row["Ship_Account"] = "";
                                    }
                                    #endregion
                                    #region COntactname
                                    //ShipTo_ContactName
                                    if (scmid == "custrecord_wmsse_ship_contactname")
                                    {
                                        if (value != "")
                                            row["ShipTo_ContactName"] = value;
                                        else
                                            row["ShipTo_ContactName"] = "";
                                    }
                                    #endregion
                                    #region Ship_Carrier
                                    //Ship_Carrier
                                    if (scmid == "custrecord_wmsse_ship_carrier")
                                    {
                                        // Ship_Carrier is the text that SelectCarrierServicetype
                                        // lowercases and then searches for the carrier names that
                                        // decide which label routine runs.
                                        if (value != "")
                                            row["Ship_Carrier"] = value;
                                        else
                                            row["Ship_Carrier"] = "";
                                    }
                                    #endregion
                                    #region ActualWeight

                                    //Ship_ActualWeight
                                    if (scmid == "custrecord_wmsse_ship_actwght")
                                    {
                                        if (value != "")
                                            row["Ship_ActualWeight"] = value;
                                        else
                                            row["Ship_ActualWeight"] = "";
                                    }
                                    #endregion
                                    #region ship_printer
                                    //ship_printername
                                    if (scmid == "custrecord_wmsse_ship_printername")
                                    {
                                        // The printer name selects the Windows default printer
                                        // before dispatch and names the printer the label is sent
                                        // to. When it is empty, the routines fall back to a
                                        // printer from the settings.
                                        if (value != "")
                                            row["ship_printername"] = value;
                                        else
                                            row["ship_printername"] = "";
                                    }
                                    #endregion
                                    #region Ship_NoofPackages
                                    //Ship_NoofPackages
                                    if (scmid == "custrecord_wmsse_ship_pkgcount")
                                    {
                                        // Package count and package number become FedEx
                                        // PackageCount and SequenceNumber; an empty value is
                                        // turned into "1" there.
                                        if (value != "")
                                            row["Ship_NoofPackages"] = value;
                                        else
                                            row["Ship_NoofPackages"] = "";
                                    }
                                    #endregion
                                    #region Ship_PackageNo
                                    //Ship_PackageNo
                                    if (scmid == "custrecord_wmsse_ship_pkgno")
                                    {
                                        if (value != "")
                                            row["Ship_PackageNo"] = value;
                                        else
                                            row["Ship_PackageNo"] = "";
                                    }
                                    #endregion
                                    #region ShipFromCompany                                    
                                    if (scmid == "custrecord_wmsse_ship_from_company")
                                    {
                                        if (value != "")
                                            row["ShipFromCompany"] = value;
                                        else
                                            row["ShipFromCompany"] = "";
                                    }
                                    #endregion
                                    #region ShipFromAddr1                                 
                                    if (scmid == "custrecord_wmsse_ship_from_addr1")
                                    {
                                        if (value != "")
                                            row["ShipFromAddr1"] = value;
                                        else
                                            row["ShipFromAddr1"] = "";
                                    }
                                    #endregion
                                    #region ShipFromAddr2                                   
                                    if (scmid == "custrecord_wmsse_ship_from_addr2")
                                    {
                                        if (value != "")
                                            row["ShipFromAddr2"] = value;
                                        else
                                            row["ShipFromAddr2"] = "";
                                    }
                                    #endregion
                                    #region ShipFromZip                                 
                                    if (scmid == "custrecord_wmsse_ship_from_zip")
                                    {
                                        if (value != "")
                                            row["ShipFromZip"] = value;
                                        else
                                            row["ShipFromZip"] = "";
                                    }
                                    #endregion
                                    #region ShipFromCity
                                    if (scmid == "custrecord_wmsse_ship_from_city")
                                    {
                                        if (value != "")
                                            row["ShipFromCity"] = value;
                                        else
                                            row["ShipFromCity"] = "";
                                    }
                                    #endregion
                                    #region ShipFromState
                                    if (scmid == "custrecord_wmsse_ship_from_state")
                                    {
                                        if (value != "")
                                            row["ShipFromState"] = value;
                                        else
                                            row["ShipFromState"] = "";
                                    }
                                    #endregion
                                    #region ShipFromPhone
                                    if (scmid == "custrecord_wmsse_ship_from_phone")
                                    {
                                        if (value != "")
                                            row["ShipFromPhone"] = value;
                                        else
                                            row["ShipFromPhone"] = "";
                                    }
                                    #endregion

                                    #region Custom1
                                    //Custom1
                                    if (scmid == "custrecord_wmsse_ship_custom1")
                                    {
                                        if (value != "")
                                            row["custom1"] = value;
                                        else
                                            row["custom1"] = "";
                                    }
                                    #endregion

                                    #region Custom2
                                    //custom2
                                    if (scmid == "custrecord_wmsse_ship_custom2")
                                    {
                                        if (value != "")
                                            row["custom2"] = value;
                                        else
                                            row["custom2"] = "";
                                    }
                                    #endregion

                                    #region Custom3
                                    //custom3
                                    if (scmid == "custrecord_wmsse_ship_custom3")
                                    {
                                        if (value != "")
                                            row["custom3"] = value;
                                        else
                                            row["custom3"] = "";
                                    }
                                    #endregion

                                    #region Custom4
                                    //custom4
                                    if (scmid == "custrecord_wmsse_ship_custom4")
                                    {
                                        if (value != "")
                                            row["custom4"] = value;
                                        else
                                            row["custom4"] = "";
                                    }
                                    #endregion
                                    #region Waveno
                                    //wmsseWaveno
                                    if (scmid == "custrecord_wmsse_ship_waveno")
                                    {
                                        // Wave number, expected ship date and Reference3 are the
                                        // three values that FedexFileDownload passes to
                                        // GetMasterTrackingNoData when Multipleshipments is
                                        // "true".
                                        if (value != "")
                                            row["WaveNo"] = value;
                                        else
                                            row["WaveNo"] = value;
                                    }
                                    #endregion
                                    #region ExpectedShipdate
                                    //ExpectedShipdate
                                    if (scmid == "custrecord_wmsse_ship_expshipdate")
                                    {
                                        if (value != "")
                                            row["ExpShipdate"] = value;
                                        else
                                            row["ExpShipdate"] = value;
                                    }
                                    #endregion
                                    break;


                                // Double fields are turned into text with the current culture, so
                                // 2.5 becomes "2.5" under a dot-decimal culture and "2,5" under a
                                // comma-decimal one. The FedEx code parses these with the same
                                // culture, so the value round-trips on one machine.
                                case "DoubleCustomFieldRef":
                                    string scmidcube = ((com.netsuite.webservices.DoubleCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string valuecube = Convert.ToString(((com.netsuite.webservices.DoubleCustomFieldRef)custRcd.customFieldList[j]).value);

                                    #region Width
                                    //Width
                                    if (scmidcube == "custrecord_wmsse_ship_width")
                                    {
                                        if (valuecube != "")
                                            row["Width"] = valuecube;
                                        else
                                            row["Width"] = "";
                                    }
                                    #endregion
                                    #region length
                                    //length
                                    if (scmidcube == "custrecord_wmsse_ship_length")
                                    {
                                        if (valuecube != "")
                                            row["Length"] = valuecube;
                                        else
                                            row["Length"] = "";
                                    }
                                    #endregion
                                    #region Height
                                    //Height
                                    if (scmidcube == "custrecord_wmsse_ship_height")
                                    {
                                        if (valuecube != "")
                                            row["Height"] = valuecube;
                                        else
                                            row["Height"] = "";
                                    }
                                    #endregion
                                    #region Weight
                                    //Pkgweight
                                    if (scmidcube == "custrecord_wmsse_ship_pkgwght")
                                    {
                                        if (valuecube != "")
                                            row["Package_Weight"] = valuecube;
                                        else
                                            row["Package_Weight"] = "";
                                    }
                                    #endregion
                                    #region ActualWeight

                                    //Ship_ActualWeight
                                    if (scmidcube == "custrecord_wmsse_ship_actwght")
                                    {
                                        if (valuecube != "")
                                            row["Ship_ActualWeight"] = valuecube;
                                        else
                                            row["Ship_ActualWeight"] = "";
                                    }
                                    #endregion
                                    #region PickUpSequence
                                    // Pick sequence can arrive as a double or, in the next case,
                                    // as a long; both fill PickSequence.
                                    if (scmidcube == "custrecord_wmsse_pick_seq")
                                    {
                                        if (valuecube != "")
                                            row["PickSequence"] = valuecube;
                                        else
                                            row["PickSequence"] = "";
                                    }
                                    #endregion


                                    break;



                                case "LongCustomFieldRef":
                                    string scmidpickseq = ((com.netsuite.webservices.LongCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string valuepickseq = Convert.ToString(((com.netsuite.webservices.LongCustomFieldRef)custRcd.customFieldList[j]).value);
                                    #region PickUpSequence
                                    if (scmidpickseq == "custrecord_wmsse_pick_seq")
                                    {
                                        if (valuepickseq != "")
                                            row["PickSequence"] = valuepickseq;
                                        else
                                            row["PickSequence"] = "";
                                    }
                                    #endregion

                                    break;
                                default: break;
                            }


                        }
                        // In commodity mode, the manifest's LP, taken from Reference5, is looked
                        // up among the commodity LPs. On a match, the row, order number and LP go
                        // to CreateInternationalshipment, and the table it returns replaces
                        // AlldetailsShipmanf; this branch does not add the row itself. Without a
                        // match, or outside commodity mode, the row is appended as is.
                        if (ConfigurationManager.AppSettings["CommedityShipmentRequired"] == "true")
                        {
                            // An empty or missing Reference5 looks up the empty string, which
                            // matches no entry because empty commodity LPs were stored as a space.
                            if (Finaldataset.Tables[0].Rows.Find(custrecord_shipmanifest_lp) != null)
                            {
                                AlldetailsShipmanf = obj.CreateInternationalshipment(AlldetailsShipmanf, row, TransactionID, custrecord_shipmanifest_lp);
                            }
                            else
                            {
                                AlldetailsShipmanf.Rows.Add(row);
                            }
                        }
                        else
                        {
                            AlldetailsShipmanf.Rows.Add(row);
                        }
                    }
                    string FileName = ConfigurationManager.AppSettings["FileName"];
                    string FilePath = ConfigurationManager.AppSettings["OutputFilePath"];
                    // ToTable(true) drops rows that are identical in every column, so two copies
                    // of the same row become one. Rows that share an InternalID but differ
                    // anywhere else are all kept, and SelectCarrierServicetype then skips the
                    // repeats by InternalID.
                    PackageIDds = AlldetailsShipmanf.DefaultView.ToTable(true);
                    DataSet ds = new DataSet();
                    ds.Tables.Add(PackageIDds);

                    // Dispatch is synchronous. Every label request, print and NetSuite write-back
                    // for the batch finishes before this method returns, all in the session opened
                    // by login above.
                    SelectCarrierServicetype(ds);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. No manifest is marked with this error, and rows
                // already dispatched keep their results.
                string ErrorLog = ex.Message;
                clsLogger.debug("Execption::" + ErrorLog);
            }
            finally
            {
                // Clearing the locals has no effect outside this method, which returns nothing;
                // its results are the printed labels and the records updated in NetSuite.
                Finaldataset = null;
                DistinctIDds = null;
                PackageIDds = null;
                AlldetailsShipmanf = null;
                clsLogger.debug("End of Shipment");

            }

        }
        #endregion
        #region SelectCarrierServicetype
        /// <summary>     
        /// Get Lables According Order Wise... 
        /// </summary>

        public void SelectCarrierServicetype(DataSet ds)
        {
            // Walks Tables[0] of ds row by row, builds one clsShipManf per distinct InternalID and
            // hands it to the FedEx, UPS or Endicia routine that its carrier text selects. Every
            // column that GetNSShipMentData creates is read by name. A missing column throws
            // inside the per-row try, so that row is logged and skipped.
            string AutoPrinterName = ConfigurationManager.AppSettings["ZebraPrinter"];
            DataTable PackageResultds = ds.Tables[0];
            // The row count is taken once and only feeds the progress log.
            int RowCount = PackageResultds.Rows.Count;
            int Columns = PackageResultds.Columns.Count;
            int i = 0;
            // Holds the internal ids already shipped in this call. ArrayList.Contains scans the
            // whole list, so n rows cost about n²/2 comparisons, roughly 500,000 for 1,000 rows.
            ArrayList arrListStrings = new ArrayList();
            clsError objError = new clsError();
            for (int k = 0; k < PackageResultds.Rows.Count; k++)
            {
                // Each row has its own try, so a failure for one manifest is logged and the loop
                // goes on with the next.
                try
                {
                    i = i + 1;
                    clsShipManf clsShipManf = new clsShipManf();
                    // The first row for each internal id is the one shipped. Later rows with the
                    // same id are skipped, even if their commodity columns differ.
                    clsShipManf.internalID = PackageResultds.Rows[k]["InternalID"].ToString();
                    // A manifest expanded into one row per commodity line is shipped once.
                    if (arrListStrings.Contains(clsShipManf.internalID))
                        continue;
                    arrListStrings.Add(clsShipManf.internalID);
                    // The container LP comes from Reference5. This LP is used in FedEx references,
                    // label text, file names and the exception and write-back calls.
                    clsShipManf.ContLP = PackageResultds.Rows[k]["Package_Reference5"].ToString();
                    clsShipManf.Weight = PackageResultds.Rows[k]["Package_Weight"].ToString();
                    clsShipManf.ActualWeight = PackageResultds.Rows[k]["Ship_ActualWeight"].ToString();
                    clsShipManf.Company = PackageResultds.Rows[k]["ShipTo_CompanyOrName"].ToString();
                    clsShipManf.Consignee = PackageResultds.Rows[k]["ShipTo_ContactName"].ToString();
                    clsShipManf.customerID = PackageResultds.Rows[k]["ShipTo_CustomerID"].ToString();
                    clsShipManf.Addr1 = PackageResultds.Rows[k]["ShipTo_StreetAddress"].ToString();
                    clsShipManf.Addr2 = PackageResultds.Rows[k]["ShipTo_RoomFloorAddress2"].ToString();
                    clsShipManf.City = PackageResultds.Rows[k]["ShipTo_City"].ToString();
                    clsShipManf.State = PackageResultds.Rows[k]["ShipTo_State"].ToString();
                    clsShipManf.Zip = PackageResultds.Rows[k]["ShipTo_ZipCode"].ToString();
                    clsShipManf.Phone = PackageResultds.Rows[k]["ShipTo_Telephone"].ToString();
                    clsShipManf.Country = PackageResultds.Rows[k]["ShipTo_Country"].ToString();
                    clsShipManf.Email = PackageResultds.Rows[k]["ShipmentInformation_NotificationRecipient1FaxorEmail"].ToString();
                    // An empty telephone is replaced by a fixed number before any carrier request
                    // is built. The FedEx recipient, UPS ship-to and Endicia ToPhone therefore
                    // never receive an empty phone from this path.
                    if (clsShipManf.Phone == "")
                    {
                        clsShipManf.Phone = "5555550100";
                    }

                    // The service level passes through as raw text. Each carrier routine matches
                    // it against its own exact strings and falls back to a default when nothing
                    // matches.
                    clsShipManf.CarSvcLvl = PackageResultds.Rows[k]["ShipmentInformation_ServiceType"].ToString();
                    clsShipManf.Value = PackageResultds.Rows[k]["Package_DeclaredValueAmount"].ToString();
                    clsShipManf.CodAmt = PackageResultds.Rows[k]["COD_Amount"].ToString();
                    clsShipManf.CodCharge = PackageResultds.Rows[k]["COD_Amount"].ToString();
                    // CodPrt holds the Y/N flag derived from the COD field, while CodAmt and
                    // CodCharge both hold the COD amount text.
                    clsShipManf.CodPrt = PackageResultds.Rows[k]["COD"].ToString();
                    // Payment method is fixed at "1", which FedexFileDownload maps to sender-paid,
                    // so the other payment types there are not reached from this path.
                    clsShipManf.MethodPMT = "1";
                    clsShipManf.Ref1 = PackageResultds.Rows[k]["Package_Reference1"].ToString();
                    clsShipManf.Ref2 = PackageResultds.Rows[k]["Package_Reference2"].ToString();
                    clsShipManf.OrdNo = PackageResultds.Rows[k]["OrderId"].ToString();
                    clsShipManf.NoOfPkg = PackageResultds.Rows[k]["Ship_NoofPackages"].ToString();
                    clsShipManf.PkgNo = PackageResultds.Rows[k]["Ship_PackageNo"].ToString();
                    // Reference3 is carried as the fulfilment number. Together with wave and
                    // expected ship date, it keys the master tracking lookup in FedexFileDownload.
                    clsShipManf.FullfilmentNo = PackageResultds.Rows[k]["Package_Reference3"].ToString();
                    // The printer name may be empty; each carrier routine then falls back to a
                    // printer named in the settings.
                    clsShipManf.PrinterName = PackageResultds.Rows[k]["ship_printername"].ToString();
                    clsShipManf.saturdaydelivery = PackageResultds.Rows[k]["Saturday_Delivery"].ToString();
                    clsShipManf.ShipFromCompany = PackageResultds.Rows[k]["ShipFromCompany"].ToString();
                    clsShipManf.ShipFromAddr1 = PackageResultds.Rows[k]["ShipFromAddr1"].ToString();
                    clsShipManf.ShipFromAddr2 = PackageResultds.Rows[k]["ShipFromAddr2"].ToString();
                    clsShipManf.ShipFromCity = PackageResultds.Rows[k]["ShipFromCity"].ToString();
                    clsShipManf.ShipFromCountry = PackageResultds.Rows[k]["ShipFromCountry"].ToString();
                    clsShipManf.ShipFromPhone = PackageResultds.Rows[k]["ShipFromPhone"].ToString();
                    clsShipManf.ShipFromState = PackageResultds.Rows[k]["ShipFromState"].ToString();
                    clsShipManf.ShipFromZip = PackageResultds.Rows[k]["ShipFromZip"].ToString();
                    clsShipManf.Custom1 = PackageResultds.Rows[k]["custom1"].ToString();
                    clsShipManf.Custom2 = PackageResultds.Rows[k]["custom2"].ToString();
                    clsShipManf.Custom3 = PackageResultds.Rows[k]["custom3"].ToString();
                    clsShipManf.Custom4 = PackageResultds.Rows[k]["custom4"].ToString();
                    clsShipManf.wmsseWaveno = PackageResultds.Rows[k]["WaveNo"].ToString();
                    clsShipManf.ExpectedShipdate = PackageResultds.Rows[k]["ExpShipdate"].ToString();

                    // The row counter k in the log is zero-based, so the first of five rows logs
                    // as row 0 of 5.
                    clsLogger.debug("Container LP:" + clsShipManf.ContLP);
                    clsLogger.debug("Row:" + k.ToString() + "Of Count" + RowCount.ToString());
               


                    #region Carrier
                    // The carrier text is lowercased and then searched with Contains, so "FedEx
                    // Ground" and "FEDEX" both select FedEx. The checks are independent rather
                    // than else-if, so a text naming several carriers runs each matching routine
                    // that is enabled, in the order FedEx, UPS, USPS.
                    string strKeyCarr = PackageResultds.Rows[k]["Ship_Carrier"].ToString().ToLower();

                    #region Fedex
                    // Each carrier is also gated by its own setting, compared exactly with "true".
                    // With the setting off, a manifest for that carrier is skipped without any log
                    // or exception record.
                    if (ConfigurationManager.AppSettings["FedExLabelGeneration"] == "true")
                    {

                        if (strKeyCarr.Contains("fedex"))
                        {
                            // SetDefaultPrinter runs before each carrier call. UPSRequest's ZPL
                            // path prints to whatever printer is the default at that moment.
                            SetDefaultPrinter(clsShipManf.PrinterName);
                            clsLogger.debug("Transmitting Order to FedEx");
                            FedexFileDownload(clsShipManf);
                        }

                    }
                    #endregion
                    #region UPS
                    if (ConfigurationManager.AppSettings["UPSLabelGeneration"] == "true")
                    {

                        if (strKeyCarr.Contains("ups"))
                        {
                            SetDefaultPrinter(clsShipManf.PrinterName);
                            clsLogger.debug("Transmitting Order to UPS");
                            UPSRequest(clsShipManf);
                        }
                    }
                    #endregion
                    #region USPS
                    if (ConfigurationManager.AppSettings["USPSLabelGeneration"] == "true")
                    {

                        // A carrier text containing "usps" goes to Endicia_XmlRequest when
                        // USPSLabelGeneration is "true".
                        if (strKeyCarr.Contains("usps"))
                        {
                            SetDefaultPrinter(clsShipManf.PrinterName);
                            clsLogger.debug("Transmitting Order to UPS");
                            Endicia_XmlRequest(clsShipManf);
                        }
                    }
                    #endregion
                    #region IPARCEL
                    if (strKeyCarr == "iParcel")
                    {
                        SetDefaultPrinter(clsShipManf.PrinterName);
                        lblMessage.Text = "Transmitting Order to iParcel...";
                    }
                    #endregion
                    #region Endicial
                    if (strKeyCarr == "Endicia")
                    {
                        SetDefaultPrinter(clsShipManf.PrinterName);
                        lblMessage.Text = "Transmitting Order to Endicia...";
                    }
                    #endregion
                    #endregion
                }
                catch (Exception ex)
                {
                    // Exceptions that escape a carrier routine land here. UPSRequest catches only
                    // SOAP faults, so its other exceptions are logged here without any exception
                    // record on the manifest.
                    clsLogger.debug("SelectCarrierServicetype FedEx" + ex.ToString());
                }
            }
        }
        #endregion
        #region Login   
        /// <summary>
        /// Login To NetSuite
        /// </summary>
        /// <param name="isAuto"></param>
        private void login(bool isAuto)
        {

            // Any exception during setup or the login call is logged and swallowed, so the caller
            // carries on with whatever session state cnw has.
            try
            {
                // The Netsuite setting is the key used to decrypt the stored password below.
                string Key = ConfigurationManager.AppSettings["Netsuite"];
                // A non-empty Proxy setting routes cnw through that proxy, bypassed for local
                // addresses. ProxyUser and ProxyPswd are the credentials, and the proxy address is
                // passed as the credential domain. An empty value leaves cnw's proxy untouched.
                // The key must be present, because a null value passes the test.
                if (ConfigurationManager.AppSettings["Proxy"] != "")
                {
                    System.Net.WebProxy wp = new System.Net.WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                    System.Net.NetworkCredential nwc = new System.Net.NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"], ConfigurationManager.AppSettings["Proxy"]);
                    wp.Credentials = nwc;
                    cnw.Proxy = wp;
                }
                // The session that login opens is carried in cookies, so cnw needs a cookie
                // container before the login call for later calls to stay authenticated. A new
                // container on each login drops the cookies of any earlier session.
                cnw.CookieContainer = new System.Net.CookieContainer();
                NetSuitepassport.account = ConfigurationManager.AppSettings["Account"];
                string email = ConfigurationManager.AppSettings["UserName"];
                string password = ConfigurationManager.AppSettings["password"];
                // The password setting holds encrypted text, which is decrypted with the key read
                // above.
                string Pass = DataEncryption.Encrypter.Decrypt(password, Key);
                // When either value is null, a message box is shown and waits for someone to close
                // it; the login call below is still made.
                if ((email == null) || (Pass == null))
                {
                    clsLogger.debug("Exception in Login: There is no Username/Password in config file");
                    MessageBox.Show("Please enter Username/Password");
                }
                NetSuitepassport.email = email;
                NetSuitepassport.password = Pass;
                com.netsuite.webservices.RecordRef roleref = new com.netsuite.webservices.RecordRef();
                // The Role setting gives the internal id of the role the session logs in with.
                roleref.internalId = ConfigurationManager.AppSettings["Role"];
                NetSuitepassport.role = roleref;
                // Timeout is in milliseconds, so 7,200,000 lets a single call on cnw run for up to
                // two hours. It stays set for every later search and update.
                cnw.Timeout = 7200000;

                    // Success is only logged. No flag records it, so later calls learn of a failed
                    // login only through their own results.
                    if (cnw.login(NetSuitepassport).status.isSuccess)
                    {
                        clsLogger.debug("NS***  Status and isAuthenticated becomes true");

                    }
                    else
                    {
                        clsLogger.debug("NS***  status.isSuccess  is false....");
                    }

            }

            catch (Exception ex)
            {
                clsLogger.debug("NS***  Catch block of Login ..." + ex.Message);
            }
        }

        #endregion
        #region Logout
        private void logout()
        {
            try
            {
                // Ends the cnw session. The result is not checked, and exceptions are only logged.
                bool success = cnw.logout().status.isSuccess;
            }
            catch (Exception ex)
            {
                clsLogger.debug("Log out eXception" + ex.ToString());
            }
        }
        #endregion

        #region FedExFileDownload(clsShipManf clsShipManf)
        /// <summary>
        /// Get Order wise Container Byte
        /// </summary>
        /// <param name="objShipManf"></param>

        public void FedexFileDownload(clsShipManf objShipManf)
        {
            // This form instance is used for GetMasterTrackingNoData, its own
            // CreateInternationalIparcelShipment and updateShipmanifestException.
            frmNetsuiteintegrator objfrmintegrator = new frmNetsuiteintegrator();
            // Any exception while building the request, sending it or handling the reply is logged
            // and recorded on the manifest by order number and LP. A missing FedEx setting, for
            // instance, fails at its ToString call and ends up there.
            try
            {

                FedExShipServiceWebReference.ShipService objShipService = new FedExShipServiceWebReference.ShipService();
                FedExShipServiceWebReference.ProcessShipmentRequest request = new FedExShipServiceWebReference.ProcessShipmentRequest();
                request.WebAuthenticationDetail = new FedExShipServiceWebReference.WebAuthenticationDetail();
                request.WebAuthenticationDetail.UserCredential = new FedExShipServiceWebReference.WebAuthenticationCredential();
                // FedEx credentials come from the Key, FedExPassword, FedExAccount and Meter
                // settings.
                request.WebAuthenticationDetail.UserCredential.Key = ConfigurationManager.AppSettings["Key"].ToString();
                request.WebAuthenticationDetail.UserCredential.Password = ConfigurationManager.AppSettings["FedExPassword"].ToString();
                request.ClientDetail = new FedExShipServiceWebReference.ClientDetail();
                request.ClientDetail.AccountNumber = ConfigurationManager.AppSettings["FedExAccount"].ToString();
                request.ClientDetail.MeterNumber = ConfigurationManager.AppSettings["Meter"].ToString();

                request.TransactionDetail = new FedExShipServiceWebReference.TransactionDetail();
                // The same fixed customer transaction id is sent with every request.
                request.TransactionDetail.CustomerTransactionId = "Ship Request";

                request.Version = new FedExShipServiceWebReference.VersionId();
                request.RequestedShipment = new FedExShipServiceWebReference.RequestedShipment();

                // The ship timestamp is the local time at the moment the request is built.
                request.RequestedShipment.ShipTimestamp = DateTime.Now;
                #region Main Configurations of a Shipment
                

                // Service text is matched exactly, case included. Several services accept either
                // the enum-style name or a display text, so "FedEx Home" and
                // "GROUND_HOME_DELIVERY" both give home delivery. Any other text, including an
                // empty one or "FedEx Ground", falls through to FEDEX_GROUND.
                if (objShipManf.CarSvcLvl == "FEDEX_2_DAY" || objShipManf.CarSvcLvl == "FedEx 2 Day")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.FEDEX_2_DAY;
                else if (objShipManf.CarSvcLvl == "FEDEX_EXPRESS_SAVER")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.FEDEX_EXPRESS_SAVER;
                else if (objShipManf.CarSvcLvl == "STANDARD_OVERNIGHT" || objShipManf.CarSvcLvl == "FedEx Std Overnight")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.STANDARD_OVERNIGHT;
                else if (objShipManf.CarSvcLvl == "FEDEX_1_DAY_FREIGHT")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.FEDEX_1_DAY_FREIGHT;
                else if (objShipManf.CarSvcLvl == "PRIORITY_OVERNIGHT" || objShipManf.CarSvcLvl == "FedEx Priority Overnight")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.PRIORITY_OVERNIGHT;
                else if (objShipManf.CarSvcLvl == "FEDEX_2_DAY_AM")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.FEDEX_2_DAY_AM;
                else if (objShipManf.CarSvcLvl == "GROUND_HOME_DELIVERY" || objShipManf.CarSvcLvl == "FedEx Home")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.GROUND_HOME_DELIVERY;
                else if (objShipManf.CarSvcLvl == "INTERNATIONAL_ECONOMY")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.INTERNATIONAL_ECONOMY;
                else if (objShipManf.CarSvcLvl == "INTERNATIONAL_FIRST")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.INTERNATIONAL_FIRST;
                else if (objShipManf.CarSvcLvl == "INTERNATIONAL_PRIORITY")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.INTERNATIONAL_PRIORITY;
                else if (objShipManf.CarSvcLvl == "PRIORITY_OVERNIGHT")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.PRIORITY_OVERNIGHT;
                else if (objShipManf.CarSvcLvl == "FIRST_OVERNIGHT")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.FIRST_OVERNIGHT;
                else if (objShipManf.CarSvcLvl == "SMART_POST" || objShipManf.CarSvcLvl == "FedEx SmartPost")
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.SMART_POST;
                else
                    request.RequestedShipment.ServiceType = FedExShipServiceWebReference.ServiceType.FEDEX_GROUND;

                // SmartPost requests carry a SmartPost detail: PARCEL_SELECT indicia, an
                // address-correction endorsement, the hub from the HubId setting and regular
                // pickup drop-off.
                if (objShipManf.CarSvcLvl == "SMART_POST" || objShipManf.CarSvcLvl == "FedEx SmartPost")
                {

                    request.RequestedShipment.SmartPostDetail = new FedExShipServiceWebReference.SmartPostShipmentDetail();
                    request.RequestedShipment.SmartPostDetail.Indicia = FedExShipServiceWebReference.SmartPostIndiciaType.PARCEL_SELECT;
                    request.RequestedShipment.SmartPostDetail.IndiciaSpecified = true;
                    request.RequestedShipment.SmartPostDetail.AncillaryEndorsement = FedExShipServiceWebReference.SmartPostAncillaryEndorsementType.ADDRESS_CORRECTION;
                    request.RequestedShipment.SmartPostDetail.AncillaryEndorsementSpecified = true;

                    request.RequestedShipment.SmartPostDetail.HubId = ConfigurationManager.AppSettings["HubId"];
                    request.RequestedShipment.DropoffType = FedExShipServiceWebReference.DropoffType.REGULAR_PICKUP;
                }

                if (objShipManf.saturdaydelivery == "Y")
                {
                    request.RequestedShipment.SpecialServicesRequested = new FedExShipServiceWebReference.ShipmentSpecialServicesRequested();
                    request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = new FedExShipServiceWebReference.ShipmentSpecialServiceType[1];

                    request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes[0] = FedExShipServiceWebReference.ShipmentSpecialServiceType.SATURDAY_DELIVERY;
                }
                #region Notification
                // Special services are built here with e-mail notification as the single entry.
                // There is one recipient, at the manifest's e-mail address, of type SHIPPER. It is
                // told on shipment, exception and delivery, in HTML and English, aggregated per
                // shipment. An empty e-mail is sent as empty.
                request.RequestedShipment.SpecialServicesRequested = new FedExShipServiceWebReference.ShipmentSpecialServicesRequested();
                request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = new FedExShipServiceWebReference.ShipmentSpecialServiceType[1];
                request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes[0] = FedExShipServiceWebReference.ShipmentSpecialServiceType.EMAIL_NOTIFICATION;

                FedExShipServiceWebReference.Localization localization = new FedExShipServiceWebReference.Localization();
                localization.LanguageCode = "EN";

                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail = new FedExShipServiceWebReference.EMailNotificationDetail();
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.AggregationTypeSpecified = true;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.AggregationType = FedExShipServiceWebReference.EMailNotificationAggregationType.PER_SHIPMENT;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.PersonalMessage = "Your order has been shipped";
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients = new FedExShipServiceWebReference.EMailNotificationRecipient[1];
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0] = new FedExShipServiceWebReference.EMailNotificationRecipient();
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].EMailAddress = objShipManf.Email;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].NotificationEventsRequested = new FedExShipServiceWebReference.EMailNotificationEventType[3];
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].NotificationEventsRequested[0] = FedExShipServiceWebReference.EMailNotificationEventType.ON_EXCEPTION;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].NotificationEventsRequested[1] = FedExShipServiceWebReference.EMailNotificationEventType.ON_DELIVERY;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].NotificationEventsRequested[2] = FedExShipServiceWebReference.EMailNotificationEventType.ON_SHIPMENT;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].EMailNotificationRecipientType = FedExShipServiceWebReference.EMailNotificationRecipientType.SHIPPER;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].Format = FedExShipServiceWebReference.EMailNotificationFormatType.HTML;
                request.RequestedShipment.SpecialServicesRequested.EMailNotificationDetail.Recipients[0].Localization = localization;

                #endregion

                objShipManf.Site = ConfigurationManager.AppSettings["SiteID"].ToString();
                // The shipment is declared as customer packaging.
                request.RequestedShipment.PackagingType = FedExShipServiceWebReference.PackagingType.YOUR_PACKAGING;
                #endregion
                #region Shipper
                //Shipper Address Line               
                request.RequestedShipment.Shipper = new FedExShipServiceWebReference.Party();
                // Shipper details come from the manifest's ship-from fields. Only the first
                // address line is sent, and the country is fixed to US.
                request.RequestedShipment.Shipper.Contact = new FedExShipServiceWebReference.Contact();
                request.RequestedShipment.Shipper.Contact.CompanyName = objShipManf.ShipFromCompany;
                request.RequestedShipment.Shipper.Address = new FedExShipServiceWebReference.Address();
                request.RequestedShipment.Shipper.Address.StreetLines = new string[] { objShipManf.ShipFromAddr1 };
                request.RequestedShipment.Shipper.Address.City = objShipManf.ShipFromCity;
                request.RequestedShipment.Shipper.Address.StateOrProvinceCode = objShipManf.ShipFromState;
                request.RequestedShipment.Shipper.Address.PostalCode = objShipManf.ShipFromZip;
                request.RequestedShipment.Shipper.Contact.PhoneNumber = objShipManf.ShipFromPhone;
                request.RequestedShipment.Shipper.Address.CountryCode = "US";
                #endregion                
                #region Recipient               
                request.RequestedShipment.Recipient = new FedExShipServiceWebReference.Party();
                request.RequestedShipment.Recipient.Contact = new FedExShipServiceWebReference.Contact();
                // The recipient gets the company text, the phone and two street lines; Addr2 may
                // be empty.
                request.RequestedShipment.Recipient.Contact.CompanyName = objShipManf.Company.ToString();
                request.RequestedShipment.Recipient.Contact.PhoneNumber = objShipManf.Phone;
                request.RequestedShipment.Recipient.Address = new FedExShipServiceWebReference.Address();
                request.RequestedShipment.Recipient.Address.StreetLines = new string[] { objShipManf.Addr1, objShipManf.Addr2 };
                request.RequestedShipment.Recipient.Address.City = objShipManf.City;
                request.RequestedShipment.Recipient.Address.StateOrProvinceCode = objShipManf.State;
                request.RequestedShipment.Recipient.Address.PostalCode = objShipManf.Zip;

                // Except for INTERNATIONAL_ECONOMY, a four-digit postal code gets a leading zero,
                // so "2134" is sent as "02134". Codes of other lengths pass unchanged.
                if (objShipManf.CarSvcLvl != "INTERNATIONAL_ECONOMY")
                {
                    if (request.RequestedShipment.Recipient.Address.PostalCode.Length == 4)
                        request.RequestedShipment.Recipient.Address.PostalCode = "0" + request.RequestedShipment.Recipient.Address.PostalCode;
                }
                // Home delivery marks the recipient address as residential. The Specified flag is
                // needed for that flag to be serialized.
                if (objShipManf.CarSvcLvl == "GROUND_HOME_DELIVERY" || objShipManf.CarSvcLvl == "FedEx Home")
                {
                    request.RequestedShipment.Recipient.Address.Residential = true;
                    request.RequestedShipment.Recipient.Address.ResidentialSpecified = true;
                }
                // The recipient country is sent exactly as stored on the manifest, with no
                // default.
                request.RequestedShipment.Recipient.Address.CountryCode = objShipManf.Country;
                #endregion
                #region Payment
                //Who will pay Shipping Charges      
                request.RequestedShipment.ShippingChargesPayment = new FedExShipServiceWebReference.Payment();
                // Payment type follows MethodPMT: "1" is sender, "2" collect, "3" third party and
                // "4" recipient; any other value leaves it unset. Whatever the type, the payor
                // account is the FedExAccount setting with country US.
                if (objShipManf.MethodPMT == "1")
                {
                    request.RequestedShipment.ShippingChargesPayment.PaymentType = FedExShipServiceWebReference.PaymentType.SENDER;
                }
                else if (objShipManf.MethodPMT == "2")
                {
                    request.RequestedShipment.ShippingChargesPayment.PaymentType = FedExShipServiceWebReference.PaymentType.COLLECT;
                }
                else if (objShipManf.MethodPMT == "3")
                {
                    request.RequestedShipment.ShippingChargesPayment.PaymentType = FedExShipServiceWebReference.PaymentType.THIRD_PARTY;
                }
                else if (objShipManf.MethodPMT == "4")
                {
                    request.RequestedShipment.ShippingChargesPayment.PaymentType = FedExShipServiceWebReference.PaymentType.RECIPIENT;
                }
                request.RequestedShipment.ShippingChargesPayment.Payor = new FedExShipServiceWebReference.Payor();
                request.RequestedShipment.ShippingChargesPayment.Payor.AccountNumber = ConfigurationManager.AppSettings["FedExAccount"].ToString();
                request.RequestedShipment.ShippingChargesPayment.Payor.CountryCode = "US";
                #endregion
                #region Label Configuration             
                request.RequestedShipment.LabelSpecification = new FedExShipServiceWebReference.LabelSpecification();
                // LabelOutputFormat chooses the label image. "PDF" gives a PDF label on default
                // stock, and "ZPL" gives a ZPLII label on 4x6 stock. Any other value leaves the
                // image type unset. The same text becomes the saved label's file extension.
                string strOutFormat = ConfigurationManager.AppSettings["LabelOutputFormat"];
                if (strOutFormat == "PDF")
                {
                    request.RequestedShipment.LabelSpecification.ImageType = FedExShipServiceWebReference.ShippingDocumentImageType.PDF;
                    request.RequestedShipment.LabelSpecification.ImageTypeSpecified = true;

                    request.RequestedShipment.LabelSpecification.LabelFormatType = FedExShipServiceWebReference.LabelFormatType.COMMON2D;
                    request.RequestedShipment.LabelSpecification.LabelPrintingOrientationSpecified = true;

                    request.RequestedShipment.LabelSpecification.LabelStockTypeSpecified = false;
                }
                else if (strOutFormat == "ZPL")
                {
                    request.RequestedShipment.LabelSpecification.ImageType = FedExShipServiceWebReference.ShippingDocumentImageType.ZPLII;
                    request.RequestedShipment.LabelSpecification.ImageTypeSpecified = true;

                    request.RequestedShipment.LabelSpecification.LabelFormatType = FedExShipServiceWebReference.LabelFormatType.COMMON2D;
                    request.RequestedShipment.LabelSpecification.LabelPrintingOrientationSpecified = true;

                    request.RequestedShipment.LabelSpecification.LabelStockTypeSpecified = true;
                    request.RequestedShipment.LabelSpecification.LabelStockType = FedExShipServiceWebReference.LabelStockType.STOCK_4X6;
                }
                // Exactly one package line item is sent per request. Several packages are tied
                // together only through the master tracking id, when one is found.
                request.RequestedShipment.RequestedPackageLineItems = new FedExShipServiceWebReference.RequestedPackageLineItem[1];
                request.RequestedShipment.RequestedPackageLineItems[0] = new FedExShipServiceWebReference.RequestedPackageLineItem();
                try
                {
                    // When Multipleshipments is "true", the master tracking number is looked up
                    // from fulfilment number, expected ship date and wave. If the lookup throws,
                    // the error is logged and strTrackNo keeps the value it had before, possibly
                    // one from an earlier call.
                    if (ConfigurationManager.AppSettings["Multipleshipments"] == "true")
                    {
                        strTrackNo = objfrmintegrator.GetMasterTrackingNoData(objShipManf.FullfilmentNo, objShipManf.ExpectedShipdate, objShipManf.wmsseWaveno);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.debug(ex.ToString());
                }
                // For every service except SmartPost, a non-empty master number ties this package
                // to that shipment. Count and sequence come from the manifest, with "1" for empty
                // values, so "3" and "2" give package 2 of 3.
                if (objShipManf.CarSvcLvl != "SMART_POST" && objShipManf.CarSvcLvl != "FedEx SmartPost")
                {
                    if (strTrackNo != "")
                    {
                       
                            request.RequestedShipment.MasterTrackingId = new FedExShipServiceWebReference.TrackingId();
                            request.RequestedShipment.MasterTrackingId.TrackingNumber = strTrackNo;
                    }
                    if ((objShipManf.NoOfPkg == null) || (objShipManf.NoOfPkg == String.Empty))
                    {
                        objShipManf.NoOfPkg = "1";
                    }
                    request.RequestedShipment.PackageCount = objShipManf.NoOfPkg.ToString();

                    if ((objShipManf.PkgNo == null) || (objShipManf.PkgNo == String.Empty))
                    {
                        objShipManf.PkgNo = "1";
                    }
                    request.RequestedShipment.RequestedPackageLineItems[0].SequenceNumber = objShipManf.PkgNo.ToString();

                    
               }
                // SmartPost is always sent as package 1 of 1, and weights under one pound are
                // raised to 1.0, so "0.4" becomes "1.0". An empty weight throws a FormatException
                // here, which the outer catch records on the manifest.
                if (objShipManf.CarSvcLvl == "SMART_POST" || objShipManf.CarSvcLvl == "FedEx SmartPost")
                {
                    request.RequestedShipment.PackageCount = "1";
                    request.RequestedShipment.RequestedPackageLineItems[0].SequenceNumber = "1";
                    if (Convert.ToDecimal(objShipManf.Weight) < 1)
                    {
                        objShipManf.Weight = "1.0";
                    }
                }
               
                // Only INTERNATIONAL_ECONOMY sends a shipment total weight, which equals the
                // package weight in pounds.
                if(objShipManf.CarSvcLvl == "INTERNATIONAL_ECONOMY")
                {
                    request.RequestedShipment.TotalWeight = new FedExShipServiceWebReference.Weight();
                    request.RequestedShipment.TotalWeight.Value = decimal.Parse(objShipManf.Weight);
                    request.RequestedShipment.TotalWeight.Units = FedExShipServiceWebReference.WeightUnits.LB;
                }

                request.RequestedShipment.RateRequestTypes = new FedExShipServiceWebReference.RateRequestType[1];
                // RecipientLocationNumber is filled from the PkgNo field.
                request.RequestedShipment.RecipientLocationNumber = PkgNo.ToString();
                #region Package Details
                // Insured value is skipped only for the exact text "0". An empty value still sends
                // an insured amount of 0, "0.00" sends 0.00, and "12.50" sends 12.50 USD.
                if (objShipManf.Value != "0")
                {
                    request.RequestedShipment.RequestedPackageLineItems[0].InsuredValue = new FedExShipServiceWebReference.Money();
                    if (objShipManf.Value == "")
                    {
                        request.RequestedShipment.RequestedPackageLineItems[0].InsuredValue.Amount = 0;
                    }
                    else
                    {
                        request.RequestedShipment.RequestedPackageLineItems[0].InsuredValue.Amount = decimal.Parse(objShipManf.Value);
                    }


                    request.RequestedShipment.RequestedPackageLineItems[0].InsuredValue.Currency = "USD";
                    clsLogger.debug("Declared Insurance Value:" + objShipManf.Value);

                }

                // Package weight is parsed in pounds from the manifest text. An empty or
                // non-numeric weight throws, and the manifest gets an exception record instead of
                // a label.
                request.RequestedShipment.RequestedPackageLineItems[0].Weight = new FedExShipServiceWebReference.Weight();
                { 
                    clsLogger.debug("Actual weight: " + objShipManf.Weight);
                    request.RequestedShipment.RequestedPackageLineItems[0].Weight.Value = decimal.Parse(objShipManf.Weight);
                    request.RequestedShipment.RequestedPackageLineItems[0].Weight.Units = FedExShipServiceWebReference.WeightUnits.LB;
                }
                string CarrierGenericL = "";
                string CarrierGenericW = "";
                string CarrierGenericH = "";
                if (strSizeId != "")
                {
                    clsLogger.debug("Container Size:" + strSizeId + "-" + CarrierGenericL + "X" + CarrierGenericW + "X" + CarrierGenericH);
                }

                #region Length width height
                /* Passing Values of packge dimensions in  Package Details */
                request.RequestedShipment.RequestedPackageLineItems[0].Dimensions = new FedExShipServiceWebReference.Dimensions();
                if (strSizeId != "" && CarrierGenericL != "" && CarrierGenericW != "" && CarrierGenericH != "")
                {                    
                    request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Length = CarrierGenericL;
                    request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Width = CarrierGenericW;
                    request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Height = CarrierGenericH;
                }
                else
                {                    
                    // Fixed dimensions of 13 by 5 by 10 inches are sent whenever the
                    // container-size branch above is not taken.
                    request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Length = "13";
                    request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Width = "5";
                    request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Height = "10";
                }
                request.RequestedShipment.RequestedPackageLineItems[0].Dimensions.Units = FedExShipServiceWebReference.LinearUnits.IN;
                #endregion
                #region customerrefrences

                //Reference Details
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences = new FedExShipServiceWebReference.CustomerReference[3];
                // Three references go on the package: the order number as PO number, the container
                // LP as customer reference, and Reference2 as invoice number. The label rewrite
                // after the reply relabels these captions in the printed text.
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[0] = new FedExShipServiceWebReference.CustomerReference();
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[0].CustomerReferenceType = FedExShipServiceWebReference.CustomerReferenceType.P_O_NUMBER;
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[0].Value = objShipManf.OrdNo.ToString();

                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[1] = new FedExShipServiceWebReference.CustomerReference();
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[1].CustomerReferenceType = FedExShipServiceWebReference.CustomerReferenceType.CUSTOMER_REFERENCE;
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[1].Value = objShipManf.ContLP.ToString();


                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[2] = new FedExShipServiceWebReference.CustomerReference();
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[2].CustomerReferenceType = FedExShipServiceWebReference.CustomerReferenceType.INVOICE_NUMBER;
                // Reference2 is cut to its first 30 characters, so a 42-character value keeps
                // characters 1 to 30.
                string invoice = objShipManf.Ref2.ToString();
                if (invoice != string.Empty && invoice.Length > 30)
                {
                    invoice = invoice.Substring(0, 30);
                }
                request.RequestedShipment.RequestedPackageLineItems[0].CustomerReferences[2].Value = invoice;
                #endregion
                #region COD
                // COD is requested only when the manifest's COD flag is "Y". The package-level COD
                // details are added after the customs block.
                bool blnCodDetails = false;

                if (objShipManf.CodPrt == "Y")
                {
                    blnCodDetails = true;
                }
                #endregion
                #endregion
                #endregion

                

                #region Internationalship               
                // Customs details are built only for INTERNATIONAL_ECONOMY. The sender pays duties
                // on the FedExAccount account, the payor country is the recipient country, and the
                // contents are declared as non-documents.
                if (objShipManf.CarSvcLvl == "INTERNATIONAL_ECONOMY")
                {
                    // Customer Details (mandatory)
                    request.RequestedShipment.CustomsClearanceDetail = new FedExShipServiceWebReference.CustomsClearanceDetail();
                    request.RequestedShipment.CustomsClearanceDetail.DutiesPayment = new FedExShipServiceWebReference.Payment();
                    request.RequestedShipment.CustomsClearanceDetail.DutiesPayment.PaymentType = FedExShipServiceWebReference.PaymentType.SENDER;
                    request.RequestedShipment.CustomsClearanceDetail.DocumentContent = FedExShipServiceWebReference.InternationalDocumentContentType.NON_DOCUMENTS;
                    request.RequestedShipment.CustomsClearanceDetail.DutiesPayment.Payor = new FedExShipServiceWebReference.Payor();
                    request.RequestedShipment.CustomsClearanceDetail.DutiesPayment.Payor.AccountNumber = ConfigurationManager.AppSettings["FedExAccount"].ToString();
                    request.RequestedShipment.CustomsClearanceDetail.DutiesPayment.Payor.CountryCode = objShipManf.Country.ToString();
                    // Commodity lines come from the form's CreateInternationalIparcelShipment, not
                    // from the method of the same name in this class. Each row becomes one
                    // commodity.
                    DataTable CustomsITEMSds = objfrmintegrator.CreateInternationalIparcelShipment(objShipManf);
                    int i = CustomsITEMSds.Rows.Count;
                    ArrayList commodityList = new ArrayList();
                    for (int j = 0; j < i; j++)
                    {
                        FedExShipServiceWebReference.Commodity commodity = new FedExShipServiceWebReference.Commodity();
                        // An empty item weight is sent as 0.1 pound. Every commodity counts as one
                        // piece, with quantity units EA.
                        string s = Convert.ToString(CustomsITEMSds.Rows[j]["Item_Weight"]);
                        if ((s == null) || (s == ""))
                        {
                            s = "0.1";
                        }
                        commodity.NumberOfPieces = "1";
                        // Only the first commodity carries the description from the
                        // EndiciaInternationalDescription setting; the rest carry a fixed text.
                        if (j == 0)
                        {
                            commodity.Description = (ConfigurationManager.AppSettings["EndiciaInternationalDescription"].ToString());
                        }
                        else
                        {
                            commodity.Description = "Not Required";
                        }

                        // Country of manufacture is the commodity row's Ship_Country text.
                        commodity.CountryOfManufacture = CustomsITEMSds.Rows[j]["Ship_Country"].ToString();
                        commodity.Weight = new FedExShipServiceWebReference.Weight();
                        commodity.Weight.Value = Convert.ToDecimal(s);
                        commodity.Weight.Units = FedExShipServiceWebReference.WeightUnits.LB;
                        // Quantity text is copied from ShipmentQty. The unit price is parsed from
                        // Item_Unitvalue as a decimal in USD.
                        commodity.Quantity = CustomsITEMSds.Rows[j]["ShipmentQty"].ToString();
                        commodity.QuantityUnits = "EA";
                        commodity.UnitPrice = new FedExShipServiceWebReference.Money();
                        commodity.UnitPrice.Amount = Convert.ToDecimal(CustomsITEMSds.Rows[j]["Item_Unitvalue"]);
                        commodity.UnitPrice.Currency = "USD";

                        request.RequestedShipment.CustomsClearanceDetail.CustomsValue = new FedExShipServiceWebReference.Money();
                        request.RequestedShipment.CustomsClearanceDetail.CustomsValue.Amount = Convert.ToDecimal(CustomsITEMSds.Rows[j]["Item_Unitvalue"]);
                        request.RequestedShipment.CustomsClearanceDetail.CustomsValue.Currency = "USD";

                        commodityList.Add(commodity);
                    }

                    // The ArrayList is copied into the typed array that the proxy expects.
                    FedExShipServiceWebReference.Commodity[] commodityArray = commodityList.ToArray(typeof(FedExShipServiceWebReference.Commodity)) as FedExShipServiceWebReference.Commodity[];
                    // Commodities are set once, after the loop; with no commodity rows the array
                    // is empty.
                    request.RequestedShipment.CustomsClearanceDetail.Commodities = commodityArray;

                }
                #endregion

                #region CODDetails
                // COD is attached to the package with guaranteed funds and the COD amount in USD.
                // An empty amount fails to parse, and the manifest gets an exception record
                // instead of a label.
                if (blnCodDetails)
                {
                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested = new FedExShipServiceWebReference.PackageSpecialServicesRequested();
                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.SpecialServiceTypes = new FedExShipServiceWebReference.PackageSpecialServiceType[1];
                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.SpecialServiceTypes[0] = FedExShipServiceWebReference.PackageSpecialServiceType.COD;


                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.CodDetail = new FedExShipServiceWebReference.CodDetail();
                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.CodDetail.CollectionType = FedExShipServiceWebReference.CodCollectionType.GUARANTEED_FUNDS;

                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.CodDetail.CodCollectionAmount = new FedExShipServiceWebReference.Money();
                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.CodDetail.CodCollectionAmount.Amount = Convert.ToDecimal(objShipManf.CodAmt);
                    request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested.CodDetail.CodCollectionAmount.Currency = "USD";
                }
                #endregion

                // The web service call is synchronous; a transport or SOAP failure throws into the
                // outer catch.
                FedExShipServiceWebReference.ProcessShipmentReply reply = objShipService.processShipment(request);

                // Any severity other than ERROR and FAILURE, warnings and notes included, counts
                // as success.
                if (reply.HighestSeverity != FedExShipServiceWebReference.NotificationSeverityType.ERROR && reply.HighestSeverity != FedExShipServiceWebReference.NotificationSeverityType.FAILURE)
                {
                    Console.WriteLine("Package details\n");
                    // Each completed package gives one label, one saved file, one print and one
                    // NetSuite write-back. Only its first tracking id is used.
                    foreach (FedExShipServiceWebReference.CompletedPackageDetail completedPackageDetail in reply.CompletedShipmentDetail.CompletedPackageDetails)
                    {
                        Console.WriteLine("Tracking # {0} Form ID {1}",
                          completedPackageDetail.TrackingIds[0].TrackingNumber,
                           completedPackageDetail.TrackingIds[0].TrackingNumber);
                        objShipManf.TrackingNo = completedPackageDetail.TrackingIds[0].TrackingNumber.ToString();
                        // The master number written back is strTrackNo when set, otherwise the
                        // package's own tracking number, so a first or single package is its own
                        // master.
                        if (strTrackNo != "")
                        {

                            objShipManf.MastTrackingNo = strTrackNo;
                        }
                        else
                        {
                            objShipManf.MastTrackingNo = completedPackageDetail.TrackingIds[0].TrackingNumber.ToString();
                        }
                        Console.WriteLine("\nRate details\n");

                        // For non-international services, the rating replaces Weight with the
                        // billing weight and Charges with the net charge; with several rate
                        // details, the last one wins. Without rating data, charges become "0" and
                        // weight becomes "1".
                        if (objShipManf.CarSvcLvl != "INTERNATIONAL_ECONOMY")
                        {
                            if (completedPackageDetail.PackageRating != null)
                            {
                                foreach (FedExShipServiceWebReference.PackageRateDetail shipRateDetail in completedPackageDetail.PackageRating.PackageRateDetails)
                                {
                                    if (shipRateDetail.BillingWeight != null)
                                        clsLogger.debug(" Billing weight {0} {1}" + shipRateDetail.BillingWeight.Value);
                                    objShipManf.Weight = shipRateDetail.BillingWeight.Value.ToString();

                                    if (shipRateDetail.BaseCharge != null)
                                        clsLogger.debug("    Base charge {0} {1}" + shipRateDetail.BaseCharge.Amount);

                                    if (shipRateDetail.NetCharge != null)
                                        clsLogger.debug("     Net charge {0} {1}" + shipRateDetail.NetCharge.Amount);
                                    objShipManf.Charges = shipRateDetail.NetCharge.Amount.ToString();

                                    if (shipRateDetail.Surcharges != null)
                                    {
                                        foreach (FedExShipServiceWebReference.Surcharge surcharge in shipRateDetail.Surcharges)
                                        {
                                            Console.WriteLine("{0} surcharge {1} {2}",
                                                         surcharge.SurchargeType,
                                                            surcharge.Amount.Amount,
                                                            surcharge.Amount.Currency);
                                        }
                                    }


                                    if (shipRateDetail.TotalSurcharges != null)
                                        clsLogger.debug("Total surcharge {0} {1}" + shipRateDetail.TotalSurcharges.Amount);
                                }
                            }
                            else
                            {
                                objShipManf.Charges = "0";
                                objShipManf.Weight = "1";

                            }
                        }
                        Console.WriteLine("\nRouting details\n");

                        // Save the label to a file
                        string path = ConfigurationManager.AppSettings["GetLabelsPath"].ToString();
                        // Labels are saved in a FedEx subfolder under the GetLabelsPath setting,
                        // created on demand. A failure to create it is ignored here and surfaces
                        // when the file is opened.
                        string strLabelPath = path + @"\" + "FedEx";
                        try
                        {
                            if (!Directory.Exists(strLabelPath))
                            {
                                Directory.CreateDirectory(strLabelPath);
                            }

                        }
                        catch (Exception ex)
                        { }

                        // The file name is the tracking number plus the LabelOutputFormat text,
                        // such as "123.ZPL" in the FedEx folder. FileMode.Create overwrites an
                        // earlier file of that name. Only the first label part is written.
                        string filename = strLabelPath + @"\" + completedPackageDetail.TrackingIds[0].TrackingNumber + "." + strOutFormat;
                        FileStream fs = new FileStream(filename, FileMode.Create);
                        fs.Write(completedPackageDetail.Label.Parts[0].Image, 0, completedPackageDetail.Label.Parts[0].Image.Length);
                        fs.Close();

                        // The bytes are read back as text using File.ReadAllText's default UTF-8
                        // decoding.
                        string Text = File.ReadAllText(filename);

                        // The label file is read back as text and rewritten before printing, so
                        // these replacements only work on text formats such as ZPL. A PDF label
                        // is not written back, so its bytes stay as FedEx sent them.
                        Text = Text.Replace("Invoice", "SO");
                        // Order matters here. A caption "INV:" first becomes "SO:", and the later
                        // "SO:" rule turns it into "PO#". "PO:" becomes "SO#", which no later rule
                        // touches. These are plain substring replacements, so any other occurrence
                        // of "Inv", "INV" or "Dept" in the label, inside words too, is rewritten
                        // as well.
                        Text = Text.Replace("INVOICE", "SO");
                        Text = Text.Replace("Inv", "SO");
                        Text = Text.Replace("INV", "SO");
                        Text = Text.Replace("PO:", "SO#");
                        Text = Text.Replace("SO:", "PO#");
                        // Department captions are replaced with the container LP, so "DEPT"
                        // becomes "CONT LP#C7" for LP C7.
                        Text = Text.Replace("Dept", "CONT LP#" + objShipManf.ContLP);
                        Text = Text.Replace("DEPT", "CONT LP#" + objShipManf.ContLP);
                        // Four exact field commands have the last number of their parameter list
                        // changed from 15 to 50. If the label layout differs, these strings are
                        // not found and nothing changes.
                        Text = Text.Replace("^FO16,358^A0N,15,15", "^FO16,358^A0N,15,50");
                        Text = Text.Replace("^FO16,373^A0N,15,15", "^FO16,373^A0N,15,50");
                        Text = Text.Replace("^FO16,388^A0N,15,15", "^FO16,388^A0N,15,50");
                        Text = Text.Replace("^FO406,388^A0N,15,15", "^FO406,388^A0N,15,50");


                        if (strOutFormat != "PDF")
                            File.WriteAllText(filename, Text);
                        // The PrintDialog is used only to hold a PrinterSettings object. The label
                        // goes through RawPrinterHelper.SendFileToPrinter to the manifest's
                        // printer or, when that is empty, to the ZebraPrinter setting.
                        PrintDialog printDialog = new PrintDialog();
                        if (objShipManf.PrinterName != string.Empty)
                        {
                            printDialog.PrinterSettings.PrinterName = objShipManf.PrinterName;
                        }
                        else
                        {
                            printDialog.PrinterSettings.PrinterName = ConfigurationManager.AppSettings["ZebraPrinter"].ToString();
                        }
                        RawPrinterHelper.SendFileToPrinter(printDialog.PrinterSettings.PrinterName, filename.ToString());
                        if (blnCodDetails)
                        {
                            // The COD return label is taken from the first completed package and
                            // saved directly in the GetLabelsPath folder, named with the tracking
                            // number and a "_COD.zpl" suffix. It is sent to the same printer.
                            string codfilename = path + @"\" + completedPackageDetail.TrackingIds[0].TrackingNumber + "_COD" + ".zpl";
                            fs = new FileStream(codfilename, FileMode.Create);
                            fs.Write(reply.CompletedShipmentDetail.CompletedPackageDetails[0].CodReturnDetail.Label.Parts[0].Image, 0, reply.CompletedShipmentDetail.CompletedPackageDetails[0].CodReturnDetail.Label.Parts[0].Image.Length);
                            fs.Close();
                            RawPrinterHelper.SendFileToPrinter(printDialog.PrinterSettings.PrinterName, codfilename.ToString());
                        }
                        // INTERNATIONAL_ECONOMY shipments write back charges "0" and weight "1".
                        // The update call that follows writes order, LP, master and package
                        // tracking numbers, charges, weight, the fixed code "U" and the label path
                        // to NetSuite through cnw.
                        if (objShipManf.CarSvcLvl == "INTERNATIONAL_ECONOMY")
                        {
                            objShipManf.Charges = "0";
                            objShipManf.Weight = "1";
                        }
                        //////Update NS Records//////
                        WMSLite_UpdateNSRecords.updateNSrecords(objShipManf.OrdNo, objShipManf.ContLP, objShipManf.MastTrackingNo, objShipManf.TrackingNo, objShipManf.Charges, objShipManf.Weight, "U", filename, cnw);
                    }
                    // Console output goes to the process's console, if there is one; these reply
                    // details are not kept anywhere else.
                    Console.WriteLine("URSA prefix {0} suffix {1}",
                         reply.CompletedShipmentDetail.OperationalDetail.UrsaPrefixCode,
                            reply.CompletedShipmentDetail.OperationalDetail.UrsaSuffixCode);

                    Console.WriteLine("Delivery day {0} Delivery date {1}",
                         reply.CompletedShipmentDetail.OperationalDetail.DeliveryDay,
                         reply.CompletedShipmentDetail.OperationalDetail.DeliveryDate);
                }
                else
                {
                    // On ERROR or FAILURE, only the first notification's message is logged and
                    // recorded on the manifest. No label is saved or printed.
                    string strerrormessage = "Error message in Fedex GateWay" + reply.Notifications[0].Message;
                    clsLogger.debug("Error message in Fedex GateWay" + reply.Notifications[0].Message);
                    objfrmintegrator.updateShipmanifestException(objShipManf.OrdNo, objShipManf.ContLP, strerrormessage);
                }
            }
            catch (Exception ex)
            {
                clsLogger.debug(ex.Message);
                objfrmintegrator.updateShipmanifestException(objShipManf.OrdNo, objShipManf.ContLP, ex.Message);
             }
            // This line is logged after a success, an error reply and an exception alike.
            clsLogger.debug("Transmission Completed");
        }

        #endregion FedExFileDownload

        #region GetNSShipLabels
        /// <summary>
        /// Get NS Ship labels
        /// </summary>


        public void GetNSShipLabels()
        {
                // Finds manifests flagged for reprint, sends each saved label file to a printer,
                // and clears the flag when ReprintShipLabels is "true". The whole loop sits in one
                // try, so an exception from one record stops the records after it.
                try
                {
                    string strType = string.Empty;
                    bool bFlag = true;

                    // login runs again and replaces cnw's cookie container.
                    // Configure_SearchPreferences is not called here, so the search uses whatever
                    // preferences cnw already holds, if any.
                    login(true);

                    com.netsuite.webservices.CustomRecordSearch rs = new com.netsuite.webservices.CustomRecordSearch();
                    com.netsuite.webservices.CustomRecordSearchAdvanced csr = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                    com.netsuite.webservices.CustomRecordSearchBasic crsh = new com.netsuite.webservices.CustomRecordSearchBasic();
                    com.netsuite.webservices.CustomRecordSearchRow crsrow = new com.netsuite.webservices.CustomRecordSearchRow();
                    com.netsuite.webservices.CustomRecordSearchRowBasic crsrb1 = new com.netsuite.webservices.CustomRecordSearchRowBasic();
                    com.netsuite.webservices.RecordRef crRecordRef = new com.netsuite.webservices.RecordRef();

                    crRecordRef.externalId = @"customrecord_wmsse_ship_manifest";
                    crRecordRef.type = com.netsuite.webservices.RecordType.customRecord;
                    crRecordRef.internalId = (ConfigurationManager.AppSettings["InternalId"]);
                    crsh.recType = crRecordRef;

                    // The filters are reprint flag true, exception detail is null, and location
                    // equal to SiteID when that is set; index 2 is not assigned.
                    crsh.customFieldList = new com.netsuite.webservices.SearchCustomField[4];
                    // A boolean search value needs searchValueSpecified set to true, or it is left
                    // out of the request.
                    crsh.customFieldList[0] = new com.netsuite.webservices.SearchBooleanCustomField();
                    ((com.netsuite.webservices.SearchBooleanCustomField)crsh.customFieldList[0]).internalId = "custrecord_wmsse_ship_reprint";
                    ((com.netsuite.webservices.SearchBooleanCustomField)crsh.customFieldList[0]).searchValue = bFlag;
                    ((com.netsuite.webservices.SearchBooleanCustomField)crsh.customFieldList[0]).searchValueSpecified = true;

                    crsh.customFieldList[1] = new com.netsuite.webservices.SearchStringCustomField();
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).internalId = "custrecord_wmsse_ship_exceptiondetail";
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).operatorSpecified = true;
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                    ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).searchValue = null;


                    string siteid = ConfigurationManager.AppSettings["SiteID"];
                    // Same location rule as the shipping search: the filter is added for a
                    // non-empty SiteID, and the key must be present.
                    if (siteid != String.Empty || siteid != "")
                    {
                        crsh.customFieldList[3] = new com.netsuite.webservices.SearchStringCustomField();
                        ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[3]).internalId = "custrecord_wmsse_ship_location";
                        ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[3]).operatorSpecified = true;
                        ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[3]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                        ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[3]).searchValue = siteid.Trim();
                    }


                    rs.basic = crsh;

                    com.netsuite.webservices.SearchResult res = cnw.search(rs);

                    if (res.status.isSuccess)
                    {
                        // Each record's fields are read into locals declared inside the loop, so
                        // no value carries over from one record to the next.
                        for (int i = 0; i < res.recordList.Length; i++)
                        {
                            com.netsuite.webservices.CustomRecord custRcd = (com.netsuite.webservices.CustomRecord)res.recordList[i];
                            string internalIDwmsmanf = custRcd.internalId.ToString();
                            clsLogger.debug("id::" + internalIDwmsmanf);
                            string strcarrier = string.Empty;
                            string strContainerLP = string.Empty;
                            string strPrinter = string.Empty;
                            string strPath = string.Empty;
                            string ServiceLevel = string.Empty;
                            string Id = string.Empty;
                            Id = custRcd.internalId.ToString();

                            for (int j = 0; j < custRcd.customFieldList.Length; j++)
                            {
                                strType = custRcd.customFieldList[j].GetType().Name;
                                // Only text fields are read. Here the container LP comes from its
                                // own field, not from Reference5 as in the shipping path, and the
                                // label path is whatever the label path field holds.
                                if (strType == "StringCustomFieldRef")
                                {
                                    string scmid = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string value = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).value;
                                    #region Carrier
                                    if (scmid == "custrecord_wmsse_ship_carrier")
                                    {
                                        if (value != "")
                                        {
                                            strcarrier = value;
                                        }
                                        else
                                            strcarrier = "";
                                    }
                                    #endregion
                                    #region ServiceLevel 
                                    if (scmid == "custrecord_wmsse_ship_servicelevel")
                                    {
                                        if (value != "")
                                        {
                                            ServiceLevel = value;
                                        }
                                        else
                                            ServiceLevel = "";
                                    }
                                    #endregion
                                    #region ContinarLP
                                    if (scmid == "custrecord_wmsse_ship_contlp")
                                    {
                                        if (value != "")
                                        {
                                            strContainerLP = value;
                                        }
                                        else
                                            strContainerLP = "";
                                    }
                                    #endregion
                                    #region Printer Name 
                                    if (scmid == "custrecord_wmsse_ship_printername")
                                    {
                                        if (value != "")
                                        {
                                            strPrinter = value;
                                        }
                                        else
                                            strPrinter = "";
                                    }
                                    #endregion
                                    #region Label filepath
                                    if (scmid == "custrecord_wmsse_ship_labelpath")
                                    {
                                        if (value != "")
                                        {
                                            strPath = value;
                                        }
                                        else
                                            strPath = "";
                                    }
                                    #endregion

                                    #region Getting Id
                                    // The "name" field replaces the internal id used to clear the
                                    // reprint flag. The update then targets the record by that
                                    // value; an empty one keeps the internal id.
                                    if (scmid == "name")
                                    {
                                        if (value != "")
                                        {
                                            Id = value;
                                        }
                                        else
                                            Id = internalIDwmsmanf;
                                    }
                                    #endregion
                                }

                            }
                            // Reprinting comes first. ReprintShipLables rethrows any exception
                            // into the outer catch, so the failing record keeps its reprint flag
                            // and the remaining records are not visited in this run.
                            ReprintShipLables(strContainerLP, strcarrier, ServiceLevel, strPath, strPrinter);
                            #region UpdateReprintFlag
                            // With ReprintShipLabels not "true" the flag stays set, so the same
                            // manifests are found and printed again on every call.
                            if (ConfigurationManager.AppSettings["ReprintShipLabels"] == "true")
                            {
                                UpdateShipmanifestReprintFlagByID(Id);
                            }
                            #endregion
                        }
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.debug("Issue In RePrint Shiplabels" + ex.ToString());
                }

        }
        #endregion
        #region UpdateShipmanifestReprintFlagByID
        /// <summary>
        ///  Update ship manifest reprint flag By ID
        /// </summary>       

        public void UpdateShipmanifestReprintFlagByID(string InternalID)
        {
            try
            {
                // Clears the reprint flag on one manifest by sending an update that carries only
                // that field; other fields are left as they are.
                clsLogger.debug("Updatationtimestart For ShipManifest Reprint : " + DateTime.Now.ToShortTimeString());
                clsError objError = new clsError();
                com.netsuite.webservices.CustomRecordSearch rs = new com.netsuite.webservices.CustomRecordSearch();
                com.netsuite.webservices.CustomRecordSearchAdvanced csr = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                com.netsuite.webservices.CustomRecordSearchBasic crsh = new com.netsuite.webservices.CustomRecordSearchBasic();
                com.netsuite.webservices.CustomRecordSearchRow crsrow = new com.netsuite.webservices.CustomRecordSearchRow();
                com.netsuite.webservices.CustomRecordSearchRowBasic crsrb1 = new com.netsuite.webservices.CustomRecordSearchRowBasic();
                com.netsuite.webservices.CustomRecord custRcd = new com.netsuite.webservices.CustomRecord();
                com.netsuite.webservices.RecordRef crRecordRef = new com.netsuite.webservices.RecordRef();

                // The record type comes from the same InternalId setting the searches use.
                // typeSpecified must be true for the type to be serialized.
                crRecordRef.internalId = ConfigurationManager.AppSettings["InternalId"];
                crRecordRef.type = com.netsuite.webservices.RecordType.customRecord;
                crRecordRef.typeSpecified = true;
                custRcd.recType = crRecordRef;
                // The record is addressed by the id passed in, which GetNSShipLabels may have
                // replaced with the record's name value.
                custRcd.internalId = InternalID.ToString();
                com.netsuite.webservices.CustomFieldRef[] customFields = new com.netsuite.webservices.CustomFieldRef[1];
                com.netsuite.webservices.BooleanCustomFieldRef reprintFlag = new com.netsuite.webservices.BooleanCustomFieldRef();
                reprintFlag.value = false;
                reprintFlag.internalId = "custrecord_wmsse_ship_reprint";
                customFields[0] = reprintFlag;
                custRcd.customFieldList = customFields;

                // The update's response status is not checked; only an exception is passed on to
                // the caller.
                cnw.update(custRcd);
                clsLogger.debug("updationstoptime For ShipManifest Reprint: " + DateTime.Now.ToShortTimeString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region ReprintShipLables
        /// <summary>
        /// RePrint Ship Labels Based On Ship manifest Records            
        /// </summary>
        /// <param name="containerlp"></param>
        /// <param name="carrier"></param>
        /// <param name="servicelevel"></param>
        /// <param name="labelpath"></param>
        /// <param name="printername"></param>
        /// 
        public void ReprintShipLables(string containerlp, string carrier, string servicelevel, string labelpath, string printername)
        {
            // Picks a print route by searching the lowercased carrier text for "iparcel", "fedex"
            // and "ups"; the three tests are independent. A missing label file makes its branch do
            // nothing, and any exception is passed to the caller.
            try
            {
                Boolean requiredCarrierService = false;
                
                // Convert.ToString turns a null carrier into an empty string, which matches none
                // of the routes.
                string carriermod = Convert.ToString(carrier).ToLower();
                requiredCarrierService = carriermod.Contains("fedex");
                Boolean requiredCarrierService_iparcel = carriermod.Contains("iparcel");
                Boolean requiredCarrierService_ups = carriermod.Contains("ups");

                if (requiredCarrierService_iparcel == true)
                {
                    if (printername == string.Empty)
                    {
                        // AppSettings keys are looked up without regard to case, so "zebraprinter"
                        // reads the ZebraPrinter setting.
                        printername = ConfigurationManager.AppSettings["zebraprinter"];
                    }
                    if (File.Exists(labelpath))
                    {
                        // The shell print verb hands the file to the application registered for
                        // its extension, which generally prints to the Windows default printer;
                        // that is why SetDefaultPrinter runs just before it.
                        SetDefaultPrinter(printername);
                        ProcessStartInfo info = new ProcessStartInfo();
                        info.Verb = "print";
                        info.Arguments = printername;
                        info.FileName = labelpath;
                        info.CreateNoWindow = true;
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        Process p = new Process();
                        p.StartInfo = info;
                        p.Start();
                        // The call waits for the started application to go idle, then three more
                        // seconds, then asks its main window to close. If that request fails, the
                        // process is killed. Each reprint on this route blocks for at least three
                        // seconds.
                        p.WaitForInputIdle();
                        System.Threading.Thread.Sleep(3000);
                        if (false == p.CloseMainWindow())
                            p.Kill();
                    }
                }

                if (requiredCarrierService == true)
                {
                    if (printername == string.Empty)
                    {
                        printername = ConfigurationManager.AppSettings["zebraprinter"];
                    }
                    if (File.Exists(labelpath))
                    {
                        SetDefaultPrinter(printername);
                        // FedEx labels are sent by name to the printer through RawPrinterHelper,
                        // the same way they were first printed.
                        RawPrinterHelper.SendFileToPrinter(printername, labelpath);
                    }
                }

                if (requiredCarrierService_ups == true)
                {
                    if (printername == string.Empty)
                    {
                        // UPS labels fall back to the LaserPrinter setting instead of the
                        // ZebraPrinter one.
                        printername = ConfigurationManager.AppSettings["LaserPrinter"];
                    }
                    if (File.Exists(labelpath))
                    {
                        SetDefaultPrinter(printername);
                        ProcessStartInfo info = new ProcessStartInfo();
                        info.Verb = "print";
                        info.Arguments = printername;
                        info.FileName = labelpath;
                        info.CreateNoWindow = true;
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        Process p = new Process();
                        p.StartInfo = info;
                        p.Start();
                        p.WaitForInputIdle();
                        System.Threading.Thread.Sleep(3000);
                        if (false == p.CloseMainWindow())
                            p.Kill();
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region Endicia_XmlRequest
        /// <summary>
        /// Endicia_XmlRequest
        /// </summary>
        /// <param name="clsShipManf"></param>
        /// <returns></returns>
        public void Endicia_XmlRequest(clsShipManf clsShipManf)
        {
            // This form instance is used only to record errors on the manifest.
            frmNetsuiteintegrator objfrmintegrator = new frmNetsuiteintegrator();
            try
            {
                // Builds a domestic or international Endicia label request as XML text and posts
                // it through the EwsLabelService proxy. On success it prints and writes back
                // through PrintEndiciaLabel. Any error text or exception is recorded on the
                // manifest by order and LP.
                clsLogger.debug("Endicia_XmlRequest");
                com.envmgr.www.EwsLabelService objWebcall = new com.envmgr.www.EwsLabelService();
                com.envmgr.www.LabelRequest objLabelRequest = new com.envmgr.www.LabelRequest();
                com.envmgr.www.LabelRequestResponse objLabelResponse = new com.envmgr.www.LabelRequestResponse();
                // EndiciaLogin goes into RequesterID, EndiciaAccountID into AccountID and
                // EndiciaPassword into PassPhrase.
                string strAccountID = ConfigurationManager.AppSettings["EndiciaAccountID"];
                string strPassword = ConfigurationManager.AppSettings["EndiciaLogin"];
                string strAccountPassword = ConfigurationManager.AppSettings["EndiciaPassword"];
                // For the domestic request, the sender comes from the manifest's ship-from fields,
                // with the company used as both name and company. The international request reads
                // its sender from settings instead.
                string FromName = clsShipManf.ShipFromCompany;
                string FromCompany = clsShipManf.ShipFromCompany;
                string FromAddr1 = clsShipManf.ShipFromAddr1;
                string FromAddr2 = clsShipManf.ShipFromAddr2;
                string FromCity = clsShipManf.ShipFromCity;
                string FromState = clsShipManf.ShipFromState;
                string FromZip = clsShipManf.ShipFromZip;
                string FromPhone = clsShipManf.ShipFromPhone;
                string FromCountry = clsShipManf.ShipFromCountry;
                string PartnerCustomerID = ConfigurationManager.AppSettings["PartnerCustomerID"];
                StringBuilder sbrequest = new StringBuilder();

                #region Domestic Request
                // The domestic request is built when EndiciadomesticLabelGeneration is "true" and
                // the service is anything other than "PriorityMailInternational".
                if (ConfigurationManager.AppSettings["EndiciadomesticLabelGeneration"] == "true" && clsShipManf.CarSvcLvl != "PriorityMailInternational")
                {
                    sbrequest.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                    // Unless ProductionEnvironment is "true", the request carries Test="YES".
                    if (ConfigurationManager.AppSettings["ProductionEnvironment"] == "true")
                    {
                        sbrequest.Append(@"<LabelRequest >");
                    }
                    else
                    {
                        sbrequest.Append(@"<LabelRequest Test=""YES"" >");
                    }
                    // Values are concatenated into the XML without escaping, so text containing <
                    // or > would break the request; ampersands and commas were already removed
                    // from manifest text fields in GetNSShipMentData. RequesterID and AccountID
                    // also get a trailing space inside their elements.
                    sbrequest.Append(@"<RequesterID>" + strPassword + @" </RequesterID>");
                    sbrequest.Append(@"<AccountID>" + strAccountID + @" </AccountID>");
                    sbrequest.Append(@"<PassPhrase>");
                    sbrequest.Append(strAccountPassword ?? "");
                    sbrequest.Append(@"</PassPhrase>");
                    sbrequest.Append(@"<MailClass>");
                    // An empty service level becomes "FIRST" and is written back to the manifest
                    // object, so later steps see "FIRST" too.
                    if (clsShipManf.CarSvcLvl == string.Empty)
                    {
                        clsShipManf.CarSvcLvl = "FIRST";
                    }
                    sbrequest.Append(clsShipManf.CarSvcLvl ?? "");
                    sbrequest.Append(@"</MailClass>");
                    sbrequest.Append(@"<DateAdvance>");
                    sbrequest.Append("0");
                    sbrequest.Append(@"</DateAdvance>");
                    sbrequest.Append(@"<WeightOz>");
                    // Domestic weight is converted from pounds to ounces, with a minimum of 1. It is
                    // rounded to one decimal, so 2.46 becomes 2.5.
                    decimal WeightR = Convert.ToDecimal(clsShipManf.Weight) * 16;
                    if (WeightR < 1)
                    {
                        WeightR = 1;
                    }
                    // The n1 format inserts group separators. For example, 100 pounds gives 1600
                    // ounces, formatted "1,600.0", which Convert.ToDecimal reads back as 1600.0
                    // under the same culture.
                    WeightR = Convert.ToDecimal(WeightR.ToString("n1"));
                    // The ounce value is appended as text in the current culture, so its decimal
                    // separator follows that culture.
                    sbrequest.Append(WeightR + "");
                    sbrequest.Append(@"</WeightOz>");
                    sbrequest.Append(@"<Stealth>");
                    sbrequest.Append("True");
                    sbrequest.Append(@"</Stealth>");
                    // Insurance and signature are off, the declared value is 0 and the description
                    // is a fixed word; Stealth is set to True.
                    sbrequest.Append(@"<Services InsuredMail=""OFF"" SignatureConfirmation=""OFF"" />");
                    sbrequest.Append(@"<Value>");
                    sbrequest.Append("0");
                    sbrequest.Append(@"</Value>");
                    sbrequest.Append(@"<Description>");
                    sbrequest.Append("original");
                    sbrequest.Append(@"</Description>");
                    sbrequest.Append(@"<PartnerCustomerID>");
                    sbrequest.Append(strAccountID ?? "");
                    sbrequest.Append(@"</PartnerCustomerID>");
                    sbrequest.Append(@"<PartnerTransactionID>");
                    // The manifest's internal id is sent as the partner transaction id.
                    sbrequest.Append(clsShipManf.internalID ?? "");
                    sbrequest.Append(@"</PartnerTransactionID>");
                    sbrequest.Append(@"<ToName>");
                    sbrequest.Append(clsShipManf.Consignee ?? "");
                    sbrequest.Append(@"</ToName>");
                    sbrequest.Append(@"<ToCompany>");
                    sbrequest.Append(clsShipManf.Company ?? "");
                    sbrequest.Append(@"</ToCompany>");
                    sbrequest.Append(@"<ToAddress1>");
                    sbrequest.Append(clsShipManf.Addr1 ?? "");
                    sbrequest.Append(@"</ToAddress1>");
                    sbrequest.Append(@"<ToCity>");
                    sbrequest.Append(clsShipManf.City ?? "");
                    sbrequest.Append(@"</ToCity>");
                    sbrequest.Append(@"<ToState>");
                    sbrequest.Append(clsShipManf.State ?? "");
                    sbrequest.Append(@"</ToState>");
                    sbrequest.Append(@"<ToPostalCode>");
                    sbrequest.Append(clsShipManf.Zip ?? "");
                    sbrequest.Append(@"</ToPostalCode>");
                    sbrequest.Append(@"<ToPhone>");
                    sbrequest.Append(clsShipManf.Phone ?? "");
                    sbrequest.Append(@"</ToPhone>");
                    sbrequest.Append(@"<FromName>");
                    sbrequest.Append(FromName ?? "");
                    sbrequest.Append(@"</FromName>");
                    sbrequest.Append(@"<FromCompany>");
                    sbrequest.Append(FromCompany ?? "");
                    sbrequest.Append(@"</FromCompany>");
                    sbrequest.Append(@"<ReturnAddress1>");
                    sbrequest.Append(FromAddr1 ?? "");
                    sbrequest.Append(@"</ReturnAddress1>");
                    sbrequest.Append(@"<FromCity>");
                    sbrequest.Append(FromCity ?? "");
                    sbrequest.Append(@"</FromCity>");
                    sbrequest.Append(@"<FromState>");
                    sbrequest.Append(FromState ?? "");
                    sbrequest.Append(@"</FromState>");
                    sbrequest.Append(@"<FromPostalCode>");
                    sbrequest.Append(FromZip ?? "");
                    sbrequest.Append(@"</FromPostalCode>");
                    sbrequest.Append(@"<FromZIP4>");
                    sbrequest.Append(@"</FromZIP4>");
                    sbrequest.Append(@"<FromPhone>");
                    sbrequest.Append(FromPhone ?? "");
                    sbrequest.Append(@"</FromPhone>");
                    sbrequest.Append("</LabelRequest>");
                }
                #endregion
                #region InternationalRequest
                // For "PriorityMailInternational" with EndiciaInternationalLabelGeneration "true",
                // the international builder replaces the request.
                if ((ConfigurationManager.AppSettings["EndiciaInternationalLabelGeneration"] == "true") && clsShipManf.CarSvcLvl == "PriorityMailInternational")
                {
                    sbrequest = EndiciaInternational_XmlRequest(clsShipManf);
                }
                #endregion

                // The request is posted once for each of the two generation settings that is
                // "true", and objLabelResponse keeps the later reply. StringBuilder.Replace
                // changes sbrequest in place and returns it, so requestparameter is the same
                // builder with newlines removed.
                if (ConfigurationManager.AppSettings["EndiciaInternationalLabelGeneration"] == "true" && sbrequest.Length > 0)
                {
                    StringBuilder requestparameter = new StringBuilder();
                    requestparameter = sbrequest.Replace("\n", "");
                    objLabelResponse = objWebcall.GetPostageLabelXML(requestparameter.ToString());
                }
                if (ConfigurationManager.AppSettings["EndiciadomesticLabelGeneration"] == "true" && sbrequest.Length > 0)
                {
                    StringBuilder requestparameter = new StringBuilder();
                    requestparameter = sbrequest.Replace("\n", "");
                    objLabelResponse = objWebcall.GetPostageLabelXML(requestparameter.ToString());
                }
                #region response
                // When no request was built, such as a domestic service with domestic generation
                // off, nothing is sent and no exception is recorded.
                if (sbrequest.Length > 0)
                {
                    // A null ErrorMessage marks success.
                    if (objLabelResponse.ErrorMessage == null)
                    {

                        string Trackingnumber = objLabelResponse.TrackingNumber; ;
                        string shippingCharges = Convert.ToString(objLabelResponse.FinalPostage);
                        // The weight written back for Endicia labels is the fixed text "Not
                        // Required". Charges are the final postage, and the tracking number serves
                        // as both master and package number.
                        string actualweight = "Not Required";

                        if ((ConfigurationManager.AppSettings["EndiciaInternationalLabelGeneration"] == "true") && clsShipManf.CarSvcLvl == "PriorityMailInternational")
                        {
                            // International replies carry one image per label part. Each part is
                            // printed and written back with its 1-based part number in the file
                            // name.
                            int j = objLabelResponse.Label.Image.Length;
                            for (int i = 0; i < j; i++)
                            {
                                StringBuilder output = new StringBuilder();
                                string Base64LabelImage = "";
                               
                                string fileappendername = Convert.ToString(i + 1);
                                output.Append(objLabelResponse.Label.Image[i].Value);
                                // Newlines are stripped from each part before it is decoded.
                                Base64LabelImage = output.ToString().Replace("\n", "");
                                string Base64LabelImage1 = PrintEndiciaLabel(clsShipManf, objLabelResponse, Base64LabelImage, fileappendername, Trackingnumber, shippingCharges, actualweight);

                            }
                        }
                        // With domestic generation on, PrintEndiciaLabel is given an empty image
                        // and file suffix and takes the image from the reply itself.
                        if (ConfigurationManager.AppSettings["EndiciadomesticLabelGeneration"] == "true")
                        {
                            string Base64LabelImage1 = "";
                            string fileappendername = "";
                            string Base64LabelImage = PrintEndiciaLabel(clsShipManf, objLabelResponse, Base64LabelImage1, fileappendername, Trackingnumber, shippingCharges, actualweight);
                        }
                    }
                    else
                    {
                        // The error text from Endicia is recorded on the manifest, and nothing is
                        // printed.
                        objfrmintegrator.updateShipmanifestException(clsShipManf.OrdNo, clsShipManf.ContLP, objLabelResponse.ErrorMessage);
                    }
                }
                #endregion
                }
            catch (Exception ex)
            {
                // Any exception, including a missing setting or an unparseable weight, is recorded
                // on the manifest by its message.
                string ErrorLog = Convert.ToString(ex.Message);
                objfrmintegrator.updateShipmanifestException(clsShipManf.OrdNo, clsShipManf.ContLP, ErrorLog);
            }
        }
        #endregion
        #region PrintEndiciaLabel
        /// <summary>
        ///  PrintEndiciaLabel
        /// </summary>
        /// <param name="response"></param>
        /// <param name="Base64LabelImage"></param>
        private string PrintEndiciaLabel(clsShipManf clsShipManf, com.envmgr.www.LabelRequestResponse response, string Base64LabelImage, string filenameadd,string Trackingnumber,string shippingCharges,string actualweight)
        {
            frmNetsuiteintegrator objfrmintegrator = new frmNetsuiteintegrator();
                    // Saves one Endicia label image, prints it and writes the result back to
                    // NetSuite. For services other than "PriorityMailInternational", the image
                    // argument is replaced by the reply's Base64LabelImage.
                    if (clsShipManf.CarSvcLvl != "PriorityMailInternational")
            {
                Base64LabelImage = response.Base64LabelImage;
            }
            // Decoding failures, from bad base64 or non-image data, throw to the caller, whose
            // catch records them on the manifest.
            Image image = Base64ToImage(Base64LabelImage);
            string path = ConfigurationManager.AppSettings["GetLabelsPath"];
            string fileName = "";
            string endiciaLabelpath="";
            if (clsShipManf.CarSvcLvl != "PriorityMailInternational")
            {
                string endiciaLabelpath1 = Path.Combine(path, "Endicia");
                try
                {
                    if (!Directory.Exists(endiciaLabelpath1))
                    {
                        Directory.CreateDirectory(endiciaLabelpath1);
                    }

                }
                catch (Exception ex)
                { }
                // Domestic labels go to GetLabelsPath\Endicia\Endicia_{order}_{LP}.jpg.
                // International parts go to a folder per LP, so order SO1, LP C7, part 2 gives
                // Endicia\C7\Endicia_SO1_C7_2.jpg. A folder that can't be created is ignored here,
                // and the save below then fails.
                fileName = Path.Combine(endiciaLabelpath1, "Endicia_" + clsShipManf.OrdNo + "_" + clsShipManf.ContLP + @".jpg");
            }
            else
            {
                endiciaLabelpath = Path.Combine(path, "Endicia", clsShipManf.ContLP);
                try
                {
                    if (!Directory.Exists(endiciaLabelpath))
                    {
                        Directory.CreateDirectory(endiciaLabelpath);
                    }

                }
                catch (Exception ex)
                { }
                fileName = Path.Combine(endiciaLabelpath, "Endicia_" + clsShipManf.OrdNo + "_" + clsShipManf.ContLP + "_" + filenameadd + @".jpg");
            }
            // Image.Save with only a file name keeps the image's own format when an encoder for it
            // exists and falls back to PNG otherwise, so the .jpg extension does not make the file
            // a JPEG.
            image.Save(fileName);

            #region printing
            // The printer is the manifest's printer when set; otherwise it is the ZebraPrinter
            // setting for domestic labels and the LaserPrinter setting for international ones.
            string printername = clsShipManf.PrinterName;
            if (clsShipManf.CarSvcLvl != "PriorityMailInternational")
            {
                if (printername != string.Empty)
                {
                    printername = clsShipManf.PrinterName;
                }
                else
                {
                    printername = ConfigurationManager.AppSettings["ZebraPrinter"].ToString();
                }
            }
            else
            {
                if (printername != string.Empty)
                {
                    printername = clsShipManf.PrinterName;
                }
                else
                {
                    printername = ConfigurationManager.AppSettings["LaserPrinter"].ToString();
                }
            }
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The page handler reloads the saved file and draws it at the top-left corner at its
            // own size, without scaling. One page is printed, since HasMorePages stays false.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((thesender, ev) => { using (Image labelImage = Image.FromFile(fileName)) ev.Graphics.DrawImage(labelImage, new PointF(0, 0)); });
            pd.PrinterSettings.PrinterName = printername;
            // Print runs the page handler before returning, so the document can be disposed right
            // after.
            pd.Print();
            pd.Dispose();


            #endregion
            /////Update NS Records/////
                if (Trackingnumber != string.Empty)
                {
                    // For international labels, the folder holding all parts, rather than a single
                    // file, is recorded as the label path.
                    if (clsShipManf.CarSvcLvl == "PriorityMailInternational")
                    {
                        fileName = endiciaLabelpath;
                    }
                    

                    // The tracking number is written as both master and package number. A reply
                    // without one skips the write-back, even though the label was printed.
                    WMSLite_UpdateNSRecords.updateNSrecords(clsShipManf.OrdNo, clsShipManf.ContLP, Trackingnumber, Trackingnumber, shippingCharges, actualweight, "U", fileName, cnw);
                }
                // Returns the base64 text of the label; both callers ignore it.
                return Base64LabelImage;
        }
        #endregion
        #region EndiciaInternational_XmlRequest
        /// <summary>
        /// Endicia International Rquest
        /// </summary>
        /// <param name="clsShipManf"></param>
        /// <returns></returns>

        public StringBuilder EndiciaInternational_XmlRequest(clsShipManf clsShipManf)
        {

            // Builds the international label request as XML text. Sender details come from the
            // From* settings, and each must be present because ToString is called on it; a missing
            // one throws to Endicia_XmlRequest's catch.
            string strAccountID = ConfigurationManager.AppSettings["EndiciaAccountID"];
            string strPassword = ConfigurationManager.AppSettings["EndiciaLogin"];
            string strAccountPassword = ConfigurationManager.AppSettings["EndiciaPassword"];
            string FromName = ConfigurationManager.AppSettings["FromName"].ToString();
            string FromCompany = ConfigurationManager.AppSettings["FromCompany"].ToString();
            string FromAddr1 = ConfigurationManager.AppSettings["FromAddr1"].ToString();
            string FromAddr2 = ConfigurationManager.AppSettings["FromAddr2"].ToString();
            string FromCity = ConfigurationManager.AppSettings["FromCity"].ToString();
            string FromState = ConfigurationManager.AppSettings["FromState"].ToString();
            string FromZip = ConfigurationManager.AppSettings["FromZip"].ToString();
            string FromZip4 = ConfigurationManager.AppSettings["FromZip4"].ToString();
            string FromPhone = ConfigurationManager.AppSettings["FromPhone"].ToString();
            string FromCountry = ConfigurationManager.AppSettings["FromCountry"].ToString();
            string PartnerCustomerID = ConfigurationManager.AppSettings["PartnerCustomerID"];
            StringBuilder sbrequest = new StringBuilder();
            sbrequest.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            // The root attributes ask for an integrated international 4X6 PNG label at 300 dpi.
            sbrequest.Append(@" <LabelRequest LabelType=""International"" LabelSubtype=""Integrated"" ImageFormat=""PNG"" LabelSize=""4X6"" ImageResolution=""300"">");
            sbrequest.Append(@"<RequesterID>" + strPassword + @" </RequesterID>");
            sbrequest.Append(@"<AccountID>" + strAccountID + @" </AccountID>");
            sbrequest.Append(@"<PassPhrase>");
            sbrequest.Append(strAccountPassword ?? "");
            sbrequest.Append(@"</PassPhrase>");

            sbrequest.Append(@"<MailClass>");
            sbrequest.Append(clsShipManf.CarSvcLvl ?? "");
            sbrequest.Append(@"</MailClass>");

            sbrequest.Append(@"<WeightOz>");
            // Weight is raised to at least one pound before conversion to ounces, unlike the
            // domestic request, whose minimum applies after conversion. For example, 0.3 pounds is
            // sent as 16.0, and 2.46 pounds becomes 39.36, rounded to 39.4.
            decimal WeightR = Convert.ToDecimal(clsShipManf.Weight);
            if (WeightR < 1)
            {
                WeightR = 1;
            }
            if (WeightR > 0)
            {
                WeightR = WeightR * 16;
            }

            WeightR = Convert.ToDecimal(WeightR.ToString("n1"));
            sbrequest.Append(WeightR + "");
            sbrequest.Append(@"</WeightOz>");

            sbrequest.Append("  <MailPieceShape>PARCEL</MailPieceShape> ");

            sbrequest.Append("  <Services CertifiedMail=\"OFF\" COD=\"OFF\" DeliveryConfirmation=\"OFF\" ElectronicReturnReceipt=\"OFF\" InsuredMail=\"OFF\" RegisteredMail=\"OFF\" RestrictedDelivery=\"OFF\" ReturnReceipt=\"OFF\" SignatureConfirmation=\"OFF\" /> ");
            // The integrated customs form type is fixed.
            sbrequest.Append("  <IntegratedFormType>FORM2976A</IntegratedFormType> ");
            sbrequest.Append(@"<Services InsuredMail=""OFF"" SignatureConfirmation=""OFF"" />");

            sbrequest.Append(@"<Description>");
            sbrequest.Append("Sample label");
            sbrequest.Append(@"</Description>");
            // The international request sends the PartnerCustomerID setting as the partner
            // customer id.
            sbrequest.Append(@"<PartnerCustomerID>");
            sbrequest.Append(PartnerCustomerID ?? "");
            sbrequest.Append(@"</PartnerCustomerID>");
            sbrequest.Append(@"<PartnerTransactionID>");
            sbrequest.Append(clsShipManf.internalID ?? "");
            sbrequest.Append(@"</PartnerTransactionID>");

            /*International*/
            sbrequest.Append(" <CustomsInfo>");
            // The customs header values are fixed literals except the invoice number, which is the
            // manifest's order number. Undeliverable parcels are marked for return.
            sbrequest.Append("  <ContentsType>Other</ContentsType> ");
            sbrequest.Append("  <ContentsExplanation>Merchandise</ContentsExplanation> ");
            sbrequest.Append("  <RestrictionType>NONE</RestrictionType> ");
            sbrequest.Append("  <RestrictionCommments /> ");
            sbrequest.Append("  <SendersCustomsReference>Senders Ref</SendersCustomsReference> ");
            sbrequest.Append("  <ImportersCustomsReference>Importers Ref</ImportersCustomsReference> ");
            sbrequest.Append("  <LicenseNumber>License 123</LicenseNumber> ");
            sbrequest.Append("  <CertificateNumber>Cert No. 345</CertificateNumber> ");
            sbrequest.Append("  <InvoiceNumber> ");
            sbrequest.Append(clsShipManf.OrdNo ?? "");
            sbrequest.Append("  </InvoiceNumber> ");
            sbrequest.Append("  <NonDeliveryOption>RETURN</NonDeliveryOption> ");
            sbrequest.Append("  <EelPfc>NOEEI 30.37(a)</EelPfc> ");

            sbrequest.Append(" <CustomsItems>");

            /****Get Commodity details*****/
            DataTable CustomsITEMSds = CreateInternationalIparcelShipment(clsShipManf);
            // Commodity lines come from this class's CreateInternationalIparcelShipment, searched
            // by order number and LP. Each line becomes one CustomsItem.
            int count = CustomsITEMSds.Rows.Count;
            for (int j = 0; j < count; j++)
            {
                #region  Td_AddRow,
                // An empty item weight counts as 0.1 pound. Item weights are converted to ounces
                // without rounding or a minimum, so 0.25 pounds is sent as 4.00. Values keep the
                // spaces written around them.
                string s = Convert.ToString(CustomsITEMSds.Rows[j]["Item_Weight"]);
                if ((s == null) || (s == ""))
                {
                    s = "0.1";
                }
                sbrequest.Append(" <CustomsItem>");
                sbrequest.Append("  <Description> ");
                sbrequest.Append(CustomsITEMSds.Rows[j]["CommidityDescription"].ToString()??"");
                sbrequest.Append(" </Description> ");

                sbrequest.Append("  <Quantity> ");
                sbrequest.Append(CustomsITEMSds.Rows[j]["ShipmentQty"].ToString() ?? "");
                sbrequest.Append(" </Quantity> ");
                
                sbrequest.Append("  <Weight> ");
                decimal WeightO = Convert.ToDecimal(s);
                if (WeightO > 0)
                {
                    WeightO = WeightO * 16;
                }
                sbrequest.Append(" "+WeightO + "  ");
                sbrequest.Append("  </Weight> ");
                sbrequest.Append("  <Value> ");
                // Unit value and country of origin are copied as text from the commodity row.
                sbrequest.Append(CustomsITEMSds.Rows[j]["Item_Unitvalue"].ToString() ?? "");
                sbrequest.Append(" </Value> ");
                sbrequest.Append("  <CountryOfOrigin>");
                sbrequest.Append(CustomsITEMSds.Rows[j]["Ship_Country"].ToString() ?? "");
                sbrequest.Append(" </CountryOfOrigin> ");

                sbrequest.Append("  </CustomsItem>");
                #endregion
            }
            sbrequest.Append("  </CustomsItems>");
            sbrequest.Append("  </CustomsInfo>");
            // Certification and signer are fixed literals, and the postage price is requested in
            // the response.
            sbrequest.Append("  <CustomsCertify>true</CustomsCertify> ");
            sbrequest.Append("  <CustomsSigner>Benjamin Franklin</CustomsSigner> ");
            sbrequest.Append("  <ResponseOptions PostagePrice=\"true\" /> ");
            sbrequest.Append(@"<FromName>");
            sbrequest.Append(FromName ?? "");
            sbrequest.Append(@"</FromName>");
            sbrequest.Append(@"<FromCompany>");
            sbrequest.Append(FromCompany ?? "");
            sbrequest.Append(@"</FromCompany>");
            sbrequest.Append(@"<ReturnAddress1>");
            sbrequest.Append(FromAddr1 ?? "");
            sbrequest.Append(@"</ReturnAddress1>");
            sbrequest.Append(@"<FromCity>");
            sbrequest.Append(FromCity ?? "");
            sbrequest.Append(@"</FromCity>");
            sbrequest.Append(@"<FromState>");
            sbrequest.Append(FromState ?? "");
            sbrequest.Append(@"</FromState>");
            sbrequest.Append(@"<FromPostalCode>");
            sbrequest.Append(FromZip ?? "");
            sbrequest.Append(@"</FromPostalCode>");
            sbrequest.Append(@"<FromPhone>");
            sbrequest.Append(FromPhone ?? "");
            sbrequest.Append(@"</FromPhone>");
            sbrequest.Append(@"<ToCompany>");
            sbrequest.Append(clsShipManf.Company ?? "");
            sbrequest.Append(@"</ToCompany>");
            sbrequest.Append(@"<ToAddress1>");
            sbrequest.Append(clsShipManf.Addr1 ?? "");
            sbrequest.Append(@"</ToAddress1>");
            sbrequest.Append(@"<ToAddress2>");
            sbrequest.Append(clsShipManf.Addr2 ?? "");
            sbrequest.Append(@"</ToAddress2>");
            sbrequest.Append(@"<ToCity>");
            sbrequest.Append(clsShipManf.City ?? "");
            sbrequest.Append(@"</ToCity>");
            sbrequest.Append(@"<ToState>");
            sbrequest.Append(clsShipManf.State ?? "");
            sbrequest.Append(@"</ToState>");
            sbrequest.Append(@"<ToPostalCode>");
            sbrequest.Append(clsShipManf.Zip ?? "");
            sbrequest.Append(@"</ToPostalCode>");
            sbrequest.Append("  <ToCountryCode> ");
            sbrequest.Append(clsShipManf.Country ?? "");
            sbrequest.Append("  </ToCountryCode> ");
            sbrequest.Append(@"<ToPhone>");
            // Parentheses and hyphens are removed from the recipient phone while spaces are kept,
            // so "(12) 34-56" becomes "12 3456".
            String ToPhone = clsShipManf.Phone;
            StringBuilder ss = new StringBuilder(ToPhone);
            ss.Replace("(", "");
            ss.Replace(")", "");
            ss.Replace("-", "");
            ToPhone = ss.ToString();
            sbrequest.Append(ToPhone ?? "");
            sbrequest.Append(@"</ToPhone>");
            sbrequest.Append("</LabelRequest>");

            // The builder is returned as is; the caller strips newlines before posting.
            return sbrequest;
        }
        #endregion
        #region Base64ToImage
        /// <summary>
        ///  Base64ToImage
        /// </summary>
        /// <param name="base64String"></param>
        /// <returns></returns>
        public Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream wraps the decoded bytes. The Write that follows rewrites the same bytes
            // in place and leaves the position at the end.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The stream is left open because GDI+ requires the stream behind an Image to stay
            // open for the Image's lifetime. Invalid base64 throws FormatException before this
            // point, and bytes that are not an image make FromStream throw ArgumentException.
            Image image = Image.FromStream(ms, true);
            return image;
        }

        #endregion
        #region CreateInternationalIparcelShipment
        /// <summary>
        /// Getting commodity details 
        /// </summary>
        /// <param name="clsShipmanf"></param>
        /// <returns></returns>
        public DataTable CreateInternationalIparcelShipment(clsShipManf clsShipmanf)
        {
            // Returns one row per commodity record that matches the manifest's order number and
            // container LP, with numeric values rounded to two decimals. An unsuccessful search or
            // no matches gives an empty table with the columns set, so callers send no commodity
            // lines.
            DataTable commodityTable = new DataTable();

            string strType = string.Empty;
            commodityTable.Columns.Add(new DataColumn("CommidityDescription", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("ShipmentQty", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("Item_Weight", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("Item_HarmonizedCode", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("Item_Totalvalue", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("Item_Unitvalue", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("Ship_Country", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("Item_Name", typeof(System.String)));
            commodityTable.Columns.Add(new DataColumn("UPCCODE", typeof(System.String)));
            com.netsuite.webservices.CustomRecordSearch rs = new com.netsuite.webservices.CustomRecordSearch();
            com.netsuite.webservices.CustomRecordSearchAdvanced csr = new com.netsuite.webservices.CustomRecordSearchAdvanced();
            com.netsuite.webservices.CustomRecordSearchBasic crsh = new com.netsuite.webservices.CustomRecordSearchBasic();
            com.netsuite.webservices.CustomRecordSearchRow crsrow = new com.netsuite.webservices.CustomRecordSearchRow();
            com.netsuite.webservices.CustomRecordSearchRowBasic crsrb1 = new com.netsuite.webservices.CustomRecordSearchRowBasic();
            com.netsuite.webservices.RecordRef crRecordRef = new com.netsuite.webservices.RecordRef();
            crRecordRef.externalId = @"customrecord_wmsse_commodity_shipmentdetails";
            crRecordRef.type = com.netsuite.webservices.RecordType.customRecord;
            // The record type id comes from the same CommedityshipmentInternalId setting as the
            // commodity search in GetNSShipMentData.
            crRecordRef.internalId = (ConfigurationManager.AppSettings["CommedityshipmentInternalId"]);
            crsh.recType = crRecordRef;

            crsh.customFieldList = new com.netsuite.webservices.SearchStringCustomField[2];
            // Both filters must match: the order number must equal OrdNo and the container LP must
            // equal ContLP.
            crsh.customFieldList[0] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).internalId = "custrecord_wmsse_shipment_orderno";
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[0]).searchValue = clsShipmanf.OrdNo;
            crsh.customFieldList[1] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).internalId = "custrecord_wmsse_shipment_containerlp";
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)crsh.customFieldList[1]).searchValue = clsShipmanf.ContLP;
            rs.basic = crsh;
            // Runs on cnw's current session, so it relies on login having been called earlier in
            // the run, as GetNSShipMentData does before dispatch.
            com.netsuite.webservices.SearchResult res = cnw.search(rs);
            if (res.status.isSuccess)
            {
                clsLogger.debug("Commidit in iParcel Customs record" + res.recordList.Length);
                if (res.recordList.Length != 0)
                {
                    for (int i = 0; i < res.recordList.Length; i++)
                    {
                        DataRow row = commodityTable.NewRow();
                        com.netsuite.webservices.CustomRecord custRcd = (com.netsuite.webservices.CustomRecord)res.recordList[i];

                        for (int j = 0; j < custRcd.customFieldList.Length; j++)
                        {
                            strType = custRcd.customFieldList[j].GetType().Name;
                            switch (strType)
                            {

                                case "StringCustomFieldRef":
                                    string scmid = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string value = ((com.netsuite.webservices.StringCustomFieldRef)custRcd.customFieldList[j]).value;
                                    // Commas are removed before numeric parsing, so "1,250.50"
                                    // becomes "1250.50" and parses as 1250.50. A value that still
                                    // isn't a number throws a FormatException to the caller.
                                    value = value.Replace(",", "");
                                    value = value.Replace("&", "");
                                    #region CommidityDescription
                                    if (scmid == "custrecord_wmsse_shipment_commoditydesp")
                                    {
                                        if (value != "")
                                            row["CommidityDescription"] = value;
                                        else
                                            row["CommidityDescription"] = "";
                                    }

                                    #endregion
                                    #region shipmentQty
                                    if (scmid == "custrecord_wmsse_shipment_qty")
                                    {
                                        if (value != "")
                                            row["ShipmentQty"] = value;
                                        else
                                            row["ShipmentQty"] = "";
                                    }

                                    #endregion
                                    #region TotalcomodityWeight
                                    if (scmid == "custrecord_wmss_shipment_totalcomoditywt")
                                    {
                                        if (value != "")
                                        {
                                            decimal Cweight = Convert.ToDecimal(value);
                                            // Math.Round on a decimal rounds a midpoint to the
                                            // even digit, so 2.345 becomes 2.34 and 2.355 becomes
                                            // 2.36.
                                            Cweight = Math.Round(Cweight, 2);
                                            row["Item_Weight"] = Cweight;
                                        }
                                        else
                                            row["Item_Weight"] = "";
                                    }
                                    #endregion
                                    #region Harmonizedcode
                                    if (scmid == "custrecord_wmsse_shipment_harmonizedcode")
                                    {
                                        if (value != "")
                                            row["Item_HarmonizedCode"] = value;
                                        else
                                            row["Item_HarmonizedCode"] = "";
                                    }
                                    #endregion
                                    #region Totalcustomsvalue
                                    if (scmid == "custrecord_wmsse_shipment_totalcustomsval")
                                    {
                                        if (value != "")
                                        {
                                            // Total customs value is rounded the same way into
                                            // Item_Totalvalue; the decimal is stored in a text
                                            // column.
                                            decimal Totalcustomsamt = Convert.ToDecimal(value);
                                            Totalcustomsamt = Math.Round(Totalcustomsamt, 2);
                                            row["Item_Totalvalue"] = Totalcustomsamt;
                                        }
                                        else
                                            row["Item_Totalvalue"] = "";
                                    }
                                    #endregion
                                    #region unitvalue
                                    if (scmid == "custrecord_wmsse_shipment_unitvalue")
                                    {
                                        if (value != "")
                                        {
                                            // Unit value becomes Item_Unitvalue, the price that
                                            // the FedEx and Endicia customs lines use.
                                            decimal unitamt = Convert.ToDecimal(value);
                                            unitamt = Math.Round(unitamt, 2);
                                            row["Item_Unitvalue"] = unitamt;
                                        }
                                        else
                                            row["Item_Unitvalue"] = "";
                                    }
                                    #endregion
                                    #region CountryManufacture
                                    // Country of manufacture fills Ship_Country, which is sent as
                                    // the country of origin.
                                    if (scmid == "custrecord_wmsse_shipment_contrymanufact")
                                    {
                                        if (value != "")
                                            row["Ship_Country"] = value;
                                        else
                                            row["Ship_Country"] = "";
                                    }
                                    #endregion

                                    #region Item Name
                                    if (scmid == "custrecord_wmsse_shipment_item")
                                    {
                                        if (value != "")
                                            row["Item_Name"] = value;
                                        else
                                            row["Item_Name"] = "";
                                    }
                                    #endregion
                                    #region UPCCODE
                                    if (scmid == "custrecord_wmsse_shipment_skuupccode")
                                    {
                                        if (value != "")
                                            row["UPCCODE"] = value;
                                        else
                                            row["UPCCODE"] = "";
                                    }
                                    #endregion

                                    break;


                                // Quantity and total weight may also arrive as double fields; they
                                // fill the same columns.
                                case "DoubleCustomFieldRef":
                                    string scmidcube = ((com.netsuite.webservices.DoubleCustomFieldRef)custRcd.customFieldList[j]).internalId;
                                    string valuecube = Convert.ToString(((com.netsuite.webservices.DoubleCustomFieldRef)custRcd.customFieldList[j]).value);
                                    #region shipmentQty
                                    if (scmidcube == "custrecord_wmsse_shipment_qty")
                                    {
                                        if (valuecube != "")
                                            row["ShipmentQty"] = valuecube;
                                        else
                                            row["ShipmentQty"] = "";
                                    }

                                    #endregion
                                    #region TotalWeight
                                    if (scmidcube == "custrecord_wmss_shipment_totalcomoditywt")
                                    {
                                        if (valuecube != "")
                                        {
                                            decimal Weight = Convert.ToDecimal(valuecube);
                                            Weight = Math.Round(Weight, 2);
                                            row["Item_Weight"] = Weight;
                                        }
                                        else
                                            row["Item_Weight"] = "";
                                    }
                                    #endregion
                                    break;

                                default: break;
                            }
                        }
                        // The row's values are added as a new row rather than the row object
                        // itself; the contents are the same.
                        commodityTable.Rows.Add(row.ItemArray);
                    }
                }
            }
            return commodityTable;

        }

        #endregion
        #region FedUps
        public void UPSRequest(clsShipManf clsShipManf)
        {
            // Builds and posts one UPS shipment, saves and prints its label, and writes tracking,
            // charges and billing weight back to NetSuite. Only SoapException is caught here.
            // Other exceptions, such as a missing setting or an empty label, propagate to
            // SelectCarrierServicetype, which logs them without recording them on the manifest.
            frmNetsuiteintegrator objfrmintegrator = new frmNetsuiteintegrator();

            try
            {
                // The TLS 1.2 setting is process-wide, so every later HTTPS connection in the
                // process, NetSuite and FedEx calls included, negotiates only TLS 1.2.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                UPSWebReference.ShipService Ship_service = new UPSWebReference.ShipService();
                UPSWebReference.ShipmentRequest shipReq = new UPSWebReference.ShipmentRequest();
                UPSWebReference.UPSSecurity upss = new UPSWebReference.UPSSecurity();
                UPSWebReference.UPSSecurityServiceAccessToken upssSvcAccessToken = new UPSWebReference.UPSSecurityServiceAccessToken();
                UPSWebReference.UPSSecurityUsernameToken upssUPT = new UPSWebReference.UPSSecurityUsernameToken();

                UPSWebReference.ShipmentType shipment = new UPSWebReference.ShipmentType();
                UPSWebReference.RequestType request = new UPSWebReference.RequestType();
                UPSWebReference.ShipperType shipper = new UPSWebReference.ShipperType();
                UPSWebReference.PaymentInfoType payInfo = new UPSWebReference.PaymentInfoType();
                UPSWebReference.ShipmentChargeType shipChg = new UPSWebReference.ShipmentChargeType();
                UPSWebReference.BillShipperType billShipper = new UPSWebReference.BillShipperType();


                // Specify the requested tansaction    
                upssUPT.Username = ConfigurationManager.AppSettings["UPSLogin"].ToString();
                // UPSLogin and UPSPassword form the username token, UPSMeter is the access license
                // number, and UPSAccountID is both the shipper number and the account billed.
                upssUPT.Password = ConfigurationManager.AppSettings["UPSPassword"].ToString();
                billShipper.AccountNumber = ConfigurationManager.AppSettings["UPSAccountID"].ToString();
                upssSvcAccessToken.AccessLicenseNumber = ConfigurationManager.AppSettings["UPSMeter"].ToString();
                shipper.ShipperNumber = ConfigurationManager.AppSettings["UPSAccountID"].ToString();


                upss.ServiceAccessToken = upssSvcAccessToken;
                upss.UsernameToken = upssUPT;

                Ship_service.UPSSecurityValue = upss;
                // The request option "nonvalidate" is sent with every request.
                string[] s = new string[] { "nonvalidate" };
                request.RequestOption = s;
                shipReq.Request = request;

                // Build a shipment description
                shipment.Description = "Ship webservice example";
                // The carrier code is looked up from exact service-level texts. A text not listed
                // leaves it empty, and the default applied later turns that into "03", so "Ground"
                // without the UPS prefix ships the same as "UPS Ground".
                string carrierCode = "";

                if (clsShipManf.CarSvcLvl == "1DA")
                {
                    carrierCode = "01";
                }
                if (clsShipManf.CarSvcLvl == "2DA")
                {
                    carrierCode = "02";
                }
                if (clsShipManf.CarSvcLvl == "UPS Ground")
                {
                    carrierCode = "03";
                }
                if (clsShipManf.CarSvcLvl == "Express")
                {
                    carrierCode = "07";
                }
                if (clsShipManf.CarSvcLvl == "UPS Standard")
                {
                    carrierCode = "11";
                }
                if (clsShipManf.CarSvcLvl == "3 Day Select")
                {
                    carrierCode = "12";
                }
                if (clsShipManf.CarSvcLvl == "Next Day Air Saver")
                {
                    carrierCode = "13";
                }
                if (clsShipManf.CarSvcLvl == "Next Day Air Early AM")
                {
                    carrierCode = "14";
                }
                if (clsShipManf.CarSvcLvl == "Express Plus")
                {
                    carrierCode = "54";
                }
                if (clsShipManf.CarSvcLvl == "2nd Day Air AM")
                {
                    carrierCode = "59";
                }
                if (clsShipManf.CarSvcLvl == "UPS Today Standard")
                {
                    carrierCode = "82";
                }
                if (clsShipManf.CarSvcLvl == "UPS Dedicated Courier")
                {
                    carrierCode = "83";
                }

                // All transportation charges are billed to the shipper account.
                shipChg.BillShipper = billShipper;
                shipChg.Type = "01"; // Transportation
                UPSWebReference.ShipmentChargeType[] shipmentCharge = new UPSWebReference.ShipmentChargeType[] { shipChg };

                payInfo.ShipmentCharge = shipmentCharge;
                shipment.PaymentInformation = payInfo;

                if (clsShipManf.CodPrt == "Y")
                {
                    //Cod Service
                    UPSWebReference.CODType cod = new UPSWebReference.CODType();
                    UPSWebReference.CurrencyMonetaryType codfunds = new UPSWebReference.CurrencyMonetaryType();
                    codfunds.MonetaryValue = clsShipManf.CodAmt;
                    cod.CODAmount = codfunds;
                }

                if (clsShipManf.signaturerequired == "Y")
                {
                    UPSWebReference.DeliveryConfirmationType dc = new UPSWebReference.DeliveryConfirmationType();
                    dc.DCISType = "2";
                }
                if (clsShipManf.saturdaydelivery == "Y")
                {
                    UPSWebReference.ShipmentServiceOptionsType shipOptions = new UPSWebReference.ShipmentServiceOptionsType();
                    shipOptions.SaturdayDeliveryIndicator = "T";
                }
                // Shipper and ship-from both use the manifest's ship-from fields, with one address
                // line and country US. The shipper phone is added only when non-empty.
                string[] AddrLines = { Convert.ToString(clsShipManf.ShipFromAddr1) };
                UPSWebReference.ShipAddressType shipAddr = new UPSWebReference.ShipAddressType();

                shipAddr.AddressLine = AddrLines;
                shipAddr.City = Convert.ToString(clsShipManf.ShipFromCity);
                shipAddr.PostalCode = Convert.ToString(clsShipManf.ShipFromZip);
                shipAddr.StateProvinceCode = Convert.ToString(clsShipManf.ShipFromState);
                shipAddr.CountryCode = "US";
                shipAddr.AddressLine = AddrLines;
                shipper.Address = shipAddr;
                shipper.Name = Convert.ToString(clsShipManf.ShipFromCompany);
                shipper.AttentionName = Convert.ToString(clsShipManf.ShipFromCompany);
                if (clsShipManf.ShipFromPhone != String.Empty)
                {
                    UPSWebReference.ShipPhoneType shipperPhone = new UPSWebReference.ShipPhoneType();
                    shipperPhone.Number = Convert.ToString(clsShipManf.ShipFromPhone);
                    shipper.Phone = shipperPhone;
                }
                shipment.Shipper = shipper;


                // Build ShipFrom Address
                UPSWebReference.ShipFromType shipFrom = new UPSWebReference.ShipFromType();
                UPSWebReference.ShipAddressType sfAddr = new UPSWebReference.ShipAddressType();
                string[] sfAddLines = { Convert.ToString(clsShipManf.ShipFromAddr1) };
                sfAddr.AddressLine = sfAddLines;
                sfAddr.City = Convert.ToString(clsShipManf.ShipFromCity);
                sfAddr.PostalCode = Convert.ToString(clsShipManf.ShipFromZip);
                sfAddr.StateProvinceCode = Convert.ToString(clsShipManf.ShipFromState);
                sfAddr.CountryCode = "US";
                shipFrom.Address = sfAddr;
                shipFrom.AttentionName = Convert.ToString(clsShipManf.ShipFromCompany);
                shipFrom.Name = Convert.ToString(clsShipManf.ShipFromCompany);
                shipment.ShipFrom = shipFrom;

                // Build ShipTo Address
                UPSWebReference.ShipToType shipTo = new UPSWebReference.ShipToType();

                UPSWebReference.ShipToAddressType stAddr = new UPSWebReference.ShipToAddressType();
                // Only the first recipient address line is sent.
                string[] stAddrLines = { clsShipManf.Addr1 };
                stAddr.AddressLine = stAddrLines;
                stAddr.City = clsShipManf.City;
                stAddr.PostalCode = clsShipManf.Zip;
                stAddr.StateProvinceCode = clsShipManf.State;
                stAddr.CountryCode = clsShipManf.Country;
                shipTo.Address = stAddr;
                shipTo.AttentionName = clsShipManf.Consignee;
                string ToCompany = clsShipManf.Company;
                // Company names longer than 35 characters are cut, so a 40-character name keeps
                // its first 35.
                if (ToCompany.Length > 35)
                {
                    ToCompany = ToCompany.Substring(0, 35);
                }
                shipTo.Name = ToCompany;

                UPSWebReference.ShipPhoneType stPhone = new UPSWebReference.ShipPhoneType();
                stPhone.Number = clsShipManf.Phone;
                shipTo.Phone = stPhone;
                shipment.ShipTo = shipTo;

                // Specify the ship type
                UPSWebReference.ServiceType service = new UPSWebReference.ServiceType();

                // An empty code becomes "03", the same code that "UPS Ground" maps to.
                if ((carrierCode == string.Empty) || (carrierCode == "") || (carrierCode == null))
                {
                    carrierCode = "03";
                }
                service.Code = carrierCode;
                shipment.Service = service;
                // Set the package information
                UPSWebReference.PackageType package = new UPSWebReference.PackageType();
                UPSWebReference.PackageWeightType packageWeight = new UPSWebReference.PackageWeightType();

                // The weight text is passed as is, in pounds, without the parsing or minimum that
                // the other routines apply.
                packageWeight.Weight = clsShipManf.Weight;

                UPSWebReference.ShipUnitOfMeasurementType packageWeightUnits = new UPSWebReference.ShipUnitOfMeasurementType();
                packageWeightUnits.Code = "LBS";

                packageWeight.UnitOfMeasurement = packageWeightUnits;
                package.PackageWeight = packageWeight;
                UPSWebReference.PackagingType packType = new UPSWebReference.PackagingType();
                packType.Code = "02"; //Customer Packing
                package.Packaging = packType;
                UPSWebReference.PackageType[] packageLineItem = new UPSWebReference.PackageType[] { package };

                // Two reference numbers go on the package: the container LP first, then the order
                // number.
                UPSWebReference.ReferenceNumberType[] refNum = new UPSWebReference.ReferenceNumberType[2];
               
                refNum[0] = new UPSWebReference.ReferenceNumberType();
                refNum[0].Value = clsShipManf.ContLP;

                refNum[1] = new UPSWebReference.ReferenceNumberType();
                refNum[1].Value = clsShipManf.OrdNo;
           
                packageLineItem[0].ReferenceNumber = refNum;
                shipment.Package = packageLineItem;
                UPSWebReference.LabelSpecificationType labelSpec = new UPSWebReference.LabelSpecificationType();
                UPSWebReference.LabelStockSizeType labStockSize = new UPSWebReference.LabelStockSizeType();
                labStockSize.Height = clsShipManf.Height;
                labStockSize.Width = clsShipManf.Width;
                labelSpec.LabelStockSize = labStockSize;
                UPSWebReference.LabelImageFormatType labimageFormat = new UPSWebReference.LabelImageFormatType();
                // UPSLabelFormat picks the label image format and is also the saved file's
                // extension. Only "GIF" and "ZPL" are handled when the label comes back.
                string labformat = ConfigurationManager.AppSettings["UPSLabelFormat"].ToString();
                labimageFormat.Code = labformat;
                labelSpec.LabelImageFormat = labimageFormat;

                shipReq.LabelSpecification = labelSpec;
                shipReq.Shipment = shipment;
                // The call is synchronous; a SOAP fault from UPS lands in the catch below.
                UPSWebReference.ShipmentResponse resp = Ship_service.ProcessShipment(shipReq);

                // Only the first package result's label is used.
                string GraphicImageOut = resp.ShipmentResults.PackageResults[0].ShippingLabel.GraphicImage;
                StringBuilder Base64OutPut = new StringBuilder();
                string Base64LabelImage = "";
               
                
                // The shipment identification number serves as the tracking number for both master
                // and package, in the write-back and in the file name.
                string trackingnumber = resp.ShipmentResults.ShipmentIdentificationNumber;
                string Trackingnumber = resp.ShipmentResults.ShipmentIdentificationNumber;
                // The charges and weight written back come from the response's total charges and
                // billing weight.
                string shippingCharges = resp.ShipmentResults.ShipmentCharges.TotalCharges.MonetaryValue;
                string actualweight = resp.ShipmentResults.BillingWeight.Weight;
                
                //***GeneratingLabel****

                string path = ConfigurationManager.AppSettings["GetLabelsPath"];
                string labelformat = ConfigurationManager.AppSettings["UPSLabelFormat"];

                string fileName = "";
                Base64OutPut.Append(GraphicImageOut);
                // Newlines are removed from the base64 text before decoding.
                Base64LabelImage = Base64OutPut.ToString().Replace("\n", "");

                string upsLabelpath = "";
                // Labels are saved as GetLabelsPath\UPS\{tracking}\UPS_{tracking}.{format}, for
                // example UPS\T1\UPS_T1.GIF. A folder that can't be created is ignored here, and
                // the save fails later.
                upsLabelpath = path + @"\" + "UPS" + @"\" + trackingnumber;
                try
                {
                    if (!Directory.Exists(upsLabelpath))
                    {
                        Directory.CreateDirectory(upsLabelpath);
                    }

                }
                catch (Exception ex)
                { }
                fileName = Path.Combine(upsLabelpath, "UPS_" + trackingnumber + "." + labelformat);


                // The printer is the manifest's printer when set, otherwise the ZebraPrinter
                // setting.
                string printername = clsShipManf.PrinterName;
                if (printername != string.Empty)
                {
                    printername = clsShipManf.PrinterName;
                }
                else
                {
                    printername = ConfigurationManager.AppSettings["ZebraPrinter"].ToString();
                }

                
                // GIF labels are decoded, saved and printed scaled to fit the page margins, with
                // the aspect ratio kept.
                if (labelformat == "GIF")
                {
                    Image image = Base64ToImage(Base64LabelImage);
                    // Save the label image
                    image.Save(fileName);
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((thesender, ev) =>
                                {
                                    // Fit UPS label to page
                                    Rectangle adjustedBounds = ev.MarginBounds;

                                    // If the image is relatively wider than the margin box, the
                                    // height shrinks; otherwise the width does. An 800×1200 image
                                    // in a 650×900 box has a ratio of 0.67 against 0.72, so the
                                    // width becomes 800/1200×900 = 600 and the height stays 900.
                                    if ((double)image.Width / (double)image.Height >
                                            (double)adjustedBounds.Width / (double)adjustedBounds.Height)
                                    {
                                        adjustedBounds.Height = (int)((double)image.Height / (double)image.Width * adjustedBounds.Width);
                                    }
                                    else
                                    {
                                        adjustedBounds.Width = (int)((double)image.Width / (double)image.Height * adjustedBounds.Height);
                                    }

                                    ev.Graphics.DrawImage(image, adjustedBounds);
                                });
                    pd.PrinterSettings.PrinterName = printername;
                    pd.Print();
                    pd.Dispose();


                }
                // ZPL labels are decoded from base64 and written as raw bytes. The new
                // PrintDialog's printer name is the Windows default printer, which
                // SelectCarrierServicetype switched to the manifest's printer when that name
                // matched; the printer chosen above is not used on this path.
                if (labelformat == "ZPL")
                {
                    byte[] ZPLbyte = Convert.FromBase64String(Base64LabelImage);
                    PrintDialog printDialog = new PrintDialog();
                    FileStream fs = new FileStream(fileName, FileMode.Create);
                    fs.Write(ZPLbyte, 0, ZPLbyte.Length);
                    fs.Close();
                    RawPrinterHelper.SendFileToPrinter(printDialog.PrinterSettings.PrinterName, fileName.ToString());
                }
                /////Update NS Records//////
                if (trackingnumber != string.Empty)
                {
                    // The update writes the tracking number as both master and package number,
                    // along with the charges, billing weight, the fixed "U" code and the label
                    // path.
                    WMSLite_UpdateNSRecords.updateNSrecords(clsShipManf.OrdNo, clsShipManf.ContLP, trackingnumber, trackingnumber, shippingCharges, actualweight, "U", fileName, cnw);
                }
            }

            catch (System.Web.Services.Protocols.SoapException ex)
            {

                // The fault's detail text, taken from the last child of the detail element, is
                // recorded on the manifest as the exception; nothing is printed or written back.
                string exStr = Convert.ToString(ex.Detail.LastChild.InnerText);
                clsLogger.debug("SoapException Message= " + ex.Message);
                objfrmintegrator.updateShipmanifestException(clsShipManf.OrdNo, clsShipManf.ContLP, exStr);

            }
}
        #endregion
    }
}
