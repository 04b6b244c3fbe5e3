/*
 * Searches NetSuite for external label custom records whose print option field is false. It turns
 * them into label CSV files and print command text files, then sets that field to true on every
 * record read. GetExtLabelData runs the search and flattens each record's string custom fields
 * into one row of a label table. It also copies the record's printer name and template into a
 * second table, and hands both tables to CreateExtLabelType. That method writes a header-only
 * LabelData.csv, then writes one timestamped CSV and one matching command text file for each
 * distinct printer and template pair that has a printer name. Only after file creation returns
 * does GetExtLabelData call UpdateExternalLabelPrintFlagByID, so a failure while writing files
 * leaves the records unflagged for the next run.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataEncryption;
using NetsuiteCarrierIntegrator;
using NetsuiteCarrierIntegrator.Classes;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using SODownload.Classes;

namespace NetsuiteCarrierIntegrator.Classes
{
    /// <summary>
    /// The login method uses this class's own service client and passport, while GetExtLabelData
    /// and UpdateExternalLabelPrintFlagByID work on a service instance that the caller passes in.
    /// </summary>
    class ExternalLabelPrinterSpecific
    {

        /// <summary>
        /// Used by login. Inside GetExtLabelData and UpdateExternalLabelPrintFlagByID, the
        /// parameter of the same name hides this field, so those methods never touch it.
        /// </summary>
        NetSuiteService cnw = new NetSuiteService();
        
        /// <summary>
        /// Filled by login from the account, user name, decrypted password and role settings before
        /// it calls the service's login.
        /// </summary>
        Passport NetSuitepassport = new Passport();

        public ExternalLabelPrinterSpecific()
        {

        }

        #region GetExternal Label Data



        /***
         * This is used to generate the text file and the Csv file used for PrintingExternal label. 
         * These paramaters are passed to this function 1. Label table and the Printer table
         * The function is used to loop through the templates and its associated printers and then create the Commander link and the
         * csv file for every printer and the template file respectively.
         * ***/
        public void CreateExtLabelType(DataTable extLabelData, DataTable printertable)
        {
            try
            {
                string strPathToSave;
                // Every output path is built from this base folder. LabelData.csv is written in
                // it, the command and CSV files go in its two subfolders, and the command text
                // points at the .btw templates inside it.
                strPathToSave = ConfigurationManager.AppSettings["GetLabelsPath"];
                DataTable dt = new DataTable();
                string BartenderTextPath = "";
                BartenderTextPath = strPathToSave + "\\" + "BartenderTextfile";
                DirectoryInfo BartenderTextPathdir = new DirectoryInfo(BartenderTextPath);

                // The command file folder is ensured once per call, before any pair is processed.
                // DirectoryInfo.Create does nothing for an existing folder, so the Exists test
                // only saves a call.
                if (!BartenderTextPathdir.Exists)
                {
                    BartenderTextPathdir.Create();
                }

                //creating label data file once 
                CreateheaderCSVFile(extLabelData, strPathToSave + "\\" + "LabelData" + ".csv");


                //looping the printer table for printers and labels
                for (int i = 0; i < printertable.Rows.Count; i++)
                {
                    // The printer table arrives already distinct on PrinterName and Template, so
                    // each pair is handled once. ToString turns a DBNull cell into an empty
                    // string.
                    string strprinter = printertable.Rows[i]["PrinterName"].ToString();
                    string template = printertable.Rows[i]["Template"].ToString();
                    // A pair with an empty printer name produces no CSV or command file. This
                    // includes records that carried no printer field.
                    if (strprinter != string.Empty)
                    {
                        //Generating the timestamp file every time we need a new file; the pair's
                        //index keeps apart two printers of one template stamped in the same millisecond
                        string timestamp = i + "_" + AppendTimeStamp(template + ".csv");
                        // Example: template Box at row index 2 gives 2_Box, then the 23-character
                        // yyyy_MM_dd_HH_mm_ss_fff stamp, then .txt. The CSV name above has the
                        // same form with .csv, and the command text names that CSV.
                        string Textfiletimestamp = i + "_" + AppendTimeStamp(template + ".txt");


                        // The view is rebuilt on every pass, and the local extLabelData is
                        // replaced by the sorted copy, so later passes sort an already sorted
                        // table. Reference1 is a string column, so the values 10, 9 and 2 sort as
                        // 10, 2, 9.
                        DataView dv = new DataView(extLabelData);
                        //this is used sort the extLabelData and create the csv in same order. 
                        //It is a dataview and needs to be used in toTable to get back in datatable
                        dv.Sort = "Reference1 ASC";
                        //The data view to datatable
                        extLabelData = dv.ToTable();


                        // The filter matches exact strings on both columns, so rows whose
                        // PrinterName or Template is DBNull never match. GetExtLabelData strips
                        // single quotes from string field values before they reach this table, so
                        // a value cannot end the quoted literals early.
                        string filter = "[PrinterName]='" + strprinter + "'  AND [Template]='" + template + "'";
                        DataRow[] foundLabelRows = extLabelData.Select(filter);

                        // A pair with no matching rows writes nothing and creates no folder.
                        if (foundLabelRows.Length > 0)
                        {
                            //This is used to name the template file
                            string LabelName = template + ".btw";
                            // The CSV folder is only created once some pair has rows to write.
                            // That happens before the command text that names a file inside it is
                            // built.
                            DirectoryInfo BartendercsvPathdir = new DirectoryInfo(strPathToSave + "\\" + "BartenderCsvfile");
                            
                            if (!BartendercsvPathdir.Exists)
                            {
                                BartendercsvPathdir.Create();
                            }
                            //Function which is used to create the commander line passed in text file
                            string commandtext = createCommanderText(LabelName, strprinter, timestamp);

                            //This is used the copy the sorted table having the same row order from data view
                            CreateExtlabelCSVFile(foundLabelRows, strPathToSave + "\\" + "BartenderCsvfile" + "\\" + timestamp, extLabelData);

                            //Function creating the text file
                            CreateTextFile(BartenderTextPath + "\\" + Textfiletimestamp, commandtext);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString includes the stack trace. After the rethrow, GetExtLabelData's catch
                // logs the same exception a second time.
                clsLogger.debug("Issue In CreateExtLabelType" + ex.ToString());
                // The caller must not flag records whose files were not written.
                throw;
            }

        }

        /// <summary>
        /// Builds the single command line that goes into the text file. It holds the template path
        /// after /AF and the printer after /PRN, then /P and the CSV path after /D, with each value
        /// in double quotes. Example with base folder B, template file Box.btw, printer P1 and CSV
        /// name N: %BTW% /AF="B\Box.btw" /PRN="P1" /P /D="B\BartenderCsvfile\N". The %BTW% token is
        /// written literally; nothing in this class expands it.
        /// </summary>
        private static string createCommanderText(string labelName, string strprinter, string timestamp)
        {
            string strPathToSave;
            strPathToSave = ConfigurationManager.AppSettings["GetLabelsPath"];
            // The base folder is read from the same GetLabelsPath setting that CreateExtLabelType
            // used for its file paths, so the /D path names the CSV that method writes.
            string command = Convert.ToString("%BTW% /AF=\"" + strPathToSave + "\\" + labelName + "\" /PRN=" + "\"" + strprinter + "\"");
            string csvcommand = " /P " + "/D=\"" + strPathToSave + "\\BartenderCsvfile\\" + timestamp + "\"";

            StringBuilder builder = new StringBuilder();
            string CommanderText = "";
            // Append the name to the string builder. 
            builder.Append(command);
            builder.Append(csvcommand);

            // Get the result. 
            CommanderText = builder.ToString();

            clsLogger.debug(" Commander " + CommanderText);
            return CommanderText;
        }


        /// <summary>
        /// Writes only the table's column names, comma separated, with no data rows, and overwrites
        /// any existing file. It uses Encoding.Default, while the per-printer CSV files use
        /// StreamWriter's UTF-8 default. A table with no columns yields an empty file.
        /// </summary>
        public void CreateheaderCSVFile(DataTable dt, string strFilePath)
        {
            // The writer is opened outside the try, so a missing folder or a locked file throws to
            // CreateExtLabelType, which rethrows. Errors while writing names are only logged, and
            // the writer is still closed afterward.
            StreamWriter sw = new StreamWriter(strFilePath, false, Encoding.Default);
            try
            {

                int iColCount = dt.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // Writing a DataColumn writes its ToString, which is the column name for a
                    // column without an expression.
                    sw.Write(dt.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                    // The newline follows the last name only, so the file ends with exactly one
                    // line break.
                    if (i == iColCount - 1)
                    {
                        sw.Write(sw.NewLine);
                    }
                }


            }
            catch (Exception ex)
            {
                clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
            }
            sw.Close();

        }

        /// <summary>
        /// Inserts local time, down to the millisecond, between the name and the extension with no
        /// separator: Box.csv becomes Box, then yyyy_MM_dd_HH_mm_ss_fff, then .csv. Only the last
        /// extension is split off, so A.B.csv keeps A.B as its name part.
        /// </summary>
        public static string AppendTimeStamp(string fileName)
        {
            return Path.GetFileNameWithoutExtension(fileName)
                   + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff")
                   + Path.GetExtension(fileName);

        }

        /// <summary>
        /// Two-argument form. It points /D at Labeldata.csv directly under the base folder rather
        /// than at a per-printer timestamped file, and it returns the text without logging it.
        /// </summary>
        private static string createCommanderText(string labelName, string strprinter)
        {
            string strPathToSave;
            strPathToSave = ConfigurationManager.AppSettings["GetLabelsPath"];
            string command = "%BTW% /AF=" + strPathToSave + "\"" + labelName + " /PRN=\"" + strprinter + "\"";
            string csvcommand = " /P " + "/D=" + strPathToSave + "\"" + "Labeldata.csv";

            StringBuilder builder = new StringBuilder();
            // Append the name to the string builder. 
            builder.Append(command);
            builder.Append(csvcommand);

            // Get the result. 
            return builder.ToString();
        }


        /// <summary>
        /// Creates or overwrites the file at strFilePath with two lines: the command text, then a
        /// %END% line.
        /// </summary>
        public void CreateTextFile(string strFilePath, string data)
        {
            try
            {

                using (StreamWriter sw = System.IO.File.CreateText(strFilePath))
                {
                    sw.WriteLine(data);
                    sw.WriteLine("%END%");
                    // Disposing a writer that Close has already closed does nothing. The using
                    // block still disposes the writer if a WriteLine throws before this line.
                    sw.Close();
                }

            }
            catch (Exception ex)
            {
                clsLogger.debug("Exception in CreateCSVFile method : " + ex.Message);
                // CreateExtLabelType must not flag records whose command file was not written.
                throw;
            }
        }




        #endregion


        #region Login


        #region Login

        /// <summary>
        ///     login
        ///     NetSuite login
        /// </summary>
        private void login(bool isAuto)
        {
            // Every outcome ends in a plain return: success, a failed status, or an exception. The
            // caller therefore cannot tell from the call whether a session exists, and only the
            // log records a failure.
            try
            {
                // The Netsuite setting holds the key that decrypts the stored password below.
                string EncryptionKey = ConfigurationManager.AppSettings["Netsuite"];
                // A proxy is configured only when the Proxy setting is not empty. Its address is
                // also passed as the domain of the proxy credential.
                if (ConfigurationManager.AppSettings["Proxy"] != "")
                {
                    // The second argument, true, bypasses the proxy for local addresses.
                    var proxy = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                    proxy.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"],
                        ConfigurationManager.AppSettings["ProxyPswd"], ConfigurationManager.AppSettings["Proxy"]);
                    cnw.Proxy = proxy;
                }

                // A fresh cookie container lets this service object keep the session cookie that
                // login returns and send it on later calls. A SOAP client without a container does
                // not store cookies.
                cnw.CookieContainer = new System.Net.CookieContainer();

                NetSuitepassport.account = ConfigurationManager.AppSettings["Account"];
                string userName = ConfigurationManager.AppSettings["UserName"];
                // Encrypter.Decrypt receives the encrypted password setting together with the key
                // read above.
                string Password = Encrypter.Decrypt(ConfigurationManager.AppSettings["password"], EncryptionKey);
                // Missing credentials only log and show a message box. The method still goes on to
                // set the passport and call login with them.
                if (userName == null || Password == null)
                {
                    clsLogger.debug("Exception in Login: There is no Username/Password in config file");
                    MessageBox.Show("Please enter Username/Password");
                }

                NetSuitepassport.email = userName;
                NetSuitepassport.password = Password;
                var roleName = new RecordRef();
                // The role is selected by the internal ID held in the Role setting.
                roleName.internalId = ConfigurationManager.AppSettings["Role"];
                NetSuitepassport.role = roleName;
                // 7,200,000 milliseconds is two hours. The timeout applies to every call made
                // through this service object from here on.
                cnw.Timeout = 7200000;
                var loginResponse = cnw.login(NetSuitepassport);
                // A successful status returns at once. A failed status falls through to a log line
                // and then returns the same way.
                if (loginResponse.status.isSuccess)
                {
                    return;
                }
                clsLogger.debug("NS***  status.isSuccess  is false....");
                return;
            }
            catch (Exception e)
            {
                clsLogger.debug("NS***  Catch block of Login ..." + e.Message);
                return;
            }
        }

        #endregion

        #endregion


        #region GetExtLabelData
        /// <summary>
        /// Gets the ExtLabeldata to print for the label based on the BooleanCustomfield value and sorts on Reference1
        /// </summary>
        public void GetExtLabelData(NetSuiteService cnw)
        {

            string fieldTypeName = string.Empty;
            string oldstring = string.Empty;
            string strExtLabel_UpdateInternalID = string.Empty;
            string strRowValues = string.Empty;
            // result stays false and is used as the search value for the print option flag. The
            // search therefore returns only records that UpdateExternalLabelPrintFlagByID has not
            // yet set to true.
            bool result = false;
            //Get http proxy authentication if it is setup
            if (ConfigurationManager.AppSettings["Proxy"] != "")
            {
                var proxy = new WebProxy(ConfigurationManager.AppSettings["Proxy"], true);
                proxy.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ProxyUser"],
                    ConfigurationManager.AppSettings["ProxyPswd"], "");
            }
            // The order of the columns added below is the column order of LabelData.csv and of
            // every per-printer CSV, because both writers walk Columns by index.
            DataTable dataExtLabelData = new DataTable();
            DataTable dataExtColumnTable = new DataTable();
            // Gets one row per record, holding only PrinterName and Template. CreateExtLabelType
            // receives the distinct rows of this table.
            DataTable dataExtPrinterTable = new DataTable();
            try
            {
                clsLogger.debug("Generate Dynamic ExtLabels");

                dataExtLabelData.Columns.Add(new DataColumn("ShipFromAddressee", typeof(System.String)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipFromAddress1", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipFromCity", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipFromState", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipFromZip", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipAddressee", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipAddr1", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipAddr2", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipCity", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipState", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipCountry", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipZip", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Item", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ItemDesc", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ItemQty", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("OrderNumber", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CODFLAG", typeof(string)));
                // Reference1 is the column that CreateExtLabelType sorts on before it selects each
                // pair's rows.
                dataExtLabelData.Columns.Add(new DataColumn("Reference1", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference2", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("OrderNo", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Print", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipFromCountry", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("LabelType", typeof(string)));
                // PrinterName and Template must exist in the label table, because
                // CreateExtLabelType filters label rows on both. The two printer-table columns
                // added in between do not affect the label table's column order.
                dataExtLabelData.Columns.Add(new DataColumn("PrinterName", typeof(string)));
                dataExtPrinterTable.Columns.Add(new DataColumn("PrinterName", typeof(string)));
                dataExtPrinterTable.Columns.Add(new DataColumn("Template", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("LicenseplateNumber", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ReceivedDate", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ItemLotNumber", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ItemPullDate", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("User", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ItemStatus", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("ShipAttention", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField1", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField2", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField3", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField4", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField5", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField6", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField7", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField8", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField9", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("CustomField10", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference3", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference4", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference5", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference6", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference7", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference8", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference9", typeof(string)));
                dataExtLabelData.Columns.Add(new DataColumn("Reference10", typeof(string)));
                // Template is the last of the 50 label columns, so it is also the last field of
                // every CSV line.
                dataExtLabelData.Columns.Add(new DataColumn("Template", typeof(string)));

            
                CustomRecordSearch searchcustomRec = new CustomRecordSearch();
                CustomRecordSearchAdvanced advCustomSearch = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic basicCustomSearch = new CustomRecordSearchBasic();
                CustomRecordSearchRow customRecordSearchRows = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic custrowbasic = new CustomRecordSearchRowBasic();
                RecordRef recordRef = new RecordRef();

                recordRef.externalId = "customrecord_wmsse_ext_labelprinting";
                recordRef.type = RecordType.customRecord;
                // The custom record type is chosen by the internal ID in the ExtLabelInternalid
                // setting. UpdateExternalLabelPrintFlagByID reads the same setting, so updates
                // target the type that was searched.
                recordRef.internalId = ConfigurationManager.AppSettings["ExtLabelInternalid"];
                basicCustomSearch.recType = recordRef;
                // Two filter slots are allocated. Slot 0 always holds the print option filter, and
                // slot 1 is filled only in the site branch below.
                basicCustomSearch.customFieldList = new SearchCustomField[2];
                basicCustomSearch.customFieldList[0] = new SearchBooleanCustomField();
                ((SearchBooleanCustomField)basicCustomSearch.customFieldList[0]).internalId = "custrecord_wmsse_label_printoption";
                ((SearchBooleanCustomField)basicCustomSearch.customFieldList[0]).searchValue = result;
                ((SearchBooleanCustomField)basicCustomSearch.customFieldList[0]).searchValueSpecified = true;

                // The SiteID setting restricts results to records whose location multi-select
                // contains that site, using anyOf with a one-item list.
                string siteid = ConfigurationManager.AppSettings["SiteID"];
                if (siteid != string.Empty || siteid != "")
                {
                    ListOrRecordRef listRef = new ListOrRecordRef();
                    listRef.internalId = siteid;
                    basicCustomSearch.customFieldList[1] = new SearchMultiSelectCustomField();
                    ((SearchMultiSelectCustomField)basicCustomSearch.customFieldList[1]).internalId = "custrecord_wmsse_ext_location";
                    ((SearchMultiSelectCustomField)basicCustomSearch.customFieldList[1]).operatorSpecified = true;
                    ((SearchMultiSelectCustomField)basicCustomSearch.customFieldList[1]).@operator = SearchMultiSelectFieldOperator.anyOf;
                    ((SearchMultiSelectCustomField)basicCustomSearch.customFieldList[1]).searchValue = new ListOrRecordRef[] { listRef };
                }


                searchcustomRec.basic = basicCustomSearch;
                // Only the records in this one response are processed; the method requests no
                // further pages.
                var response = cnw.search(searchcustomRec);
                ArrayList extrecinternalids = new ArrayList();
                // On a failed status nothing is added, both tables stay empty, and the ID list
                // stays empty, so the file and update steps below do nothing.
                if (response.status.isSuccess)
                {
                    clsLogger.debug("ExtLabelRecordsLength" + (response.recordList.Length));
                    for (int iCount = 0; iCount < response.recordList.Length; iCount++)
                    {
                        DataRow drExtLabelRow = dataExtLabelData.NewRow();
                        // Each search result yields exactly one label row and one printer row, and
                        // both are added after the record's fields are read. The two tables and
                        // the ID list therefore always have the same count.
                        DataRow drPrinterRow = dataExtPrinterTable.NewRow();
                        CustomRecord rec = (CustomRecord)response.recordList[iCount];
                        string strexid = rec.internalId.ToString();
                        // Every returned record's ID is collected here, whether or not the record
                        // later leads to a file.
                        extrecinternalids.Add(strexid);
                        for (int idxCustCount = 0; idxCustCount < rec.customFieldList.Length; idxCustCount++)
                        {
                            // Fields are matched by runtime type name, and only
                            // StringCustomFieldRef values are copied. Fields of other types leave
                            // their column as DBNull, which the CSV writer prints as an empty
                            // field.
                            fieldTypeName = rec.customFieldList[idxCustCount].GetType().Name;
                            if (fieldTypeName == "StringCustomFieldRef")
                            {
                                string fieldid = ((StringCustomFieldRef)rec.customFieldList[idxCustCount]).internalId.ToString();
                                string fieldValue = ((StringCustomFieldRef)rec.customFieldList[idxCustCount]).value.ToString();
                                StringBuilder strBuilder = new StringBuilder();
                                strBuilder.Append(fieldValue);
                                // Commas and line breaks become spaces so each value stays one
                                // field on one line, because the CSV writer adds no quoting. The
                                // characters # ' : ; ! % & are removed. Example: Suite 5, Bldg #2
                                // becomes Suite 5  Bldg 2, with two spaces where the comma was.
                                strBuilder.Replace(",", " ").Replace("#", "").Replace("'", "").Replace(":", "").Replace(";", "")
                                    .Replace("!", "").Replace("%", "").Replace("&", "").Replace("\n", " ");
                                fieldValue = Convert.ToString(strBuilder);
                                // Each custom field ID below maps to one label column, and an ID
                                // with no branch is ignored. If a record carries the same ID
                                // twice, the later value overwrites the earlier one.
                                if (fieldid == "custrecord_wmsse_label_shipfromaddressee")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipFromAddressee"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipFromAddressee"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_addr1")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipFromAddress1"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipFromAddress1"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_city")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipFromCity"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipFromCity"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_state")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipFromState"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipFromState"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_zip")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipFromZip"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipFromZip"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_shipaddressee")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipAddressee"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipAddressee"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_shipaddr1")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipAddr1"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipAddr1"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_addr2")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipAddr2"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipAddr2"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_shipcity")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipCity"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipCity"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_shipstate")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipState"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipState"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_shipcountry")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipCountry"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipCountry"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_shipzip")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipZip"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipZip"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_external_item")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Item"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Item"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_itemdesc")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ItemDesc"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ItemDesc"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_qty")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ItemQty"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ItemQty"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_order")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["OrderNumber"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["OrderNumber"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_codflag")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CODFLAG"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CODFLAG"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference1")
                                {
                                    if (fieldValue != null)
                                    {
                                        // This value sets the row order within each per-printer
                                        // CSV, compared as text.
                                        drExtLabelRow["Reference1"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference1"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference2")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference2"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference2"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_transactionno")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["OrderNo"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["OrderNo"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_printoption")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Print"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Print"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_country")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipFromCountry"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipFromCountry"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_labeltype")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["LabelType"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["LabelType"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_printer_name")
                                {
                                    // The printer name goes into both tables: the label row needs
                                    // it for CreateExtLabelType's filter, and the printer row
                                    // needs it for grouping.
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["PrinterName"] = fieldValue;
                                        drPrinterRow["PrinterName"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["PrinterName"] = "";
                                        drPrinterRow["PrinterName"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_licenseplatenum")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["LicenseplateNumber"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["LicenseplateNumber"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_receivedate")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ReceivedDate"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ReceivedDate"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_lotnumber")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ItemLotNumber"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ItemLotNumber"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_itempulldate")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ItemPullDate"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ItemPullDate"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_user")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["User"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["User"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse__label_itemstatus")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ItemStatus"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ItemStatus"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_shipattention")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["ShipAttention"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["ShipAttention"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_custom1")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField1"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField1"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom2")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField2"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField2"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom3")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField3"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField3"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom4")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField4"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField4"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom5")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField5"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField5"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom6")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField6"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField6"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom7")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField7"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField7"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom8")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField8"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField8"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom9")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField9"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField9"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_custom10")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["CustomField10"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["CustomField10"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_reference3")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference3"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference3"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference4")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference4"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference4"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference5")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference5"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference5"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_ext_template")
                                {
                                    // Template is also copied into both tables and, together with
                                    // PrinterName, forms the pair that each CSV and command file
                                    // is written for. It also names the .btw file in the command
                                    // text.
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Template"] = fieldValue;
                                        drPrinterRow["Template"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Template"] = "";
                                        drPrinterRow["Template"] = fieldValue;
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference6")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference6"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference6"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference7")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference7"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference7"] = "";
                                    }

                                }
                                else if (fieldid == "custrecord_wmsse_label_reference8")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference8"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference8"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference9")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference9"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference9"] = "";
                                    }

                                }

                                else if (fieldid == "custrecord_wmsse_label_reference10")
                                {
                                    if (fieldValue != null)
                                    {
                                        drExtLabelRow["Reference10"] = fieldValue;
                                    }
                                    else
                                    {
                                        drExtLabelRow["Reference10"] = "";
                                    }

                                }
                            }



                        }
                        // Rows are added even when no field matched. That gives an all-DBNull
                        // label row and a printer row whose empty printer name makes
                        // CreateExtLabelType skip it.
                        dataExtLabelData.Rows.Add(drExtLabelRow);
                        dataExtPrinterTable.Rows.Add(drPrinterRow);
                    }

                    }
                // Files are generated only when at least one record was returned.
                if (dataExtLabelData.Rows.Count>0)
                {
                    // ToTable(true) keeps rows that are distinct across both columns. Example:
                    // records (P1, Box), (P1, Box) and (P2, Box) give two printer rows, so P1 gets
                    // one CSV holding both of its label rows.
                    DataTable printertable = dataExtPrinterTable.DefaultView.ToTable(true);
                    CreateExtLabelType(dataExtLabelData, printertable);
                }
               //This function is used to update the ext labels so the check box Print label is true.
                if (extrecinternalids.Count > 0)
                {
                    // The print flag is set for every record read in this run once file creation
                    // has returned. CreateExtLabelType logs and rethrows its exceptions, so the
                    // catch below skips this step and the records are picked up again next run.
                    UpdateExternalLabelPrintFlagByID(extrecinternalids, cnw);
                }
                return;
            }
            catch (Exception ex)
            {
                clsLogger.debug("Issue In ExtLabelGeneration" + ex.ToString());
                return;
            }
            finally
            {
                dataExtLabelData = null;


            }

        }

        /// <summary>
        /// Builds new request and search preferences, stores them in Pref and Spref, and installs
        /// them on the given service. Warnings are not treated as errors, mandatory custom field
        /// validation is disabled, and read-only fields are ignored. Each value's Specified flag is
        /// set so that it is sent.
        /// </summary>
        private void Configure_SearchPreferences(NetSuiteService cnw)
        {
            Pref = new Preferences();
            Spref = new SearchPreferences();
            Pref.warningAsError = false;
            Pref.warningAsErrorSpecified = true;
            Pref.disableMandatoryCustomFieldValidation = true;
            Pref.disableMandatoryCustomFieldValidationSpecified = true;
            Pref.disableSystemNotesForCustomFields = false;
            Pref.disableSystemNotesForCustomFieldsSpecified = true;
            Pref.ignoreReadOnlyFields = true;
            Pref.ignoreReadOnlyFieldsSpecified = true;
            Spref.bodyFieldsOnly = false;
            Spref.pageSizeSpecified = true;
            // A missing PageSize setting converts to 0, because Convert.ToInt32 of a null string
            // returns 0. A non-numeric value throws FormatException here, before either preference
            // object is assigned to the service.
            Spref.pageSize = Convert.ToInt32(ConfigurationManager.AppSettings["PageSize"]);
            cnw.preferences = Pref;
            cnw.searchPreferences = Spref;
        }
        private Preferences Pref;
        private SearchPreferences Spref;

        /// <summary>
        /// This function is used to Update External Label field print option to True.
        /// This is getting called every time after reading the records for the values sent
        /// </summary>

        public void UpdateExternalLabelPrintFlagByID(ArrayList InternalID, NetSuiteService cnw)
        {
            // Sends one update request per internal ID. Each request's custom field list holds
            // only the print option field, set to true.
            try
            {
                clsError objerr = new clsError();
                #region Beginning of NS Search
                CustomRecordSearch searchcustomRec = new CustomRecordSearch();
                CustomRecordSearchAdvanced advCustomSearch = new CustomRecordSearchAdvanced();
                CustomRecordSearchBasic basicCustomSearch = new CustomRecordSearchBasic();
                CustomRecordSearchRow customRecordSearchRows = new CustomRecordSearchRow();
                CustomRecordSearchRowBasic custrowbasic = new CustomRecordSearchRowBasic();
                #endregion
                // The whole loop sits inside one try. An exception for one ID ends the loop,
                // leaves later IDs unflagged, and is only logged. The update responses are not
                // read, so a failed status does not stop the loop.
                for (int i = 0; i < InternalID.Count; i++)
                {
                    CustomRecord customRecord = new CustomRecord();
                    RecordRef listrecord = new RecordRef();
                    // The record type comes from the same ExtLabelInternalid setting that
                    // GetExtLabelData's search used.
                    listrecord.internalId = ConfigurationManager.AppSettings["ExtLabelInternalid"];
                    listrecord.type = RecordType.customRecord;
                    listrecord.typeSpecified = true;

                    customRecord.recType = listrecord;
                    // InternalID holds the internal ID strings that GetExtLabelData collected from
                    // the search results.
                    customRecord.internalId = InternalID[i].ToString();
                    clsLogger.debug("Updating Internal Id : " + InternalID[i]);
                    #region Start of NS Update
                    CustomFieldRef[] customvalues1 = new CustomFieldRef[1]; 

                    BooleanCustomFieldRef printOptionFlag = new BooleanCustomFieldRef();
                    // Setting the flag to true makes the next run's search, which asks for false,
                    // skip this record.
                    printOptionFlag.value = true;
                    printOptionFlag.internalId = "custrecord_wmsse_label_printoption";
                    customvalues1[0] = printOptionFlag;

                    customRecord.customFieldList = customvalues1;
                    cnw.update(customRecord);
                    #endregion

                }
                return;
            }
            catch(Exception ex)
            {
                clsLogger.debug("Issue in Updating Ext"+ex.ToString());
            }

        }

        /**This is used to get the values for label in syn of column table. Since the label data may be more than column the syn is important**/
        public void CreateExtlabelCSVFile(DataRow[] dt, string strFilePath, DataTable dataExtColumnTable)
        {
            // Writes a header from all columns of the full table, then each given row by column
            // position. The rows come from Select on that same table, so the positions line up
            // with the header. The file is created or overwritten with StreamWriter's default
            // UTF-8 encoding.
            StreamWriter sw = new StreamWriter(strFilePath, false);
            // adding the csv headers
            int iColCount = dataExtColumnTable.Columns.Count;
            for (int i = 0; i < iColCount; i++)
            {
                // As in CreateheaderCSVFile, each column writes its ToString, which is the column
                // name for a column without an expression.
                sw.Write(dataExtColumnTable.Columns[i]);
                if (i < iColCount - 1)
                {
                    sw.Write(",");
                }
            }
            sw.Write(sw.NewLine);
            // The open and the header write happen before this try, so their errors reach
            // CreateExtLabelType, which rethrows them. Errors while writing rows are only logged,
            // and the partly written file is still closed.
            try
            {

                foreach (DataRow dr in dt)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // DBNull cells are written as nothing, which keeps the separator count.
                        // With the 50 columns that GetExtLabelData defines, every line has 49
                        // commas.
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            sw.Write(dr[i].ToString());
                        }
                        if (i < iColCount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    // Every data row, including the last, ends with the writer's NewLine.
                    sw.Write(sw.NewLine);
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
}
