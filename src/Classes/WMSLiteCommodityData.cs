/*
 * Pulls commodity shipment custom records from NetSuite whose status flag is false and flattens
 * each record's string fields into one table row. It then writes the distinct rows to
 * commoditydata.csv in the folder named by the OutputFilePath setting.
 * CreateCommodityInternationalShipment runs the whole flow: it sets up the columns, runs the
 * search, walks every result page, maps each known field id onto a column, and hands the
 * de-duplicated table to CreateCSVFile. The column order set up front is the order of the CSV
 * header and of every data line, so adding or moving a column changes the file layout. No file is
 * written when the search fails or returns no records, and each run that finds records replaces
 * the previous file.
 */
using NetsuiteCarrierIntegrator;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
namespace NetsuiteCarrierIntegrator.Classes
{
    /// <summary>
    /// Holds no fields, so each call builds its own table and search objects and nothing carries
    /// over between runs.
    /// </summary>
    class WMSLiteCommodityData
    {
        /// <summary>
        /// Expects a NetSuiteService that can already run searches; the method itself only calls
        /// search and searchNext, so it never changes records in NetSuite. Its only effects are log
        /// lines and the CSV file, and nothing is returned to the caller.
        /// </summary>
        public void CreateCommodityInternationalShipment(NetSuiteService cnw)
        {
            // Holds the runtime type name of the custom field being examined, reused for every
            // field of every record.
            string fieldTypeName = string.Empty;
       
            clsLogger.debug("Initiate Commodity Generation");
            // Every column is a string, so values reach the CSV exactly as cleaned below, with no
            // number or date formatting applied.
            DataTable CommodityTable = new DataTable();
            CommodityTable.Columns.Add(new DataColumn("OrderNo", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("ContainerLp", typeof(string)));
            // Search value for the status flag field: only records whose flag is false are
            // fetched.
            Boolean CommBoolValue = false;
            CommodityTable.Columns.Add(new DataColumn("CommidityCode", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("CommidityDescription", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("CountryManuFacture", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("UnitofMeasure", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("UnitValue", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("TotalUnitvalue", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("TotalCommidityWeight", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("ShipmentQty", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("HarmonizedCode", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Shipment_Number", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Export_License", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("UPCCODE", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("PartNumber", typeof(string)));
            // Marks_Nunmbers and Expiry_date have no matching field id in the mapping below, so
            // they stay DBNull and come out as empty cells.
            CommodityTable.Columns.Add(new DataColumn("Marks_Nunmbers", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Expiry_date", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("ItemName", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Item_Length", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Item_Width", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Item_Height", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Item_Weight", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Reference1", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Reference2", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Reference3", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Reference4", typeof(string)));
            CommodityTable.Columns.Add(new DataColumn("Reference5", typeof(string)));

            // The output path is this value, then a backslash, then commoditydata.csv.
            string strCommodityFilePath = ConfigurationManager.AppSettings["OutputFilePath"];
            CustomRecordSearch CustomRecordSearch = new CustomRecordSearch();
            CustomRecordSearchAdvanced customRecordSearchAdvanced = new CustomRecordSearchAdvanced();
            CustomRecordSearchBasic basicRecord = new CustomRecordSearchBasic();
            CustomRecordSearchRow CustomRecordSearchRow = new CustomRecordSearchRow();
            CustomRecordSearchRowBasic CustomRecordSearchRowBasic = new CustomRecordSearchRowBasic();
            RecordRef commodityRecordType = new RecordRef();
            commodityRecordType.name = "Ship Manifest";
            commodityRecordType.externalId = "customrecord_wmsse_commodity_shipmentdetails";
            commodityRecordType.type = RecordType.customRecord;
            // The record type searched is the one whose internal id is in the
            // CommedityshipmentInternalId setting; name and externalId are sent alongside it.
            commodityRecordType.internalId = ConfigurationManager.AppSettings["CommedityshipmentInternalId"];
            basicRecord.recType = commodityRecordType;
            // A single boolean criterion: the status flag field must equal CommBoolValue.
            // searchValueSpecified has to be true, or the serializer leaves the search value out
            // of the request.
            basicRecord.customFieldList = new SearchCustomField[1];
            basicRecord.customFieldList[0] = new SearchBooleanCustomField();
            ((SearchBooleanCustomField)(basicRecord.customFieldList[0])).internalId = "custrecord_wmsse_shipment_statusflag";
            ((SearchBooleanCustomField)(basicRecord.customFieldList[0])).searchValue = CommBoolValue;
            ((SearchBooleanCustomField)(basicRecord.customFieldList[0])).searchValueSpecified = true;
            CustomRecordSearch.basic = basicRecord;


            // Returns the first page of results; any later pages come from searchNext, which
            // continues the most recent search.
            SearchResult commodityResp = cnw.search(CustomRecordSearch);
            // A successful search that finds nothing may return no recordList at all.
            if (commodityResp.status.isSuccess && commodityResp.recordList != null && commodityResp.recordList.Length != 0)
            {
                // Logs the size of the first page only, not the total across all pages.
                clsLogger.debug("Initiate Commodity Records Count"+commodityResp.recordList.Length);
               
                // One pass per page. Page one is the response already in hand, and from the second
                // pass on searchNext replaces commodityResp with the next page. totalPages is read
                // from whichever response is current.
                for (int searchCount = 0; searchCount < commodityResp.totalPages; searchCount++)
                {
                    // Changes only the pageIndex on the local response object; which page comes
                    // next is decided by the searchNext call, which takes no page argument.
                    commodityResp.pageIndex = commodityResp.pageIndex + searchCount;

                    if (searchCount >= 1)
                    {
                        commodityResp = cnw.searchNext();

                    }

                    // Each record on the page becomes exactly one row, even when none of its
                    // fields match a known id.
                    for (int i = 0; i < commodityResp.recordList.Length; i++)
                    {
                        DataRow dr = CommodityTable.NewRow();

                        // The search is on a custom record type, so each returned record is cast
                        // to CustomRecord.
                        CustomRecord commodityRecord = (CustomRecord)(commodityResp.recordList[i]);
                        // Fields are visited in the order the service returns them; if one field
                        // id appeared twice, the later value would overwrite the earlier one in
                        // the row.
                        for (int j = 0; j < commodityRecord.customFieldList.Length; j++)
                        {

                            // Only StringCustomFieldRef fields are read; fields of any other type
                            // are skipped and leave their column unset.
                            fieldTypeName = commodityRecord.customFieldList[j].GetType().Name;
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                // The field id string is compared below against the fixed
                                // custrecord ids to choose the target column.
                                string fieldId = ((StringCustomFieldRef)(commodityRecord.customFieldList[j])).internalId.ToString();
                                // Convert.ToString turns a null value into "".
                                string value = Convert.ToString(((StringCustomFieldRef)(commodityRecord.customFieldList[j])).value);

                                StringBuilder sb = new StringBuilder();
                                sb.Append(value);
                                // Removes every hyphen, double quote and comma, then trims.
                                // CreateCSVFile writes values unquoted, so removing commas and
                                // quotes keeps each value inside its own cell. Hyphens are removed
                                // from every field, codes and part numbers included. Example:
                                // 12-34, "A" loses the hyphen, the quotes and the comma and
                                // becomes 1234 A.
                                string val = Convert.ToString(sb.Replace("-", "").Replace("\"", "").Replace(",", "")).Trim();



                                // Commodity code and order number are checked with separate ifs,
                                // and the else-if chain starts at the container LP check; since a
                                // field has one id, at most one branch matches either way.
                                if (fieldId == "custrecord_wmsse_shipment_commoditycode")
                                {
                                    // Both branches store the cleaned value, because val is
                                    // already "" when blank. A field that is present but blank
                                    // gives "", while a field that is absent leaves DBNull; both
                                    // end up as an empty CSV cell.
                                    if (val != "")
                                    {
                                        dr["CommidityCode"] = val;
                                    }
                                    else 
                                    {
                                        dr["CommidityCode"] = "";
                                    }
                                }
                                
                                if (fieldId == "custrecord_wmsse_shipment_orderno")
                                {
                                    if (val != "")
                                    {
                                        dr["OrderNo"] = val;
                                    }
                                    else
                                    {
                                        dr["OrderNo"] = "";
                                    }
                                }

                                if (fieldId == "custrecord_wmsse_shipment_containerlp")
                                {
                                    if (val != "")
                                    {
                                        dr["ContainerLp"] = val;
                                    }
                                    else
                                    {
                                        dr["ContainerLp"] = "";
                                    }
                                }
                               else if (fieldId == "custrecord_wmsse_shipment_commoditydesp")
                                {
                                    if (val != "")
                                    {
                                        dr["CommidityDescription"] = val;
                                    }
                                    else
                                    {
                                        dr["CommidityDescription"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_contrymanufact")
                                {
                                    if (val != "")
                                    {
                                        dr["CountryManuFacture"] = val;
                                    }
                                    else
                                    {
                                        dr["CountryManuFacture"] = "";
                                    }
                                    
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_unitofmeasure")
                                {
                                    if (val != "")
                                    {
                                        dr["UnitofMeasure"] = val;
                                    }
                                    else
                                    {
                                        dr["UnitofMeasure"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_totalcustomval")
                                {
                                    if (val != "")
                                    {
                                        dr["TotalUnitvalue"] = val;
                                    }
                                    else
                                    {
                                        dr["TotalUnitvalue"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmss_shipment_totalcomoditywt")
                                {
                                    if (val != "")
                                    {
                                        dr["TotalCommidityWeight"] = val;
                                    }
                                    else
                                    {
                                        dr["TotalCommidityWeight"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_qty")
                                {
                                    if (val != "")
                                    {
                                        dr["ShipmentQty"] = val;
                                    }
                                    else
                                    {
                                        dr["ShipmentQty"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_unitvalue")
                                {
                                    if (val != "")
                                    {
                                        dr["UnitValue"] = val;
                                    }
                                    else
                                    {
                                        dr["UnitValue"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_harmonizedcode")
                                {
                                    if (val != "")
                                    {
                                        dr["HarmonizedCode"] = val;
                                    }
                                    else
                                    {
                                        dr["HarmonizedCode"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_numbers")
                                {
                                    if (val != "")
                                    {
                                        dr["Shipment_Number"] = val;
                                    }
                                    else
                                    {
                                        dr["Shipment_Number"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_exportlicense")
                                {
                                    if (val != "")
                                    {
                                        dr["Export_License"] = val;
                                    }
                                    else
                                    {
                                        dr["Export_License"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_skuupccode")
                                {
                                    if (val != "")
                                    {
                                        dr["UPCCODE"] = val;
                                    }
                                    else
                                    {
                                        dr["UPCCODE"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_partnumber")
                                {
                                    if (val != "")
                                    {
                                        dr["PartNumber"] = val;
                                    }
                                    else
                                    {
                                        dr["PartNumber"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_item")
                                {
                                    if (val != "")
                                    {
                                        dr["ItemName"] = val;
                                    }
                                    else
                                    {
                                        dr["ItemName"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_itemheight")
                                {
                                    if (val != "")
                                    {
                                        dr["Item_Height"] = val;
                                    }
                                    else
                                    {
                                        dr["Item_Height"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_itemlength")
                                {
                                    if (val != "")
                                    {
                                        dr["Item_Length"] = val;
                                    }
                                    else
                                    {
                                        dr["Item_Length"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_itemwidth")
                                {
                                    if (val != "")
                                    {
                                        dr["Item_Width"] = val;
                                    }
                                    else
                                    {
                                        dr["Item_Width"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_itemweight")
                                {
                                    if (val != "")
                                    {
                                        dr["Item_Weight"] = val;
                                    }
                                    else
                                    {
                                        dr["Item_Weight"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_reference1")
                                {
                                    if (val != "")
                                    {
                                        dr["Reference1"] = val;
                                    }
                                    else
                                    {
                                        dr["Reference1"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_reference2")
                                {
                                    if (val != "")
                                    {
                                        dr["Reference2"] = val;
                                    }
                                    else
                                    {
                                        dr["Reference2"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_reference3")
                                {
                                    if (val != "")
                                    {
                                        dr["Reference3"] = val;
                                    }
                                    else
                                    {
                                        dr["Reference3"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_reference4")
                                {
                                    if (val != "")
                                    {
                                        dr["Reference4"] = val;
                                    }
                                    else
                                    {
                                        dr["Reference4"] = "";
                                    }
                                }
                                else if (fieldId == "custrecord_wmsse_shipment_reference5")
                                {
                                    if (val != "")
                                    {
                                        dr["Reference5"] = val;
                                    }
                                    else
                                    {
                                        dr["Reference5"] = "";
                                    }
                                }
                            }
                        }
                        // The row is added even when no field matched, which yields a line of
                        // empty cells.
                        CommodityTable.Rows.Add(dr);
                    }
                }
                // Fixed file name, so the file is overwritten on every run that finds records.
                string Commodity_file = "commoditydata.csv";


                DataTable newdt = new DataTable();
                // ToTable(true) keeps only distinct rows, comparing all columns, so records whose
                // cleaned values are identical collapse into one CSV line. Example: two records
                // that match except that one part number reads A-1 and the other A1 both clean to
                // A1 and give a single line.
                newdt = CommodityTable.DefaultView.ToTable(true);

                // Checks the table before de-duplication; it has rows whenever at least one record
                // came back, since every record adds a row.
                if (CommodityTable.Rows.Count > 0)
                {
                    CreateCSVFile(newdt, strCommodityFilePath + "\\" + Commodity_file);

                }
            }
            // Logged on every call, including when the search failed or found nothing.
            clsLogger.debug("End of the Commodity Genration");
        }

        /// <summary>
        /// Writes the table as comma-separated text: a header line of column names, then one line
        /// per row, with no quoting or escaping. Callers must therefore keep commas, quotes and
        /// line breaks out of the values. Any existing file at strFilePath is overwritten, the text
        /// uses the system default encoding, and the folder must already exist because StreamWriter
        /// creates only the file.
        /// </summary>
        public void CreateCSVFile(DataTable CommodityTable, string strFilePath)
        {
            /*
             Create columns and headers for saving data to csv 
             */
            StreamWriter sw = new StreamWriter(strFilePath, false, Encoding.Default);
            // The column count is taken once and used for both the header and every data line, so
            // all lines have the same number of cells.
            int iColCount = CommodityTable.Columns.Count;
            for (int i = 0; i < iColCount; i++)
            {
                // A DataColumn's text form here is its column name, since none of these columns
                // has an expression.
                sw.Write(CommodityTable.Columns[i]);
                // A comma follows every column but the last, and the last writes the line break
                // instead. Example with three columns: a,b,c then a newline.
                if (i < iColCount - 1)
                {
                    sw.Write(",");
                }
                if (i == iColCount - 1)
                {
                    sw.Write(sw.NewLine);
                }
            }
          // Only the data lines are guarded: an exception while writing rows is logged and writing
          // stops, leaving a partial file that is still closed below.
          try
            {
                foreach (DataRow dr in CommodityTable.Rows)
                {
                for (int i = 0; i < iColCount; i++)
                {
                    // DBNull cells, such as the columns that are never filled, are written as
                    // nothing, giving an empty cell between two commas.
                    if (!Convert.IsDBNull(dr[i]))
                    {
                        // Values are written as they are; a comma inside one would shift every
                        // later cell on that line.
                        sw.Write(dr[i].ToString());
                    }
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
              // Only the message is logged and the exception is not rethrown, so the caller sees
              // no failure.
              clsLogger.debug("Exception in CreateCSVFile method : "+ex.Message);
          }
            // Closing flushes the buffered text to disk; until then the file may be incomplete.
            sw.Close();
        }

    }
}
