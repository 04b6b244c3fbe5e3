/*
 * Drives the program's shipping paths against the NetSuite and carrier stub processes, then checks
 * what was written back. Each test writes manifest records (type 101) and commodity lines (type
 * 103) into the NetSuite data and sets appSettings. It then calls a clsWebservices method by
 * reflection on the shared UI thread and reads back the fields saved in the data file and the jobs
 * spooled per printer. Update skips the shipping step and calls the write-back
 * WMSLite_UpdateNSRecords.updateNSrecords directly with a client that has logged in.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Data;
using System.Text.RegularExpressions;
using File = System.IO.File;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    /// <summary>Shipping through the carriers' services (ShipthroughWebservices), label reprint, and the write-back to the manifests.</summary>
    public class ShippingTests
    {
        /// <summary>
        /// The program's assembly, through which the classes clsWebservices and
        /// WMSLite_UpdateNSRecords are found by name.
        /// </summary>
        static readonly Assembly Program = typeof(frmNetsuiteintegrator).Assembly;

        /// <summary>
        /// Builds one manifest record for the NetSuite data; for id 3201 it gives orderno SO3201,
        /// both contlp and ref5 LP3201, and company "Acme 3201". The raw XML in more is placed just
        /// before the location field.
        /// </summary>
        static string Manifest(string id, string carrier, string service, string weight, string more = "")
        {
            // Names and values alternate, so pair i is f[2*i] and f[2*i+1], and each name gets the
            // custrecord_wmsse_ship_ prefix below.
            string[] f = { "orderno", "SO" + id, "carrier", carrier, "servicelevel", service, "company", "Acme " + id, "contactname", "Pat Roe",
                "addr1", "5 Elm St", "city", "Denver", "state", "CO", "zip", "80202", "country", "US", "contlp", "LP" + id, "ref5", "LP" + id,
                "pkgwght", weight, "from_company", "Warehouse", "from_addr1", "1 Dock Road", "from_city", "Springfield", "from_state", "IL", "from_zip", "62701" };
            return "<record internalId=\"" + id + "\">" + string.Concat(Enumerable.Range(0, f.Length / 2).Select(i => "<string id=\"custrecord_wmsse_ship_" + f[2 * i] + "\">" + f[2 * i + 1] + "</string>"))
                + more + "<select id=\"custrecord_wmsse_ship_location\"><ref internalId=\"1\"/></select></record>";
        }

        /// <summary>
        /// Returns a new work folder with Laser and Zebra spool folders and label generation turned
        /// on for every carrier, with labels saved under work/Labels.
        /// </summary>
        static string Work(params string[] settings)
        {
            string work = Env.NewWork("Laser", "Zebra");
            Env.Set("ShipthroughWebservices", "true", "FedExLabelGeneration", "true", "UPSLabelGeneration", "true", "USPSLabelGeneration", "true",
                "EndiciadomesticLabelGeneration", "true", "GetLabelsPath", Path.Combine(work, "Labels"));
            // The caller's pairs are set after the defaults above, so they override them; each key
            // must already exist in the .config, because Env.Set looks it up with Single.
            Env.Set(settings);
            return work;
        }

        static void Ship(string method)
        {
            // The class is created through its parameterless constructor, and Env.Call rethrows
            // the method's own exception rather than the reflection wrapper.
            Env.Ui(() => Env.Call(Activator.CreateInstance(Program.GetType("NetsuiteCarrierIntegrator.Classes.clsWebservices")), method));
        }

        // FedEx with COD and two commodity lines (CommedityShipmentRequired), shipped once, and a following manifest with no
        // container LP (its own label), UPS and USPS plain, the international services, and a FedEx PDF label kept as sent.
        // FedEx and USPS manifests name no printer, so the Zebra printer is used, or the laser printer for Endicia's international
        // label parts; UPS sends its ZPL to the default printer, which SetDefaultPrinter sets from the manifest's printer.
        [Theory]
        [InlineData("FedEx", "FEDEX_GROUND", "4.5", true, 3, "", "Zebra")]
        [InlineData("FedEx", "INTERNATIONAL_ECONOMY", "2.0", true, 3, "", "Zebra")]
        [InlineData("FedEx", "FEDEX_GROUND", "4.5", false, 1, " PDF", "Zebra", "PDF")]
        [InlineData("UPS", "UPS Ground", "7.8", false, 1, "", "Zebra")]
        [InlineData("USPS", "Priority", "3.1", false, 1, " 49.6 oz ", "Zebra")]
        [InlineData("USPS", "PriorityMailInternational", "2.5", false, 2, " 2 parts", "Laser")]
        public void EachCarrierShipsPrintsAndWritesBack(string carrier, string service, string weight, bool codAndCommodity, int jobs, string sent, string printer, string format = "ZPL")
        {
            // The international service switches Endicia's domestic label generation off and its
            // international generation on.
            bool endiciaInternational = service == "PriorityMailInternational";
            string work = Work("CommedityShipmentRequired", codAndCommodity ? "true" : "false", "LabelOutputFormat", format,
                "EndiciadomesticLabelGeneration", endiciaInternational ? "false" : "true", "EndiciaInternationalLabelGeneration", endiciaInternational ? "true" : "false");
            // UPS manifests name Zebra as their printer, and COD sets the COD flag and an amount
            // of 80.00. The second manifest 3202 has its contlp and ref5 fields removed by the
            // regex, so it has no container LP. The commodity lines belong to SO3201 / LP3201.
            string data = "<records type=\"101\">" + Manifest("3201", carrier, service, weight, (carrier == "UPS" ? "<string id=\"custrecord_wmsse_ship_printername\">Zebra</string>" : "")
                + (codAndCommodity ? "<string id=\"custrecord_wmsse_ship_codflag\">T</string><string id=\"custrecord_wmsse_ship_codamount\">80.00</string>" : ""))
                + (codAndCommodity ? Regex.Replace(Manifest("3202", carrier, service, weight), "<string id=\"custrecord_wmsse_ship_(contlp|ref5)\">LP3202</string>", "") : "") + "</records>"
                + (codAndCommodity ? "<records type=\"103\">" + Commodity("3301", "Widget", "1.0") + Commodity("3302", "Gadget", "2.0") + "</records>" : "");
            // Disposing each StandIn kills its process, so both servers stop when the test ends.
            using (StandIn netsuite = StandIn.NetSuite(work, data))
            using (StandIn carriers = StandIn.Carriers(work))
            {
                Ship("GetNSShipMentData");
                string track = netsuite.Value("3201", "custrecord_wmsse_ship_trackno"), label = netsuite.Value("3201", "custrecord_wmsse_ship_labelpath");
                // If no tracking number was written, the failure message shows the carrier stub's
                // output and the manifest's exception text.
                Assert.False(string.IsNullOrEmpty(track), string.Join("\n", carriers.Output) + netsuite.Value("3201", "custrecord_wmsse_ship_exceptiondetail"));
                Assert.Equal(track, netsuite.Value("3201", "custrecord_wmsse_ship_masttrackno"));
                Assert.StartsWith(Path.Combine(work, "Labels"), label);
                // The label path holds no "_COD", even for the manifest shipped with COD.
                Assert.DoesNotContain("_COD", label);
                // With && binding tighter than ||, an Endicia international label path must be a
                // folder with one file per print job (2 here); any other label path must be a
                // file.
                Assert.True(File.Exists(label) || endiciaInternational && Directory.GetFiles(label).Length == jobs);
                Assert.Equal(jobs, Env.Spooled(work, printer).Length);
                Assert.Empty(Env.Spooled(work, printer == "Zebra" ? "Laser" : "Zebra"));
                // A PDF label must be spooled exactly as saved; for ZPL, the tracking number must
                // appear in the first Zebra job.
                string saved = format == "PDF" ? File.ReadAllText(label) : track;
                Assert.True(carrier == "USPS" || Env.Spooled(work, "Zebra")[0].Contains(saved));
                // sent is text the carrier stub must have logged; " 49.6 oz " is the USPS weight
                // of 3.1 lb times 16, and an empty sent only needs some output line.
                Assert.Contains(carriers.Output, l => l.Contains(sent));
                // A missing exception field counts as empty.
                Assert.Equal("", netsuite.Value("3201", "custrecord_wmsse_ship_exceptiondetail") ?? "");
                // With COD and commodity lines, manifest 3202, which has no container LP, must
                // also get a tracking number.
                Assert.True(!codAndCommodity || netsuite.Value("3202", "custrecord_wmsse_ship_trackno") != null);
                // If the saved file ends with a newline, the third piece from the end of the split
                // is the number after startxref. The text from that offset must begin with "xref",
                // which shows the PDF was kept byte for byte.
                Assert.True(format != "PDF" || saved.Substring(int.Parse(saved.Split('\n').Reverse().ElementAt(2))).StartsWith("xref\n"), saved);
            }
        }

        /// <summary>
        /// Builds a commodity line of SO3201 / LP3201 with unit value 12.50; an empty weight leaves
        /// the item weight field out entirely.
        /// </summary>
        static string Commodity(string id, string item, string weight)
        {
            return "<record internalId=\"" + id + "\"><string id=\"custrecord_wmsse_shipment_orderno\">SO3201</string><string id=\"custrecord_wmsse_shipment_containerlp\">LP3201</string>"
                + "<string id=\"custrecord_wmsse_shipment_item\">" + item + "</string>" + (weight == "" ? "" : "<string id=\"custrecord_wmsse_shipment_itemweight\">" + weight + "</string>")
                + "<string id=\"custrecord_wmsse_shipment_unitvalue\">12.50</string></record>";
        }

        // Each commodity line of a manifest becomes a row of its own: a field a later line lacks is not taken from the line
        // before, and the manifest row handed in is left as it was.
        [Fact]
        public void CommodityLinesDoNotCarryOverFields()
        {
            string work = Work();
            // The second line, Gadget, has no weight field.
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type=\"103\">" + Commodity("3301", "Widget", "1.0") + Commodity("3302", "Gadget", "") + "</records>"))
            {
                DataTable table = new DataTable();
                foreach (string column in new[] { "OrderId", "ItemName", "Item_Weight", "UnitValue" }) table.Columns.Add(column);
                DataRow manifest = table.NewRow();
                manifest["OrderId"] = "SO3201";
                // CreateInternationalshipment returns the table it filled, which replaces the
                // local one.
                Env.Ui(() => table = (DataTable)Env.Call(new frmNetsuiteintegrator(), "CreateInternationalshipment", table, manifest, "SO3201", "LP3201"));
                // Gadget's weight comes out empty instead of Widget's 1.0.
                Assert.Equal(new[] { "SO3201 Widget 1.0", "SO3201 Gadget " }, table.Rows.Cast<DataRow>().Select(r => r["OrderId"] + " " + r["ItemName"] + " " + r["Item_Weight"]));
                // The manifest row was never added to the table and still has no ItemName.
                Assert.Equal(DBNull.Value, manifest["ItemName"]);
            }
        }

        // Each carrier's refusal reaches the manifest's exception field through updateShipmanifestException, found by either key field.
        [Theory]
        [InlineData("FedEx", "FedExPassword", "ORDER", "Authentication Failed")]
        [InlineData("UPS", "UPSPassword", "CONTLP", "Invalid Authentication Information.")]
        [InlineData("USPS", "EndiciaPassword", "ORDER", "wrong pass phrase")]
        public void AWrongCarrierCredentialIsWrittenToTheManifestsException(string carrier, string key, string keyField, string error)
        {
            // The wrong password is set under the carrier's own key, and KeyField chooses how the
            // failing manifest is found for the exception write.
            string work = Work(key, "wrong", "KeyField", keyField);
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type=\"101\">" + Manifest("3211", carrier, "", "2.0") + Manifest("3212", carrier, "", "2.0") + "</records>"))
            using (StandIn carriers = StandIn.Carriers(work))
            {
                Ship("GetNSShipMentData");
                // Both manifests must carry the carrier's error text and no tracking number.
                foreach (string id in new[] { "3211", "3212" })
                {
                    Assert.Contains(error, netsuite.Value(id, "custrecord_wmsse_ship_exceptiondetail"));
                    Assert.Null(netsuite.Value(id, "custrecord_wmsse_ship_trackno"));
                }
                // Nothing may be printed after a refused shipment.
                Assert.Empty(Env.Spooled(work, "Zebra"));
            }
        }

        [Fact]
        public void ReprintSendsTheSavedLabelAgainAndClearsTheFlag()
        {
            string work = Work("ReprintShipLabels", "true");
            // The saved label is named after the tracking number that both manifests already
            // carry.
            string label = Path.Combine(work, "794600000099.ZPL");
            File.WriteAllText(label, "^XA^FO16,16^FDREPRINT 794600000099^FS^XZ");
            string shipped = "<string id=\"custrecord_wmsse_ship_trackno\">794600000099</string><string id=\"custrecord_wmsse_ship_printername\">Zebra</string>"
                + "<string id=\"custrecord_wmsse_ship_labelpath\">" + label + "</string>";
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type=\"101\">"
                + Manifest("3221", "FedEx", "FEDEX_GROUND", "1", shipped + "<boolean id=\"custrecord_wmsse_ship_reprint\">true</boolean>")
                + Manifest("3222", "FedEx", "FEDEX_GROUND", "1", shipped + "<boolean id=\"custrecord_wmsse_ship_reprint\">false</boolean>") + "</records>"))
            {
                Ship("GetNSShipLabels");
                // Exactly one job, the saved file's text, means only manifest 3221, flagged for
                // reprint, was printed again.
                Assert.Equal(new[] { File.ReadAllText(label) }, Env.Spooled(work, "Zebra"));
                // After the reprint, the flag on 3221 is written back as false.
                Assert.Equal("false", netsuite.Value("3221", "custrecord_wmsse_ship_reprint"));
            }
        }

        /// <summary>
        /// Logs a new client in and calls the static updateNSrecords with fixed charges 12.50,
        /// weight 3.0, void flag "U" and label path; it returns the method's bool result.
        /// </summary>
        static bool Update(string order, string lp, string master, string tracking)
        {
            NetSuiteService cnw = new NetSuiteService { CookieContainer = new CookieContainer() };
            Assert.True(cnw.login(new Passport { account = "1234567", email = "warehouse@example.com", password = "Secret123", role = new RecordRef { internalId = "3" } }).status.isSuccess);
            // The target passed to Invoke is null because the method is static.
            return (bool)Program.GetType("NetsuiteCarrierIntegrator.Classes.WMSLite_UpdateNSRecords").GetMethod("updateNSrecords")
                .Invoke(null, new object[] { order, lp, master, tracking, "12.50", "3.0", "U", "/labels/x.zpl", cnw });
        }

        /// <summary>
        /// Four manifests: 3231 SO1/LP1, 3232 SO1/LP2, 3233 SO2/LP1, and 3234 SO1/LP1, which is
        /// voided with "R".
        /// </summary>
        const string Matching = "<records type=\"101\">"
            + "<record internalId=\"3231\"><string id=\"custrecord_wmsse_ship_orderno\">SO1</string><string id=\"custrecord_wmsse_ship_contlp\">LP1</string></record>"
            + "<record internalId=\"3232\"><string id=\"custrecord_wmsse_ship_orderno\">SO1</string><string id=\"custrecord_wmsse_ship_contlp\">LP2</string></record>"
            + "<record internalId=\"3233\"><string id=\"custrecord_wmsse_ship_orderno\">SO2</string><string id=\"custrecord_wmsse_ship_contlp\">LP1</string></record>"
            + "<record internalId=\"3234\"><string id=\"custrecord_wmsse_ship_orderno\">SO1</string><string id=\"custrecord_wmsse_ship_contlp\">LP1</string>"
            + "<string id=\"custrecord_wmsse_ship_void\">R</string></record></records>";

        // KeyField picks the manifests by container LP or by order number; a voided ("R") manifest is never written.
        [Theory]
        [InlineData("CONTLP", "3231,3233")]
        [InlineData("ORDER", "3231,3232")]
        public void WriteBackFindsManifestsByTheKeyFieldAndSkipsVoided(string keyField, string updated)
        {
            string work = Env.NewWork();
            Env.Set("KeyField", keyField);
            using (StandIn netsuite = StandIn.NetSuite(work, Matching))
            {
                Assert.True(Update("SO1", "LP1", "M1", "T1"));
                // With CONTLP, LP1 matches 3231, 3233 and 3234, minus the voided 3234, giving 3231
                // and 3233. With ORDER, SO1 matches 3231, 3232 and 3234, which gives 3231 and
                // 3232.
                Assert.Equal(updated, string.Join(",", new[] { "3231", "3232", "3233", "3234" }.Where(id => netsuite.Value(id, "custrecord_wmsse_ship_trackno") == "T1")));
                // Besides the tracking number, 3231 gets the master number, charges, weight, void
                // flag and label path passed to Update, and its reprint flag is set to false.
                Assert.Equal(new[] { "M1", "12.50", "3.0", "U", "/labels/x.zpl", "false" },
                    new[] { "masttrackno", "charges", "actwght", "void", "labelpath", "reprint" }.Select(f => netsuite.Value("3231", "custrecord_wmsse_ship_" + f)));
            }
        }

        [Theory]
        [InlineData("M1", "")]
        [InlineData("", "T1")]
        public void WriteBackRefusesAnEmptyTrackingNumber(string master, string tracking)
        {
            string work = Env.NewWork();
            using (StandIn netsuite = StandIn.NetSuite(work, Matching))
            {
                // An empty master or an empty tracking number each make updateNSrecords return
                // false.
                Assert.False(Update("SO1", "LP1", master, tracking));
                // No output line of the NetSuite stub may mention update, so no record was
                // written.
                Assert.DoesNotContain(netsuite.Output, l => l.Contains("update"));
            }
        }
    }
}
