/*
 * Turns pending label-print records from the web service into local label files, using two
 * near-identical methods of the form class. Each method searches for custom records whose print
 * flag is false and whose label type equals the caller's report type. When configured, it also
 * matches this station's location and zone; the printer-specific variant further requires one
 * printer name. For each record it either writes the record's label HTML, with its header image,
 * through CreateHtmlFile, or fetches a file-cabinet document by ID after making the record's
 * printer the default. It then flags that one record, and a timed-out session triggers logout,
 * login and UpdateExceptionLabelPrintFlagByID for the record in progress.
 */
using SODownload.Classes;
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using System.Management;
using SODownload;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using DataEncryption;
using NetsuiteCarrierIntegrator.Classes;

namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : Form
    {

        #region Generate Reports
        /// <summary>
        /// Handles every unprinted label record of type reportlabeltype for this site and zone, and
        /// printtype becomes the extension of each written file. Results are files on disk, printer
        /// changes and print-flag updates on the server. Exceptions are caught and logged here
        /// rather than passed to the caller.
        /// </summary>
        private void PackandPickreportgeneration(string reportlabeltype, string printtype)
        {
            clsLogger.debug("In to " + reportlabeltype + "Reportgeneration");
            string Labelname = string.Empty;
            string ReferenceNumber = string.Empty;
            string Sitename = string.Empty;
            string LaserPrinter = string.Empty;
            string Result = string.Empty;
            string LabelData = string.Empty;
            string PrinterName = string.Empty;
            string TransferOrder = string.Empty;
            string VehicleManifest = string.Empty;
            // Search value for the print flag. False selects only records not yet flagged, so each
            // run picks up what earlier runs have not marked.
            bool labelprint = false;
            string LabelDataImageURL = string.Empty;
            string FolderDocumentationId = string.Empty;
            // Holds the ID of the record in progress. It is added before the record's fields are
            // read and removed only after its flag update, so when an exception lands here it
            // names that record.
            ArrayList RecordIDList = new ArrayList();
            clsError objError = new clsError();
            // Runs before the search request below is built and sent through cnw.
            Configure_SearchPreferences();
            // Create columns for label data

            System.Data.DataTable dTable = new System.Data.DataTable();
            // Working table that carries one label at a time to CreateHtmlFile. Only the LabelData
            // column is filled below; the other three columns stay null in each row.
            dTable.Columns.Add(new DataColumn("Name", typeof(System.String)));
            dTable.Columns.Add(new DataColumn("LabelData", typeof(System.String)));
            dTable.Columns.Add(new DataColumn("ReferenceNumber", typeof(System.String)));
            dTable.Columns.Add(new DataColumn("PrinterName", typeof(System.String)));
            try
            {
                clsLogger.debug(reportlabeltype + "Intiating");
                CustomRecordSearch cc = new CustomRecordSearch();
                CustomRecordSearchAdvanced cca = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic ccb = new CustomRecordSearchBasic();

                CustomRecordSearchRow recordsearchresults = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic recordsearchresultsbasic = new CustomRecordSearchRowBasic();

                // Identifies the custom record type to search: its script ID as the external ID,
                // plus the internal ID from the labelprintingInternalId setting.
                RecordRef rr = new RecordRef();
                rr.externalId = "customrecord_labelprinting";
                rr.type = RecordType.customRecord;
                string imagepath = ConfigurationManager.AppSettings["Imagepath"];

                rr.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                ccb.recType = rr;
                // Four criteria slots: print flag, label type, location and zone. Slots 2 and 3
                // are filled only under the conditions below.
                ccb.customFieldList = new SearchCustomField[4];
                // Criterion 0 is the print flag equal to labelprint. searchValueSpecified has to
                // be true for the generated proxy to send the boolean value at all.
                ccb.customFieldList[0] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)ccb.customFieldList[0]).internalId = "custrecord_label_print";
                ((SearchBooleanCustomField)ccb.customFieldList[0]).searchValue = labelprint;
                ((SearchBooleanCustomField)ccb.customFieldList[0]).searchValueSpecified = true;
                // Criterion 1 is the label type equal to the reportlabeltype argument, for example
                // PackList or PickReport.
                ccb.customFieldList[1] = new SearchStringCustomField();
                ((SearchStringCustomField)ccb.customFieldList[1]).internalId = "custrecord_labeltype";
                ((SearchStringCustomField)ccb.customFieldList[1]).operatorSpecified = true;
                ((SearchStringCustomField)ccb.customFieldList[1]).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)ccb.customFieldList[1]).searchValue = reportlabeltype;

                string siteId = ConfigurationManager.AppSettings["SiteID"];
                // string.Empty and "" are the same value, so both comparisons are one test: the
                // location criterion is added whenever SiteID is not an empty string.
                if (siteId != string.Empty || siteId != "")
                {
                    ListOrRecordRef siteRef = new ListOrRecordRef();
                    siteRef.internalId = siteId;

                    // Criterion 2 matches records whose location is any of a one-item list holding
                    // the configured site.
                    ccb.customFieldList[2] = new SearchMultiSelectCustomField();
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).internalId = "custrecord_label_location";
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).operatorSpecified = true;
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).@operator = SearchMultiSelectFieldOperator.anyOf;
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).searchValue = new ListOrRecordRef[] { siteRef };
                }

                // Pick reports are not filtered by zone, so for PickReport only three criteria are
                // filled.
                if (reportlabeltype != "PickReport")
                {
                    // The zone is compared against custrecord_label_refno3 and is added only when
                    // the PrinterZone setting is not an empty string.
                    string printerZone = ConfigurationManager.AppSettings["PrinterZone"];
                    if (printerZone != string.Empty || printerZone != "")
                    {
                        ccb.customFieldList[3] = new SearchStringCustomField();
                        ((SearchStringCustomField)ccb.customFieldList[3]).internalId = "custrecord_label_refno3";
                        ((SearchStringCustomField)ccb.customFieldList[3]).operatorSpecified = true;
                        ((SearchStringCustomField)ccb.customFieldList[3]).@operator = SearchStringFieldOperator.@is;
                        ((SearchStringCustomField)ccb.customFieldList[3]).searchValue = printerZone;
                    }
                }
                cc.basic = ccb;
                // If the returned status is not a success, the method ends without processing any
                // record or writing any log line.
                SearchResult response = cnw.search(cc);
                if (response.status.isSuccess)
                {
                    // An empty result list also ends the run quietly.
                    if (response.recordList.Length != 0)
                    {
                        DataRow dr = null;
                        int RecordsCount;
                        // Both branches take the full length of the returned list, so every
                        // returned record is processed whatever the type.
                        if (reportlabeltype == "PackList")
                            RecordsCount = response.recordList.Length;
                        else
                            RecordsCount = response.recordList.Length;
                        clsLogger.debug(reportlabeltype + "Records Count " + RecordsCount + "");
                        // Records are handled in turn. An exception in any record stops the loop,
                        // so the later records keep their false print flag and match the same
                        // search on a later run.
                        for (int x = 0; x < RecordsCount; x++)
                        {
                            // A fresh row for each record; it is added to the table only on the
                            // label-data path.
                            dr = dTable.NewRow();
                            // A field the record lacks must not keep the previous record's value.
                            LabelData = ReferenceNumber = PrinterName = TransferOrder = FolderDocumentationId = string.Empty;

                            CustomRecord record1 = ((CustomRecord)(response.recordList[x]));
                            // The record's internal ID goes into the output file name and is the
                            // ID passed to the flag updates.
                            string strRecordID = record1.internalId.ToString();
                            clsLogger.debug(reportlabeltype + "Internalid" + strRecordID + "");
                            RecordIDList.Add(strRecordID);
                            // Values are picked out by field script ID. Fields of types other than
                            // string or long are skipped, and a string field with an unlisted ID
                            // changes nothing.
                            for (int i = 0; i < record1.customFieldList.Length; i++)
                            {

                                // The switch keys on the runtime class name of each field
                                // reference, which lets the document ID be read whether it arrives
                                // as a string field or a long field.
                                var recordFieldName = record1.customFieldList[i].GetType().Name;

                                switch (recordFieldName)
                                {
                                    case "StringCustomFieldRef":
                                        string field = ((StringCustomFieldRef)record1.customFieldList[i]).internalId.ToString();
                                        string Fieldresult = ((StringCustomFieldRef)record1.customFieldList[i]).value.ToString();
                                        // Label HTML body. When it is empty, the record goes down
                                        // the file-cabinet path below instead.
                                        if (field == "custrecord_labeldata")
                                        {
                                            if (Fieldresult != "")
                                                LabelData = Fieldresult;
                                            else
                                            {
                                                dr["LabelData"] = "";
                                                LabelData = "";
                                            }
                                        }

                                        else if (field == "custrecord_label_skuname")
                                        {
                                            if (Fieldresult != "")
                                                Labelname = Fieldresult;
                                            else
                                                Labelname = "";
                                        }
                                        else if (field == "custrecord_label_lp")
                                        {
                                            if (Fieldresult != "")
                                                Result = Fieldresult;
                                            else
                                                Result = "";
                                        }
                                        else if (field == "custrecord_label_refno")
                                        {
                                            // The reference number starts the output file name. If
                                            // it is empty, the name begins with the underscore,
                                            // e.g. _456_PackList.html.
                                            if (Fieldresult != "")
                                            {
                                                ReferenceNumber = Fieldresult;
                                            }
                                            else
                                            {
                                                ReferenceNumber = "";
                                            }
                                        }
                                        else if (field == "custrecord_labeltype")
                                        {
                                            if (Fieldresult != "")
                                                Result = Fieldresult;
                                            else
                                                Result = "";
                                        }
                                        else if (field == "custrecord_label_printername")
                                        {
                                            // The record's own printer. On the file-cabinet path
                                            // an empty value falls back to the LaserPrinter
                                            // setting; on the label-data path it goes to
                                            // CreateHtmlFile as it is.
                                            if (Fieldresult != "")
                                            {
                                                PrinterName = Fieldresult;
                                            }
                                            else
                                            {
                                                PrinterName = "";
                                            }
                                        }
                                        else if (field == "custrecord_label_refno1")
                                        {
                                            // A non-empty value is handed to CreateImagebyPath to
                                            // pick the header image; otherwise the Imagepath
                                            // setting is used.
                                            if (Fieldresult != "")
                                            {
                                                TransferOrder = Fieldresult;
                                            }
                                            else
                                            {
                                                TransferOrder = "";
                                            }
                                        }
                                        else if (field == "custrecord_label_documentid")
                                        {
                                            // File-cabinet document ID, accepted from either a
                                            // string or a long field; whichever appears later in
                                            // the field list wins.
                                            if (Fieldresult != "")
                                            {
                                                FolderDocumentationId = Fieldresult;
                                            }
                                            else
                                            {
                                                FolderDocumentationId = "";
                                            }
                                        }
                                        break;
                                    case "LongCustomFieldRef":
                                        string LongCustomFilterField = ((LongCustomFieldRef)record1.customFieldList[i]).internalId.ToString();
                                        // The long value becomes its decimal text, so it is never
                                        // empty here; for example, 1234 becomes "1234".
                                        string LongFieldResult = ((LongCustomFieldRef)record1.customFieldList[i]).value.ToString();
                                        if (LongCustomFilterField == "custrecord_label_documentid")
                                        {
                                            if (LongFieldResult != "")
                                            {
                                                FolderDocumentationId = LongFieldResult;
                                            }
                                            else
                                            {
                                                FolderDocumentationId = "";
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }



                            }
                            #region Get Text Data
                            // Output path is
                            // GetLabelsPath\<type>Labels\<reference>_<id>_<type>.<printtype>. With
                            // reference SO100, ID 456, type PackList and printtype html, this
                            // gives GetLabelsPath\PackListLabels\SO100_456_PackList.html.
                            string Folder = ConfigurationManager.AppSettings["GetLabelsPath"];
                            string Filename = ReferenceNumber + "_" + strRecordID + "_" + reportlabeltype + "." + printtype;
                            string LabelFolder = reportlabeltype + "Labels";
                            string GetFolder = Folder + "\\" + LabelFolder.ToString();
                            string FileName = GetFolder + "\\" + Filename;
                            // The per-type folder is created on first use, including any missing
                            // parent folders, so the file writes below have a directory.
                            DirectoryInfo myFolder = new DirectoryInfo(GetFolder);
                            if (!myFolder.Exists)
                            {
                                myFolder.Create();
                            }
                            // The image is chosen per record: derived from the transfer order when
                            // there is one, otherwise the configured default image path.
                            if (TransferOrder != "")
                            {
                                LabelDataImageURL = CreateImagebyPath(TransferOrder);
                            }
                            else
                            {
                                LabelDataImageURL = ConfigurationManager.AppSettings["Imagepath"];
                            }
                            // With no label HTML, the label has to come from a file-cabinet
                            // document. If there is neither, the record is only logged, yet its
                            // flag is still updated after this block.
                            if (LabelData == "" || LabelData == string.Empty)
                            {
                                if (FolderDocumentationId != "" && FolderDocumentationId != string.Empty)
                                {
                                    clsLogger.debug("FolderDocumentationId and label Data empty" + FolderDocumentationId);

                                    string filecabinetdocumentId = FolderDocumentationId.ToString();
                                    // An empty record printer falls back to the LaserPrinter
                                    // setting. A printer named on the record is upper-cased, but
                                    // the setting here is used as written.
                                    if (PrinterName == "")
                                    {
                                        PrinterName = ConfigurationManager.AppSettings["LaserPrinter"].ToString();
                                    }
                                    else
                                    {
                                        PrinterName = PrinterName.ToString().ToUpper();
                                    }
                                    // The printer is made the default before the document is
                                    // fetched. The returned success value is only logged and does
                                    // not stop the fetch.
                                    bool SpecfiedPrinter = SetDefaultPrinter(PrinterName);
                                    clsLogger.debug("Boolean Response" + SpecfiedPrinter + "");
                                    bool DocumentFileExists = false;
                                    // Fetches the document by ID and writes it to FileName with
                                    // the chosen printer and type. A false result is only logged,
                                    // and the record is still flagged.
                                    DocumentFileExists = ReadHtmlFileFromFileCabinet(filecabinetdocumentId, FileName, PrinterName, printtype);
                                    if (!DocumentFileExists)
                                    {
                                        clsLogger.debug("There is no File" + DocumentFileExists.ToString());
                                    }
                                }
                                else
                                {
                                    clsLogger.debug("FolderDocumentationId not Found" + ReferenceNumber + "");
                                }
                            }
                            else
                            {
                                // Every occurrence of the text headerimage in the label HTML is
                                // replaced with the image URL or path chosen above.
                                string labeldatawithImage = LabelData.Replace("headerimage", LabelDataImageURL);
                                dr["LabelData"] = labeldatawithImage;
                                dTable.Rows.Add(dr);
                                // The table holds exactly this one row when CreateHtmlFile runs.
                                CreateHtmlFile(FileName, dTable, PrinterName);
                                // Delete on a row that was only added removes it from the table
                                // outright. The table is then empty again for the next record and
                                // never passes earlier labels along.
                                dTable.Rows[0].Delete();
                            }
                            #endregion
                            // The list holds only the current ID here, so each call flags one
                            // record. Removing the ID afterwards keeps the next call to a single
                            // ID as well.
                            UpdateLabelPrintFlagByID(RecordIDList);
                            RecordIDList.Remove(strRecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including inner exceptions and the stack trace, is what
                // gets searched for the timeout message.
                string Exceptionresult = ex.ToString();
                clsLogger.debug("Exception in PickreportGeneration" + Exceptionresult + "");
                string DisconnectString = "Your connection has timed out";
                // Only a timed-out session is recovered. Any other exception is just logged, and
                // the remaining records wait for a later run.
                if (Exceptionresult.Contains(DisconnectString))
                {
                    clsLogger.debug("Exception in PickreportGeneration" + Exceptionresult + "");
                    // Logout, a three-second pause and a fresh login restore the session before
                    // the exception flag update is sent.
                    logout();
                    Thread.Sleep(3000);
                    login(true);
                    clsLogger.debug("Exception in UpdateExceptionLabelPrintFlagByID");
                    // RecordIDList still holds the record that was in progress when the timeout
                    // hit, or nothing if it hit during the search, so only that record is passed
                    // on.
                    UpdateExceptionLabelPrintFlagByID(RecordIDList);
                }
            }
        }
        #endregion

        #region Generate Reports By Using Printerspecific
        /// <summary>
        /// Same processing as the method above, with one more search criterion: only records whose
        /// printer name equals PacklistPrinter are fetched, so each call works through one
        /// printer's queue. File naming, image choice, flag updates and timeout recovery work the
        /// same way.
        /// </summary>
        private void PrinterspecficPackandPickreportgeneration(string reportlabeltype, string printtype, string PacklistPrinter)
        {
            clsLogger.debug("In to " + reportlabeltype + "Reportgeneration");
            string Labelname = string.Empty;
            string ReferenceNumber = string.Empty;
            string Sitename = string.Empty;
            string LaserPrinter = string.Empty;
            string Result = string.Empty;
            string LabelData = string.Empty;
            string PrinterName = string.Empty;
            string TransferOrder = string.Empty;
            string VehicleManifest = string.Empty;
            bool labelprint = false;
            string LabelDataImageURL = string.Empty;
            string FolderDocumentationId = string.Empty;
            // As above, this list carries only the in-progress record ID, for the timeout recovery
            // in the catch block.
            ArrayList RecordIDList = new ArrayList();
            clsError objError = new clsError();
            Configure_SearchPreferences();
            // Create columns for label data

            System.Data.DataTable dTable = new System.Data.DataTable();
            dTable.Columns.Add(new DataColumn("Name", typeof(System.String)));
            dTable.Columns.Add(new DataColumn("LabelData", typeof(System.String)));
            dTable.Columns.Add(new DataColumn("ReferenceNumber", typeof(System.String)));
            dTable.Columns.Add(new DataColumn("PrinterName", typeof(System.String)));
            try
            {
                clsLogger.debug(reportlabeltype + "Intiating");
                CustomRecordSearch cc = new CustomRecordSearch();
                CustomRecordSearchAdvanced cca = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic ccb = new CustomRecordSearchBasic();

                CustomRecordSearchRow recordsearchresults = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic recordsearchresultsbasic = new CustomRecordSearchRowBasic();

                RecordRef rr = new RecordRef();
                rr.externalId = "customrecord_labelprinting";
                rr.type = RecordType.customRecord;
                string imagepath = ConfigurationManager.AppSettings["Imagepath"];

                rr.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                ccb.recType = rr;
                // Five criteria slots here, with slot 4 holding the printer-name filter.
                ccb.customFieldList = new SearchCustomField[5];
                ccb.customFieldList[0] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)ccb.customFieldList[0]).internalId = "custrecord_label_print";
                ((SearchBooleanCustomField)ccb.customFieldList[0]).searchValue = labelprint;
                ((SearchBooleanCustomField)ccb.customFieldList[0]).searchValueSpecified = true;
                ccb.customFieldList[1] = new SearchStringCustomField();
                ((SearchStringCustomField)ccb.customFieldList[1]).internalId = "custrecord_labeltype";
                ((SearchStringCustomField)ccb.customFieldList[1]).operatorSpecified = true;
                ((SearchStringCustomField)ccb.customFieldList[1]).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)ccb.customFieldList[1]).searchValue = reportlabeltype;

                string siteId = ConfigurationManager.AppSettings["SiteID"];
                // The location criterion is added whenever SiteID is not an empty string.
                if (siteId != string.Empty || siteId != "")
                {
                    ListOrRecordRef siteRef = new ListOrRecordRef();
                    siteRef.internalId = siteId;

                    ccb.customFieldList[2] = new SearchMultiSelectCustomField();
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).internalId = "custrecord_label_location";
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).operatorSpecified = true;
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).@operator = SearchMultiSelectFieldOperator.anyOf;
                    ((SearchMultiSelectCustomField)ccb.customFieldList[2]).searchValue = new ListOrRecordRef[] { siteRef };
                }

                // PickReport skips the zone criterion here as well.
                if (reportlabeltype != "PickReport")
                {
                    string printerZone = ConfigurationManager.AppSettings["PrinterZone"];
                    if (printerZone != string.Empty || printerZone != "")
                    {
                        ccb.customFieldList[3] = new SearchStringCustomField();
                        ((SearchStringCustomField)ccb.customFieldList[3]).internalId = "custrecord_label_refno3";
                        ((SearchStringCustomField)ccb.customFieldList[3]).operatorSpecified = true;
                        ((SearchStringCustomField)ccb.customFieldList[3]).@operator = SearchStringFieldOperator.@is;
                        ((SearchStringCustomField)ccb.customFieldList[3]).searchValue = printerZone;
                    }
                }
                // The printer filter is added whenever PacklistPrinter is not an empty string, so
                // an empty argument leaves the search with no printer filter.
                if (PacklistPrinter != string.Empty || PacklistPrinter != "")
                {
                    ccb.customFieldList[4] = new SearchStringCustomField();
                    ((SearchStringCustomField)ccb.customFieldList[4]).internalId = "custrecord_label_printername";
                    ((SearchStringCustomField)ccb.customFieldList[4]).operatorSpecified = true;
                    ((SearchStringCustomField)ccb.customFieldList[4]).@operator = SearchStringFieldOperator.@is;
                    ((SearchStringCustomField)ccb.customFieldList[4]).searchValue = PacklistPrinter;
                }
                cc.basic = ccb;
                // A failed search status ends the call without processing any record or writing
                // any log line.
                SearchResult response = cnw.search(cc);
                if (response.status.isSuccess)
                {
                    if (response.recordList.Length != 0)
                    {
                        DataRow dr = null;
                        int RecordsCount;
                        if (reportlabeltype == "PackList")
                            RecordsCount = response.recordList.Length;
                        else
                            RecordsCount = response.recordList.Length;
                        clsLogger.debug(reportlabeltype + "Records Count " + RecordsCount + "");
                        // The second log line ties the record count to the printer filter used.
                        clsLogger.debug(reportlabeltype + "Records Count with this Printer:" + PacklistPrinter + "is:" + RecordsCount + "");
                        for (int x = 0; x < RecordsCount; x++)
                        {
                            dr = dTable.NewRow();
                            // A field the record lacks must not keep the previous record's value.
                            LabelData = ReferenceNumber = PrinterName = TransferOrder = FolderDocumentationId = string.Empty;

                            // Each result is cast to CustomRecord; its internal ID is recorded
                            // before any field is read.
                            CustomRecord record1 = ((CustomRecord)(response.recordList[x]));
                            string strRecordID = record1.internalId.ToString();
                            clsLogger.debug(reportlabeltype + "Internalid" + strRecordID + "");
                            // Added before the fields are read, so a timeout anywhere in this
                            // record's handling leaves its ID for the recovery path.
                            RecordIDList.Add(strRecordID);
                            for (int i = 0; i < record1.customFieldList.Length; i++)
                            {

                                // As above, the field's runtime class name decides how its value
                                // is read.
                                var recordFieldName = record1.customFieldList[i].GetType().Name;

                                switch (recordFieldName)
                                {
                                    case "StringCustomFieldRef":
                                        string field = ((StringCustomFieldRef)record1.customFieldList[i]).internalId.ToString();
                                        string Fieldresult = ((StringCustomFieldRef)record1.customFieldList[i]).value.ToString();
                                        if (field == "custrecord_labeldata")
                                        {
                                            // Non-empty label HTML sends the record down the
                                            // CreateHtmlFile path; empty label HTML sends it to
                                            // the file-cabinet path.
                                            if (Fieldresult != "")
                                                LabelData = Fieldresult;
                                            else
                                            {
                                                dr["LabelData"] = "";
                                                LabelData = "";
                                            }
                                        }

                                        else if (field == "custrecord_label_skuname")
                                        {
                                            if (Fieldresult != "")
                                                Labelname = Fieldresult;
                                            else
                                                Labelname = "";
                                        }
                                        else if (field == "custrecord_label_lp")
                                        {
                                            if (Fieldresult != "")
                                                Result = Fieldresult;
                                            else
                                                Result = "";
                                        }
                                        else if (field == "custrecord_label_refno")
                                        {
                                            // The reference number again leads the output file
                                            // name.
                                            if (Fieldresult != "")
                                            {
                                                ReferenceNumber = Fieldresult;
                                            }
                                            else
                                            {
                                                ReferenceNumber = "";
                                            }
                                        }
                                        else if (field == "custrecord_labeltype")
                                        {
                                            if (Fieldresult != "")
                                                Result = Fieldresult;
                                            else
                                                Result = "";
                                        }
                                        else if (field == "custrecord_label_printername")
                                        {
                                            // With the printer filter set, each returned record's
                                            // printer name matched PacklistPrinter under the
                                            // search's is operator, and that name is used on both
                                            // output paths below.
                                            if (Fieldresult != "")
                                            {
                                                PrinterName = Fieldresult;
                                            }
                                            else
                                            {
                                                PrinterName = "";
                                            }
                                        }
                                        else if (field == "custrecord_label_refno1")
                                        {
                                            // A non-empty transfer order value drives the header
                                            // image choice through CreateImagebyPath.
                                            if (Fieldresult != "")
                                            {
                                                TransferOrder = Fieldresult;
                                            }
                                            else
                                            {
                                                TransferOrder = "";
                                            }
                                        }
                                        else if (field == "custrecord_label_documentid")
                                        {
                                            // The document ID can come from a string field here or
                                            // a long field below; the later one in the list wins.
                                            if (Fieldresult != "")
                                            {
                                                FolderDocumentationId = Fieldresult;
                                            }
                                            else
                                            {
                                                FolderDocumentationId = "";
                                            }
                                        }
                                        break;
                                    case "LongCustomFieldRef":
                                        string LongCustomFilterField = ((LongCustomFieldRef)record1.customFieldList[i]).internalId.ToString();
                                        // The long value's text form is never empty, so the
                                        // document path is always available when this field is
                                        // present.
                                        string LongFieldResult = ((LongCustomFieldRef)record1.customFieldList[i]).value.ToString();
                                        if (LongCustomFilterField == "custrecord_label_documentid")
                                        {
                                            if (LongFieldResult != "")
                                            {
                                                FolderDocumentationId = LongFieldResult;
                                            }
                                            else
                                            {
                                                FolderDocumentationId = "";
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }



                            }
                            #region Get Text Data
                            // Same file layout as above:
                            // GetLabelsPath\<type>Labels\<reference>_<id>_<type>.<printtype>.
                            string Folder = ConfigurationManager.AppSettings["GetLabelsPath"];
                            string Filename = ReferenceNumber + "_" + strRecordID + "_" + reportlabeltype + "." + printtype;
                            string LabelFolder = reportlabeltype + "Labels";
                            string GetFolder = Folder + "\\" + LabelFolder.ToString();
                            string FileName = GetFolder + "\\" + Filename;
                            // The folder is created if missing before any file is written into it.
                            DirectoryInfo myFolder = new DirectoryInfo(GetFolder);
                            if (!myFolder.Exists)
                            {
                                myFolder.Create();
                            }
                            // Header image taken from the transfer order when present, else from
                            // the Imagepath setting.
                            if (TransferOrder != "")
                            {
                                LabelDataImageURL = CreateImagebyPath(TransferOrder);
                            }
                            else
                            {
                                LabelDataImageURL = ConfigurationManager.AppSettings["Imagepath"];
                            }
                            // Empty label HTML means the output must come from a file-cabinet
                            // document; without a document ID the record is only logged but still
                            // flagged.
                            if (LabelData == "" || LabelData == string.Empty)
                            {
                                if (FolderDocumentationId != "" && FolderDocumentationId != string.Empty)
                                {
                                    clsLogger.debug("FolderDocumentationId and label Data empty" + FolderDocumentationId);

                                    string filecabinetdocumentId = FolderDocumentationId.ToString();
                                    // Here the LaserPrinter fallback is upper-cased too, so
                                    // SetDefaultPrinter always receives an upper-case name on this
                                    // path.
                                    if (PrinterName == "")
                                    {
                                        PrinterName = ConfigurationManager.AppSettings["LaserPrinter"].ToString().ToUpper();
                                    }
                                    else
                                    {
                                        PrinterName = PrinterName.ToString().ToUpper();
                                    }
                                    // The success value of setting the default printer is only
                                    // logged and does not stop the fetch.
                                    bool SpecfiedPrinter = SetDefaultPrinter(PrinterName);
                                    clsLogger.debug("Boolean Response" + SpecfiedPrinter + "");
                                    bool DocumentFileExists = false;
                                    // A false result from the fetch is only logged; the flag
                                    // update below still runs for this record.
                                    DocumentFileExists = ReadHtmlFileFromFileCabinet(filecabinetdocumentId, FileName, PrinterName, printtype);
                                    if (!DocumentFileExists)
                                    {
                                        clsLogger.debug("There is no File" + DocumentFileExists.ToString());
                                    }
                                }
                                else
                                {
                                    clsLogger.debug("FolderDocumentationId not Found" + ReferenceNumber + "");
                                }
                            }
                            else
                            {
                                // The headerimage text in the label HTML is swapped for the chosen
                                // image URL or path.
                                string labeldatawithImage = LabelData.Replace("headerimage", LabelDataImageURL);
                                dr["LabelData"] = labeldatawithImage;
                                dTable.Rows.Add(dr);
                                // Deleting the just-added row removes it, so the next record
                                // starts with an empty table.
                                CreateHtmlFile(FileName, dTable, PrinterName);
                                dTable.Rows[0].Delete();
                            }
                            #endregion
                            // Flags only the current record, then drops its ID so the list is
                            // empty for the next record.
                            UpdateLabelPrintFlagByID(RecordIDList);
                            RecordIDList.Remove(strRecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text searched below includes inner exceptions and the stack trace.
                string Exceptionresult = ex.ToString();
                clsLogger.debug("Exception in PickreportGeneration" + Exceptionresult + "");
                string DisconnectString = "Your connection has timed out";
                // Only the timeout message triggers session recovery; other errors are only
                // logged.
                if (Exceptionresult.Contains(DisconnectString))
                {
                    clsLogger.debug("Exception in PickreportGeneration" + Exceptionresult + "");
                    // Reconnects with a three-second gap between logout and login before reporting
                    // the failed record.
                    logout();
                    Thread.Sleep(3000);
                    login(true);
                    clsLogger.debug("Exception in UpdateExceptionLabelPrintFlagByID");
                    // Passes the in-progress ID if the timeout hit while a record was being
                    // handled, or an empty list if it hit during the search.
                    UpdateExceptionLabelPrintFlagByID(RecordIDList);
                }
            }
        }
        #endregion
    }
}
