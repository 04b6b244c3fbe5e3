/*
 * Pulls label-printing custom records from NetSuite through the cnw web-service client and turns
 * each matching record into a ZPL label file written under a dated backup folder, handing each
 * file to CreateLabelFile with the configured Zebra printer name. Three entry points each run one
 * search on the same record type: unprinted reprint records for this printer, carton records
 * grouped by pallet, and shipping-label records sorted by order. Every search filters on the
 * ZebraPrinter setting, so each workstation only picks up records addressed to its own printer.
 * After the files are produced, the collected record internal ids go to UpdateLabelPrintFlagByID.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using NetsuiteCarrierIntegrator.Classes;
using SODownload.Classes;
using System.Configuration;
using DataEncryption;
using System.IO;
namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : Form
    {
        /// <summary>
        /// Searches for REPRINTUCC records still marked unprinted and marked for reprint, writes
        /// one ZPL file per matching record, then passes the ids of the written records to
        /// UpdateLabelPrintFlagByID in one call. Any exception, from the search or from a file
        /// write, is logged and swallowed. In that case the update call is skipped for every id
        /// gathered so far, including records whose files were already written.
        /// </summary>
        public void ReprintUccLabels()
        {
            ArrayList array1 = new ArrayList();
            string orderID = string.Empty;
            string strLabelCnt = string.Empty;
            string licensePlate = string.Empty;
            string skuName = string.Empty;
            string labelType = string.Empty;
            string fieldTypeName = string.Empty;
            // Only the LabelData column is filled in this method. Name and ReferenceNumber stay
            // unset in each row handed to CreateLabelFile.
            DataTable LabelsTable = new DataTable();
            LabelsTable.Columns.Add(new DataColumn("Name", typeof(string)));
            LabelsTable.Columns.Add(new DataColumn("LabelData", typeof(string)));
            LabelsTable.Columns.Add(new DataColumn("ReferenceNumber", typeof(string)));
            ArrayList CustomIDs = new ArrayList();
            try
            {
                CustomRecordSearch myCustomRecordSearch = new CustomRecordSearch();
                CustomRecordSearchAdvanced myCustomCustomRecordSearchAdvanced = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic myCustomCustomRecordSearchBasic = new CustomRecordSearchBasic();

                CustomRecordSearchRow myCustomRecordSearchRow = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic myCustomCustomRecordSearchRowBasic = new CustomRecordSearchRowBasic();

                // The record type is identified by the internal id read from the
                // labelprintingInternalId setting, with the script id also set as externalId. All
                // three search methods build this same RecordRef.
                RecordRef myRecordRef = new RecordRef();
                myRecordRef.externalId = "customrecord_labelprinting";
                myRecordRef.type = RecordType.customRecord;
                myRecordRef.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                myCustomCustomRecordSearchBasic.recType = myRecordRef;
                // If the ZebraPrinter key is missing, strPrinterName is null and the ToString call
                // in the printer criterion throws. The catch below then logs the exception and
                // nothing is printed.
                string strPrinterName = ConfigurationManager.AppSettings["ZebraPrinter"];
                bool printedFlag = false;
                // The search selects records whose print box is false and whose reprint box is
                // true. A record already flagged printed is not picked up again by this search.
                bool reprintFlag = true;
                // The four criteria are combined, so a record must match label type, print flag,
                // printer name and reprint flag all at once.
                myCustomCustomRecordSearchBasic.customFieldList = new SearchCustomField[4];
                myCustomCustomRecordSearchBasic.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).internalId = "custrecord_labeltype";

                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).operatorSpecified = true;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).@operator = SearchStringFieldOperator.@is; ;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).searchValue = "REPRINTUCC";
                myCustomCustomRecordSearchBasic.customFieldList[1] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).internalId = "custrecord_label_print";
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).searchValue = printedFlag;
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).searchValueSpecified = true;
                myCustomCustomRecordSearchBasic.customFieldList[2] = new SearchStringCustomField();
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).internalId = "custrecord_label_printername";
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).operatorSpecified = true;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).@operator = SearchStringFieldOperator.@is; ;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).searchValue = strPrinterName.ToString();
                myCustomCustomRecordSearchBasic.customFieldList[3] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[3]).internalId = "custrecord_label_reprint";
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[3]).searchValue = reprintFlag;
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[3]).searchValueSpecified = true;
                myCustomRecordSearch.basic = myCustomCustomRecordSearchBasic;
                // The search runs synchronously. When status.isSuccess is false, no record is
                // processed, nothing is logged, and CustomIDs stays empty, so no flag update
                // follows.
                SearchResult myCustomRecordSearchResults = cnw.search(myCustomRecordSearch);
                if (myCustomRecordSearchResults.status.isSuccess)
                {
                    for (int i = 0; i < myCustomRecordSearchResults.recordList.Length; i++)
                    {
                        // Every returned record is cast to CustomRecord, since the search targets
                        // a custom record type.
                        CustomRecord labelRecord = (CustomRecord)myCustomRecordSearchResults.recordList[i];
                        string internalid = labelRecord.internalId.ToString();

                        DataRow drLabelDetails = LabelsTable.NewRow();
                        // A field the record lacks must not keep the previous record's value.
                        orderID = licensePlate = labelType = skuName = string.Empty;
                        // Only StringCustomFieldRef fields are read. Fields of any other type are
                        // skipped by the name comparison on the runtime type.
                        for (int j = 0; j < labelRecord.customFieldList.Length; j++)
                        {

                            fieldTypeName = labelRecord.customFieldList[j].GetType().Name;
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                String internalId = ((StringCustomFieldRef)labelRecord.customFieldList[j]).internalId.ToString();
                                String internalValue = ((StringCustomFieldRef)labelRecord.customFieldList[j]).value.ToString();
                                if (internalId == "custrecord_labeldata")
                                {
                                    if (internalValue != "")
                                    {
                                        drLabelDetails["LabelData"] = internalValue;
                                    }
                                    else
                                    {
                                        drLabelDetails["LabelData"] = "";
                                    }
                                }
                                if (internalId == "custrecord_label_lp")
                                {
                                    if (internalValue != "")
                                    {
                                        licensePlate = internalValue;
                                    }
                                    else
                                    {
                                        licensePlate = "";
                                    }
                                }
                                if (internalId == "custrecord_label_refno")
                                {
                                    if (internalValue != "")
                                    {
                                        orderID = internalValue;
                                    }
                                    else
                                    {
                                        orderID = "";
                                    }
                                }
                                if (internalId == "custrecord_labeltype")
                                {
                                    if (internalValue != "")
                                    {
                                        labelType = internalValue;
                                    }
                                    else
                                    {
                                        labelType = "";
                                    }
                                }

                                if (internalId == "custrecord_label_skuname")
                                {
                                    if (internalValue != "")
                                    {
                                        skuName = internalValue;
                                    }
                                    else
                                    {
                                        skuName = "";
                                    }
                                }
                            }
                        }
                        // The search already asks for REPRINTUCC, so this check acts on the
                        // record's own stored field. A record without a labeltype string field
                        // keeps labelType empty and produces no file and no id.
                        if (labelType == "REPRINTUCC")
                        {
                            // The row must be in the table before CreateLabelFile runs, because
                            // the table, not the row, is what gets passed.
                            LabelsTable.Rows.Add(drLabelDetails);
                            string folderPath = ConfigurationManager.AppSettings["GetLabelsPath"];
                            // The file name joins internal id, reference number, license plate,
                            // label type and SKU name. Note the missing underscore before the SKU
                            // name. For example, id 55, order SO1, plate P1 and SKU AB give
                            // 55_SO1_P1_REPRINTUCCAB.ZPL. Any character invalid in a file name,
                            // such as a slash, becomes an underscore.
                            string sFilename = ReplaceInvalidFileNameChars(internalid + "_" + orderID + "_" + licensePlate + "_" + labelType + skuName + ".ZPL");
                            string strFileName = folderPath + "\\" + sFilename.ToString();
                            string BackUpPath = "BackUp";
                            string BackupfolderPath = folderPath + "\\" + BackUpPath;
                            // The backup root, year, month and day folders are each checked and
                            // created if absent. This way the final file path exists before the
                            // write.
                            DirectoryInfo objdir = new DirectoryInfo(BackupfolderPath);
                            if (!objdir.Exists)
                            {
                                objdir.Create();

                            }
                            string strYear = DateTime.Now.Year.ToString(); ;
                            DirectoryInfo objdirYearwise = new DirectoryInfo(BackupfolderPath + "\\" + strYear);
                            if (!objdirYearwise.Exists)
                            {
                                objdirYearwise.Create();
                            }
                            string strMonth = DateTime.Now.Month.ToString();
                            DirectoryInfo objdirMonthwise = new DirectoryInfo(BackupfolderPath + "\\" + strYear + "\\" + strMonth);
                            if (!objdirMonthwise.Exists)
                            {
                                objdirMonthwise.Create();
                            }
                            // The day is zero-padded with "dd", while the month above uses
                            // Month.ToString() with no padding. So the seventh day of the third
                            // month yields the folders 3 and 07.
                            string strdate = DateTime.Now.ToString("dd");
                            DirectoryInfo objdirdatewise = new DirectoryInfo(BackupfolderPath + "\\" + strYear + "\\" + strMonth + "\\" + strdate);
                            if (!objdirdatewise.Exists)
                            {
                                objdirdatewise.Create();
                            }

                            string strDatePath = "";
                            // The full path is folderPath\BackUp\year\month\day\file name, and
                            // this dated path is the only one handed to CreateLabelFile.
                            strDatePath = strDatePath + BackupfolderPath + "\\" + strYear.ToString() + "\\" + strMonth.ToString() + "\\" + strdate.ToString() + "\\" + sFilename.ToString();

                            // CreateLabelFile receives the table holding just this record's row,
                            // together with the configured printer name.
                            CreateLabelFile(strDatePath.ToString(), LabelsTable, strPrinterName);
                            // Deleting a row that is still in the Added state removes it from the
                            // table. The table is therefore empty again before the next record,
                            // and each CreateLabelFile call sees one row at index 0.
                            LabelsTable.Rows[0].Delete();
                            // The id is recorded only after CreateLabelFile returned without
                            // throwing for this record.
                            CustomIDs.Add(internalid);
                        }
                    }

                }
                if (CustomIDs.Count > 0)
                {
                    // All ids are sent in a single call once the whole result list has been
                    // processed.
                    UpdateLabelPrintFlagByID(CustomIDs);
                }
            }
            catch (Exception ex)
            {
                clsLogger.debug("ExceptionReprintUCc" + ex.ToString());
            }
            finally
            {
                LabelsTable = null;
            }
        }
        /// <summary>
        /// Searches for unprinted LABELCARTON records for this printer and keeps those with a real
        /// container license plate. It then processes each distinct plate, treated as a pallet, in
        /// ascending order. For each pallet it fetches the UCC numbers with GetTotalUccNumbers and
        /// lets GenerateUccLabelType write one label per UCC row. Finally it passes all kept record
        /// ids to UpdateLabelPrintFlagByID. An exception anywhere, including one rethrown by
        /// GenerateUccLabelType, reaches the catch here and skips that update entirely.
        /// </summary>
        public void GenerateUCCLabels()
        {
            string ordernumber = string.Empty;
            string masterLp = string.Empty;
            string strLabelLp = string.Empty;
            string labelType = string.Empty;
            string skuName = string.Empty;
            string strLabelCnt = string.Empty;
            string fieldTypeName = string.Empty;
            bool printedFlag = false;
            ArrayList CustomIDs = new ArrayList();
            clsError ex = new clsError();
            // Configure_SearchPreferences is called before the search below is issued.
            // ReprintUccLabels and GenerateShipLabelType do not make this call.
            Configure_SearchPreferences();
            string strPrinterName = ConfigurationManager.AppSettings["ZebraPrinter"];
            DataTable LabelsTable = new DataTable();
            LabelsTable.Columns.Add(new DataColumn("Name", typeof(string)));
            LabelsTable.Columns.Add(new DataColumn("LabelData", typeof(string)));
            LabelsTable.Columns.Add(new DataColumn("ReferenceNumber", typeof(string)));

            // dtContainerlp holds one plate per kept record and is later reduced to distinct
            // plates. datalookuptable keeps each kept record's full details, so a pallet's records
            // can be selected by plate.
            DataTable dtContainerlp = new DataTable();
            dtContainerlp.Columns.Add(new DataColumn("Containerlp", typeof(string)));

            DataTable datalookuptable = new DataTable();
            datalookuptable.Columns.Add(new DataColumn("Containerlp", typeof(string)));
            datalookuptable.Columns.Add(new DataColumn("ItemName", typeof(string)));
            datalookuptable.Columns.Add(new DataColumn("SalesOrder", typeof(string)));
            datalookuptable.Columns.Add(new DataColumn("LabelData", typeof(string)));
            datalookuptable.Columns.Add(new DataColumn("LabelType", typeof(string)));
            datalookuptable.Columns.Add(new DataColumn("InternalId", typeof(string)));

            try
            {
                CustomRecordSearch myCustomRecordSearch = new CustomRecordSearch();
                CustomRecordSearchAdvanced myCustomCustomRecordSearchAdvanced = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic myCustomCustomRecordSearchBasic = new CustomRecordSearchBasic();

                CustomRecordSearchRow myCustomRecordSearchRow = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic myCustomCustomRecordSearchRowBasic = new CustomRecordSearchRowBasic();

                RecordRef myRecordRef = new RecordRef();
                myRecordRef.externalId = "customrecord_labelprinting";
                myRecordRef.type = RecordType.customRecord;
                myRecordRef.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                myCustomCustomRecordSearchBasic.recType = myRecordRef;

                // Unlike the reprint search, there is no reprint criterion here: only label type,
                // an unprinted flag and the printer name must match.
                myCustomCustomRecordSearchBasic.customFieldList = new SearchCustomField[3];
                myCustomCustomRecordSearchBasic.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).internalId = "custrecord_labeltype";
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).operatorSpecified = true;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).@operator = SearchStringFieldOperator.@is; ;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).searchValue = "LABELCARTON";
                myCustomCustomRecordSearchBasic.customFieldList[1] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).internalId = "custrecord_label_print";
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).searchValue = printedFlag;
                ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).searchValueSpecified = true;
                myCustomCustomRecordSearchBasic.customFieldList[2] = new SearchStringCustomField();
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).internalId = "custrecord_label_printername";
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).operatorSpecified = true;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).@operator = SearchStringFieldOperator.@is; ;
                ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).searchValue = strPrinterName.ToString();

                myCustomRecordSearch.basic = myCustomCustomRecordSearchBasic;

                SearchResult myCustomRecordSearchResults = cnw.search(myCustomRecordSearch);
                if (myCustomRecordSearchResults.status.isSuccess)
                {
                    clsLogger.debug("In to GenerateUCCLABELS");
                    for (int i = 0; i < myCustomRecordSearchResults.recordList.Length; i++)
                    {
                        // A fresh row pair is created for every record, but the rows are added to
                        // their tables only if the record passes the plate check below.
                        DataRow drContainerlp = dtContainerlp.NewRow();

                        DataRow lookupRow = datalookuptable.NewRow();
                        CustomRecord labelRecord = (CustomRecord)myCustomRecordSearchResults.recordList[i];
                        string internalid = labelRecord.internalId.ToString();

                        // A field the record lacks must not keep the previous record's value.
                        masterLp = labelType = string.Empty;
                        for (int j = 0; j < labelRecord.customFieldList.Length; j++)
                        {
                            fieldTypeName = labelRecord.customFieldList[j].GetType().Name;
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                String internalId = ((StringCustomFieldRef)labelRecord.customFieldList[j]).internalId.ToString();
                                String internalValue = ((StringCustomFieldRef)labelRecord.customFieldList[j]).value.ToString();
                                if (internalId == "custrecord_labeldata")
                                {
                                    if (internalValue != "")
                                    {
                                        lookupRow["LabelData"] = internalValue;
                                    }
                                    else
                                    {
                                        lookupRow["LabelData"] = "";
                                    }
                                }
                                if (internalId == "custrecord_label_lp")
                                {
                                    if (internalValue != "")
                                    {
                                        drContainerlp["Containerlp"] = internalValue;
                                        masterLp = internalValue;
                                        lookupRow["Containerlp"] = internalValue;
                                    }
                                    else
                                    {
                                        drContainerlp["Containerlp"] = "";
                                        masterLp = "";
                                        lookupRow["Containerlp"] = "";
                                    }
                                }
                                if (internalId == "custrecord_label_refno")
                                {
                                    if (internalValue != "")
                                    {
                                        lookupRow["SalesOrder"] = internalValue;
                                    }
                                    else
                                    {
                                        lookupRow["SalesOrder"] = "";
                                    }
                                }
                                if (internalId == "custrecord_labeltype")
                                {
                                    if (internalValue != "")
                                    {
                                        lookupRow["LabelType"] = internalValue;
                                        labelType = internalValue;
                                    }
                                    else
                                    {
                                        lookupRow["LabelType"] = "";
                                        labelType = "";
                                    }
                                }

                                if (internalId == "custrecord_label_skuname")
                                {
                                    if (internalValue != "")
                                    {
                                        lookupRow["ItemName"] = internalValue;
                                    }
                                    else
                                    {
                                        lookupRow["ItemName"] = "";
                                    }
                                }
                            }
                        }
                        // Records with an empty plate or the literal "- None -" are dropped. They
                        // are not added to CustomIDs, so they are never passed to the flag update
                        // and remain selectable by the next run.
                        if (labelType == "LABELCARTON" && masterLp != string.Empty && masterLp != "- None -")
                        {
                            clsLogger.debug("LABELCARTON::" + masterLp);
                            CustomIDs.Add(internalid);
                            lookupRow["InternalId"] = internalid;
                            // Both rows are added together, so every plate in dtContainerlp has at
                            // least one matching detail row in datalookuptable.
                            dtContainerlp.Rows.Add(drContainerlp);
                            datalookuptable.Rows.Add(lookupRow);
                        }
                    }
                    if (dtContainerlp.Rows.Count > 0)
                    {
                        DataTable table = new DataTable();
                        DataView dtView = dtContainerlp.DefaultView;
                        dtView.Sort = "Containerlp Asc";
                        // Sorting then calling ToTable(true) yields distinct plates in ascending
                        // string order. For example, plates B, A, B become A, B, and each pallet
                        // is processed once, however many records share it.
                        dtContainerlp = dtView.ToTable();
                        table = dtContainerlp.DefaultView.ToTable(true);
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            string sMasterlp = table.Rows[i]["Containerlp"].ToString();
                            // The returned table is read here by Rows.Count and in
                            // GenerateUccLabelType through its Masterlp, ItemName, UccNumber and
                            // SequenceNo columns.
                            DataTable dataUccNumbers = GetTotalUccNumbers(sMasterlp);

                            // Single quotes are doubled for the DataTable.Select expression
                            // syntax. A plate O'K becomes the filter [Containerlp]='O''K', so the
                            // quote does not end the literal.
                            string sFilter = "[Containerlp]='" + sMasterlp.Replace("'", "''") + "'";
                            DataRow[] drTotalrowforUCC = datalookuptable.Select(sFilter);

                            // A pallet with no UCC rows prints nothing and skips the wait. Its
                            // records' ids are still in CustomIDs and are still passed to the flag
                            // update.
                            if (dataUccNumbers.Rows.Count > 0)
                            {
                                GenerateUccLabelType(dataUccNumbers, drTotalrowforUCC);
                                clsLogger.debug("Printing completed for this order...");
                                // Blocks the calling thread for 60000 ms after each pallet that
                                // produced labels. Three such pallets add three minutes to the
                                // run.
                                System.Threading.Thread.Sleep(60000);
                                clsLogger.debug("Starting next order...");
                            }
                        }

                    }
                    if (CustomIDs.Count > 0)
                    {
                        clsLogger.debug("Array Count::" + CustomIDs.Count.ToString());
                        // Reached only when no exception occurred. It covers every kept record of
                        // this run, across all pallets.
                        UpdateLabelPrintFlagByID(CustomIDs);
                    }

                }
            }
            catch (Exception exp)
            {
                // Only the exception message is logged here, not the stack trace that the other
                // methods log through ToString.
                clsLogger.debug(exp.Message);
            }
            finally
            {
                datalookuptable = null;
                dtContainerlp = null;
            }

        }
        /// <summary>
        /// Searches for unprinted SHIPLABEL records for this printer and copies each record's label
        /// data, type, order number and label count into a table. It then sorts that table by sales
        /// order and calls GenerateShipLabel for each SHIPLABEL row, gathering the record ids. This
        /// method has no catch, so any exception from the search, parsing or label generation goes
        /// to its caller.
        /// </summary>
        internal void GenerateShipLabelType()
        {
            ArrayList CustomIDs = new ArrayList();
            string ordernumber = string.Empty;
            string salesorder = string.Empty;
            string strLabelCnt = string.Empty;
            string fieldTypeName = string.Empty;
            string labelType = string.Empty;
            string skuName = string.Empty;
            string strLabelDetails = string.Empty;
            bool printedFlag = false;
            string strPrinterName = ConfigurationManager.AppSettings["ZebraPrinter"];
            // labelCount is parsed while the fields are read, but the value used for printing is
            // parsed again later from the table's LabelCount column.
            int labelCount = 0;
            DataTable shippingTable = new DataTable();
            shippingTable.Columns.Add(new DataColumn("Name", typeof(string)));
            shippingTable.Columns.Add(new DataColumn("LabelData", typeof(string)));
            shippingTable.Columns.Add(new DataColumn("LabelCount", typeof(string)));
            shippingTable.Columns.Add(new DataColumn("SalesOrder", typeof(string)));
            shippingTable.Columns.Add(new DataColumn("InternalId", typeof(string)));
            shippingTable.Columns.Add(new DataColumn("LabelType", typeof(string)));
            CustomRecordSearch myCustomRecordSearch = new CustomRecordSearch();
            CustomRecordSearchAdvanced myCustomCustomRecordSearchAdvanced = new CustomRecordSearchAdvanced();
            CustomRecordSearchBasic myCustomCustomRecordSearchBasic = new CustomRecordSearchBasic();

            CustomRecordSearchRow myCustomRecordSearchRow = new CustomRecordSearchRow();
            CustomRecordSearchRowBasic myCustomCustomRecordSearchRowBasic = new CustomRecordSearchRowBasic();

            RecordRef myRecordRef = new RecordRef();
            myRecordRef.externalId = "customrecord_labelprinting";
            myRecordRef.type = RecordType.customRecord;
            myRecordRef.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
            myCustomCustomRecordSearchBasic.recType = myRecordRef;
            // Three criteria, as in the carton search: label type, unprinted flag and printer
            // name.
            myCustomCustomRecordSearchBasic.customFieldList = new SearchCustomField[3];
            myCustomCustomRecordSearchBasic.customFieldList[0] = new SearchStringCustomField();
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).internalId = "custrecord_labeltype";
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).operatorSpecified = true;
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).@operator = SearchStringFieldOperator.@is; ;
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[0]).searchValue = "SHIPLABEL";
            myCustomCustomRecordSearchBasic.customFieldList[1] = new SearchBooleanCustomField();
            ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).internalId = "custrecord_label_print";
            ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).searchValue = printedFlag;
            ((SearchBooleanCustomField)myCustomCustomRecordSearchBasic.customFieldList[1]).searchValueSpecified = true;
            myCustomCustomRecordSearchBasic.customFieldList[2] = new SearchStringCustomField();
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).internalId = "custrecord_label_printername";
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).operatorSpecified = true;
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).@operator = SearchStringFieldOperator.@is; ;
            ((SearchStringCustomField)myCustomCustomRecordSearchBasic.customFieldList[2]).searchValue = strPrinterName.ToString();
            myCustomRecordSearch.basic = myCustomCustomRecordSearchBasic;
            SearchResult myCustomRecordSearchResults = cnw.search(myCustomRecordSearch);
            if (myCustomRecordSearchResults.status.isSuccess)
            {
                clsLogger.debug("SHIPLABEL::");
                for (int i = 0; i < myCustomRecordSearchResults.recordList.Length; i++)
                {
                    // Each record gets its own row with its internal id. Fields the record lacks
                    // stay DBNull in that row.
                    DataRow dr = shippingTable.NewRow();
                    CustomRecord labelRecord = (CustomRecord)myCustomRecordSearchResults.recordList[i];
                    string internalid = labelRecord.internalId.ToString();
                    dr["InternalId"] = internalid;
                    for (int j = 0; j < labelRecord.customFieldList.Length; j++)
                    {
                        fieldTypeName = labelRecord.customFieldList[j].GetType().Name;
                        if (fieldTypeName == "StringCustomFieldRef")
                        {
                            String internalId = ((StringCustomFieldRef)labelRecord.customFieldList[j]).internalId.ToString();
                            String internalValue = ((StringCustomFieldRef)labelRecord.customFieldList[j]).value.ToString();
                            if (internalId == "custrecord_labeldata")
                            {
                                if (internalValue != "")
                                {
                                    strLabelDetails = internalValue;
                                    dr["LabelData"] = strLabelDetails;
                                }
                                else
                                {
                                    strLabelDetails = "";
                                    dr["LabelData"] = "";
                                }
                            }
                            if (internalId == "custrecord_labeltype")
                            {
                                if (internalValue != "")
                                {
                                    labelType = internalValue;
                                    dr["LabelType"] = labelType;
                                }
                                else
                                {
                                    labelType = "";
                                    dr["LabelType"] = "";
                                }
                            }
                            if (internalId == "custrecord_label_refno")
                            {
                                if (internalValue != "")
                                {
                                    dr["SalesOrder"] = internalValue;
                                }
                                else
                                {
                                    dr["SalesOrder"] = "";
                                }
                            }
                            if (internalId == "custrecord_label_adresslabel_generation")
                            {
                                if (internalValue != "")
                                {
                                    // A non-numeric value makes Convert.ToInt32 throw a
                                    // FormatException. With no catch in this method, the exception
                                    // ends the method before any shipping label of this run is
                                    // generated.
                                    labelCount = Convert.ToInt32(internalValue);
                                    dr["LabelCount"] = labelCount;

                                }
                                else
                                {
                                    dr["LabelCount"] = "";
                                    labelCount = 0;
                                }
                            }
                        }
                    }
                    // Every returned record is added here, whatever its type. Only the type check
                    // in the second loop decides what is printed.
                    shippingTable.Rows.Add(dr);
                }
                if (shippingTable.Rows.Count > 0)
                {
                    DataView dtView = shippingTable.DefaultView;
                    // The sort is by string, so orders print grouped and in text order. For
                    // example, SO10 comes before SO9.
                    dtView.Sort = "SalesOrder Asc";
                    shippingTable = dtView.ToTable();
                    for (int i = 0; i < shippingTable.Rows.Count; i++)
                    {
                        string orderNumber = shippingTable.Rows[i]["SalesOrder"].ToString();
                        string internalid = shippingTable.Rows[i]["InternalId"].ToString();
                        string strLabelsData = shippingTable.Rows[i]["LabelData"].ToString();
                        // A LabelCount stored as "", or left unset because the record lacks the
                        // field, reads as no labels, as labelCount = 0 does above.
                        int lblcnt;
                        int.TryParse(Convert.ToString(shippingTable.Rows[i]["LabelCount"]), out lblcnt);
                        // Rows whose stored type is not SHIPLABEL, including rows with no type
                        // field, are neither printed nor added to CustomIDs.
                        if (shippingTable.Rows[i]["LabelType"].ToString() == "SHIPLABEL")
                        {
                            // GenerateShipLabel receives the order number, the parsed count and
                            // the raw label data. A count of 0 is passed through as is.
                            GenerateShipLabel(orderNumber, lblcnt, strLabelsData);
                            CustomIDs.Add(internalid);
                        }

                        clsLogger.debug("Array Count::" + CustomIDs.Count.ToString());
                        if (CustomIDs.Count > 0)
                        {
                            UpdateLabelPrintFlagByID(CustomIDs);
                        }
                    }

                }
            }

        }
        /// <summary>
        /// For each detail row of one pallet, selects the UCC rows whose Masterlp and ItemName
        /// match that row. It then writes one ZPL file per UCC row, filling placeholders in the
        /// row's label data. A lookup row with no matching UCC rows produces no file. The table
        /// passed to CreateLabelFile is rebuilt for every label and always holds a single row.
        /// </summary>
        private void GenerateUccLabelType(DataTable UccNumbersTable, DataRow[] UccTableRows)
        {
            try
            {
                foreach (DataRow drinfo in UccTableRows)
                {
                    string sitemName = drinfo["ItemName"].ToString();
                    string sSalesOrderNo = drinfo["SalesOrder"].ToString();
                    string sdrInternalId = drinfo["InternalId"].ToString();
                    string sMasterlp = drinfo["Containerlp"].ToString();
                    string sLabelsData = drinfo["LabelData"].ToString();
                    // The type is fixed, because the caller only passes rows from LABELCARTON
                    // records.
                    string sLabelsType = "LABELCARTON";
                    // Both values have their single quotes doubled for the Select expression.
                    // Matching is per plate and per item, so each item on a pallet gets only its
                    // own UCC numbers.
                    string sUccInfoFilter = "[Masterlp]='" + sMasterlp.Replace("'", "''") + "' AND [ItemName]='" + sitemName.Replace("'", "''") + "'";
                    DataRow[] drUccInfo = UccNumbersTable.Select(sUccInfoFilter);
                    int k = 1;
                    foreach (DataRow info in drUccInfo)
                    {
                        string strUccNumber = info["UccNumber"].ToString();
                        // The carton count is the number of UCC rows matched for this plate and
                        // item, not for the whole pallet. With three matching rows, every one of
                        // those three labels gets "3".
                        string sNoOfCartonOnPallet = drUccInfo.Length.ToString();
                        DataTable dt = new DataTable();
                        dt.Columns.Add(new DataColumn("LabelData", typeof(string)));
                        DataRow dtrwinfo = dt.NewRow();
                        string newLabelData = sLabelsData;
                        string strSeqNo = info["SequenceNo"].ToString();
                        // Placeholders are replaced in order. parameter18 takes the UCC number,
                        // parameter24 the row's sequence number and parameter25 the carton count.
                        // Each replacement starts from the original sLabelsData, so no text from
                        // an earlier label carries over.
                        newLabelData = sLabelsData.Replace("parameter18", strUccNumber);
                        newLabelData = newLabelData.Replace("parameter24", strSeqNo.ToString());
                        newLabelData = newLabelData.Replace("parameter25", sNoOfCartonOnPallet);
                        dtrwinfo["LabelData"] = newLabelData;
                        dt.Rows.Add(dtrwinfo);

                        string folderPath = ConfigurationManager.AppSettings["GetLabelsPath"];
                        string strPrinter = ConfigurationManager.AppSettings["ZebraPrinter"];
                        // The name joins sales order, item, sequence number, plate and type. For
                        // example, SO1, item AB, sequence 2 and plate P1 give
                        // SO1_AB_2_P1_LABELCARTON.ZPL. The sequence number keeps names of one
                        // item's cartons apart.
                        string sFilename = ReplaceInvalidFileNameChars(sSalesOrderNo + "_" + sitemName + "_" + strSeqNo + "_" + sMasterlp + "_" + sLabelsType + ".ZPL");
                        string strFileName = folderPath + "\\" + sFilename.ToString();
                        string BackUpPath = "BackUp";
                        string BackupfolderPath = folderPath + "\\" + BackUpPath;
                        DirectoryInfo objdir = new DirectoryInfo(BackupfolderPath);
                        if (!objdir.Exists)
                        {
                            objdir.Create();

                        }
                        string strYear = DateTime.Now.Year.ToString(); ;
                        DirectoryInfo objdirYearwise = new DirectoryInfo(BackupfolderPath + "\\" + strYear);
                        if (!objdirYearwise.Exists)
                        {
                            objdirYearwise.Create();
                        }
                        string strMonth = DateTime.Now.Month.ToString();
                        DirectoryInfo objdirMonthwise = new DirectoryInfo(BackupfolderPath + "\\" + strYear + "\\" + strMonth);
                        if (!objdirMonthwise.Exists)
                        {
                            objdirMonthwise.Create();
                        }
                        string strdate = DateTime.Now.ToString("dd");
                        DirectoryInfo objdirdatewise = new DirectoryInfo(BackupfolderPath + "\\" + strYear + "\\" + strMonth + "\\" + strdate);
                        if (!objdirdatewise.Exists)
                        {
                            objdirdatewise.Create();
                        }




                        string strDatePath = "";
                        strDatePath = strDatePath + BackupfolderPath + "\\" + strYear.ToString() + "\\" + strMonth.ToString() + "\\" + strdate.ToString() + "\\" + sFilename.ToString();

                        // The printer name is read from configuration again here rather than
                        // passed in by the caller.
                        CreateLabelFile(strDatePath.ToString(), dt, strPrinter);
                        // Removes the Added row. This table is not reused, since a new one is
                        // built for the next UCC row.
                        dt.Rows[0].Delete();
                        k++;

                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception, including its stack trace, is logged before the rethrow.
                clsLogger.debug("Exception Labels" + ex.ToString());
                // The caller must not flag the pallet's records printed.
                throw;
            }

        }
        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars reports with an underscore,
        /// one pass per invalid character. For example, SO/1 becomes SO_1. Backslashes are also
        /// replaced, which is why the callers add the folder separators only after this call.
        /// </summary>
        private static string ReplaceInvalidFileNameChars(string fileName)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }
            return fileName;
        }
    }
}
