/*
 * Runs one export pass against the NetSuite web service held in cnw: it logs in, searches a ship
 * manifest custom record type with filters built from app settings, and reads every result page.
 * Each record's string and numeric custom fields are cleaned of separator characters and mapped by
 * field id onto a fixed set of string columns, giving one row per record. The rows are
 * de-duplicated into a second table. That table feeds either the dgSO grid or, from 100 rows up, a
 * count label, and is passed to CreateCSVFile, with an optional second file that holds only one
 * carrier's rows. An optional commodity export then reuses the same session, and logout in the
 * finally block ends it.
 */
using System;
using System.Configuration;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.Classes;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using SODownload.Classes;

namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : Form
    {
        /// <summary>
        /// Pulls every ship manifest record the search below matches, page by page, and flattens
        /// each one into a row of shipmentTable. It drops duplicate rows, shows the result, and
        /// writes the CSV files. Every failure is caught and logged inside this method, so the
        /// caller never sees an exception, and logout runs on every path.
        /// </summary>
        public void GetNSShipMentData()
        {
            // The three search objects are declared before the try block and built inside it. They
            // belong to this call only and are rebuilt from config on every run.
            RecordRef recordRef = null;
            CustomRecordSearchBasic customRecordSearchBasic = null;
            CustomRecordSearch customRecordSearch = null;
            // distinctTable starts as an empty table and is replaced by the de-duplicated copy
            // after all pages are read. Creating both tables before the try lets the finally block
            // reset them on every path, including a failed login.
            DataTable distinctTable = new DataTable();
            // shipmentTable gets one row per manifest record, appended in the order pages and
            // records arrive. Every column is typed string, so values from numeric fields are
            // stored as their text form.
            DataTable shipmentTable = new DataTable();
            // Everything from login to the commodity export sits in this one try. Any exception
            // not caught by the inner commodity handler abandons the rest of the run, including
            // any files not yet written.
            try
            {
                // Login must come first because both the search and the commodity export use the
                // cnw session. The finally block pairs it with logout.
                login(true);
                // Only a debug trace. The column setup that follows does not touch the session
                // opened by login.
                clsLogger.debug("Datatable column name initiating");
                // Column names must match the strings used in the field mapping and in the
                // ActualCarrier row filter. Renaming a column here without updating those places
                // throws at row assignment or at the filter.
                shipmentTable.Columns.Add(new System.Data.DataColumn("OrderId", typeof(string)));
                // Columns are added in this order, and that is also the column order of
                // distinctTable and of the carrier-filtered table, because both are copied from
                // shipmentTable's schema.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipmentInformation_ServiceType", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipmentInformation_BillingOption", typeof(string)));
                // No mapping below writes QvnOption, QvnShipNotification1Option or
                // NotificationRecipient1Type, so these three columns stay DBNull in every row.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipmentInformation_QvnOption", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipmentInformation_QvnShipNotification1Option", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipmentInformation_NotificationRecipient1Type", typeof(string)));
                // Filled from the email field id. Its value still loses #, ', :, ;, !, % and & in
                // the cleanup, even though it keeps @.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipmentInformation_NotificationRecipient1FaxorEmail", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_CompanyOrName", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_StreetAddress", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_RoomFloorAddress2", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_City", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_State", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_Country", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_ZipCode", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_Telephone", typeof(string)));
                // ShipTo_ResidentialIndicator is not assigned anywhere below, so it stays DBNull
                // in every row.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_ResidentialIndicator", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_PackageType", typeof(string)));
                // Package_Weight can be filled by a string field or by a numeric field with the
                // same id, and whichever is met later in the record wins.
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_Weight", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_Reference1", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_Reference2", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_Reference3", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_Reference4", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_Reference5", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_DeclaredValueOption", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Package_DeclaredValueAmount", typeof(string)));
                // ShipTo_LocationID is not assigned below. The location field is used only as a
                // search filter and is not copied into the row.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_LocationID", typeof(string)));
                // Length, Width and Height, like Package_Weight, have both a string mapping and a
                // numeric mapping.
                shipmentTable.Columns.Add(new System.Data.DataColumn("Length", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Width", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Height", typeof(string)));
                // COD, Saturday_Delivery and Sign_Required hold Y or N when their flag field is
                // present in the record, and DBNull when it is absent.
                shipmentTable.Columns.Add(new System.Data.DataColumn("COD", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Saturday_Delivery", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Sign_Required", typeof(string)));
                // COD_Amount is stored as cleaned text, not as a number, so no rounding or
                // formatting is applied beyond the character removal.
                shipmentTable.Columns.Add(new System.Data.DataColumn("COD_Amount", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("Ship_Account", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_ContactName", typeof(string)));
                // The ShipFrom columns are read from each record, so rows shipped from different
                // origins keep their own origin address.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipFrom_addr1", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipFrom_addr2", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipFrom_City", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipFrom_ZipCode", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipFrom_State", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipFrom_Telephone", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("custom1", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("custom2", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("custom3", typeof(string)));
                shipmentTable.Columns.Add(new System.Data.DataColumn("custom4", typeof(string)));
                // ActualCarrier holds the cleaned text of the actual-carrier field. It is the only
                // column read back by name once the rows are built, in the OtherCarrier RowFilter.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ActualCarrier", typeof(string)));
                // COD_Option is not assigned by any mapping below and stays DBNull in every row.
                shipmentTable.Columns.Add(new System.Data.DataColumn("COD_Option", typeof(string)));
                // ShipTo_RoomFloorAddress3 is added after all the others, so it is the last column
                // of every table built here, away from the other ShipTo columns.
                shipmentTable.Columns.Add(new System.Data.DataColumn("ShipTo_RoomFloorAddress3", typeof(string)));
                // fieldTypeName and the two double-field variables are declared once and reused
                // for every field of every record. Each is overwritten before it is read, so no
                // value carries over from one field to the next.
                string fieldTypeName = string.Empty;
                string doubleFieldId = string.Empty;
                string doubleFieldValue = string.Empty;
                // Search preferences must be applied before the search call so that they take
                // effect for this search and the searchNext calls that follow.
                this.Configure_SearchPreferences();
                // Only the basic part of the search is set, so the criteria apply to the manifest
                // record's own fields and no joined record is searched.
                customRecordSearch = new CustomRecordSearch();
                customRecordSearchBasic = new CustomRecordSearchBasic();
                recordRef = new RecordRef();
                recordRef.name = "Ship Manifest SE";
                recordRef.externalId = "customrecord_wmsse_ship_manifest";
                recordRef.type = RecordType.customRecord;
                // The record type is identified by the internal id taken from config. The name and
                // external id are set alongside it.
                recordRef.internalId = ConfigurationManager.AppSettings["InternalId"];
                // Attaching the record reference here makes the custom field filters below apply
                // to that one custom record type.
                customRecordSearchBasic.recType = recordRef;
                // AppSettings returns null for a missing key. Null is not equal to "", so a
                // missing CarrierName or SiteID reaches Trim and throws, and control goes to the
                // outer catch before any search runs.
                string carrierName = ConfigurationManager.AppSettings["CarrierName"];
                // SiteID is trimmed before use, so surrounding spaces in the config value do not
                // affect the location match.
                string siteId = ConfigurationManager.AppSettings["SiteID"];
                // The filter array has five slots. A slot whose config value is empty stays null,
                // which leaves that condition out of the search.
                customRecordSearchBasic.customFieldList = new SearchCustomField[5];
                // Slot 0 always restricts the search to the tracking number field, compared with
                // the is operator. This is what limits the run to manifests that have not been
                // shipped yet.
                customRecordSearchBasic.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)customRecordSearchBasic.customFieldList[0]).internalId = "custrecord_wmsse_ship_trackno";
                ((SearchStringCustomField)customRecordSearchBasic.customFieldList[0]).operatorSpecified = true;
                ((SearchStringCustomField)customRecordSearchBasic.customFieldList[0]).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)customRecordSearchBasic.customFieldList[0]).searchValue = null;
                // A non-empty OrderFilter excludes every order number that starts with that
                // prefix. The value is used without trimming, so a trailing space in the config
                // becomes part of the prefix.
                string orderFilter = ConfigurationManager.AppSettings["OrderFilter"];
                // A missing OrderFilter key gives null, which also passes this test. The condition
                // is then sent with a null search value and no exception occurs here.
                if (orderFilter != "")
                {
                    customRecordSearchBasic.customFieldList[1] = new SearchStringCustomField();
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[1]).internalId = "custrecord_wmsse_ship_orderno";
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[1]).operatorSpecified = true;
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[1]).@operator = SearchStringFieldOperator.doesNotStartWith;
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[1]).searchValue = orderFilter;
                }
                // A non-empty CarrierName excludes records for that carrier. The config value is
                // trimmed first.
                if (carrierName != "")
                {
                    // isNot is a whole-value comparison, so a record whose carrier text merely
                    // contains CarrierName inside a longer name is still returned.
                    customRecordSearchBasic.customFieldList[2] = new SearchStringCustomField();
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[2]).internalId = "custrecord_wmsse_ship_carrier";
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[2]).operatorSpecified = true;
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[2]).@operator = SearchStringFieldOperator.isNot;
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[2]).searchValue = carrierName.Trim();
                }
                // Both comparisons test against the same empty string, so the block runs for any
                // non-empty SiteID and also for a missing key, which then throws at Trim.
                if (siteId != string.Empty || siteId != "")
                {
                    // The site filter keeps only manifests whose location field equals the trimmed
                    // SiteID value.
                    customRecordSearchBasic.customFieldList[3] = new SearchStringCustomField();
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[3]).internalId = "custrecord_wmsse_ship_location";
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[3]).operatorSpecified = true;
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[3]).@operator = SearchStringFieldOperator.@is;
                    ((SearchStringCustomField)customRecordSearchBasic.customFieldList[3]).searchValue = siteId.Trim();
                }
                // Attaching the basic criteria completes the search object, and it is sent
                // unchanged to the single cnw.search call below.
                customRecordSearch.basic = customRecordSearchBasic;
                // The first call returns page one along with totalPages. Later pages are fetched
                // with searchNext, which continues the search held by the session.
                SearchResult searchResult = cnw.search(customRecordSearch);
                // The loop runs totalPages times. With totalPages 3, page 0 uses the result of
                // cnw.search and pages 1 and 2 come from searchNext. With totalPages 0 the loop
                // body never runs and the table stays empty.
                for (int page = 0; page < searchResult.totalPages; ++page)
                {
                    searchResult.pageIndex += page;
                    // searchNext takes no arguments and relies on the search that cnw.search
                    // started on this session, so it must come after that call and before logout.
                    if (page >= 1)
                        searchResult = cnw.searchNext();
                    // A page whose status is not successful is skipped and logged, so its records
                    // are missing from the output.
                    if (searchResult.status.isSuccess)
                    {
                        // The count logged here is for this page alone. The overall total is
                        // logged later, from the de-duplicated table.
                        clsLogger.debug("*** Record shipmanifest in Customs record ****   " + searchResult.recordList.Length);
                        // Records are handled in the order the page lists them, and rows are
                        // appended to shipmentTable in the same order.
                        for (int recordIndex = 0; recordIndex < searchResult.recordList.Length; ++recordIndex)
                        {
                            // NewRow gives a row with this table's columns, all DBNull. The row
                            // joins the table only through Rows.Add after its field loop finishes,
                            // so any column the fields do not touch stays DBNull.
                            DataRow row = shipmentTable.NewRow();
                            // The cast expects each search result to be a CustomRecord. Any other
                            // result type would throw InvalidCastException and end the whole run
                            // in the outer catch.
                            CustomRecord record = (CustomRecord)searchResult.recordList[recordIndex];
                            // A record with no custom fields still adds a row, with every column
                            // empty (DBNull), so it shows up in the output as a blank line.
                            if (record.customFieldList != null)
                            {
                                // Fields are visited in the record's own order. That order decides
                                // which value wins when one column is written twice, as when a
                                // dimension is sent both as text and as a number.
                                for (int fieldIndex = 0; fieldIndex < record.customFieldList.Length; ++fieldIndex)
                                {
                                    // The dispatch below is on the runtime type name of the field
                                    // reference. Only string and double fields are read. Any other
                                    // field type, such as a boolean or select field, falls out of
                                    // the switch and is ignored.
                                    fieldTypeName = record.customFieldList[fieldIndex].GetType().Name;
                                    // The match is on the exact class name, so a derived type with
                                    // a different name would match neither case and its fields
                                    // would be dropped.
                                    switch (fieldTypeName)
                                    {
                                        // Each if block below maps one manifest field id to one
                                        // table column and then breaks out of the switch. The
                                        // field ids must match the record definition exactly,
                                        // because a misspelled id is silently skipped by the final
                                        // check.
                                        case "StringCustomFieldRef":
                                            // The id read here decides two things: whether @ is
                                            // kept during cleanup and which column the cleaned
                                            // value lands in.
                                            string fieldId = ((StringCustomFieldRef)record.customFieldList[fieldIndex]).internalId.ToString();
                                            // A new builder for each field keeps characters from
                                            // one field out of the next.
                                            StringBuilder builder = new StringBuilder();
                                            // Convert.ToString turns a null value into an empty
                                            // string, so the cleanup below and the comparisons
                                            // with "" never have to handle null.
                                            string rawValue = Convert.ToString(((StringCustomFieldRef)record.customFieldList[fieldIndex]).value);
                                            // Putting the raw value into a builder lets the chain
                                            // of Replace calls below work on one buffer instead of
                                            // producing a new string for each character removed.
                                            builder.Append(rawValue);
                                            // These characters are stripped from every string
                                            // field before it goes into the table. The comma
                                            // removal keeps a value from being split across CSV
                                            // columns. For example, "12, Main St. #4" becomes "12
                                            // Main St. 4".
                                            builder = builder.Replace(",", "");
                                            // Only the email field keeps its @ sign. If any other
                                            // field id is passed through here, it loses @ like the
                                            // rest.
                                            if (fieldId != "custrecord_wmsse_ship_email")
                                                builder = builder.Replace("@", "");
                                            // Each Replace removes every occurrence of one
                                            // character, so the order of these calls does not
                                            // change the final text.
                                            builder = builder.Replace("#", "");
                                            builder = builder.Replace("'", "");
                                            builder = builder.Replace(":", "");
                                            builder = builder.Replace(";", "");
                                            builder = builder.Replace("!", "");
                                            builder = builder.Replace("%", "");
                                            // For example, "Smith & Sons!" becomes "Smith  Sons"
                                            // here, with two spaces, and the trim and whitespace
                                            // collapse that follow turn it into "Smith Sons".
                                            builder = builder.Replace("&", "");
                                            // Trim runs before the whitespace collapse, so leading
                                            // and trailing whitespace is dropped entirely rather
                                            // than reduced to one space.
                                            string input = Convert.ToString(builder).Trim();
                                            // Runs of whitespace, including line breaks inside an
                                            // address, collapse to one space after trimming. For
                                            // example, "Suite  5\r\nBldg B" becomes "Suite 5 Bldg
                                            // B". This keeps each record on a single CSV line.
                                            string fieldValue = Regex.Replace(input, "\\s+", " ");
                                            // The ids are tested one after another, and the first
                                            // match writes its column and leaves the switch. Each
                                            // id appears once in the chain, so at most one column
                                            // is written per field.
                                            if (fieldId == "custrecord_wmsse_ship_orderno")
                                            {
                                                // For every mapped column the empty and non-empty
                                                // branches store the same text. The column gets the
                                                // cleaned value, so a field that is present but
                                                // empty gives "" rather than DBNull, and
                                                // ToTable(true) treats those two as different.
                                                if (fieldValue != "")
                                                {
                                                    row["OrderId"] = Convert.ToString(fieldValue);
                                                    break;
                                                }
                                                row["OrderId"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_servicelevel")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipmentInformation_ServiceType"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipmentInformation_ServiceType"] = "";
                                                break;
                                            }
                                            // The payment method text is copied as cleaned.
                                            // Nothing here translates it into another code or
                                            // value.
                                            if (fieldId == "custrecord_wmsse_ship_paymethod")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipmentInformation_BillingOption"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipmentInformation_BillingOption"] = "";
                                                break;
                                            }
                                            // The email keeps @, but any apostrophe, ampersand or
                                            // percent sign in it is still removed by the cleanup
                                            // above.
                                            if (fieldId == "custrecord_wmsse_ship_email")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipmentInformation_NotificationRecipient1FaxorEmail"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipmentInformation_NotificationRecipient1FaxorEmail"] = "";
                                                break;
                                            }
                                            // The consignee name goes through the same character
                                            // removal, so "Smith & Sons, Inc." is stored as "Smith
                                            // Sons Inc.".
                                            if (fieldId == "custrecord_wmsse_ship_consignee")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_CompanyOrName"] = fieldValue.ToString().Trim();
                                                    break;
                                                }
                                                row["ShipTo_CompanyOrName"] = "";
                                                break;
                                            }
                                            // A street line such as "12 Main St. #4" arrives with
                                            // its comma and hash removed, as the cleanup example
                                            // above shows, and periods are kept.
                                            if (fieldId == "custrecord_wmsse_ship_addr1")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_StreetAddress"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_StreetAddress"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_addr2")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_RoomFloorAddress2"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_RoomFloorAddress2"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_addr3")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_RoomFloorAddress3"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_RoomFloorAddress3"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_city")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_City"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_City"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_state")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_State"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_State"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_country")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_Country"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_Country"] = "";
                                                break;
                                            }
                                            // Hyphens are not among the stripped characters, so a
                                            // ZIP+4 value such as 12345-6789 passes through
                                            // unchanged.
                                            if (fieldId == "custrecord_wmsse_ship_zip")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_ZipCode"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_ZipCode"] = "";
                                                break;
                                            }
                                            // Parentheses, hyphens and dots in a phone number are
                                            // kept, while a # before an extension is removed, so
                                            // "555-0100 #12" becomes "555-0100 12".
                                            if (fieldId == "custrecord_wmsse_ship_phone")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_Telephone"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_Telephone"] = "";
                                                break;
                                            }
                                            // Both results of the conditional are fieldValue
                                            // itself, so the column always receives the cleaned
                                            // text, which may be "".
                                            if (fieldId == "custrecord_wmsse_ship_pkgtype")
                                            {
                                                row["Package_PackageType"] = fieldValue != "" ? fieldValue : "";
                                                break;
                                            }
                                            // This is the string form of the weight. The numeric
                                            // case below writes the same column when the field
                                            // arrives as a double.
                                            if (fieldId == "custrecord_wmsse_ship_pkgwght")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_Weight"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_Weight"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_ref1")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_Reference1"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_Reference1"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_ref2")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_Reference2"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_Reference2"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_ref3")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_Reference3"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_Reference3"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_ref4")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_Reference4"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_Reference4"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_ref5")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_Reference5"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_Reference5"] = "";
                                                break;
                                            }
                                            // This id has a different prefix from the others,
                                            // custrecordship_ instead of custrecord_wmsse_ship_.
                                            // It must match the field id as it stands.
                                            if (fieldId == "custrecordship_wmsse_dvflag")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_DeclaredValueOption"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_DeclaredValueOption"] = "";
                                                break;
                                            }
                                            // Comma removal affects amounts too: "1,250.00" is
                                            // stored as "1250.00", while a currency sign such as $
                                            // is kept because it is not in the stripped set.
                                            if (fieldId == "custrecord_wmsse_ship_value")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Package_DeclaredValueAmount"] = fieldValue;
                                                    break;
                                                }
                                                row["Package_DeclaredValueAmount"] = "";
                                                break;
                                            }
                                            // The string forms of width, length and height are
                                            // handled here, and their numeric forms are handled in
                                            // the DoubleCustomFieldRef case.
                                            if (fieldId == "custrecord_wmsse_ship_width")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Width"] = fieldValue;
                                                    break;
                                                }
                                                row["Width"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_length")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Length"] = fieldValue;
                                                    break;
                                                }
                                                row["Length"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_height")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Height"] = fieldValue;
                                                    break;
                                                }
                                                row["Height"] = "";
                                                break;
                                            }
                                            // Saturday, COD and signature flags arrive as T for
                                            // true. Any other value, including an empty one, is
                                            // written as N. A flag field missing from the record
                                            // leaves its column empty rather than N.
                                            if (fieldId == "custrecord_wmsse_ship_satflag")
                                            {
                                                // The comparison is exact and case-sensitive on the
                                                // cleaned text, so "t", "True" or "Yes" all produce
                                                // N.
                                                if (fieldValue == "T")
                                                {
                                                    row["Saturday_Delivery"] = "Y";
                                                    break;
                                                }
                                                row["Saturday_Delivery"] = "N";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_codflag")
                                            {
                                                if (fieldValue == "T")
                                                {
                                                    row["COD"] = "Y";
                                                    break;
                                                }
                                                row["COD"] = "N";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_signature_req")
                                            {
                                                if (fieldValue == "T")
                                                {
                                                    row["Sign_Required"] = "Y";
                                                    break;
                                                }
                                                row["Sign_Required"] = "N";
                                                break;
                                            }
                                            // The COD amount keeps any currency sign. For example,
                                            // "$1,000.50" is stored as "$1000.50".
                                            if (fieldId == "custrecord_wmsse_ship_codamount")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["COD_Amount"] = fieldValue;
                                                    break;
                                                }
                                                row["COD_Amount"] = "";
                                                break;
                                            }
                                            // The account is stored as text, so leading zeros in
                                            // the account value are kept.
                                            if (fieldId == "custrecord_wmsse_ship_account")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["Ship_Account"] = fieldValue;
                                                    break;
                                                }
                                                row["Ship_Account"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_contactname")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipTo_ContactName"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipTo_ContactName"] = "";
                                                break;
                                            }
                                            // Ship-from lines get the same cleanup as ship-to
                                            // lines, including removal of # and commas.
                                            if (fieldId == "custrecord_wmsse_ship_from_addr1")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipFrom_addr1"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipFrom_addr1"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_from_addr2")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipFrom_addr2"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipFrom_addr2"] = "";
                                                break;
                                            }
                                            // As with the ship-to ZIP, a hyphenated ship-from
                                            // postal code is kept as written.
                                            if (fieldId == "custrecord_wmsse_ship_from_zip")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipFrom_ZipCode"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipFrom_ZipCode"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_from_state")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipFrom_State"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipFrom_State"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_from_city")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipFrom_City"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipFrom_City"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_from_phone")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["ShipFrom_Telephone"] = fieldValue;
                                                    break;
                                                }
                                                row["ShipFrom_Telephone"] = "";
                                                break;
                                            }
                                            // The four custom fields are copied as cleaned text
                                            // without any further interpretation.
                                            if (fieldId == "custrecord_wmsse_ship_custom1")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["custom1"] = fieldValue;
                                                    break;
                                                }
                                                row["custom1"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_custom2")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["custom2"] = fieldValue;
                                                    break;
                                                }
                                                row["custom2"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_custom3")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["custom3"] = fieldValue;
                                                    break;
                                                }
                                                row["custom3"] = "";
                                                break;
                                            }
                                            if (fieldId == "custrecord_wmsse_ship_custom4")
                                            {
                                                if (fieldValue != "")
                                                {
                                                    row["custom4"] = fieldValue;
                                                    break;
                                                }
                                                row["custom4"] = "";
                                                break;
                                            }
                                            // String fields whose id matches none of the names
                                            // above end up here and are dropped without being
                                            // logged.
                                            if (!(fieldId == "custrecord_wmsse_ship_act_carrier"))
                                                break;
                                            // Code reaches this point only for the actual-carrier
                                            // id. Any new mapping must be placed above the
                                            // unmatched-id check, because code placed after it
                                            // runs only for this id.
                                            if (fieldValue != "")
                                            {
                                                row["ActualCarrier"] = fieldValue;
                                                break;
                                            }
                                            row["ActualCarrier"] = "";
                                            break;
                                        // Width, length, height and weight can also come back as
                                        // numeric fields. Whichever form appears later in the
                                        // record's field list overwrites the earlier value in the
                                        // same column.
                                        case "DoubleCustomFieldRef":
                                            // The numeric branch keeps its id and value in
                                            // separate variables from the string branch. Only the
                                            // four ids tested below are recognised as numbers.
                                            doubleFieldId = ((DoubleCustomFieldRef)record.customFieldList[fieldIndex]).internalId.ToString();
                                            // The double is formatted with the current culture. On
                                            // a machine that uses a comma decimal separator, the
                                            // comma stays in the value, because the comma
                                            // stripping above applies only to string fields.
                                            doubleFieldValue = Convert.ToString(((DoubleCustomFieldRef)record.customFieldList[fieldIndex]).value);
                                            // A whole number such as 12 is written as "12" with no
                                            // decimal part, while 12.5 is written as "12.5" under
                                            // a culture that uses a dot.
                                            if (doubleFieldId == "custrecord_wmsse_ship_width")
                                            {
                                                if (doubleFieldValue != "")
                                                {
                                                    row["Width"] = doubleFieldValue;
                                                    // Inside a switch nested in a for loop, continue
                                                    // moves on to the next field. This has the same
                                                    // effect as the break statements used in the string
                                                    // branch.
                                                    continue;
                                                }
                                                row["Width"] = "";
                                                continue;
                                            }
                                            if (doubleFieldId == "custrecord_wmsse_ship_length")
                                            {
                                                if (doubleFieldValue != "")
                                                {
                                                    row["Length"] = doubleFieldValue;
                                                    continue;
                                                }
                                                row["Length"] = "";
                                                continue;
                                            }
                                            if (doubleFieldId == "custrecord_wmsse_ship_height")
                                            {
                                                if (doubleFieldValue != "")
                                                {
                                                    row["Height"] = doubleFieldValue;
                                                    continue;
                                                }
                                                row["Height"] = "";
                                                continue;
                                            }
                                            // A numeric weight written here replaces any string
                                            // weight seen earlier in the same record, and a later
                                            // string weight would replace this one.
                                            if (doubleFieldId == "custrecord_wmsse_ship_pkgwght")
                                            {
                                                if (doubleFieldValue != "")
                                                {
                                                    row["Package_Weight"] = doubleFieldValue;
                                                    continue;
                                                }
                                                row["Package_Weight"] = "";
                                                continue;
                                            }
                                            // Numeric fields other than these four are ignored.
                                            continue;
                                    }
                                }
                            }
                            // Rows.Add runs once per record after all of its fields, so each
                            // record yields exactly one row, even when every field was ignored.
                            // Duplicate rows are removed only afterwards.
                            shipmentTable.Rows.Add(row);
                        }
                    }
                    else
                        clsLogger.debug("*** Shipmanifest search page " + (page + 1) + " failed, its records are not exported");
                }
                // The output path is built by plain concatenation. For example, OutputFilePath
                // D:\Exports and FileName ship.csv give D:\Exports\ship.csv, and a trailing
                // backslash in the folder setting gives a doubled separator.
                string outputFilePath = ConfigurationManager.AppSettings["OutputFilePath"];
                // FileName is used for both the main file and the other-carrier file, so the two
                // outputs differ only by folder.
                string fileName = ConfigurationManager.AppSettings["FileName"];
                // ToTable(true) keeps only rows that differ in at least one column. Two manifest
                // records with identical values in all columns become a single row in the grid and
                // in both files. A single differing reference field is enough to keep them apart.
                distinctTable = shipmentTable.DefaultView.ToTable(true);
                // Below 100 distinct rows the rows go into the grid. From 100 on only the count is
                // shown on the label, which keeps the grid from loading a large table.
                if (distinctTable.Rows.Count < 100)
                    this.dgSO.DataSource = distinctTable;
                else if (distinctTable.Rows.Count >= 100)
                    this.lblshipmanifestrecordscount.Text = "Shipmanifest Records Count :" + distinctTable.Rows.Count;
                // Files are written only when at least one row was read. When the search returns
                // nothing, no CSV is created.
                if (shipmentTable.Rows.Count > 0)
                {
                    // The logged total is the de-duplicated count, while the condition above tests
                    // the raw count. If the raw table has any row, at least one row survives
                    // de-duplication.
                    clsLogger.debug("*****Total Record Count***** " + distinctTable.Rows.Count);
                    // The main file is written from the de-duplicated table, not from
                    // shipmentTable. Its path is the configured folder and file name joined by a
                    // backslash.
                    this.CreateCSVFile(distinctTable, outputFilePath + "\\" + fileName);
                    // The second file is produced only when OtherCarrierIntegration is exactly the
                    // lowercase string true. It contains just the rows for OtherCarrier and uses
                    // the same file name in a different folder.
                    if (ConfigurationManager.AppSettings["OtherCarrierIntegration"] == "true")
                    {
                        // OtherCarrier is read only when the second file is enabled. The filter
                        // compares the whole ActualCarrier value, so partial names do not match.
                        string otherCarrier = ConfigurationManager.AppSettings["OtherCarrier"];
                        // The carrier name is placed inside a quoted RowFilter literal, so each
                        // apostrophe is doubled to keep the expression parseable. For example,
                        // O'Neil becomes ActualCarrier='O''Neil'. A missing OtherCarrier setting
                        // filters on the empty string. The match is on the cleaned ActualCarrier
                        // value, which has already lost characters such as apostrophes, colons and
                        // ampersands.
                        DataTable otherCarrierTable = new DataView(distinctTable)
                        {
                            RowFilter = ("ActualCarrier='" + (otherCarrier ?? "").Replace("'", "''") + "'")
                        }.ToTable();
                        // With the same FileName, the two outputs are told apart only by folder.
                        // If OtherCarrierPath is set to the main output folder, both CreateCSVFile
                        // calls use the same path.
                        string otherCarrierPath = ConfigurationManager.AppSettings["OtherCarrierPath"];
                        // The filtered table has the same columns as distinctTable. When no row
                        // matches OtherCarrier it is empty, and it is still passed to
                        // CreateCSVFile.
                        this.CreateCSVFile(otherCarrierTable, otherCarrierPath + "\\" + fileName);
                    }
                }
                // The commodity export runs whether or not any manifest rows were found. It also
                // requires the exact lowercase string true in config.
                if (ConfigurationManager.AppSettings["CommedityShipmentRequired"] == "true")
                {
                    // The export has its own catch block, so a failure there is logged and the
                    // finally block still logs out normally.
                    try
                    {
                        // The commodity export is given the same cnw session, so it has to run
                        // here, before the finally block logs out.
                        new WMSLiteCommodityData().CreateCommodityInternationalShipment(this.cnw);
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is logged, and the run continues to the
                        // finally block as if the export had finished.
                        clsLogger.debug("Exception in  commodity Search " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch records only the message. The stack trace and the stage that
                // failed, whether search, mapping or file writing, are not logged, and any later
                // steps in the try are skipped.
                string message = ex.Message;
                clsLogger.debug("Execption::" + message);
            }
            finally
            {
                // Logout runs in the finally block even after a failure, so the session opened by
                // login(true) is always released.
                shipmentTable = null;
                // Both tables are dropped once the files are written. The grid may still hold
                // distinctTable through its DataSource after this method returns.
                distinctTable = null;
                // Logout is called even when login itself threw, because the login call sits
                // inside the same try.
                this.logout();
                // This trace marks the end of every run, whether it succeeded or failed, so the
                // log shows where each pass stopped.
                clsLogger.debug("End of Shipment");
            }
        }
    }
}
