using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    /// <summary>The label and report steps (issue 8), each run by Start on label records of the NetSuite stand-in.</summary>
    public class LabelTests
    {
        /// <summary>
        /// Values are XML-escaped, so label data holding markup such as &lt;p&gt; or ZPL arrives as
        /// text and not as child elements.
        /// </summary>
        static string Str(string id, string value) { return "<string id='" + id + "'>" + SecurityElement.Escape(value) + "</string>"; }
        static string Site(string id, string site) { return "<multiselect id='" + id + "'><ref internalId='" + site + "'/></multiselect>"; }

        static string Label(int id, string type, bool printed, params string[] fields)
        {
            // printed sets custrecord_label_print, the flag Flagged later reads; the extra fields
            // follow the print flag in the order given.
            return "<record internalId='" + id + "'>" + Str("custrecord_labeltype", type) + "<boolean id='custrecord_label_print'>" + (printed ? "true" : "false") + "</boolean>" + string.Concat(fields) + "</record>";
        }

        static string Ext(int id, string site, string reference1, string order, string printer = "Zebra")
        {
            // Each external record starts unprinted, has the transaction number T plus the order
            // (SO21 gives TSO21), a ship city with a comma, and the template ShipTo.
            return "<record internalId='" + id + "'><boolean id='custrecord_wmsse_label_printoption'>false</boolean>" + Site("custrecord_wmsse_ext_location", site)
                + Str("custrecord_wmsse_label_order", order) + Str("custrecord_wmsse_transactionno", "T" + order) + Str("custrecord_wmsse_label_reference1", reference1) + Str("custrecord_wmsse_label_shipcity", "Akron, OH")
                + Str("custrecord_wmsse_label_printer_name", printer) + Str("custrecord_wmsse_ext_template", "ShipTo") + "</record>";
        }

        /// <summary>
        /// A file cabinet entry: the text is UTF-8 encoded and then Base64 encoded.
        /// </summary>
        static string File(int id, string name, string text) { return "<file internalId='" + id + "' name='" + name + "'>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "</file>"; }

        /// <summary>Presses Start with the given steps switched on; returns the label folder.</summary>
        static string Start(string work, StandIn netsuite, params string[] steps)
        {
            // Labels are written under <work>/Labels; the image path is logo.png and the interval
            // one hour.
            string labels = Path.Combine(work, "Labels");
            Env.Set("GetLabelsPath", labels, "Imagepath", "logo.png", "Interval", "3600000");
            foreach (string step in steps) Env.Set(step, "true");
            // Env.Ui returns the messages shown; Assert.Empty requires that the Start run showed
            // none.
            Assert.Empty(Env.Ui(() =>
            {
                using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                    Env.Call(form, "btnStart_Click", null, EventArgs.Empty);
            }));
            return labels;
        }

        static string[] Flagged(StandIn netsuite, string field)
        {
            // A record counts as flagged when any of its fields with the given id holds exactly
            // "true"; ids come back sorted, so the result does not depend on record order.
            return netsuite.Data.Root.Elements("records").Elements("record").Where(r => r.Elements().Any(f => (string)f.Attribute("id") == field && f.Value == "true"))
                .Select(r => (string)r.Attribute("internalId")).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void PickReportsWriteEachRecordsOwnReportOfTheSiteAndFlagIt()
        {
            string work = Env.NewWork("Zebra", "Laser");
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type='102'>"
                + Label(1, "PickReport", false, Site("custrecord_label_location", "1"), Str("custrecord_label_refno", "SO1"), Str("custrecord_labeldata", "<p><img src='headerimage'/>Pick SO1</p>"))
                + Label(2, "PickReport", false, Site("custrecord_label_location", "1"), Str("custrecord_label_refno", "SO2"), "<long id='custrecord_label_documentid'>91</long>")
                + Label(3, "PickReport", false, Site("custrecord_label_location", "2"), Str("custrecord_label_refno", "SO3"), Str("custrecord_labeldata", "<p>Pick SO3</p>"))
                + "</records>" + File(91, "pick.html", "<p>Pick SO2 from the file cabinet</p>")))
            {
                // Each report is written to the PickReportLabels folder under the label path.
                string folder = Path.Combine(Start(work, netsuite, "HtmlPickReports"), "PickReportLabels");
                // Only site 1 reports are written, named <refno>_<id>_<type>.html; record 3 on
                // site 2 is skipped and stays unflagged.
                Assert.Equal(new[] { "SO1_1_PickReport.html", "SO2_2_PickReport.html" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
                // The headerimage placeholder in the label data is replaced with the configured
                // image path, logo.png.
                Assert.Equal("<p><img src='logo.png'/>Pick SO1</p>", System.IO.File.ReadAllText(Path.Combine(folder, "SO1_1_PickReport.html")));
                // Record 2 has no label data, so its report is the file cabinet file named by its
                // document id, 91.
                Assert.Equal("<p>Pick SO2 from the file cabinet</p>", System.IO.File.ReadAllText(Path.Combine(folder, "SO2_2_PickReport.html")));
                Assert.Equal(new[] { "1", "2" }, Flagged(netsuite, "custrecord_label_print"));
            }
        }

        [Fact]
        public void PackReportsOfTheFirstRecordsPrinterLeaveOtherPrintersAndPrintedOnes()
        {
            string work = Env.NewWork("Zebra", "Laser");
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type='102'>"
                + Label(11, "PackList", false, Site("custrecord_label_location", "1"), Str("custrecord_label_printername", "Laser"), Str("custrecord_label_refno", "SO11"), Str("custrecord_labeldata", "<p>Pack SO11</p>"))
                + Label(12, "PackList", false, Site("custrecord_label_location", "1"), Str("custrecord_label_printername", "Laser"), "<long id='custrecord_label_documentid'>92</long>")
                + Label(13, "PackList", true, Site("custrecord_label_location", "1"), Str("custrecord_label_printername", "Laser"), Str("custrecord_labeldata", "<p>Pack SO13</p>"))
                + Label(14, "PackList", false, Site("custrecord_label_location", "1"), Str("custrecord_label_printername", "Zebra"), Str("custrecord_labeldata", "<p>Pack SO14</p>"))
                + "</records>" + File(92, "pack.html", "<p>Pack 12 from the file cabinet</p>")))
            {
                string folder = Path.Combine(Start(work, netsuite, "HtmlPackReports"), "PackListLabels");
                // The first record's printer, Laser, picks which reports are written: 11, and 12,
                // whose missing refno gives a name starting with "_". With ordinal sorting "S"
                // comes before "_". Record 13 was printed already and 14 is for Zebra, so neither
                // is written.
                Assert.Equal(new[] { "SO11_11_PackList.html", "_12_PackList.html" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                Assert.Equal("<p>Pack SO11</p>", System.IO.File.ReadAllText(Path.Combine(folder, "SO11_11_PackList.html")));
                Assert.Equal("<p>Pack 12 from the file cabinet</p>", System.IO.File.ReadAllText(Path.Combine(folder, "_12_PackList.html")));
                // Record 13 is listed only because it was flagged before the run; 14, for the
                // other printer, stays unflagged.
                Assert.Equal(new[] { "11", "12", "13" }, Flagged(netsuite, "custrecord_label_print"));
            }
        }

        [Fact]
        public void ExtLabelDataWritesTheSitesRecordsToLabelDataCsvAndFlagsThem()
        {
            string work = Env.NewWork("Zebra", "Laser");
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type='105'>" + Ext(21, "1", "R2", "SO21") + Ext(22, "1", "R1", "SO22") + Ext(23, "2", "R3", "SO23") + "</records>"))
            {
                // The step writes a header line and one row per site 1 record; record 23 on site 2
                // is not written.
                string[] lines = System.IO.File.ReadAllLines(Path.Combine(Start(work, netsuite, "ExtLabelData"), "LabelData.csv"));
                Assert.Equal(3, lines.Length);
                // The header may begin with a byte order mark, which is trimmed before the
                // comparison.
                Assert.StartsWith("ShipFromAddressee,ShipFromAddress1,", lines[0].TrimStart('\uFEFF'));
                string[] first = lines[1].Split(',');
                Assert.Equal(lines[0].Split(',').Length, first.Length);
                // Row one traced by column: 8 city ("Akron, OH" with its comma turned into a
                // space, giving two spaces), 15 order, 17 reference1, 19 transaction number, 23
                // printer.
                Assert.Equal(new[] { "Akron  OH", "SO21", "R2", "TSO21", "Zebra" }, new[] { 8, 15, 17, 19, 23 }.Select(i => first[i]));
                // The second row is SO22: this step keeps the record order, unlike the Bartender
                // files below.
                Assert.Equal("SO22", lines[2].Split(',')[15]);
                Assert.Equal(new[] { "21", "22" }, Flagged(netsuite, "custrecord_wmsse_label_printoption"));
            }
        }

        [Fact]
        public void DynamicExtLabelDataAfterThePickReportsWritesBartenderFilesPerPrinterAndTemplate()
        {
            // The pick report step runs first and logs the shared session out.
            string work = Env.NewWork("Zebra", "Laser");
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type='105'>" + Ext(21, "1", "R2", "SO21") + Ext(22, "1", "R1", "SO22") + Ext(23, "2", "R3", "SO23") + Ext(24, "1", "R4", "SO24", "Laser") + "</records>"))
            {
                // The pick report step has no type 102 records to work on here but still runs
                // before the dynamic step.
                string labels = Start(work, netsuite, "HtmlPickReports", "DynamicExtLabelData");
                // Two printers of one template get files of their own, even when stamped in the same millisecond.
                string[] printers = { "Zebra", "Laser" };
                string[][] orders = { new[] { "SO22", "SO21" }, new[] { "SO24" } };
                for (int i = 0; i < 2; i++)
                {
                    // Files get a 0 or 1 prefix, one per printer and template group, so Single
                    // finds exactly one file for each.
                    string csv = Directory.GetFiles(Path.Combine(labels, "BartenderCsvfile"), i + "_*").Single();
                    // After the prefix comes the template name and a timestamp of four-digit year,
                    // five two-digit parts and three-digit milliseconds, e.g. 0_ShipTo then digits
                    // and underscores, then .csv.
                    Assert.Matches("^" + i + @"_ShipTo\d{4}(_\d\d){5}_\d{3}\.csv$", Path.GetFileName(csv));
                    string[] rows = System.IO.File.ReadAllLines(csv);
                    // Rows are sorted by reference1: SO22 (R1) comes before SO21 (R2); the Laser
                    // file holds only SO24.
                    Assert.Equal(orders[i], rows.Skip(1).Select(r => r.Split(',')[15]));
                    Assert.EndsWith(",Template", rows[0]);
                    string command = System.IO.File.ReadAllText(Directory.GetFiles(Path.Combine(labels, "BartenderTextfile"), i + "_*").Single());
                    // The command file names the template ShipTo.btw in the label folder, the
                    // printer, and the data file, joined with backslashes, and ends with %END%.
                    Assert.Equal("%BTW% /AF=\"" + labels + "\\ShipTo.btw\" /PRN=\"" + printers[i] + "\" /P /D=\"" + labels + "\\BartenderCsvfile\\" + Path.GetFileName(csv) + "\"" + Environment.NewLine + "%END%" + Environment.NewLine, command);
                }
                // With the dynamic step on, LabelData.csv holds only its header line.
                Assert.Single(System.IO.File.ReadAllLines(Path.Combine(labels, "LabelData.csv")));
                // All three site 1 records are flagged, whatever their printer; 23 on site 2 is
                // not.
                Assert.Equal(new[] { "21", "22", "24" }, Flagged(netsuite, "custrecord_wmsse_label_printoption"));
            }
        }

        [Fact]
        public void DynamicExtLabelDataLeavesItsRecordsUnflaggedWhenTheirFilesCannotBeWritten()
        {
            string work = Env.NewWork("Zebra", "Laser");
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type='105'>" + Ext(21, "1", "R2", "SO21") + "</records>"))
            {
                // A file stands where the label CSV folder belongs.
                Directory.CreateDirectory(Path.Combine(work, "Labels"));
                // Creating the CSV folder then fails because a file already has its path.
                System.IO.File.WriteAllText(Path.Combine(work, "Labels", "BartenderCsvfile"), "");
                Start(work, netsuite, "DynamicExtLabelData");
                // Record 21 stays unflagged because its files could not be written.
                Assert.Empty(Flagged(netsuite, "custrecord_wmsse_label_printoption"));
            }
        }

        [Fact]
        public void ZebraLabelsPrintPalletShipAndReprintLabelsOfTheZebraPrinter()
        {
            string work = Env.NewWork("Zebra", "Laser");
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type='102'>"
                + Label(31, "PALLETLABEL", false, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "PO31"), Str("custrecord_label_lp", "TR31"), Str("custrecord_labeldata", "^XA^FDparameter29 x Parameter32^XZ"))
                + Label(32, "PALLETLABEL", true, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "PO32"), Str("custrecord_label_lp", "TR32"), Str("custrecord_labeldata", "^XA^FDprinted^XZ"))
                + Label(33, "SHIPLABEL", false, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "SO33"), Str("custrecord_label_adresslabel_generation", "2"), Str("custrecord_labeldata", "^XA^FDparameter24/parameter25^XZ"))
                + Label(34, "REPRINTUCC", false, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "SO34"), Str("custrecord_label_lp", "LP34"), "<boolean id='custrecord_label_reprint'>true</boolean>", Str("custrecord_labeldata", "^XA^FDagain^XZ"))
                + Label(35, "REPRINTUCC", false, Str("custrecord_label_printername", "Laser"), Str("custrecord_label_refno", "SO35"), "<boolean id='custrecord_label_reprint'>true</boolean>", Str("custrecord_labeldata", "^XA^FDlaser^XZ"))
                // Records lacking a field the record before them had: label data, label count, LP.
                + Label(36, "PALLETLABEL", false, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "PO31"), Str("custrecord_label_lp", "TR31"))
                + Label(37, "SHIPLABEL", false, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "SO30"), Str("custrecord_labeldata", "^XA^FDnone^XZ"))
                + Label(38, "REPRINTUCC", false, Str("custrecord_label_printername", "Zebra"), Str("custrecord_label_refno", "SO38"), "<boolean id='custrecord_label_reprint'>true</boolean>", Str("custrecord_labeldata", "^XA^FDonce more^XZ"))
                + "</records><records type='104'><record internalId='41'>" + Str("custrecord_wmsse_ot_receipt_no", "PO31") + Str("custrecord_wmsse_trailer_no", "TR31")
                + "<select id='custrecord_wmsse_tasktype'><ref internalId='2'/></select>" + Str("custrecord_wmsse_lpno", "LP41") + "<long id='custrecord_wmsse_expe_qty'>12</long></record>"
                + "<record internalId='42'>" + Str("custrecord_wmsse_ot_receipt_no", "PO31") + Str("custrecord_wmsse_trailer_no", "TR31")
                + "<select id='custrecord_wmsse_tasktype'><ref internalId='2'/></select>" + Str("custrecord_wmsse_lpno", "LP42") + "</record></records>"))
            {
                // ZPL copies are kept under BackUp/<year>/<month>/<day>; the month has no leading
                // zero and the day always two digits.
                string labels = Start(work, netsuite, "ZebralabelsGeneration");
                DateTime now = DateTime.Now;
                string backup = Path.Combine(labels, "BackUp", now.Year.ToString(), now.Month.ToString(), now.ToString("dd"));
                // Traced: pallet 31 (PO31, trailer TR31) matches task records 41 and 42, giving
                // one label per LP, with parameter29 as the LP and Parameter32 as the expected
                // quantity (empty for 42); ship label 33 asks for 2 copies, numbered 1/2 and 2/2
                // through parameter24 and parameter25.
                string[] expected = { "^XA^FDLP41 x 12^XZ", "^XA^FDLP42 x ^XZ", "^XA^FD1/2^XZ", "^XA^FD2/2^XZ", "^XA^FDagain^XZ", "^XA^FDonce more^XZ" };
                // Names: pallet labels use the task record's id with an empty middle part;
                // reprints are <id>_<refno>_<LP>_REPRINTUCC, and 38, having no LP, gets an empty
                // part rather than 34's LP34.
                Assert.Equal(new[] { "1_SHIPLABEL_SO33.ZPL", "2_SHIPLABEL_SO33.ZPL", "34_SO34_LP34_REPRINTUCC.ZPL", "38_SO38__REPRINTUCC.ZPL", "41__PALLETLABEL.ZPL", "42__PALLETLABEL.ZPL" }, Directory.GetFiles(backup).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                Assert.Equal(expected[0], System.IO.File.ReadAllText(Path.Combine(backup, "41__PALLETLABEL.ZPL")));
                // Env.Spooled gives the Zebra printer's jobs in order, with empty jobs left out;
                // the Laser reprint 35 is never sent.
                Assert.Equal(expected, Env.Spooled(work, "Zebra").Where(j => j != ""));
                Assert.Empty(Env.Spooled(work, "Laser"));
                // 32 was flagged before the run; 36, with no label data, stays unflagged; 37 is
                // flagged though it has no label count and prints nothing; 35, for Laser, stays
                // unflagged.
                Assert.Equal(new[] { "31", "32", "33", "34", "37", "38" }, Flagged(netsuite, "custrecord_label_print"));
            }
        }
    }
}
