/*
 * Writes carrier shipping results back onto the matching ship manifest custom records in NetSuite.
 * updateNSrecords finds the records by container LP or by order number, as the KeyField setting
 * selects, skipping any whose void field is R. It then sends one update per record with the master
 * tracking number, tracking number, charges, actual weight, void status, machine name and, when
 * given, the label path. The returned flag tells whether the last update sent succeeded, and is
 * false when nothing matched or a required tracking number is empty.
 */
using NetsuiteCarrierIntegrator;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using System;
using System.Configuration;
namespace NetsuiteCarrierIntegrator.Classes
{
    class WMSLite_UpdateNSRecords
    {
        /// <summary>
        /// All values arrive as strings and are sent as text fields. An empty MasterTrackNo or
        /// trackingnumber makes the method return false before any update is sent, while empty
        /// ShipCharges and actuvalweight fall back to fixed values. When several records match,
        /// each is updated in turn and only the outcome of the last update is returned.
        /// </summary>
        public static bool updateNSrecords(string ordernumber, string strCntLP, string MasterTrackNo, string trackingnumber, string ShipCharges, string actuvalweight, string updatestatus, String LabelFilePath, NetSuiteService cnw)
        {
            bool Boolstatus = false;
            clsLogger.debug(" Update With OrderNumber and TrakingNumber " + strCntLP + "," + MasterTrackNo + "," + ordernumber + "," + ShipCharges + "," + actuvalweight);
            CustomRecordSearch CustomRecordSearch = new CustomRecordSearch();
            CustomRecordSearchAdvanced customRecordSearchAdvanced = new CustomRecordSearchAdvanced();

            CustomRecordSearchBasic basicCustomRecord = new CustomRecordSearchBasic();
            CustomRecordSearchRow CustomRecordSearchRow = new CustomRecordSearchRow();
            CustomRecordSearchRowBasic CustomRecordSearchRowBasic = new CustomRecordSearchRowBasic();
            RecordRef shipManifestRecordType = new RecordRef();
            shipManifestRecordType.type = RecordType.bin;
            shipManifestRecordType.typeSpecified = true;
            shipManifestRecordType.internalId = ConfigurationManager.AppSettings["InternalId"];
            shipManifestRecordType.externalId = "customrecord_wmsse_ship_manifest";
            shipManifestRecordType.name = "Ship Manifest";
            basicCustomRecord.recType = shipManifestRecordType;
            // Two criteria that must both hold: slot 0 is the key match and slot 1 excludes
            // records by their void field.
            basicCustomRecord.customFieldList = new SearchStringCustomField[2];
            // KeyField picks the search key: CONTLP compares the container LP field with strCntLP,
            // and ORDER compares the order number field with ordernumber, both as exact matches.
            if (ConfigurationManager.AppSettings["KeyField"] == "CONTLP")
            {
                basicCustomRecord.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).internalId = "custrecord_wmsse_ship_contlp";
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).operatorSpecified = true;
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).searchValue = strCntLP;
            }
            else if (ConfigurationManager.AppSettings["KeyField"] == "ORDER")
            {
                basicCustomRecord.customFieldList[0] = new SearchStringCustomField();
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).internalId = "custrecord_wmsse_ship_orderno";
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).operatorSpecified = true;
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).@operator = SearchStringFieldOperator.@is;
                ((SearchStringCustomField)(basicCustomRecord.customFieldList[0])).searchValue = ordernumber;
                CustomRecordSearch.basic = basicCustomRecord;

            }

            // Records whose void field is exactly R are never found, so they are never updated.
            basicCustomRecord.customFieldList[1] = new SearchStringCustomField();
            ((SearchStringCustomField)(basicCustomRecord.customFieldList[1])).internalId = "custrecord_wmsse_ship_void";
            ((SearchStringCustomField)(basicCustomRecord.customFieldList[1])).operatorSpecified = true;
            ((SearchStringCustomField)(basicCustomRecord.customFieldList[1])).@operator = SearchStringFieldOperator.isNot;
            ((SearchStringCustomField)(basicCustomRecord.customFieldList[1])).searchValue = "R";
            CustomRecordSearch.basic = basicCustomRecord;



            SearchResult NSWMSShipmentManifest = cnw.search(CustomRecordSearch);

            // A failed search, or one without a match, may bring no recordList: nothing is
            // updated and the result is false.
            if (NSWMSShipmentManifest.recordList == null)
            {
                return Boolstatus;
            }
            // Each matching record gets its own update; an empty recordList means the loop does
            // not run and false is returned.
            for (int i = 0; i < NSWMSShipmentManifest.recordList.Length; i++)
            {
                CustomRecord ShipmanifestCustomRecord = (CustomRecord)(NSWMSShipmentManifest.recordList[i]);

                // A new record object holding just the type, the id and the fields set below,
                // rather than the record returned by the search.
                CustomRecord nsRecord = new CustomRecord();

                RecordRef rf = new RecordRef();
                // The record type for the update comes from the InternalId setting, the same value
                // the search used.
                rf.internalId = ConfigurationManager.AppSettings["InternalId"];
                rf.type = RecordType.customRecord;
                rf.typeSpecified = true;
                nsRecord.recType = rf;

                nsRecord.internalId = ShipmanifestCustomRecord.internalId.ToString();

                // Eight slots: 0 to 5 are always filled for a record that reaches the update, and
                // 6 and 7 only when a label path is given; otherwise they stay null.
                CustomFieldRef[] customFieldRef = new CustomFieldRef[8];

                StringCustomFieldRef nsmasttrack = new StringCustomFieldRef();
                // An empty master tracking number ends the call before any update, returning false
                // because nothing has succeeded yet.
                if (MasterTrackNo != "")
                {
                    nsmasttrack.value = MasterTrackNo;
                }
                else
                {
                    return Boolstatus;
                    
                }
                nsmasttrack.internalId = "custrecord_wmsse_ship_masttrackno";
                customFieldRef[0] = nsmasttrack;

                StringCustomFieldRef nscharges = new StringCustomFieldRef();
                if (ShipCharges != string.Empty)
                {
                    nscharges.value = ShipCharges;
                   
                }
                else
                {
                   // Empty charges are sent as the fixed value 0.11.
                   nscharges.value="0.11";
                }
                nscharges.internalId = "custrecord_wmsse_ship_charges";
                customFieldRef[1] = nscharges;



                // Only the exact text 0.0 is raised to 0.01; other spellings of zero such as 0 or
                // 0.00 pass through unchanged.
                if (actuvalweight == "0.0")
                {
                    actuvalweight = "0.01";
                }
                StringCustomFieldRef nsactwght = new StringCustomFieldRef();
                // Empty and Not Required weights are sent as 0.11. Example: 0.0 becomes 0.01 above
                // and is sent as is, while Not Required becomes 0.11.
                if (actuvalweight != "" && actuvalweight != string.Empty && actuvalweight != "Not Required")
                {
                    nsactwght.value = actuvalweight;
                   
                }
                else
                {
                    nsactwght.value = "0.11";
                }
                nsactwght.internalId = "custrecord_wmsse_ship_actwght";
                customFieldRef[2] = nsactwght;

                StringCustomFieldRef nsVoid = new StringCustomFieldRef();
                // When updatestatus is empty, the void field is sent with no value.
                if (updatestatus != string.Empty)
                {
                    nsVoid.value = updatestatus;

                }
                nsVoid.internalId = "custrecord_wmsse_ship_void";
                customFieldRef[3] = nsVoid;

                StringCustomFieldRef nsTrackingNo = new StringCustomFieldRef();
                // An empty tracking number also ends the call with false, before this record's
                // update is sent.
                if (trackingnumber != string.Empty)
                {
                    nsTrackingNo.value = trackingnumber;
                   
                }
                else
                {
                    return false;
                }
                nsTrackingNo.internalId = "custrecord_wmsse_ship_trackno";
                customFieldRef[4] = nsTrackingNo;

                // The name of the machine running this program is stored on the record.
                string sysName = System.Windows.Forms.SystemInformation.ComputerName;

                StringCustomFieldRef nssysname = new StringCustomFieldRef();
                    nssysname.internalId = "custrecord_wmsse_ship_system";
                    nssysname.value = sysName;
                    customFieldRef[5] = nssysname;

                // The label path and a reprint flag of false are sent only when a label path is
                // given.
                if (LabelFilePath != string.Empty)
                {
                    StringCustomFieldRef nslabelpath = new StringCustomFieldRef();
                    if (LabelFilePath != string.Empty)
                    {
                        nslabelpath.value = LabelFilePath;
                    }
                    else
                    {
                        nslabelpath.value = " ";
                    }
                    nslabelpath.internalId = "custrecord_wmsse_ship_labelpath";
                    customFieldRef[6] = nslabelpath;

                    BooleanCustomFieldRef nsReprint = new BooleanCustomFieldRef();
                    nsReprint.value = false;
                    nsReprint.internalId = "custrecord_wmsse_ship_reprint";
                    customFieldRef[7] = nsReprint;
                    nsRecord.customFieldList = customFieldRef;
                }
               
                // Assigned here as well so the field list is set when no label path was given.
                nsRecord.customFieldList = customFieldRef;
                // One update call per matching record; a failure is logged but does not stop the
                // remaining records.
                WriteResponse nsupdateWriteResponse = cnw.update(nsRecord);
              
                // Boolstatus is overwritten on each pass, so an earlier failure followed by a
                // success returns true, and the reverse returns false.
                if (nsupdateWriteResponse.status.isSuccess)
                {
                    Boolstatus = true;                   
                }
                else
                {
                    Boolstatus = false;
                    // Only the first status detail message is logged.
                    clsLogger.debug( " Status Message " + nsupdateWriteResponse.status.statusDetail[0].message);
                }
            }
            clsLogger.debug(" UpdateStatus Contlp " + strCntLP + "  BoolCheck  " + Boolstatus);
            return Boolstatus;
        }
    }
}
