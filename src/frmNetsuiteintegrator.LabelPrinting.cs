/*
 * Finds unprinted label records in NetSuite and prints them, either as reports or as ZPL pallet
 * labels. GetLabelprintingByprinterName searches label records of a given type and passes the
 * first record's printer name to one of two report generators. GetLabels searches pallet labels
 * for the configured Zebra printer and hands each one to palletLabelGeneration.
 * palletLabelGeneration fills the label template from matching open task records, writes one file
 * per task under dated backup folders, and then updates the label's printed flag. CreateHtmlFile
 * and ReadHtmlFileFromFileCabinet print files, and SetDefaultPrinter switches the Windows default
 * printer that page printing depends on. Every NetSuite call goes through the form's shared cnw
 * client.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.Classes;

namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : Form
    {
        /// <summary>
        /// Runs one label-record search for the given label type and then hands the whole batch to
        /// a report generator, choosing it by the first record's printer name. Nothing happens when
        /// the search fails or returns no records. The printtype value is only passed through to
        /// the generator.
        /// </summary>
        private void GetLabelprintingByprinterName(string reportlabeltype, string printtype)
        {           
            clsLogger.debug("In to " + reportlabeltype + "GetLabelprintingByprinterName");
            string fieldTypeName = string.Empty, fieldId = string.Empty, strPickZoneInternalId = string.Empty, strTaskassignedInternalId = string.Empty;
            string strExcepionfld = string.Empty, strPickerfld = string.Empty, strTaskassigncolid = string.Empty;
            string fieldValue = string.Empty, longFieldValue = string.Empty, strprinterName = string.Empty, strFilename = string.Empty;
            bool blnprint = false;
            string strpickCountwise = string.Empty, stropentaskPickCount = string.Empty;
            ArrayList internalidlist = new ArrayList();
            // Search preferences on the shared client are set before any search is built on it.
            SODownload.Classes.clsError clserr = new SODownload.Classes.clsError();
            Configure_SearchPreferences();
            // This table only collects PrinterName, and LabelData when that field is empty, so
            // that the first row's printer can be read after the loop.
            DataTable labelTable = new DataTable();
            labelTable.Columns.Add(new DataColumn("Name", typeof(string)));
            labelTable.Columns.Add(new DataColumn("PrinterName", typeof(string)));
            labelTable.Columns.Add(new DataColumn("LabelData", typeof(string)));
            try
            {
                clsLogger.debug(reportlabeltype + "Intiating");
                com.netsuite.webservices.CustomRecordSearch _customRecordSearch = new com.netsuite.webservices.CustomRecordSearch();
                com.netsuite.webservices.CustomRecordSearchAdvanced _cusomRecordSearchAdv = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                com.netsuite.webservices.CustomRecordSearchBasic _customRecordBasic = new com.netsuite.webservices.CustomRecordSearchBasic();
                com.netsuite.webservices.CustomRecordSearchRow _customeRecorsearchRow = new com.netsuite.webservices.CustomRecordSearchRow();
                com.netsuite.webservices.CustomRecordSearchRowBasic _customRecordsearchRowBasic = new com.netsuite.webservices.CustomRecordSearchRowBasic();
                // The record reference picks the label-printing custom record type by the internal
                // id in the labelprintingInternalId setting.
                com.netsuite.webservices.RecordRef _recordref = new com.netsuite.webservices.RecordRef();
                _recordref.externalId = "customrecord_labelprinting";
                _recordref.type = com.netsuite.webservices.RecordType.customRecord;
                string strImagepath = ConfigurationManager.AppSettings["Imagepath"];
                _recordref.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                _customRecordBasic.recType = _recordref;
                // The filter array has four slots, but only the first three are filled below, and
                // the third only when a site is configured.
                _customRecordBasic.customFieldList = new com.netsuite.webservices.SearchCustomField[4];
                // Slot 0 asks only for records whose printed flag is false, because blnprint stays
                // false.
                _customRecordBasic.customFieldList[0] = new com.netsuite.webservices.SearchBooleanCustomField();
                ((com.netsuite.webservices.SearchBooleanCustomField)_customRecordBasic.customFieldList[0]).internalId = "custrecord_label_print";//Printed flag id
                ((com.netsuite.webservices.SearchBooleanCustomField)_customRecordBasic.customFieldList[0]).searchValue = blnprint;//true,false
                ((com.netsuite.webservices.SearchBooleanCustomField)_customRecordBasic.customFieldList[0]).searchValueSpecified = true;

                // Slot 1 asks for an exact match of the label type with reportlabeltype, for
                // example "PackList".
                _customRecordBasic.customFieldList[1] = new com.netsuite.webservices.SearchStringCustomField();
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).internalId = "custrecord_labeltype";///Labeltype id
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).operatorSpecified = true;
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).searchValue = reportlabeltype;

                string strsiteid = ConfigurationManager.AppSettings["SiteID"];
                // When the SiteID setting is not the empty string, slot 2 limits the search to
                // records whose location list holds that site's internal id.
                if (strsiteid != string.Empty || strsiteid != "")
                {
                    com.netsuite.webservices.ListOrRecordRef _ListorRecord = new com.netsuite.webservices.ListOrRecordRef();
                    _ListorRecord.internalId = strsiteid;
                    _customRecordBasic.customFieldList[2] = new com.netsuite.webservices.SearchMultiSelectCustomField();
                    ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).internalId = "custrecord_label_location";  ///identify site and printer id
                    ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).operatorSpecified = true;
                    ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).@operator = com.netsuite.webservices.SearchMultiSelectFieldOperator.anyOf;

                    ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).searchValue = new com.netsuite.webservices.ListOrRecordRef[]
                    {
                         _ListorRecord
                    };
                }

                _customRecordSearch.basic = _customRecordBasic;
                // The search runs on the shared client, so a dropped session shows up as an
                // exception that the catch block below handles.
                com.netsuite.webservices.SearchResult _searchResult = cnw.search(_customRecordSearch);
                if (_searchResult.status.isSuccess && _searchResult.recordList.Length > 0)
                {
                    DataRow labelRow = null;
                    int recordCount;
                    // Both branches use the full length of the result list, so every returned
                    // record is read whatever the label type.
                    if (reportlabeltype == "PackList")
                    {
                        recordCount = _searchResult.recordList.Length;
                    }
                    else
                    {
                        recordCount = _searchResult.recordList.Length;
                    }
                    clsLogger.debug(reportlabeltype + "Records Count " + recordCount);

                    for (int i = 0; i < recordCount; i++)
                    {
                        labelRow = labelTable.NewRow();
                        com.netsuite.webservices.CustomRecord customRecord = (com.netsuite.webservices.CustomRecord)_searchResult.recordList[i];
                        string strinternalId = customRecord.internalId.ToString();
                        clsLogger.debug(reportlabeltype + "Internalid" + strinternalId);
                        // Each internal id is collected before its fields are read, so the timeout
                        // handler can still mark the records that were read before the failure.
                        internalidlist.Add(strinternalId);
                        for (int j = 0; j < customRecord.customFieldList.Length; j++)
                        {
                            // Fields are told apart by the runtime type name of each custom field
                            // reference, and only string and long fields are looked at.
                            fieldTypeName = customRecord.customFieldList[j].GetType().Name;
                            #region Restrict to other records
                            switch (fieldTypeName)
                            {
                                case "StringCustomFieldRef":
                                    fieldId = ((com.netsuite.webservices.StringCustomFieldRef)customRecord.customFieldList[j]).internalId.ToString();
                                    fieldValue = ((com.netsuite.webservices.StringCustomFieldRef)customRecord.customFieldList[j]).value.ToString();
                                    // An empty label data field stores "" in the row, while a
                                    // non-empty one leaves the column unset, which CreateHtmlFile
                                    // would skip as DBNull.
                                    if (fieldId == "custrecord_labeldata")
                                    {
                                        if (fieldValue != "")
                                        {
                                        }
                                        else
                                        {
                                            labelRow["LabelData"] = "";
                                        }
                                    }
                                    else if (fieldId == "custrecord_label_printername")
                                    {
                                        if (fieldValue != "")
                                        {
                                            labelRow["PrinterName"] = fieldValue;
                                        }
                                    }
                                    break;
                                case "LongCustomFieldRef":
                                    fieldId = ((com.netsuite.webservices.LongCustomFieldRef)customRecord.customFieldList[j]).internalId.ToString();
                                    longFieldValue = ((com.netsuite.webservices.LongCustomFieldRef)customRecord.customFieldList[j]).value.ToString();
                                    // Long fields are read, but none of their values are stored in
                                    // the row.
                                    if (fieldId == "custrecord_label_documentid")
                                    {
                                        if (longFieldValue != "")
                                        {
                                            
                                        }
                                    }
                                    break;
                                default:
                                     // Any other field type skips to the next field.
                                     continue;
                                   
                            }
                            #endregion
                        }
                        // Each record adds one row, even if none of its fields set a column.
                        labelTable.Rows.Add(labelRow);
                    }
                    // Only the first row decides the printer for the whole batch. Convert.ToString
                    // turns DBNull into an empty string, so a first record without a printer name
                    // sends the batch to the generic generator.
                    string firstPrinterName = Convert.ToString(labelTable.Rows[0]["PrinterName"]);
                    if (firstPrinterName != string.Empty && firstPrinterName != null)
                    {
                        PrinterspecficPackandPickreportgeneration(reportlabeltype, printtype,firstPrinterName);
                    }
                    else
                    {
                        PackandPickreportgeneration(reportlabeltype, printtype);
                    }
                }
            }
            catch (Exception exc)
            {
                string strex = exc.ToString();
                clsLogger.debug("Exception in PickreportGeneration" + strex);
                string strtimeflag = "Your connection has timed out";
                // Only a connection timeout starts recovery. The handler logs out, waits 3000 ms,
                // logs in again, and passes the ids gathered so far to
                // UpdateExceptionLabelPrintFlagByID. Any other exception is only logged.
                if (strex.Contains(strtimeflag))
                {
                    clsLogger.debug("Exception in PickreportGeneration" + strex);
                    logout();
                    System.Threading.Thread.Sleep(3000);
                    login(true);
                    clsLogger.debug("Exception in UpdateExceptionLabelPrintFlagByID");
                    UpdateExceptionLabelPrintFlagByID(internalidlist);
                }

            }
        }
        /// <summary>
        /// Writes every cell of the table to strFilePath, then makes the chosen printer the Windows
        /// default and prints the file as a web page. PrintWebPage gets only the path, so the
        /// printer choice can reach it only through the default printer setting.
        /// </summary>
        public void CreateHtmlFile(string strFilePath, DataTable dt, string printername)
        {
            // The writer overwrites any existing file and uses the system default encoding.
            StreamWriter htmlWriter = new StreamWriter(strFilePath, false, System.Text.Encoding.Default);
            PrintDialog pd = new PrintDialog();
            int iColCount = dt.Columns.Count;
            try
            {               
                // Cells are written one after another with no separators or markup, skipping
                // DBNull, so the table is expected to hold ready-made page text.
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        if (!Convert.IsDBNull(dr[i]))
                        {                            
                            htmlWriter.Write(dr[i].ToString());
                        }
                    }
                }
                // The writer is closed before printing, so the printer reads a complete, unlocked
                // file.
                htmlWriter.Close();
                // An empty printer name falls back to the LaserPrinter setting, and any other name
                // is used as it is.
                if (printername == "")
                {
                    printername = ConfigurationManager.AppSettings["LaserPrinter"].ToString();
                }
                else
                {
                    printername = printername.ToString();
                }
                // If no installed printer has this exact name, the result is false and is only
                // logged. Printing still goes ahead on whatever printer is currently the default.
                bool devault = SetDefaultPrinter(printername);

                clsLogger.debug(" PrinterName :     " + printername + " Return DefaultValue :     " + devault.ToString());
                NetsuiteCarrierIntegrator.WebPagePrinter _Printer = new NetsuiteCarrierIntegrator.WebPagePrinter();
                _Printer.PrintWebPage(strFilePath);
            }
            catch (Exception ex)
            {
                clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
                htmlWriter.Close();
            }
        }
        /// <summary>
        /// Downloads a file-cabinet file by internal id, saves its bytes to filename, and prints it
        /// according to printtype. The result is true when the download succeeded and nothing threw
        /// afterwards. It is false when NetSuite reports failure or when saving or printing throws.
        /// </summary>
        private bool ReadHtmlFileFromFileCabinet(string folderdocumentId, string filename, string printername, string printtype)
        {
            
            bool blncheck = false;
            try
            {
                com.netsuite.webservices.RecordRef _recordRef = new com.netsuite.webservices.RecordRef();
                _recordRef.internalId = folderdocumentId;
                _recordRef.typeSpecified = true;
                _recordRef.type = com.netsuite.webservices.RecordType.file;
                // A get on a file-type reference returns the File record with its content bytes.
                com.netsuite.webservices.ReadResponse response = cnw.get(_recordRef);
                string csvfilename = string.Empty;
                if (response.status.isSuccess)
                {
                    blncheck = response.status.isSuccess;
                    var val = ((com.netsuite.webservices.File)response.record).content;
                    // FileMode.Create overwrites an existing local file, so the saved copy always
                    // matches the latest download.
                    BinaryWriter cc = new BinaryWriter(System.IO.File.Open(filename, FileMode.Create));
                    cc.Write(val);
                    cc.Close();
                    // "html" prints through the web page printer, which ignores printername. "pdf"
                    // passes printername to PrintPdfReports. Any other printtype saves the file
                    // without printing and still returns true.
                    if (printtype == "html")
                    {
                        NetsuiteCarrierIntegrator.WebPagePrinter printer = new NetsuiteCarrierIntegrator.WebPagePrinter();
                        printer.PrintWebPage(filename);
                    }
                    else if (printtype == "pdf")
                    {
                        PrintPdfReports(filename, printername);
                    }
                }
                else
                {
                    clsLogger.debug("response.status.isFail");
                }

            }
            catch (Exception ex)
            {
                clsLogger.debug("ReadHtmlFileFromFolder Exception" + ex.ToString());
                blncheck = false;
            }
            return blncheck;
        }
        /// <summary>
        /// Handler for a WebBrowser's DocumentCompleted event: it prints the loaded document, then
        /// disposes that browser. Printing must come first, because the disposed control can no
        /// longer print. The sender must be a WebBrowser or the cast throws, and that exception is
        /// logged like any other.
        /// </summary>
        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            clsLogger.debug("beforetimerinterval Running");
            try
            {
                
                ((WebBrowser)sender).Print();
                ((WebBrowser)sender).Dispose();
            }
            catch (Exception ex)
            {
                clsLogger.debug("PrintDocument Exception" + ex.ToString());
            }
        }
        /// <summary>
        /// Makes a printer the Windows default by looking it up through WMI in the Win32_Printer
        /// class. It returns true if at least one printer's name matched. A null name throws at
        /// ToString before the query runs.
        /// </summary>
        public static bool SetDefaultPrinter(string defaultPrinter)
        {
            bool blnsetPrinter = false;
            object networkPrinterName = defaultPrinter.ToString();
            System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_Printer");
            foreach (System.Management.ManagementObject printer in searcher.Get())
            {
                // The name comparison is an exact, case-sensitive string match against each
                // printer's name property.
                if (printer["name"].ToString() == networkPrinterName.ToString())
                {
                    printer.InvokeMethod("SetDefaultPrinter", new Object[] { networkPrinterName });
                    clsLogger.debug("PrinterName  ::" + networkPrinterName);
                    blnsetPrinter = true;
                }

            }
            return blnsetPrinter;
        }

        /// <summary>
        /// Searches for unprinted PALLETLABEL label records addressed to the printer in the
        /// ZebraPrinter setting, and passes every record that has label data to
        /// palletLabelGeneration. An exception from the search or from any generation call is only
        /// logged, and the remaining records are not processed.
        /// </summary>
        internal void GetLabels()
        {
            string LabelType = string.Empty;
            string fieldTypeName = string.Empty, strLPLabelType = string.Empty, strpickzone = string.Empty;

            string strLPNo = string.Empty, strExtraint = string.Empty, strResiptNo = string.Empty;
            string strQty = string.Empty, strskuname = string.Empty, strLabelData = string.Empty;
            string strstkownermIssuePp = string.Empty, strOther2 = string.Empty, strPrinter = string.Empty;
            bool blnprint = false;
            SODownload.Classes.clsError clserr = new SODownload.Classes.clsError();
            Configure_SearchPreferences();
            DataTable LabelResiptTable = new DataTable();
            LabelResiptTable.Columns.Add(new DataColumn("ReferenceNumber", typeof(string)));
            DataTable tblLabels = new DataTable();
            tblLabels.Columns.Add(new DataColumn("Name", typeof(string)));
            tblLabels.Columns.Add(new DataColumn("LabelData", typeof(string)));
            tblLabels.Columns.Add(new DataColumn("ReferenceNumber", typeof(string)));
            tblLabels.Columns.Add(new DataColumn("PrinterName", typeof(string)));
            try
            {
                com.netsuite.webservices.CustomRecordSearch _customRecordSearch = new com.netsuite.webservices.CustomRecordSearch();
                com.netsuite.webservices.CustomRecordSearchAdvanced _cusomRecordSearchAdv = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                com.netsuite.webservices.CustomRecordSearchBasic _customRecordBasic = new com.netsuite.webservices.CustomRecordSearchBasic();
                com.netsuite.webservices.CustomRecordSearchRow _customeRecorsearchRow = new com.netsuite.webservices.CustomRecordSearchRow();
                com.netsuite.webservices.CustomRecordSearchRowBasic _customRecordsearchRowBasic = new com.netsuite.webservices.CustomRecordSearchRowBasic();
                com.netsuite.webservices.RecordRef _recordref = new com.netsuite.webservices.RecordRef();
                _recordref.externalId = "customrecord_labelprinting";
                _recordref.type = com.netsuite.webservices.RecordType.customRecord;
                _recordref.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                _customRecordBasic.recType = _recordref;
                // All three filters must match: label type equals PALLETLABEL, printed flag is
                // false, and printer name equals the ZebraPrinter setting.
                _customRecordBasic.customFieldList = new com.netsuite.webservices.SearchCustomField[3];
                _customRecordBasic.customFieldList[0] = new com.netsuite.webservices.SearchStringCustomField();
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).internalId = "custrecord_labeltype";///Labeltype id
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).operatorSpecified = true;
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).searchValue = "PALLETLABEL";

                _customRecordBasic.customFieldList[1] = new com.netsuite.webservices.SearchBooleanCustomField();
                ((com.netsuite.webservices.SearchBooleanCustomField)_customRecordBasic.customFieldList[1]).internalId = "custrecord_label_print";//Printed flag id
                ((com.netsuite.webservices.SearchBooleanCustomField)_customRecordBasic.customFieldList[1]).searchValue = blnprint;//true,false
                ((com.netsuite.webservices.SearchBooleanCustomField)_customRecordBasic.customFieldList[1]).searchValueSpecified = true;

               
                string strPrinterName = ConfigurationManager.AppSettings["ZebraPrinter"];
                _customRecordBasic.customFieldList[2] = new com.netsuite.webservices.SearchStringCustomField();
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[2]).internalId = "custrecord_label_printername";
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[2]).operatorSpecified = true;
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[2]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
                ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[2]).searchValue = strPrinterName;
                _customRecordSearch.basic = _customRecordBasic;
                ArrayList labelIds = new ArrayList();
                com.netsuite.webservices.SearchResult _searchResult = cnw.search(_customRecordSearch);
                // Only a successful search is read. A failed status ends the method silently.
                if (_searchResult.status.isSuccess)
                {
                    DataRow RecRow = null;
                    DataRow LabelRecRow = tblLabels.NewRow();
                    for (int i = 0; i < _searchResult.recordList.Length; i++)
                    {
                        RecRow = LabelResiptTable.NewRow();
                        com.netsuite.webservices.CustomRecord customRecord = (com.netsuite.webservices.CustomRecord)_searchResult.recordList[i];
                        string strinternalId = customRecord.internalId.ToString();
                        // A field the record lacks must not keep the previous record's value.
                        strLabelData = strLPNo = strResiptNo = strskuname = strPrinter = string.Empty;
                        for (int j = 0; j < customRecord.customFieldList.Length; j++)
                        {
                            fieldTypeName = customRecord.customFieldList[j].GetType().Name;
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                string intrnalid = ((com.netsuite.webservices.StringCustomFieldRef)customRecord.customFieldList[j]).internalId.ToString();
                                string labeldta= ((com.netsuite.webservices.StringCustomFieldRef)customRecord.customFieldList[j]).value.ToString();
                                clsLogger.debug("strIntrnalId::"+ intrnalid);
                                // Each string field is matched by its internal id. Label data, SKU
                                // name, LP, reference number and printer name are copied into
                                // locals, and an empty value stays empty.
                                if (intrnalid == "custrecord_labeldata")
                                {
                                    if (labeldta != "")
                                    {
                                        strLabelData = labeldta;
                                    }
                                    else
                                    {
                                        strLabelData = "";
                                    }
                                }
                                else if (intrnalid == "custrecord_label_skuname")
                                {
                                    if (labeldta != "")
                                    {
                                        strskuname = labeldta;
                                    }
                                    else
                                    {
                                        strskuname = "";
                                    }
                                }
                                else if (intrnalid == "custrecord_label_lp")
                                {
                                    if (labeldta != "")
                                    {
                                        strLPNo = labeldta;
                                    }
                                    else
                                    {
                                        strLPNo = "";
                                    }
                                }
                                else if (intrnalid == "custrecord_label_refno")
                                {
                                    if (labeldta != "")
                                    {
                                        // The reference number goes into both a row of
                                        // LabelResiptTable and strResiptNo, but only strResiptNo
                                        // reaches palletLabelGeneration.
                                        RecRow["ReferenceNumber"] = labeldta;
                                        strResiptNo = labeldta;
                                    }
                                    else
                                    {
                                        RecRow["ReferenceNumber"] = "";
                                        strResiptNo = "";
                                    }
                                }
                                else if (intrnalid == "custrecord_labeltype")
                                {
                                    if (labeldta != "")
                                    {
                                    }
                                }
                                else if (intrnalid == "custrecord_label_printername")
                                {
                                    if (labeldta != "")
                                    {
                                        strPrinter = labeldta;
                                    }
                                    else
                                    {
                                        strPrinter = "";
                                    }
                                }
                            }
                        }
                        // Only records with label data are generated.
                        if (strLabelData != "")
                        {
                            // The arguments map by position: the LP becomes trailername and the
                            // reference number becomes ponumber. So a record with LP "X1" and
                            // reference "R9" looks up open tasks with trailer number X1 and
                            // receipt number R9.
                            palletLabelGeneration(strLabelData, strLPNo, strResiptNo, strskuname, strPrinter, strinternalId);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string strtimeflag = exc.Message;
                clsLogger.debug(exc.Message);
            }
        }
        /// <summary>
        /// Label generation for open task
        /// </summary>
        public void palletLabelGeneration(string labeldata, string trailername, string ponumber, string itemname, string printername, string internalid)
        {
            string fieldTypeName = string.Empty;
            ArrayList labelIds = new ArrayList();
            string LabelType = string.Empty;
            string strlpno = string.Empty;
            string strExtraint = string.Empty, strResiptNo = string.Empty;
            string strQty = string.Empty, strskuname = string.Empty, strLmlbl = string.Empty;
            string strstkownermIssuePp = string.Empty, strTlLabelType = string.Empty;
            string strOther2 = string.Empty;


            DataTable LabelResiptTable = new DataTable();
            LabelResiptTable.Columns.Add(new DataColumn("ReferenceNumber", typeof(string)));
            DataTable tblLabels = new DataTable();
            tblLabels.Columns.Add(new DataColumn("Name", typeof(string)));
            tblLabels.Columns.Add(new DataColumn("LabelData", typeof(string)));
            tblLabels.Columns.Add(new DataColumn("ReferenceNumber", typeof(string)));
            com.netsuite.webservices.CustomRecordSearch _customRecordSearch = new com.netsuite.webservices.CustomRecordSearch();
            com.netsuite.webservices.CustomRecordSearchAdvanced _cusomRecordSearchAdv = new com.netsuite.webservices.CustomRecordSearchAdvanced();
            com.netsuite.webservices.CustomRecordSearchBasic _customRecordBasic = new com.netsuite.webservices.CustomRecordSearchBasic();
            com.netsuite.webservices.CustomRecordSearchRow _customeRecorsearchRow = new com.netsuite.webservices.CustomRecordSearchRow();
            com.netsuite.webservices.CustomRecordSearchRowBasic _customRecordsearchRowBasic = new com.netsuite.webservices.CustomRecordSearchRowBasic();
            com.netsuite.webservices.RecordRef _recordref = new com.netsuite.webservices.RecordRef();
            // The open-task record type is chosen by the internal id in the opentaskinternalid
            // setting.
            _recordref.externalId = "customrecord_wmsse_trn_opentask";
            _recordref.type = com.netsuite.webservices.RecordType.customRecord;
            _recordref.internalId = ConfigurationManager.AppSettings["opentaskinternalid"];
            _customRecordBasic.recType = _recordref;
            // All three filters must match: receipt number equals ponumber, trailer number equals
            // trailername, and task type is the list value with internal id 2.
            _customRecordBasic.customFieldList = new com.netsuite.webservices.SearchCustomField[3];

            _customRecordBasic.customFieldList[0] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).internalId = "custrecord_wmsse_ot_receipt_no";
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[0]).searchValue = ponumber;

            _customRecordBasic.customFieldList[1] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).internalId = "custrecord_wmsse_trailer_no";
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)_customRecordBasic.customFieldList[1]).searchValue = trailername;



            _customRecordBasic.customFieldList[2] = new com.netsuite.webservices.SearchMultiSelectCustomField();
            ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).internalId = "custrecord_wmsse_tasktype";
            ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).@operator = com.netsuite.webservices.SearchMultiSelectFieldOperator.anyOf;

            com.netsuite.webservices.ListOrRecordRef _Listofrecords = new com.netsuite.webservices.ListOrRecordRef();
            _Listofrecords.internalId = "2";
            ((com.netsuite.webservices.SearchMultiSelectCustomField)_customRecordBasic.customFieldList[2]).searchValue = new com.netsuite.webservices.ListOrRecordRef[]
                                                                                                                    {
                _Listofrecords  
                                                                                                                    };
            _customRecordSearch.basic = _customRecordBasic;

            com.netsuite.webservices.SearchResult _searchResult = cnw.search(_customRecordSearch);
            // A failed search produces no files and leaves the label record out of the print-flag
            // update.
            if (_searchResult.status.isSuccess)
            {
                DataRow RecRow = null;
                // One row object is reused for every task: its LabelData is overwritten, the row
                // is added, written out, and then deleted.
                DataRow LabelRecRow = tblLabels.NewRow();
                clsLogger.debug("Pallet record count::" + _searchResult.recordList.Length.ToString());
                // The label's own internal id is added once, whatever the number of matching
                // tasks, and only when at least one task was found. A label with no matching tasks
                // is therefore never passed to the update.
                if (_searchResult.recordList.Length != 0)
                    labelIds.Add(internalid);
                for (int i = 0; i < _searchResult.recordList.Length; i++)
                {
                    RecRow = LabelResiptTable.NewRow();
                    com.netsuite.webservices.CustomRecord customRecord = (com.netsuite.webservices.CustomRecord)_searchResult.recordList[i];
                    string strinternalId = customRecord.internalId.ToString();
                    // A field the record lacks must not keep the previous record's value.
                    strlpno = strQty = string.Empty;
                    // Only two fields are used: the string field custrecord_wmsse_lpno and the
                    // long field custrecord_wmsse_expe_qty, which is turned into text.
                    for (int j = 0; j < customRecord.customFieldList.Length; j++)
                    {
                        fieldTypeName = customRecord.customFieldList[j].GetType().Name;
                        switch (fieldTypeName)
                        {
                            case "StringCustomFieldRef":
                                string strpnfld = ((com.netsuite.webservices.StringCustomFieldRef)customRecord.customFieldList[j]).internalId.ToString();
                                string strpnvalue = ((com.netsuite.webservices.StringCustomFieldRef)customRecord.customFieldList[j]).value.ToString();
                                if (strpnfld == "custrecord_wmsse_lpno")
                                {
                                    if (strpnvalue != null)
                                    {
                                        strlpno = strpnvalue;
                                    }
                                    else
                                    {
                                        strlpno = "";
                                    }
                                }
                                break;
                            case "LongCustomFieldRef":
                                string strqtyfld = ((com.netsuite.webservices.LongCustomFieldRef)customRecord.customFieldList[j]).internalId.ToString();
                                string strqtyvalue = ((com.netsuite.webservices.LongCustomFieldRef)customRecord.customFieldList[j]).value.ToString();
                                if (strqtyfld == "custrecord_wmsse_expe_qty")
                                {
                                    if (strqtyvalue != null)
                                    {
                                        strQty = strqtyvalue.ToString();
                                    }
                                    else
                                    {
                                        strQty = "";
                                    }
                                }
                                break;
                        }
                    }
                    // The template is copied per task, so each task's values replace the original
                    // placeholders rather than the previous task's output.
                    string labeldat = labeldata;
                    // The replacement keys are case sensitive, so "Parameter32" takes the expected
                    // quantity and "parameter29" the license plate, and a template with any other
                    // casing is left unchanged.
                    labeldat = labeldat.Replace("Parameter32", strQty);
                    labeldat = labeldat.Replace("parameter29", strlpno);
                    LabelRecRow["LabelData"] = labeldat;
                    labeldat = "";
                    tblLabels.Rows.Add(LabelRecRow);
                    LabelResiptTable.Rows.Add(RecRow);
                    strTlLabelType = "PALLETLABEL";
                    string strpath = ConfigurationManager.AppSettings["GetLabelsPath"];
                    // strLmlbl is never assigned here, so the name has an empty middle part. For
                    // example, task 1234 gives "1234__PALLETLABEL.ZPL".
                    string labelFileName = strinternalId + "_" + strLmlbl + "_" + strTlLabelType + ".ZPL";
                    string labelFilePath = strpath + @"\" + labelFileName;
                    string labelsPath = ConfigurationManager.AppSettings["GetLabelsPath"];
                    string strFolder = "BackUp";
                    // Files are placed under GetLabelsPath\BackUp, in a folder per year, month and
                    // day. The missing folder levels are created in order.
                    String strFolderPath = labelsPath + "\\" + strFolder.ToString();
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(strFolderPath);
                    if (!di.Exists)
                    {
                        di.Create();
                    }
                    string strFolderyear = System.DateTime.Now.Year.ToString();
                    System.IO.DirectoryInfo diyear = new System.IO.DirectoryInfo(strFolderPath + "\\" + strFolderyear);
                    if (!diyear.Exists)
                    {
                        diyear.Create();
                    }
                    // The month folder has no leading zero, while the day uses "dd" with two
                    // digits, so the fifth day of the third month gives folders 3 and 05.
                    string strFoldermonth = System.DateTime.Now.Month.ToString();
                    System.IO.DirectoryInfo dimonth = new System.IO.DirectoryInfo(strFolderPath + "\\" + strFolderyear + "\\" + strFoldermonth);
                    if (!dimonth.Exists)
                    {
                        dimonth.Create();
                    }
                    string strFolderday = System.DateTime.Now.ToString("dd");
                    System.IO.DirectoryInfo diday = new System.IO.DirectoryInfo(strFolderPath + "\\" + strFolderyear + "\\" + strFoldermonth + "\\" + strFolderday);
                    if (!diday.Exists)
                    {
                        diday.Create();
                    }
                    string strFilename = "";
                    strFilename += (strFolderPath + "\\" + strFolderyear + "\\" + strFoldermonth + "\\" + strFolderday + "\\" + labelFileName);
                    // The file name includes the open task's internal id, so each task gets its
                    // own file, and a rerun on the same day overwrites files with the same name
                    // only if CreateLabelFile does.
                    CreateLabelFile(strFilename, tblLabels, printername);
                    // The row is deleted after its file is written, so the next task starts again
                    // from the same reused row.
                    tblLabels.Rows[0].Delete();
                }
                // The flag update runs once, after all of this label's task files have been
                // written.
                if (labelIds.Count > 0)
                {
                    UpdateLabelPrintFlagByID(labelIds);
                }
            }
        }
    }
}
