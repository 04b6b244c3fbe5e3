#region Selfwritten Namespaces


using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using NetsuiteCarrierIntegrator.Classes;
using SODownload.Classes;
using DataEncryption;


#endregion



namespace NetsuiteCarrierIntegrator.Classes
{
    /// <summary>
    /// Pulls unread manifest records from the ERP web service, flattens each into a DataTable row,
    /// writes them to the carrier CSV, and marks every record that had custom fields as read. One
    /// instance holds one service proxy and one passport, which login reuses.
    /// </summary>
    class NewNSshipmentData
    {
        private NetSuiteService cnw = new NetSuiteService();
        private Passport NetSuitepassport = new Passport();
        /// <summary>
        /// Runs the whole cycle: login, optional commodity prefetch, manifest search, CSV write,
        /// read-flag update, logout. Any exception is only logged, and the finally block always
        /// logs out.
        /// </summary>
        public void GetNewNSShipMentData()
        {

            DataSet ds = new DataSet();
            DataTable containerLpTable = new DataTable();
            DataTable ShipTabel = new DataTable();
            DataTable table = new DataTable();

            try
            {
                // Login failures are logged inside login and not rethrown, so the searches below
                // still run and fail with their own exceptions, which the catch at the end logs.
                login(true);
                clsLogger.debug("Datatable column name initiating");
                // The columns added here, then the commodity columns, then the ShipFrom and custom
                // columns, fix the CSV column order. Rows are written by index, so adding or
                // moving a column shifts every column after it in the output.
                table.Columns.Add(new DataColumn("OrderId", typeof(string)));
                table.Columns.Add(new DataColumn("ShipmentInformation_ServiceType", typeof(string)));
                table.Columns.Add(new DataColumn("ShipmentInformation_BillingOption", typeof(string)));
                table.Columns.Add(new DataColumn("ShipmentInformation_QvnOption", typeof(string)));
                table.Columns.Add(new DataColumn("ShipmentInformation_QvnShipNotification1Option", typeof(string)));
                table.Columns.Add(new DataColumn("ShipmentInformation_NotificationRecipient1Type", typeof(string)));
                table.Columns.Add(new DataColumn("ShipmentInformation_NotificationRecipient1FaxorEmail", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_CompanyOrName", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_StreetAddress", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_RoomFloorAddress2", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_City", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_State", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_Country", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_ZipCode", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_Telephone", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_ResidentialIndicator", typeof(string)));
                table.Columns.Add(new DataColumn("Package_PackageType", typeof(string)));
                table.Columns.Add(new DataColumn("Package_Weight", typeof(string)));
                table.Columns.Add(new DataColumn("Package_Reference1", typeof(string)));
                table.Columns.Add(new DataColumn("Package_Reference2", typeof(string)));
                table.Columns.Add(new DataColumn("Package_Reference3", typeof(string)));
                table.Columns.Add(new DataColumn("Package_Reference4", typeof(string)));
                table.Columns.Add(new DataColumn("Package_Reference5", typeof(string)));
                table.Columns.Add(new DataColumn("Package_DeclaredValueOption", typeof(string)));
                table.Columns.Add(new DataColumn("Package_DeclaredValueAmount", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_LocationID", typeof(string)));
                table.Columns.Add(new DataColumn("Length", typeof(string)));
                table.Columns.Add(new DataColumn("Width", typeof(string)));
                table.Columns.Add(new DataColumn("Height", typeof(string)));
                table.Columns.Add(new DataColumn("COD", typeof(string)));
                table.Columns.Add(new DataColumn("Saturday_Delivery", typeof(string)));
                table.Columns.Add(new DataColumn("Sign_Required", typeof(string)));
                table.Columns.Add(new DataColumn("COD_Amount", typeof(string)));
                table.Columns.Add(new DataColumn("Ship_Account", typeof(string)));
                table.Columns.Add(new DataColumn("ShipTo_ContactName", typeof(string)));
                // The setting must equal "true" exactly, in lower case. Any other value skips the
                // commodity columns and the prefetch, and rows are added without commodity data.
                if (ConfigurationManager.AppSettings["CommedityShipmentRequired"] == "true")
                {
                    // Only commodity records whose status flag is false are prefetched.
                    bool CommCostomFlagStatus = false;
                    table.Columns.Add(new DataColumn("CommidityCode", typeof(string)));
                    table.Columns.Add(new DataColumn("CommidityDescription", typeof(string)));
                    table.Columns.Add(new DataColumn("CountryManuFacture", typeof(string)));
                    table.Columns.Add(new DataColumn("UnitofMeasure", typeof(string)));
                    table.Columns.Add(new DataColumn("UnitValue", typeof(string)));
                    table.Columns.Add(new DataColumn("TotalUnitvalue", typeof(string)));
                    table.Columns.Add(new DataColumn("TotalCommidityWeight", typeof(string)));
                    table.Columns.Add(new DataColumn("ShipmentQty", typeof(string)));
                    table.Columns.Add(new DataColumn("HarmonizedCode", typeof(string)));
                    table.Columns.Add(new DataColumn("Shipment_Number", typeof(string)));
                    table.Columns.Add(new DataColumn("Export_License", typeof(string)));
                    table.Columns.Add(new DataColumn("UPCCODE", typeof(string)));
                    table.Columns.Add(new DataColumn("PartNumber", typeof(string)));
                    table.Columns.Add(new DataColumn("Marks_Nunmbers", typeof(string)));
                    table.Columns.Add(new DataColumn("Expiry_date", typeof(string)));
                    table.Columns.Add(new DataColumn("ItemName", typeof(string)));
                    table.Columns.Add(new DataColumn("Item_Length", typeof(string)));
                    table.Columns.Add(new DataColumn("Item_Width", typeof(string)));
                    table.Columns.Add(new DataColumn("Item_Height", typeof(string)));
                    table.Columns.Add(new DataColumn("Item_Weight", typeof(string)));
                    table.Columns.Add(new DataColumn("Reference1", typeof(string)));
                    table.Columns.Add(new DataColumn("Reference2", typeof(string)));
                    table.Columns.Add(new DataColumn("Reference3", typeof(string)));
                    table.Columns.Add(new DataColumn("Reference4", typeof(string)));
                    table.Columns.Add(new DataColumn("Reference5", typeof(string)));
                    clsLogger.debug("InternationalShipement");
                    // containerLpTable is a scratch table that holds only container license plate values
                    // from the commodity records. It is not the output file.
                    containerLpTable.Columns.Add(new DataColumn("Containerlp", typeof(string)));
                    CustomRecordSearch CommedityshipRecord = new CustomRecordSearch();
                    CustomRecordSearchBasic CshipCustomRcord = new CustomRecordSearchBasic();
                    RecordRef CRF = new RecordRef();
                    CRF.name = "Ship Manifest";
                    CRF.externalId = "customrecord_commodity_shipmentdetails";
                    CRF.type = RecordType.customRecord;
                    CRF.internalId = ConfigurationManager.AppSettings["CommedityshipmentInternalId"];
                    CshipCustomRcord.recType = CRF;
                    CshipCustomRcord.customFieldList = new SearchCustomField[1];
                    CshipCustomRcord.customFieldList[0] = new SearchBooleanCustomField();
                    ((SearchBooleanCustomField)(CshipCustomRcord.customFieldList[0])).internalId = "custrecord_shipment_statusflag";
                    ((SearchBooleanCustomField)(CshipCustomRcord.customFieldList[0])).searchValue = CommCostomFlagStatus;
                    ((SearchBooleanCustomField)(CshipCustomRcord.customFieldList[0])).searchValueSpecified = true;

                    CommedityshipRecord.basic = CshipCustomRcord;
                    SearchResult srch = cnw.search(CommedityshipRecord);
                    // Paging pattern also used for the manifest search: page 0 comes from search,
                    // and each later page comes from searchNext. The pageIndex assignment only
                    // changes the local result object.
                    for (int x = 0; x < srch.totalPages; x++)
                    {
                        srch.pageIndex = srch.pageIndex + x;
                        if (x >= 1)
                        {
                            srch = cnw.searchNext();
                        }
                        string customfieldtype = String.Empty;
                        // A failed page is skipped silently, so container values on that page
                        // never reach the lookup set.
                        if (srch.status.isSuccess)
                        {
                            clsLogger.debug("Record Count in Customs record" + srch.recordList.Length);
                            for (int q = 0; q < srch.recordList.Length; q++)
                            {
                                DataRow drs = containerLpTable.NewRow();
                                // A record that lacks the container field counts as an empty one,
                                // since a null Containerlp cannot be a key below.
                                drs["Containerlp"] = " ";
                                CustomRecord CRST = (CustomRecord)srch.recordList[q];

                                for (int j = 0; j < CRST.customFieldList.Length; j++)
                                {
                                    customfieldtype = CRST.customFieldList[j].GetType().Name;
                                    if (customfieldtype == "StringCustomFieldRef")
                                    {
                                        String commodityFieldId = ((StringCustomFieldRef)(CRST.customFieldList[j])).internalId.ToString();
                                        // Convert.ToString turns a null value into "", as in the
                                        // manifest loop below.
                                        String commodityFieldValue = Convert.ToString(((StringCustomFieldRef)(CRST.customFieldList[j])).value);
                                        // Commas are removed so this value compares the same way
                                        // as the comma-stripped Package_Reference5 it is matched
                                        // against later.
                                        commodityFieldValue = commodityFieldValue.Replace(",", "");
                                        if (commodityFieldId == "custrecord_shipment_containerlp")
                                        {
                                            if (commodityFieldValue != "")
                                            {
                                                drs["Containerlp"] = commodityFieldValue;
                                            }
                                            else
                                            {
                                                // An empty container value becomes a single space.
                                                // It is then a distinct key and never matches an
                                                // empty Package_Reference5.
                                                drs["Containerlp"] = " ";
                                            }
                                        }
                                    }
                                }
                                containerLpTable.Rows.Add(drs);
                            }
                        }
                    }
                    // ToTable(true) removes duplicate rows, so each container value appears once.
                    // That is needed before the next step, because setting a primary key on
                    // duplicate values throws.
                    ShipTabel = containerLpTable.DefaultView.ToTable(true);
                    ds.Tables.Add(ShipTabel);
                    DataColumn[] dco =  new DataColumn[1];
                    dco[0] = ds.Tables[0].Columns["Containerlp"];
                    // Keying on Containerlp lets Rows.Find decide whether a manifest row has
                    // commodity data. A null Containerlp would make this throw.
                    ds.Tables[0].PrimaryKey = dco;
                }
                // These columns are added after the commodity block, so when commodities are
                // enabled they come after the commodity columns in the CSV.
                table.Columns.Add(new DataColumn("ShipFrom_addr1", typeof(string)));
                table.Columns.Add(new DataColumn("ShipFrom_addr2", typeof(string)));
                table.Columns.Add(new DataColumn("ShipFrom_City", typeof(string)));
                table.Columns.Add(new DataColumn("ShipFrom_ZipCode", typeof(string)));
                table.Columns.Add(new DataColumn("ShipFrom_State", typeof(string)));
                table.Columns.Add(new DataColumn("ShipFrom_Telephone", typeof(string)));
                table.Columns.Add(new DataColumn("custom1", typeof(string)));
                table.Columns.Add(new DataColumn("custom2", typeof(string)));
                table.Columns.Add(new DataColumn("custom3", typeof(string)));
                table.Columns.Add(new DataColumn("custom4", typeof(string)));
                table.Columns.Add(new DataColumn("ActualCarrier", typeof(string)));
                table.Columns.Add(new DataColumn("COD_Option", typeof(string)));

                // Search for Internal Id of over search results
                ArrayList InternalID = new ArrayList();
                string fieldId = String.Empty;
                string orderid = String.Empty;
                string Containerlp = String.Empty;
                // The search asks only for records whose read flag is false, so records flagged at
                // the end of a run are not picked up by the next run.
                bool shipflag = false;
                clsError objerror = new clsError();
                // Sets the page size from the PageSize setting. It must run before the search
                // below, or the search uses the service default.
                Configure_SearchPreferences();
                CustomRecordSearch cs = new CustomRecordSearch();
                CustomRecordSearchBasic csrb = new CustomRecordSearchBasic();
                RecordRef rf = new RecordRef();
                rf.name = "Ship Manifest";
                rf.externalId = "customrecord_ship_manifest";
                rf.type = RecordType.customRecord;
                rf.internalId = ConfigurationManager.AppSettings["InternalId"];
                csrb.recType = rf;
                string carriername = ConfigurationManager.AppSettings["CarrierName"];
                string siteID = ConfigurationManager.AppSettings["SiteID"];
                // There are five filter slots. Slots whose setting is empty stay null, so only the
                // filters that are set are sent.
                csrb.customFieldList = new SearchCustomField[5];
                csrb.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)(csrb.customFieldList[0])).internalId = "custrecord_ship_trackno";
                ((SearchStringCustomField)(csrb.customFieldList[0])).operatorSpecified = true;
                ((SearchStringCustomField)(csrb.customFieldList[0])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(csrb.customFieldList[0])).searchValue = null;


                string orderFilter = ConfigurationManager.AppSettings["OrderFilter"];
                // OrderFilter excludes orders that start with the given prefix. A missing setting
                // returns null, which is not "", so the filter is added with a null value.
                if (orderFilter != "")
                {
                    csrb.customFieldList[1] = new SearchStringCustomField();
                    ((SearchStringCustomField)(csrb.customFieldList[1])).internalId = "custrecord_ship_orderno";
                    ((SearchStringCustomField)(csrb.customFieldList[1])).operatorSpecified = true;
                    ((SearchStringCustomField)(csrb.customFieldList[1])).@operator = SearchStringFieldOperator.doesNotStartWith;
                    ((SearchStringCustomField)(csrb.customFieldList[1])).searchValue = orderFilter;

                }

                // CarrierName excludes that carrier's records. It is trimmed before matching. A
                // missing setting would throw on Trim.
                if (carriername != "")
                {
                    csrb.customFieldList[2] = new SearchStringCustomField();
                    ((SearchStringCustomField)(csrb.customFieldList[2])).internalId = "custrecord_ship_carrier";
                    ((SearchStringCustomField)(csrb.customFieldList[2])).operatorSpecified = true;
                    ((SearchStringCustomField)(csrb.customFieldList[2])).@operator = SearchStringFieldOperator.isNot;
                    ((SearchStringCustomField)(csrb.customFieldList[2])).searchValue = carriername.Trim();
                }

                // This condition is true for every string that is not empty, so the location
                // filter is added whenever SiteID has text.
                if (siteID != String.Empty || siteID != "")
                {
                    csrb.customFieldList[3] = new SearchStringCustomField();
                    ((SearchStringCustomField)(csrb.customFieldList[3])).internalId = "custrecord_ship_location";
                    ((SearchStringCustomField)(csrb.customFieldList[3])).operatorSpecified = true;
                    ((SearchStringCustomField)(csrb.customFieldList[3])).@operator = SearchStringFieldOperator.@is;
                    ((SearchStringCustomField)(csrb.customFieldList[3])).searchValue = siteID.Trim();
                }
                csrb.customFieldList[4] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)(csrb.customFieldList[4])).internalId = "custrecord_ship_readflag";
                ((SearchBooleanCustomField)(csrb.customFieldList[4])).searchValue = shipflag;
                ((SearchBooleanCustomField)(csrb.customFieldList[4])).searchValueSpecified = true;
                cs.basic = csrb;
                SearchResult result = cnw.search(cs);
                // fieldValue holds each string field's cleaned value for one pass through the loop.
                // It is overwritten for every field.
                String fieldValue = "", fieldTypeName = "";
                for (int x = 0; x < result.totalPages; x++)
                {
                    result.pageIndex = result.pageIndex + x;
                    if (x >= 1)
                    {
                        result = cnw.searchNext();
                    }
                    if (result.status.isSuccess)
                    {
                        clsLogger.debug("*** Record shipmanifest in Customs record ****   " + result.recordList.Length);
                        for (int q = 0; q < result.recordList.Length; q++)
                        {
                            // A new row is created for every record, but a record with no custom
                            // fields only gets an empty row added. Its id is not collected, so it
                            // is never flagged read.
                            DataRow dr1 = table.NewRow();
                            // A field the record lacks must not keep the previous record's value.
                            orderid = Containerlp = String.Empty;
                            CustomRecord CRT;
                            CRT = (CustomRecord)result.recordList[q];
                            if (CRT.customFieldList != null)
                            {
                                string InternalValues = CRT.internalId.ToString();
                                InternalID.Add(InternalValues);
                                for (int j = 0; j < CRT.customFieldList.Length; j++)
                                {
                                    fieldTypeName = CRT.customFieldList[j].GetType().Name;
                                    switch (fieldTypeName)
                                    {
                                        case "StringCustomFieldRef":
                                            fieldId = ((StringCustomFieldRef)(CRT.customFieldList[j])).internalId.ToString();
                                            StringBuilder SBLD = new StringBuilder();
                                            // Convert.ToString turns a null value into "", so an
                                            // empty field here does not throw.
                                            fieldValue = Convert.ToString(((StringCustomFieldRef)(CRT.customFieldList[j])).value);
                                            SBLD.Append(fieldValue);
                                            // Commas are removed so values do not split CSV
                                            // columns. The output writer does no quoting.
                                            SBLD = SBLD.Replace(",", "");
                                            // "@" is kept only in the email field, so notification
                                            // addresses stay valid. It is removed from every other
                                            // field.
                                            if (fieldId != "custrecord_ship_email")
                                                SBLD = SBLD.Replace("@", "");
                                            SBLD = SBLD.Replace("#", "");
                                            SBLD = SBLD.Replace("'", "");
                                            SBLD = SBLD.Replace(":", "");
                                            SBLD = SBLD.Replace(";", "");
                                            SBLD = SBLD.Replace("!", "");
                                            SBLD = SBLD.Replace("%", "");
                                            SBLD = SBLD.Replace("&", "");
                                            fieldValue = Convert.ToString(SBLD);
                                            // Trims the value and collapses any run of whitespace
                                            // into one space. For example, "12  Main\tSt " becomes
                                            // "12 Main St".
                                            fieldValue = fieldValue.Trim();
                                            fieldValue = System.Text.RegularExpressions.Regex.Replace(fieldValue, @"\s+", " ");

                                            if (fieldId == "custrecord_ship_orderno")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["OrderId"] = Convert.ToString(fieldValue);
                                                    // orderid and Containerlp are method-level values,
                                                    // cleared for each record, for the commodity lookup
                                                    // below.
                                                    orderid = Convert.ToString(fieldValue);

                                                }
                                                else
                                                {
                                                    dr1["OrderId"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_servicelevel")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipmentInformation_ServiceType"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipmentInformation_ServiceType"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_paymethod")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipmentInformation_BillingOption"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipmentInformation_BillingOption"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_email")
                                            {


                                                if (fieldValue != "")
                                                {

                                                    dr1["ShipmentInformation_NotificationRecipient1FaxorEmail"] = fieldValue;

                                                }
                                                else
                                                {
                                                    dr1["ShipmentInformation_NotificationRecipient1FaxorEmail"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_consignee")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_CompanyOrName"] = fieldValue.ToString().Trim();
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_CompanyOrName"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_addr1")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_StreetAddress"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_StreetAddress"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_addr2")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_RoomFloorAddress2"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_RoomFloorAddress2"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_city")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_City"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_City"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_state")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_State"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_State"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_country")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_Country"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_Country"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_zip")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_ZipCode"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_ZipCode"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_residential_flag")
                                            {

                                                // Boolean flags arrive as "T" or something else.
                                                // Only "T" maps to "Y". Empty or any other value
                                                // gives "N".
                                                if (fieldValue == "T")
                                                {
                                                    dr1["ShipTo_ResidentialIndicator"] = "Y";
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_ResidentialIndicator"] = "N";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_phone")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_Telephone"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_Telephone"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_pkgtype")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_PackageType"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Package_PackageType"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_pkgwght")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_Weight"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Package_Weight"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_ref1")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_Reference1"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Package_Reference1"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_ref2")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_Reference2"] = fieldValue;

                                                }
                                                else
                                                {
                                                    dr1["Package_Reference2"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_ref3")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_Reference3"] = fieldValue;

                                                }
                                                else
                                                {
                                                    dr1["Package_Reference3"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_ref4")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_Reference4"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Package_Reference4"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_ref5")
                                            {
                                                // Package_Reference5 holds the container license
                                                // plate. It is the key used to find commodity data
                                                // for the package.
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_Reference5"] = fieldValue;
                                                    Containerlp = fieldValue;

                                                }
                                                else
                                                {
                                                    dr1["Package_Reference5"] = "";
                                                    Containerlp = "";
                                                }
                                            }
                                            else if (fieldId == "custrecordship_dvflag")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_DeclaredValueOption"] = fieldValue;

                                                }
                                                else
                                                {
                                                    dr1["Package_DeclaredValueOption"] = "";

                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_value")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Package_DeclaredValueAmount"] = fieldValue;

                                                }
                                                else
                                                {
                                                    dr1["Package_DeclaredValueAmount"] = "";

                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_width")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Width"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Width"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_length")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Length"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Length"] = "";
                                                }


                                            }
                                            else if (fieldId == "custrecord_ship_height")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Height"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Height"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_satflag")
                                            {
                                                if (fieldValue == "T")
                                                {
                                                    dr1["Saturday_Delivery"] = "Y";
                                                }
                                                else
                                                {
                                                    dr1["Saturday_Delivery"] = "N";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_codflag")
                                            {
                                                if (fieldValue == "T")
                                                {

                                                    dr1["COD"] = "Y";
                                                }
                                                else
                                                {
                                                    dr1["COD"] = "N";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_signature_req")
                                            {
                                                if (fieldValue == "T")
                                                {

                                                    dr1["Sign_Required"] = "Y";
                                                }
                                                else
                                                {
                                                    dr1["Sign_Required"] = "N";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_codamount")
                                            {
                                                if (fieldValue != "")
                                                {

                                                    dr1["COD_Amount"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["COD_Amount"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_account")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["Ship_Account"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["Ship_Account"] = "";
                                                }

                                            }
                                            else if (fieldId == "custrecord_ship_contactname")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipTo_ContactName"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipTo_ContactName"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_from_addr1")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipFrom_addr1"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipFrom_addr1"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_from_addr2")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipFrom_addr2"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipFrom_addr2"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_from_zip")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipFrom_ZipCode"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipFrom_ZipCode"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_from_state")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipFrom_State"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipFrom_State"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_from_city")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipFrom_City"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipFrom_City"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_from_phone")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ShipFrom_Telephone"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["ShipFrom_Telephone"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_custom1")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["custom1"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["custom1"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_custom2")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["custom2"] = fieldValue;
                                                }
                                                else
                                                {
                                                    dr1["custom2"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_custom3")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["custom3"] = fieldValue;
                                                }
                                                else
                                                {

                                                    dr1["custom3"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_custom4")
                                            {

                                                if (fieldValue != "")
                                                {
                                                    dr1["custom4"] = fieldValue;
                                                }
                                                else
                                                {

                                                    dr1["custom4"] = "";
                                                }
                                            }
                                            else if (fieldId == "custrecord_ship_act_carrier")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    dr1["ActualCarrier"] = fieldValue;
                                                }
                                                else
                                                {

                                                    dr1["ActualCarrier"] = "";
                                                }
                                            }
                                            break;
                                        // Dimensions and weight can come back as double fields
                                        // instead of strings. Both forms fill the same columns,
                                        // and these values are not cleaned.
                                        case "DoubleCustomFieldRef":
                                            {
                                                var doubleFieldId = ((DoubleCustomFieldRef)(CRT.customFieldList[j])).internalId.ToString();
                                                var doubleFieldValue = Convert.ToString(((DoubleCustomFieldRef)(CRT.customFieldList[j])).value);
                                                if (doubleFieldId == "custrecord_ship_width")
                                                {
                                                    if (doubleFieldValue != "")
                                                    {
                                                        dr1["Width"] = doubleFieldValue;
                                                    }
                                                    else
                                                    {
                                                        dr1["Width"] = "";
                                                    }
                                                }
                                                else if (doubleFieldId == "custrecord_ship_length")
                                                {
                                                    if (doubleFieldValue != "")
                                                    {
                                                        dr1["Length"] = doubleFieldValue;
                                                    }
                                                    else
                                                    {
                                                        dr1["Length"] = "";
                                                    }
                                                }
                                                else if (doubleFieldId == "custrecord_ship_height")
                                                {
                                                    if (doubleFieldValue != "")
                                                    {
                                                        dr1["Height"] = doubleFieldValue;
                                                    }
                                                    else
                                                    {
                                                        dr1["Height"] = "";
                                                    }
                                                }
                                                else if (doubleFieldId == "custrecord_ship_pkgwght")
                                                {
                                                    if (doubleFieldValue != "")
                                                    {
                                                        dr1["Package_Weight"] = doubleFieldValue;
                                                    }
                                                    else
                                                    {
                                                        dr1["Package_Weight"] = "";
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                

                            }
                            // The commodity table is ds.Tables[0] only when the prefetch ran, so
                            // this check must stay under the same setting as the prefetch block.
                            if (ConfigurationManager.AppSettings["CommedityShipmentRequired"] == "true")
                            {
                                // A container with commodity records becomes one output row per
                                // commodity line, built from the manifest row. Other rows are
                                // added unchanged.
                                if (ds.Tables[0].Rows.Find(Containerlp) != null)
                                {
                                    table = CreateInternationalshipment(table, dr1, orderid, Containerlp);
                                }
                                else
                                {
                                    table.Rows.Add(dr1);
                                }
                            }
                            else
                            {
                                table.Rows.Add(dr1);
                            }
                        }
                    }
                }
                string pathExcel = ConfigurationManager.AppSettings["OutputFilePath"];
                string FilenameExcel = ConfigurationManager.AppSettings["FileName"];
                // Create CSV file - Only if records exist
                ShipTabel = table.DefaultView.ToTable(true);
                // The count is taken on the table before duplicates are removed. Any rows at all
                // produce a file write. With no rows, nothing is written but the flag update still
                // runs.
                if (table.Rows.Count > 0)
                {
                    clsLogger.debug("*****Total Record Count***** " + ShipTabel.Rows.Count);
                    CreateAppendCSVFile(ShipTabel, pathExcel + "\\" + FilenameExcel);
                    DataTable dtt = ShipTabel.Clone();
                    // Rows whose ActualCarrier equals OtherCarrier are also written to a second
                    // file with the same file name under OtherCarrierPath. They stay in the main
                    // file as well.
                    if (ConfigurationManager.AppSettings["OtherCarrierIntegration"]== "true")
                    {
                        string OrderIsCarrier = ConfigurationManager.AppSettings["OtherCarrier"];

                        // Single quotes are doubled so the carrier name is a valid RowFilter
                        // string literal. For example, O'Neil becomes 'O''Neil'.
                        dtt = new DataView(ShipTabel) { RowFilter = "ActualCarrier='" + (OrderIsCarrier ?? "").Replace("'", "''") + "'" }.ToTable();

                        string paths = ConfigurationManager.AppSettings["OtherCarrierPath"];
                        CreateAppendCSVFile(dtt, paths + "\\" + FilenameExcel);
                    }
                }
                //Update ReadFlag to Custom Field
                UpdateReadFlagByID(InternalID);
                return;
            }
            catch (Exception ex)
            {
                string errormsg;
                errormsg = ex.Message;
                clsLogger.debug("Execption::" + errormsg);
                return;
            }
            finally
            {
                ds = null;
                ShipTabel = null;
                containerLpTable = null;
                table = null;
                // Logout runs on both success and failure. Its own errors are only logged.
                logout();
                clsLogger.debug("End of Shipment");
            }
        }
        /// <summary>
        /// Searches commodity records matching this order number and container, and adds one row
        /// per record to shiptable. Each row reuses the manifest row's values plus that record's
        /// commodity fields. Errors are logged, and rows added before the error are kept. When no
        /// row is added, the manifest row is added as it is.
        /// </summary>
        public DataTable CreateInternationalshipment(DataTable shiptable, DataRow manifestRow, String orderno, String containerlp)
        {
            int rowsBefore = shiptable.Rows.Count;
            try
            {
                String customFieldtype = String.Empty;
                CustomRecordSearch CommedityShipmentRecord = new CustomRecordSearch();
                CustomRecordSearchBasic commCustomRecord = new CustomRecordSearchBasic();
                RecordRef CmmonCrec = new RecordRef();
                CmmonCrec.name = "Ship Manifest";
                CmmonCrec.externalId = "customrecord_commodity_shipmentdetails";
                CmmonCrec.type = RecordType.customRecord;
                CmmonCrec.internalId = ConfigurationManager.AppSettings["CommedityshipmentInternalId"];
                commCustomRecord.recType = CmmonCrec;
                commCustomRecord.customFieldList = new SearchStringCustomField[2];
                commCustomRecord.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)(commCustomRecord.customFieldList[0])).internalId = "custrecord_shipment_orderno";
                ((SearchStringCustomField)(commCustomRecord.customFieldList[0])).operatorSpecified = true;
                ((SearchStringCustomField)(commCustomRecord.customFieldList[0])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(commCustomRecord.customFieldList[0])).searchValue = orderno;

                commCustomRecord.customFieldList[1] = new SearchStringCustomField();
                ((SearchStringCustomField)(commCustomRecord.customFieldList[1])).internalId = "custrecord_shipment_containerlp";
                ((SearchStringCustomField)(commCustomRecord.customFieldList[1])).operatorSpecified = true;
                ((SearchStringCustomField)(commCustomRecord.customFieldList[1])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(commCustomRecord.customFieldList[1])).searchValue = containerlp;
                CommedityShipmentRecord.basic = commCustomRecord;
                SearchResult CommedityShip = cnw.search(CommedityShipmentRecord);
                if (CommedityShip.status.isSuccess)
                {
                    if (CommedityShip.recordList.Length != 0)
                    {
                        for (int q = 0; q < CommedityShip.recordList.Length; q++)
                        {
                            // commodityRow starts as a copy of the manifest row on every pass, so a
                            // commodity field a record lacks does not keep an earlier record's value.
                            DataRow commodityRow = shiptable.NewRow();
                            commodityRow.ItemArray = manifestRow.ItemArray;

                            CustomRecord CRC;
                            CRC = (CustomRecord)CommedityShip.recordList[q];
                            for (int j = 0; j < CRC.customFieldList.Length; j++)
                            {
                                customFieldtype = CRC.customFieldList[j].GetType().Name;
                                if (customFieldtype == "StringCustomFieldRef")
                                {
                                    String fieldId = ((StringCustomFieldRef)(CRC.customFieldList[j])).internalId.ToString();
                                    String rawValue = Convert.ToString(((StringCustomFieldRef)(CRC.customFieldList[j])).value);
                                    StringBuilder SBLD = new StringBuilder();
                                    SBLD.Append(rawValue);
                                    // Removes hyphens, double quotes and commas from every
                                    // commodity value. For example, "Cotton-blend, \"XL\"" becomes
                                    // "Cottonblend XL".
                                    String fieldValue = Convert.ToString(SBLD.Replace("-", "").Replace("\"", "").Replace(",", "")).Trim();
                                    if (fieldId == "custrecord_shipment_commoditycode")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["CommidityCode"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["CommidityCode"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_commoditydescription")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["CommidityDescription"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["CommidityDescription"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_countryofmanufacture")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["CountryManuFacture"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["CountryManuFacture"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_unitofmeasure")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["UnitofMeasure"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["UnitofMeasure"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_totalcustomsvalue")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["TotalUnitvalue"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["TotalUnitvalue"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_totalcommodityweight")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["TotalCommidityWeight"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["TotalCommidityWeight"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_qty")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["ShipmentQty"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["ShipmentQty"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_unitvalue")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["UnitValue"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["UnitValue"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_harmonizedcode")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["HarmonizedCode"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["HarmonizedCode"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_numbers")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Shipment_Number"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Shipment_Number"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_exportlicense")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Export_License"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Export_License"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_skuupccode")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["UPCCODE"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["UPCCODE"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_partnumber")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["PartNumber"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["PartNumber"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_item")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["ItemName"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["ItemName"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_itemheight")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Item_Height"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Item_Height"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_itemlength")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Item_Length"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Item_Length"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_itemwidth")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Item_Width"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Item_Width"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_itemweight")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Item_Weight"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Item_Weight"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_reference1")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Reference1"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Reference1"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_reference2")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Reference2"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Reference2"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_reference3")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Reference3"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Reference3"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_reference4")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Reference4"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Reference4"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_shipment_reference5")
                                    {
                                        if (fieldValue != "")
                                        {
                                            commodityRow["Reference5"] = fieldValue;

                                        }
                                        else
                                        {
                                            commodityRow["Reference5"] = "";
                                        }
                                    } 
                                }
                            }
                            // ItemArray copies the values into a new row, so later changes to the
                            // shared source row do not alter rows already added.
                            shiptable.Rows.Add(commodityRow.ItemArray);

                            // This new row is reassigned on the next pass, so it is never used.
                            commodityRow = shiptable.NewRow();


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string errormsg;
                errormsg = ex.Message;
                clsLogger.debug("Execption::" + errormsg);
            }
            // No commodity line, because none matches or the search failed: the manifest row still
            // goes out, since the caller flags its record read.
            if (shiptable.Rows.Count == rowsBefore)
                shiptable.Rows.Add(manifestRow);
            return shiptable;
        }

        private void logout()
        {
            try
            {
                cnw.logout();
            }
            catch (Exception ex)
            {
                clsLogger.debug("Log out eXception" + ex.ToString());
            }

        }

        private void login(bool isAuto)
        {

            try
            {
                // Configure Proxy
                string p_key = ConfigurationManager.AppSettings["Netsuite"];
                // A missing Proxy setting returns null, which is not "", so a proxy is built from
                // a null address.
                if (ConfigurationManager.AppSettings["Proxy"] != "")
                {
                    System.Net.WebProxy systemWebProxy = new System.Net.WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                    systemWebProxy.Credentials = new System.Net.NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"], ConfigurationManager.AppSettings["Proxy"]);
                    cnw.Proxy = systemWebProxy;
                }
                // A new cookie container is needed because the service keeps the login session in
                // cookies. Without it, searches after login are not authenticated.
                cnw.CookieContainer = new System.Net.CookieContainer();
                NetSuitepassport.account = ConfigurationManager.AppSettings["Account"]; ;
                string uid = ConfigurationManager.AppSettings["UserName"];
                // The stored password is decrypted with the key held in the Netsuite setting.
                string pwd = Encrypter.Decrypt(ConfigurationManager.AppSettings["password"], p_key);

                // code to validate null username and password

                if (uid == null || pwd == null)
                {
                    clsLogger.debug("Exception in Login: There is no Username/Password in config file");
                    MessageBox.Show("Please enter Username/Password");
                }
                NetSuitepassport.email = uid;
                NetSuitepassport.password = pwd;
                RecordRef role = new RecordRef();
                role.internalId = ConfigurationManager.AppSettings["Role"];
                NetSuitepassport.role = role;

                // The timeout is in milliseconds, so 7200000 is two hours per call.
                cnw.Timeout = 7200000;
                Status st = cnw.login(NetSuitepassport).status;
                if (st.isSuccess)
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
        /// <summary>
        /// Appends dt to a CSV file. A header line of column names is written only when the file
        /// does not yet exist. Values are written unquoted, and DBNull becomes an empty field.
        /// </summary>
        public void CreateAppendCSVFile(DataTable dt, string strFilePath)
        {
            #region Export Grid to CSV
            // Create the CSV file to which grid data will be exported.
            System.IO.FileInfo fi = new System.IO.FileInfo(strFilePath);
            int iColCount = dt.Columns.Count;
            // When the file exists, its header is assumed to match dt's column order. Nothing here
            // checks that.
            if (fi.Exists)
            {
                // Write the data rows.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilePath, true, System.Text.Encoding.Default);
                try
                {

                    // write table

                    foreach (DataRow dr in dt.Rows)
                    {
                        for (int i = 0; i < iColCount; i++)
                        {
                            if (!Convert.IsDBNull(dr[i]))
                                sw.Write(dr[i].ToString());
                            // Commas go between fields and a newline follows the last field, so
                            // each row is exactly one line.
                            if (i < iColCount - 1)
                            {
                                sw.Write(",");
                            }
                            if (i == iColCount - 1)
                            {
                                sw.Write(sw.NewLine);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
                }
                sw.Close();
            }
            else
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilePath, true, System.Text.Encoding.Default);

                // write columns 
                for (int i = 0; i < iColCount; i++)
                {
                    // Writing a DataColumn outputs its ColumnName.
                    sw.Write(dt.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                    if (i == iColCount - 1)
                    {
                        sw.Write(sw.NewLine);
                    }
                }

                try
                {

                    // write table

                    foreach (DataRow dr in dt.Rows)
                    {
                        for (int i = 0; i < iColCount; i++)
                        {
                            if (!Convert.IsDBNull(dr[i]))
                                sw.Write(dr[i].ToString());
                            if (i < iColCount - 1)
                            {
                                sw.Write(",");
                            }
                            if (i == iColCount - 1)
                            {
                                sw.Write(sw.NewLine);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
                }
                sw.Close();
            }
            #endregion

        }

        private void Configure_SearchPreferences()
        {
            Preferences preferences;
            SearchPreferences searchPreferences;
            preferences = new Preferences();
            searchPreferences = new SearchPreferences();

            preferences.warningAsError = false;
            preferences.warningAsErrorSpecified = true;
            preferences.disableMandatoryCustomFieldValidation = true;
            preferences.disableMandatoryCustomFieldValidationSpecified = true;
            preferences.disableSystemNotesForCustomFields = false;
            preferences.disableSystemNotesForCustomFieldsSpecified = true;
            preferences.ignoreReadOnlyFields = true;
            preferences.ignoreReadOnlyFieldsSpecified = true;

            searchPreferences.bodyFieldsOnly = false;
            searchPreferences.pageSizeSpecified = true;
            // A missing PageSize converts to 0, and the service may reject that value.
            searchPreferences.pageSize = Convert.ToInt32(ConfigurationManager.AppSettings["PageSize"]);

            cnw.preferences = preferences;
            cnw.searchPreferences = searchPreferences;
        }

        /// <summary>
        /// Sets the read flag to true on each collected manifest record, one update call per
        /// record. The update result is not checked, so a record that fails to update is picked up
        /// again next run.
        /// </summary>
        public void UpdateReadFlagByID(ArrayList InternalID)
        {
            clsLogger.debug("Updatationtimestart : " + DateTime.Now.ToShortTimeString());
            clsError objerror = new clsError();
            for (int t = 0; t < InternalID.Count; t++)
            {
                CustomRecord crst = new CustomRecord();
                RecordRef prc = new RecordRef();

                prc.internalId = ConfigurationManager.AppSettings["InternalId"];
                prc.type = RecordType.customRecord;
                prc.typeSpecified = true;
                crst.recType = prc;


                crst.internalId = InternalID[t].ToString();
                CustomFieldRef[] CFR = new CustomFieldRef[1];
                BooleanCustomFieldRef BLNCR = new BooleanCustomFieldRef();
                BLNCR.value = true;
                BLNCR.internalId = "custrecord_ship_readflag";
                CFR[0] = BLNCR;
                crst.customFieldList = CFR;
                cnw.update(crst);

            }
            clsLogger.debug("updationstoptime : " + DateTime.Now.ToShortTimeString());
        }
    }
}
