/*
 * Reads shipment-related custom records through the NetSuite web service proxy `cnw` and turns
 * them into `DataTable`s. `CreateInternationalIparcelShipment` searches commodity records by order
 * number and container license plate and returns one row of customs data per record.
 * `GetExtLabelData` fetches label records whose print option is false, optionally limited to the
 * configured site. It writes them to `LabelData.csv` under the configured folder and then hands
 * their internal ids to `UpdateExternalLabelPrintFlagByID`, which sets the print option to true so
 * later searches no longer return them. Both readers call `login(true)` before their first search
 * on `cnw`, and the two menu handlers swap this window for a settings form.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using NetsuiteCarrierIntegrator.Classes;
namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the customs lines for one shipment. Every commodity record whose order number
        /// equals `clsShipmanf.OrdNo` and whose container LP equals `clsShipmanf.ContLP` becomes
        /// one row of nine string columns. The method has no try/catch, so an exception from the
        /// search or from a numeric conversion reaches the caller and no partial table comes back.
        /// A failed search and a search with no matches both return the column-only table with zero
        /// rows.
        /// </summary>
        public System.Data.DataTable CreateInternationalIparcelShipment(SODownload.Classes.clsShipManf clsShipmanf)
        {
            // `login(true)` runs before any search object is built, so `cnw` is used here only
            // after login has been called in this method.
            login(true);
            var tblCommidityDescription = new DataTable();
            string fieldTypeName = string.Empty;
            // Every column is typed string, so the rounded decimals assigned further down are
            // stored as text. A column whose field is absent from a record, or arrives as a field
            // type the switch does not handle, stays `DBNull` in that row.
            tblCommidityDescription.Columns.Add(new DataColumn("CommidityDescription", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("ShipmentQty", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("Item_Weight", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("Item_HarmonizedCode", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("Item_Totalvalue", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("Item_Unitvalue", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("Ship_Country", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("Item_Name", typeof(string)));
            tblCommidityDescription.Columns.Add(new DataColumn("UPCCODE", typeof(string)));
            var oCustomSearch = new CustomRecordSearch();
            var oCustomSearchAdvanced = new CustomRecordSearchAdvanced();
            var oBasicSearch = new CustomRecordSearchBasic();
            var oSearchOuterExpression = new CustomRecordSearchRow();
            var oSearchInnerExpression = new CustomRecordSearchRowBasic();
            // The commodity custom record type is addressed by the internal id read from the
            // `CommedityshipmentInternalId` app setting, with the record's script id given as
            // `externalId` alongside it.
            RecordRef oSearchRecord = new RecordRef()
            {
                externalId = "customrecord_wmsse_commodity_shipmentdetails",
                type = RecordType.customRecord,
                internalId = ConfigurationManager.AppSettings["CommedityshipmentInternalId"]
            };
            oBasicSearch.recType = oSearchRecord;
            // Two string criteria, both with the `is` operator, so a record must match the order
            // number and the container LP exactly. `operatorSpecified` has to be true, or the XML
            // serializer leaves the operator out of the request.
            oBasicSearch.customFieldList = new SearchCustomField[2];
            oBasicSearch.customFieldList[0] = new SearchStringCustomField()
            {
                internalId = "custrecord_wmsse_shipment_orderno",
                operatorSpecified = true,
                @operator = SearchStringFieldOperator.@is,
                searchValue = clsShipmanf.OrdNo
            };
            oBasicSearch.customFieldList[1] = new SearchStringCustomField()
            {
                internalId = "custrecord_wmsse_shipment_containerlp",
                operatorSpecified = true,
                @operator = SearchStringFieldOperator.@is,
                searchValue = clsShipmanf.ContLP
            };
            oCustomSearch.basic = oBasicSearch;
            // Runs the basic search through the shared proxy. Only the records in this one
            // response are read; no further result pages are requested.
            SearchResult oSearchResponse = cnw.search(oCustomSearch);

            // On a failed status nothing is logged and no rows are built; control falls through to
            // return the table with columns only.
            if (oSearchResponse.status.isSuccess)
            {
                clsLogger.debug("Commidit in iParcel Customs record" + oSearchResponse.recordList.Length);
                if (oSearchResponse.recordList.Length > 0)
                {
                    // Each result record yields exactly one row, even if none of its fields match
                    // a known internal id; such a row holds `DBNull` in every column.
                    for (int i = 0; i < oSearchResponse.recordList.Length; i++)
                    {
                        var newRow = tblCommidityDescription.NewRow();
                        CustomRecord custRec = (CustomRecord)oSearchResponse.recordList[i];
                        // Fields are matched by internal id, not by position, so their order in
                        // `customFieldList` does not matter. If the same column is fed twice, for
                        // example quantity as both a string and a double ref, the later field
                        // wins.
                        for (int j = 0; j < custRec.customFieldList.Length; j++)
                        {
                            // The switch keys on the runtime class name of each field ref. Only
                            // `StringCustomFieldRef` and `DoubleCustomFieldRef` are read; any
                            // other field type, such as a select or boolean ref, is skipped and
                            // leaves its column unset.
                            fieldTypeName = custRec.customFieldList[j].GetType().Name;
                            switch (fieldTypeName)
                            {
                                case "StringCustomFieldRef":
                                    {
                                        var customFieldRef = ((StringCustomFieldRef)custRec.customFieldList[j]).internalId.ToString();
                                        string strValue = ((StringCustomFieldRef)custRec.customFieldList[j]).value.ToString();
                                        // Commas and ampersands are deleted outright, not replaced
                                        // with spaces: "Nuts, Bolts & Screws" becomes "Nuts Bolts
                                        // Screws", with a double space where the ampersand stood.
                                        // The cleaning applies to every string field, including
                                        // the numeric ones parsed below.
                                        strValue = strValue.Replace(",", "");
                                        strValue = strValue.Replace("&", "");
                                        if (customFieldRef == "custrecord_wmsse_shipment_commoditydesp")
                                        {
                                            // An empty value still writes an empty string, so once
                                            // the field is present in the record the column holds
                                            // empty text rather than `DBNull`.
                                            if (strValue != "")
                                            {
                                                newRow["CommidityDescription"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CommidityDescription"] = "";
                                            }
                                        }

                                        // Quantity taken from a string ref is stored as the
                                        // cleaned text without parsing or rounding, so "1,200"
                                        // arrives as "1200".
                                        if (customFieldRef == "custrecord_wmsse_shipment_qty")
                                        {
                                            if (strValue != "")
                                            {
                                                newRow["ShipmentQty"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipmentQty"] = "";
                                            }
                                        }

                                        // Weight given as text is parsed and rounded before it is
                                        // stored. The same field id is also handled in the double
                                        // case, so either representation ends up in `Item_Weight`.
                                        if (customFieldRef == "custrecord_wmss_shipment_totalcomoditywt")
                                        {
                                            if (strValue != "")
                                            {
                                                // The text is parsed with the current culture after
                                                // its commas were removed, so "1,234.567" arrives as
                                                // "1234.567" and rounds to 1234.57. `Math.Round` to
                                                // two places uses banker's rounding: 2.345 becomes
                                                // 2.34 and 2.355 becomes 2.36. Text that is not a
                                                // number makes `ToDecimal` throw, which ends the
                                                // whole method without a result.
                                                decimal wt = System.Convert.ToDecimal(strValue);
                                                wt = Math.Round(wt, 2);
                                                // The decimal is placed in a string column and
                                                // stored as text. Rounding never adds digits, so 2.3
                                                // stays "2.3" rather than "2.30", while 2.3456
                                                // becomes "2.35".
                                                newRow["Item_Weight"] = wt;
                                            }
                                            else
                                            {
                                                newRow["Item_Weight"] = "";
                                            }
                                        }

                                        // The harmonized code is copied as text with no numeric
                                        // conversion, so leading zeros and dots are kept; only
                                        // commas and ampersands were stripped.
                                        if (customFieldRef == "custrecord_wmsse_shipment_harmonizedcode")
                                        {
                                            if (strValue != "")
                                            {
                                                newRow["Item_HarmonizedCode"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Item_HarmonizedCode"] = "";
                                            }
                                        }

                                        // Total customs value goes through the same parse and
                                        // two-place rounding as weight; for example "19.995"
                                        // rounds to 20.00, because the digit before the tie is odd
                                        // and banker's rounding moves to the even result.
                                        if (customFieldRef == "custrecord_wmsse_shipment_totalcustomval")
                                        {
                                            if (strValue != "")
                                            {
                                                decimal Val = System.Convert.ToDecimal(strValue);
                                                Val = Math.Round(Val, 2);
                                                newRow["Item_Totalvalue"] = Val;
                                            }
                                            else
                                            {
                                                newRow["Item_Totalvalue"] = "";
                                            }
                                        }

                                        // Unit value is read and rounded on its own and is never
                                        // computed from the total value and quantity, so the three
                                        // columns are not checked against each other.
                                        if (customFieldRef == "custrecord_wmsse_shipment_unitvalue")
                                        {
                                            if (strValue != "")
                                            {
                                                decimal unitVal = System.Convert.ToDecimal(strValue);
                                                unitVal = Math.Round(unitVal, 2);
                                                newRow["Item_Unitvalue"] = unitVal;
                                            }
                                            else
                                            {
                                                newRow["Item_Unitvalue"] = "";
                                            }
                                        }

                                        // `Ship_Country` is filled from the field with internal id
                                        // `custrecord_wmsse_shipment_contrymanufact`, taken as
                                        // stored after comma and ampersand removal.
                                        if (customFieldRef == "custrecord_wmsse_shipment_contrymanufact")
                                        {
                                            if (strValue != "")
                                            {
                                                newRow["Ship_Country"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Ship_Country"] = "";
                                            }
                                        }

                                        // `Item_Name` holds the item field's text; for a string
                                        // ref this is the stored string itself, not a lookup of
                                        // the item record.
                                        if (customFieldRef == "custrecord_wmsse_shipment_item")
                                        {
                                            if (strValue != "")
                                            {
                                                newRow["Item_Name"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Item_Name"] = "";
                                            }
                                        }

                                        // The UPC is kept as text, so leading zeros survive; a UPC
                                        // containing a comma would lose it through the cleaning
                                        // above.
                                        if (customFieldRef == "custrecord_wmsse_shipment_skuupccode")
                                        {
                                            if (strValue != "")
                                            {
                                                newRow["UPCCODE"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["UPCCODE"] = "";
                                            }
                                        }

                                        break;
                                    }

                                // Double refs carry numeric values. `Convert.ToString` formats
                                // them with the current culture, so 12.0 becomes "12" and 3.456
                                // becomes "3.456". No comma or ampersand stripping happens on this
                                // path.
                                case "DoubleCustomFieldRef":
                                    {
                                        var customFieldRef = ((DoubleCustomFieldRef)custRec.customFieldList[j]).internalId.ToString();
                                        var dblValue = Convert.ToString(((DoubleCustomFieldRef)custRec.customFieldList[j]).value);
                                        // Quantity from a double ref is stored as its formatted
                                        // text without rounding, so 2.5 stays "2.5", unlike
                                        // weight, which is rounded.
                                        if (customFieldRef == "custrecord_wmsse_shipment_qty")
                                        {
                                            if (dblValue != "")
                                            {
                                                newRow["ShipmentQty"] = dblValue;
                                            }
                                            else
                                            {
                                                newRow["ShipmentQty"] = "";
                                            }
                                        }

                                        if (customFieldRef == "custrecord_wmss_shipment_totalcomoditywt")
                                        {
                                            if (dblValue != "")
                                            {
                                                // The formatted double is parsed back to decimal and
                                                // rounded to two places, so a weight of 3.456 ends
                                                // as 3.46. Both conversions use the current culture,
                                                // so the decimal separator written by `ToString` is
                                                // the one `ToDecimal` expects.
                                                decimal totCWt = System.Convert.ToDecimal(dblValue);
                                                totCWt = Math.Round(totCWt, 2);
                                                newRow["Item_Weight"] = totCWt;
                                            }
                                            else
                                            {
                                                newRow["Item_Weight"] = "";
                                            }
                                        }

                                        break;
                                    }
                            }
                        }

                        // `ItemArray` copies the filled values into a new row that is added to the
                        // table. `newRow` itself is never attached, so any later change to it
                        // would not reach the table.
                        tblCommidityDescription.Rows.Add(newRow.ItemArray);
                    }
                }
            }

            // Rows come back in the order the search returned the records; the table is not sorted
            // or filtered here.
            return tblCommidityDescription;
        }

        /// <summary>
        /// Runs once the user has confirmed the exit in FormClosing. The window closed may be one that a
        /// settings dialog opened while the first one stays hidden, so the process is ended as Exit does.
        /// </summary>
        private void frmSODownload_FormClosed(object sender, FormClosedEventArgs e)
        {
            // `Kill` stops the process at once, so no other form's closing events, pending
            // `finally` blocks or later code in this handler run after this call.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Opens the other-settings form modelessly; `Show` returns immediately and `Hide` then
        /// keeps this form alive but invisible. Because hiding does not close the form, the
        /// `FormClosed` handler above, which kills the process, does not fire here.
        /// </summary>
        private void otherSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var otherSettings = new OtherSettings();
            otherSettings.Show();
            Hide();
        }

        /// <summary>
        /// Same swap as the other-settings item. The connection settings form is shown modelessly,
        /// and this form is hidden, not closed, so the process keeps running while the settings
        /// form is open.
        /// </summary>
        private void databaseConnectionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dbconnectionSettings = new DatabaseConnections();
            dbconnectionSettings.Show();
            Hide();
        }

        /// <summary>
        /// Exports unprinted label records to a CSV file and then marks them printed. The order
        /// matters: the search selects only records whose print option is false, so setting the
        /// flag before the file is written would drop those labels from every later run. Any
        /// exception is logged and swallowed, and callers get no return value. When the exception
        /// comes before the update call, the flags stay false and the same records are exported
        /// again on the next run.
        /// </summary>
        public void GetExtLabelData()
        {
            string fieldTypeName = string.Empty;
            // `blnOption` is the print-option value searched for. False selects the labels that
            // have not yet been exported, and the update method later writes true.
            bool blnOption = false;
            if (ConfigurationManager.AppSettings["Proxy"] != "")
            {
                var myNWProxy = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                myNWProxy.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"], ConfigurationManager.AppSettings["ProxyPswd"], "");
            }
            // `login(true)` is called before the label search uses `cnw`, in the same order as in
            // `CreateInternationalIparcelShipment`.
            login(true);
            DataTable tblLabelData = new DataTable();
            var tblSubList = new DataTable();
            try
            {
                clsLogger.debug("Generate Standard ExtLabels");
                {
                    // The table gets 44 string columns. A column whose field is missing from a
                    // record, or arrives as something other than a string ref, stays `DBNull` in
                    // that row.
                    tblLabelData.Columns.Add(new DataColumn("ShipFromAddressee", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipFromAddress1", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipFromCity", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipFromState", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipFromZip", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipAddressee", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipAddr1", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipAddr2", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipCity", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipState", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipCountry", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipZip", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Item", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ItemDesc", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ItemQty", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("OrderNumber", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CODFLAG", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Reference1", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Reference2", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("OrderNo", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Print", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipFromCountry", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("LabelType", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("PrinterName", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("LicenseplateNumber", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ReceivedDate", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ItemLotNumber", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ItemPullDate", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("User", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ItemStatus", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("ShipAttention", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField1", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField2", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField3", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField4", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField5", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField6", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField7", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField8", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField9", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("CustomField10", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Reference3", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Reference4", typeof(string)));
                    tblLabelData.Columns.Add(new DataColumn("Reference5", typeof(string)));
                    var cbSearch = new CustomRecordSearch();
                    var cbAdSearch = new CustomRecordSearchAdvanced();
                    var cbBasicSearch = new CustomRecordSearchBasic();
                    var cbExpSearch = new CustomRecordSearchRow();
                    var cbExpInnerSearch = new CustomRecordSearchRowBasic();
                    var rfSearch = new RecordRef();
                    rfSearch.externalId = "customrecord_wmsse_ext_labelprinting";
                    rfSearch.type = RecordType.customRecord;
                    // The label record type comes from the `ExtLabelInternalid` setting.
                    // `UpdateExternalLabelPrintFlagByID` reads the same key, so the search and the
                    // flag update address the same record type.
                    rfSearch.internalId = ConfigurationManager.AppSettings["ExtLabelInternalid"];
                    cbBasicSearch.recType = rfSearch;
                    cbBasicSearch.customFieldList = new SearchCustomField[2];
                    // The first criterion matches the boolean `custrecord_wmsse_label_printoption`
                    // against `blnOption`. `searchValueSpecified` must be true, or the XML
                    // serializer omits the false value.
                    cbBasicSearch.customFieldList[0] = new SearchBooleanCustomField();
                    ((SearchBooleanCustomField)cbBasicSearch.customFieldList[0]).internalId = "custrecord_wmsse_label_printoption";
                    ((SearchBooleanCustomField)cbBasicSearch.customFieldList[0]).searchValue = blnOption;
                    ((SearchBooleanCustomField)cbBasicSearch.customFieldList[0]).searchValueSpecified = true;
                    string strSiteID = ConfigurationManager.AppSettings["SiteID"];
                    // The location criterion is added only when `SiteID` holds text. With an empty
                    // `SiteID`, only the print-option criterion is set and the second array slot
                    // stays null.
                    if (strSiteID != string.Empty || strSiteID != "")
                    {
                        var location = new ListOrRecordRef();
                        location.internalId = strSiteID;
                        cbBasicSearch.customFieldList[1] = new SearchMultiSelectCustomField();
                        ((SearchMultiSelectCustomField)cbBasicSearch.customFieldList[1]).internalId = "custrecord_wmsse_ext_location";
                        ((SearchMultiSelectCustomField)cbBasicSearch.customFieldList[1]).operatorSpecified = true;
                        ((SearchMultiSelectCustomField)cbBasicSearch.customFieldList[1]).@operator = SearchMultiSelectFieldOperator.anyOf;
                        ((SearchMultiSelectCustomField)cbBasicSearch.customFieldList[1]).searchValue = new ListOrRecordRef[] { location };
                    }

                    cbSearch.basic = cbBasicSearch;
                    var searchResult = cnw.search(cbSearch);
                    // `labelIds` gets one internal id per returned record, taken before the
                    // record's fields are read, so every record that produced a row is flagged as
                    // printed afterwards.
                    var labelIds = new System.Collections.ArrayList();
                    if (searchResult.status.isSuccess)
                    {
                        clsLogger.debug("ExtLabelRecordsLength" + searchResult.recordList.Length);
                        for (int i = 0; i < searchResult.recordList.Length; i++)
                        {
                            var newRow = tblLabelData.NewRow();
                            CustomRecord custRec = (CustomRecord)searchResult.recordList[i];
                            string NSInternalid = custRec.internalId.ToString();
                            labelIds.Add(NSInternalid);
                            {
                                for (int j = 0; j < custRec.customFieldList.Length; j++)
                                {
                                    fieldTypeName = custRec.customFieldList[j].GetType().Name;
                                    // Only string refs are read; boolean, date or select refs are
                                    // passed over, and their columns stay `DBNull`.
                                    if (fieldTypeName == "StringCustomFieldRef")
                                    {
                                        string customFieldRef = ((StringCustomFieldRef)custRec.customFieldList[j]).internalId.ToString();
                                        string strValue = ((StringCustomFieldRef)custRec.customFieldList[j]).value.ToString();
                                        var sb = new StringBuilder();
                                        sb.Append(strValue);
                                        // Commas and line feeds become spaces, so "Suite 5,\nFloor
                                        // 2" turns into "Suite 5  Floor 2". A carriage return is
                                        // not replaced and stays in the value.
                                        strValue = Convert.ToString(sb.Replace(",", " ").Replace("\n", " "));
                                        // Each branch maps one internal id to one column. The id
                                        // spellings, including the double underscore in the item
                                        // status id and `external_item` for `Item`, have to match
                                        // the record's field ids exactly, or that column stays
                                        // `DBNull`.
                                        if (customFieldRef == "custrecord_wmsse_label_shipfromaddressee")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipFromAddressee"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipFromAddressee"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_addr1")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipFromAddress1"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipFromAddress1"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_city")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipFromCity"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipFromCity"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_state")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipFromState"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipFromState"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_zip")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipFromZip"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipFromZip"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipaddressee")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipAddressee"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipAddressee"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipaddr1")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipAddr1"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipAddr1"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_addr2")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipAddr2"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipAddr2"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipcity")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipCity"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipCity"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipstate")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipState"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipState"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipcountry")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipCountry"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipCountry"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipzip")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipZip"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipZip"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_external_item")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Item"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Item"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_itemdesc")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ItemDesc"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ItemDesc"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_qty")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ItemQty"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ItemQty"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_order")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["OrderNumber"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["OrderNumber"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_codflag")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CODFLAG"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CODFLAG"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_reference1")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Reference1"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Reference1"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_reference2")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Reference2"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Reference2"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_transactionno")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["OrderNo"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["OrderNo"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_printoption")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Print"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Print"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_country")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipFromCountry"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipFromCountry"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_labeltype")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["LabelType"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["LabelType"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_printer_name")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["PrinterName"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["PrinterName"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_licenseplatenum")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["LicenseplateNumber"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["LicenseplateNumber"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_receivedate")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ReceivedDate"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ReceivedDate"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_lotnumber")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ItemLotNumber"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ItemLotNumber"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_itempulldate")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ItemPullDate"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ItemPullDate"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_user")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["User"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["User"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse__label_itemstatus")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ItemStatus"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ItemStatus"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_shipattention")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["ShipAttention"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["ShipAttention"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom1")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField1"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField1"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom2")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField2"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField2"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom3")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField3"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField3"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom4")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField4"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField4"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom5")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField5"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField5"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom6")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField6"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField6"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom7")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField7"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField7"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom8")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField8"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField8"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom9")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField9"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField9"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_custom10")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["CustomField10"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["CustomField10"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_reference3")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Reference3"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Reference3"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_reference4")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Reference4"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Reference4"] = "";
                                            }
                                        }
                                        else if (customFieldRef == "custrecord_wmsse_label_reference5")
                                        {
                                            if (strValue != null)
                                            {
                                                newRow["Reference5"] = strValue;
                                            }
                                            else
                                            {
                                                newRow["Reference5"] = "";
                                            }
                                        }
                                    }
                                }
                            }

                            // The row is added even when none of its fields matched, giving a row
                            // of `DBNull` values, so the row count equals the number of returned
                            // records once the loop completes.
                            tblLabelData.Rows.Add(newRow);
                        }
                    }

                    // `GetLabelsPath` is used as a folder, and the file name is joined to it with
                    // a backslash, so "D:\Labels" yields "D:\Labels\LabelData.csv".
                    string Path = ConfigurationManager.AppSettings["GetLabelsPath"];
                    string fileName = "LabelData.csv";
                    // A failure to create the folder is swallowed here. The write below still goes
                    // ahead, and any exception it raises is caught by the outer handler, which
                    // also skips the flag update.
                    try
                    {
                        if (!System.IO.Directory.Exists(Path))
                        {
                            System.IO.Directory.CreateDirectory(Path);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // With no rows, no file is written, so a `LabelData.csv` left by an earlier
                    // run is not touched by this method.
                    if (tblLabelData.Rows.Count > 0)
                    {
                        CreateCSVFile(tblLabelData, Path + @"\" + fileName);
                    }

                    // The update runs only after the CSV call has returned. Because `labelIds` and
                    // the table each get one entry per record, the id list is non-empty exactly
                    // when rows were just passed to `CreateCSVFile`.
                    if (labelIds.Count > 0)
                        UpdateExternalLabelPrintFlagByID(labelIds);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // The logged exception text is the only trace of a failure; the method returns
                // normally to its caller.
                clsLogger.debug("Issue In ExtLabelGeneration" + ex.ToString());
                return;
            }
            finally
            {
                // Setting the local to null does not dispose the table; it only drops this
                // method's reference before returning.
                tblLabelData = null;
            }
        }

        /// <summary>
        /// Sets the print option to true on each label record whose internal id is in `InternalID`,
        /// with one update call per id, so n ids cost n round trips. The update response is not
        /// examined; only an exception is logged. An exception on one id ends the loop, leaving
        /// later ids unflagged, so they are exported again on the next run.
        /// </summary>
        public void UpdateExternalLabelPrintFlagByID(System.Collections.ArrayList InternalID)
        {
            try
            {
                var objError = new SODownload.Classes.clsError();
                var cbSearch = new CustomRecordSearch();
                var cbAdSearch = new CustomRecordSearchAdvanced();
                var cbBasicSearch = new CustomRecordSearchBasic();
                var cbExpSearch = new CustomRecordSearchRow();
                var cbExpInnerSearch = new CustomRecordSearchRowBasic();
                // Items are read with `ToString`, so the list may hold any objects whose string
                // form is a record internal id; `GetExtLabelData` passes strings.
                for (int i = 0; i < InternalID.Count; i++)
                {
                    var cbRecs = new CustomRecord();
                    var rfCustomRec = new RecordRef();
                    // Each update names the record type by the same `ExtLabelInternalid` key used
                    // for the search. `typeSpecified` must be true for the type enum to be
                    // serialized into the request.
                    rfCustomRec.internalId = ConfigurationManager.AppSettings["ExtLabelInternalid"];
                    rfCustomRec.type = RecordType.customRecord;
                    rfCustomRec.typeSpecified = true;
                    cbRecs.recType = rfCustomRec;
                    // The record's own internal id selects which label record is changed; the id
                    // is logged first, so a failure can be traced to the last id written to the
                    // log.
                    cbRecs.internalId = InternalID[i].ToString();
                    clsLogger.debug("Updating Internal Id : " + InternalID[i].ToString());
                    // Only the print-option field is sent, so the update changes that one field
                    // and leaves the record's other fields as they are.
                    CustomFieldRef[] labelFields = new CustomFieldRef[1];
                    var printFlagField = new BooleanCustomFieldRef();
                    // True is the opposite of the false searched for in `GetExtLabelData`, which
                    // is what keeps the record out of the next search's results.
                    printFlagField.value = true;
                    printFlagField.internalId = "custrecord_wmsse_label_printoption";
                    labelFields[0] = printFlagField;
                    cbRecs.customFieldList = labelFields;
                    cnw.update(cbRecs);
                }
            }
            catch (Exception ex)
            {
                clsLogger.debug("Issue in Updating Ext" + ex.ToString());
            }
        }
    }
}
