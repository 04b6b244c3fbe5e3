/*
 * Marks label-printing custom records in NetSuite as printed, and sends label data to a printer.
 * One path searches for unprinted records that match a SKU name, reference number and label type,
 * then flags each match. Another path flags a given list of internal ids. If that update times
 * out, it logs in again and hands the whole list to a variant that also sets the reprint flag.
 * Every search and update goes through the form's cnw client. CreateLabelFile writes a DataTable
 * to a file and passes that file to RawPrinterHelper.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Data.Sql;
using System.Data.SqlClient;
using SODownload.Classes;

using NetsuiteCarrierIntegrator.Classes;

using System.Threading;
using System.Security.Authentication;

namespace NetsuiteCarrierIntegrator
{
    public partial class frmNetsuiteintegrator : Form
    {

        /// <summary>
        /// Builds a basic search on the custom record type whose internal id comes from the
        /// labelprintingInternalId setting, with four field criteria, then sends one update per hit
        /// that sets custrecord_label_print to true. There is no try/catch, so an exception from
        /// the search or from any update reaches the caller, and records updated before it stay
        /// flagged.
        /// </summary>
        public void UpdateLabelPrintFlag(string referenceName, string salesorderno, string tasktype)
        {
            clsError objError = new clsError();
            // Searching for a print flag of false means a record already flagged by an earlier run
            // no longer matches, so rerunning the method does not update it again.
            Boolean Flagnot = false;
            com.netsuite.webservices.CustomRecordSearch cRecordsearch = new com.netsuite.webservices.CustomRecordSearch();
            com.netsuite.webservices.CustomRecordSearchAdvanced cRecordSearchAdv = new com.netsuite.webservices.CustomRecordSearchAdvanced();
            com.netsuite.webservices.CustomRecordSearchBasic cRsbasic = new com.netsuite.webservices.CustomRecordSearchBasic();
            com.netsuite.webservices.CustomRecordSearchRow cRecordRow = new com.netsuite.webservices.CustomRecordSearchRow();
            com.netsuite.webservices.CustomRecordSearchRowBasic cRecordRowBasic = new com.netsuite.webservices.CustomRecordSearchRowBasic();
            com.netsuite.webservices.RecordRef customrecordRef = new com.netsuite.webservices.RecordRef();

            customrecordRef.externalId = "customrecord_labelprinting";
            customrecordRef.type = com.netsuite.webservices.RecordType.customRecord;
            customrecordRef.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
            cRsbasic.recType = customrecordRef;
            // The array length must stay equal to the number of criteria filled in below; each
            // slot from 0 to 3 is assigned.
            cRsbasic.customFieldList = new com.netsuite.webservices.SearchCustomField[4];

            // The reference number must match exactly, because the operator is "is" and not a
            // partial-match operator.
            cRsbasic.customFieldList[0] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[0]).internalId = "custrecord_label_refno";
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[0]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[0]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[0]).searchValue = salesorderno.ToString();
            cRsbasic.customFieldList[1] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[1]).internalId = "custrecord_labeltype";
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[1]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[1]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[1]).searchValue = tasktype.ToString();
            // Without searchValueSpecified set to true, XML serialization would omit the false
            // value and the print flag would not be filtered at all.
            cRsbasic.customFieldList[2] = new com.netsuite.webservices.SearchBooleanCustomField();
            ((com.netsuite.webservices.SearchBooleanCustomField)cRsbasic.customFieldList[2]).internalId = "custrecord_label_print";
            ((com.netsuite.webservices.SearchBooleanCustomField)cRsbasic.customFieldList[2]).searchValue = Flagnot;
            ((com.netsuite.webservices.SearchBooleanCustomField)cRsbasic.customFieldList[2]).searchValueSpecified = true;
            cRsbasic.customFieldList[3] = new com.netsuite.webservices.SearchStringCustomField();
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[3]).internalId = "custrecord_label_skuname";
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[3]).operatorSpecified = true;
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[3]).@operator = com.netsuite.webservices.SearchStringFieldOperator.@is;
            ((com.netsuite.webservices.SearchStringCustomField)cRsbasic.customFieldList[3]).searchValue = referenceName.ToString();


            cRecordsearch.basic = cRsbasic;
            // Only the records in this one response are updated; no further result pages are
            // requested.
            com.netsuite.webservices.SearchResult Result = cnw.search(cRecordsearch);
            // A search that fails or matches nothing may come back without a record list.
            if (Result.recordList == null)
                return;
            for (int i = 0; i < Result.recordList.Length; i++)
            {
                com.netsuite.webservices.CustomRecord Record = (com.netsuite.webservices.CustomRecord)Result.recordList[i];
                // A new record holding only the internal id and the print field is sent, so the
                // update changes that field and no other field of the record.
                com.netsuite.webservices.CustomRecord labelRecord = new com.netsuite.webservices.CustomRecord();

                com.netsuite.webservices.RecordRef customrecordRefi = new com.netsuite.webservices.RecordRef();
                customrecordRefi.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                customrecordRefi.type = com.netsuite.webservices.RecordType.customRecord;
                customrecordRefi.typeSpecified = true;
                labelRecord.recType = customrecordRefi;
                labelRecord.internalId = Record.internalId.ToString();
                com.netsuite.webservices.CustomFieldRef[] printFields = new com.netsuite.webservices.CustomFieldRef[1];
                com.netsuite.webservices.BooleanCustomFieldRef fieldRef = new com.netsuite.webservices.BooleanCustomFieldRef();
                fieldRef.value = true;
                fieldRef.internalId = "custrecord_label_print";
                printFields[0] = fieldRef;
                labelRecord.customFieldList = printFields;
                // Each match costs its own round trip; for example, three matches give three
                // update calls, made one after another.
                cnw.update(labelRecord);
            }
        }

        /// <summary>
        /// Retry path that UpdateLabelPrintFlagByID uses after a timeout. It sets both
        /// custrecord_label_print and custrecord_label_reprint to true for every id in the list.
        /// The first exception ends the loop and is only logged, so the remaining ids stay
        /// unchanged and no further retry happens.
        /// </summary>
        public void UpdateExceptionLabelPrintFlagByID(ArrayList InternalID)
        {
            clsError objError = new clsError();
            try
            {
                com.netsuite.webservices.CustomRecordSearch cRecordsearch = new com.netsuite.webservices.CustomRecordSearch();
                com.netsuite.webservices.CustomRecordSearchAdvanced cRecordSearchAdv = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                com.netsuite.webservices.CustomRecordSearchBasic cRsbasic = new com.netsuite.webservices.CustomRecordSearchBasic();
                com.netsuite.webservices.CustomRecordSearchRow cRecordRow = new com.netsuite.webservices.CustomRecordSearchRow();
                com.netsuite.webservices.CustomRecordSearchRowBasic cRecordRowBasic = new com.netsuite.webservices.CustomRecordSearchRowBasic();

                for (int k = 0; k < InternalID.Count; k++)
                {
                    com.netsuite.webservices.CustomRecord labelRecord = new com.netsuite.webservices.CustomRecord();
                    com.netsuite.webservices.RecordRef customrecordRefi = new com.netsuite.webservices.RecordRef();
                    customrecordRefi.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                    customrecordRefi.type = com.netsuite.webservices.RecordType.customRecord;
                    customrecordRefi.typeSpecified = true;
                    labelRecord.recType = customrecordRefi;
                    // Ids are converted with ToString, so the ArrayList may hold strings or
                    // numbers.
                    labelRecord.internalId = InternalID[k].ToString();
                    clsLogger.debug("Updatation exception Label internalId : " + InternalID[k].ToString());
                    // Both slots are filled before the update, so the record always carries the
                    // print and reprint fields together.
                    com.netsuite.webservices.CustomFieldRef[] printFields = new com.netsuite.webservices.CustomFieldRef[2];
                    com.netsuite.webservices.BooleanCustomFieldRef fieldRef = new com.netsuite.webservices.BooleanCustomFieldRef();
                    fieldRef.value = true;
                    fieldRef.internalId = "custrecord_label_print";
                    printFields[0] = fieldRef;
                    labelRecord.customFieldList = printFields;

                    com.netsuite.webservices.BooleanCustomFieldRef fieldRef2 = new com.netsuite.webservices.BooleanCustomFieldRef();
                    fieldRef2.value = true;
                    fieldRef2.internalId = "custrecord_label_reprint";
                    printFields[1] = fieldRef2;
                    labelRecord.customFieldList = printFields;
                    cnw.update(labelRecord);
                }
            }
            catch (Exception ex)
            {
                clsLogger.debug("Error in Updating LabelInternalId" + ex.ToString());
            }
        }

        /// <summary>
        /// Sets custrecord_label_print to true on each listed id, with one update per id. Suppose
        /// the list is 101, 102, 103 and the call for 103 times out. Then 101 and 102 are already
        /// flagged, and the retry updates all three again, this time with the reprint flag set as
        /// well.
        /// </summary>
        public void UpdateLabelPrintFlagByID(ArrayList InternalID)
        {
            clsError objError = new clsError();
            try
            {
                com.netsuite.webservices.CustomRecordSearch cRecordsearch = new com.netsuite.webservices.CustomRecordSearch();
                com.netsuite.webservices.CustomRecordSearchAdvanced cRecordSearchAdv = new com.netsuite.webservices.CustomRecordSearchAdvanced();
                com.netsuite.webservices.CustomRecordSearchBasic cRsbasic = new com.netsuite.webservices.CustomRecordSearchBasic();
                com.netsuite.webservices.CustomRecordSearchRow cRecordRow = new com.netsuite.webservices.CustomRecordSearchRow();
                com.netsuite.webservices.CustomRecordSearchRowBasic cRecordRowBasic = new com.netsuite.webservices.CustomRecordSearchRowBasic();

                for (int k = 0; k < InternalID.Count; k++)
                {
                    com.netsuite.webservices.CustomRecord labelRecord = new com.netsuite.webservices.CustomRecord();
                    com.netsuite.webservices.RecordRef customrecordRefi = new com.netsuite.webservices.RecordRef();
                    customrecordRefi.internalId = ConfigurationManager.AppSettings["labelprintingInternalId"];
                    customrecordRefi.type = com.netsuite.webservices.RecordType.customRecord;
                    customrecordRefi.typeSpecified = true;
                    labelRecord.recType = customrecordRefi;
                    labelRecord.internalId = InternalID[k].ToString();
                    clsLogger.debug("Updatation Label internalId : " + InternalID[k].ToString());
                    com.netsuite.webservices.CustomFieldRef[] printFields = new com.netsuite.webservices.CustomFieldRef[1];
                    com.netsuite.webservices.BooleanCustomFieldRef fieldRef = new com.netsuite.webservices.BooleanCustomFieldRef();
                    fieldRef.value = true;
                    fieldRef.internalId = "custrecord_label_print";
                    printFields[0] = fieldRef;
                    labelRecord.customFieldList = printFields;
                    cnw.update(labelRecord);
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged, whether or not it leads to a retry.
                clsLogger.debug("Error in Updating LabelInternalId" + ex.ToString());
                string logexception = ex.ToString();
                Boolean isflag;
                string Stringtocheck = "Your connection has timed out";
                // A timeout is detected by searching ex.ToString() for this text, which covers the
                // message, any inner exceptions and the stack trace. Other failures are only
                // logged and do not stop the caller.
                isflag = logexception.Contains(Stringtocheck);

                clsLogger.debug("Exception in Updating Internal exceptionvalue" + isflag.ToString());
                if (isflag)
                {
                    clsLogger.debug("Exception in Updating Internal Id" + logexception);
                    // Waits five seconds before logging in again; the calling thread is blocked
                    // for that time.
                    System.Threading.Thread.Sleep(5000);

                    // The retry runs only after login(true) returns. If login throws, that
                    // exception leaves this catch block and reaches the caller.
                    login(true);
                    clsLogger.debug("Exception in UpdateException LabelPrintFlagByID");
                    // The full list is passed on, not just the ids that failed.
                    UpdateExceptionLabelPrintFlagByID(InternalID);
                }
            }
        }

        /// <summary>
        /// Writes every non-null cell of every row into a single file, in column order, with no
        /// separators or line breaks. For example, rows ("A", DBNull, "C") and ("D") produce "ACD".
        /// The file path and a printer name are then passed to RawPrinterHelper.
        /// </summary>
        public void CreateLabelFile(string strFilePath, System.Data.DataTable dt, string printername)
        {
            // The writer overwrites any existing file. It is opened outside the try, so a path
            // that cannot be opened throws straight to the caller.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilePath, false);
            int iColCount = dt.Columns.Count;
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {

                        // DBNull cells are skipped entirely and do not leave an empty placeholder.
                        if (!Convert.IsDBNull(dr[i]))
                        {

                            sw.Write(dr[i].ToString());

                        }
                    }
                }
                String strCOuntCheckBarCode = "";

                // The file is closed before it is handed to the printer helper, so buffered text
                // is flushed to disk and the writer no longer holds the file.
                sw.Close();

                PrintDialog pd = new System.Windows.Forms.PrintDialog();
                // An empty printer name falls back to the ZebraPrinter app setting. If that key is
                // missing, ToString throws, and the catch below logs the exception.
                if (printername == "")
                {
                    printername = ConfigurationManager.AppSettings["ZebraPrinter"].ToString();
                }
                pd.PrinterSettings.PrinterName = printername.ToString();
                // An empty name from configuration skips printing, but the file that was written
                // stays on disk.
                if (pd.PrinterSettings.PrinterName != "")
                {
                    pd.PrinterSettings.DefaultPageSettings.Landscape = true;
                    NetsuiteCarrierIntegrator.Classes.RawPrinterHelper.SendFileToPrinter(pd.PrinterSettings.PrinterName, strFilePath);
                    NetsuiteCarrierIntegrator.Classes.RawPrinterHelper.SendStringToPrinter(pd.PrinterSettings.PrinterName, strCOuntCheckBarCode);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace. Close is repeated here so the
                // file is released when the exception happens before the earlier Close; closing an
                // already closed StreamWriter has no effect.
                clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
                sw.Close();

            }
        }

    }
}
