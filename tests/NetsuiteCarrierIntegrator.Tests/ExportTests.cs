using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    /// <summary>Issue 7: the shipment export job (GetNSShipMentData) and its CSV files.</summary>
    public class ExportTests
    {
        /// <summary>
        /// One manifest record: order number, the same carrier in both carrier fields, tracking
        /// number and site reference; extra fields go in before the site select.
        /// </summary>
        static string Manifest(int id, string order, string site = "1", string carrier = "UPS", string track = "", string extra = "")
        {
            return "<record internalId=\"" + id + "\"><string id=\"custrecord_wmsse_ship_orderno\">" + order + "</string>"
                + "<string id=\"custrecord_wmsse_ship_carrier\">" + carrier + "</string><string id=\"custrecord_wmsse_ship_act_carrier\">" + carrier + "</string>"
                + "<string id=\"custrecord_wmsse_ship_trackno\">" + track + "</string>" + extra
                + "<select id=\"custrecord_wmsse_ship_location\"><ref internalId=\"" + site + "\"/></select></record>";
        }

        /// <summary>
        /// The header index is looked up by exact name; a missing header gives -1 and then the
        /// lookup throws. Rows are split on every comma, which only works because the export
        /// removes commas from values.
        /// </summary>
        static string[] Column(string file, string column)
        {
            string[] lines = File.ReadAllLines(file);
            int i = Array.IndexOf(lines[0].Split(','), column);
            return lines.Skip(1).Select(l => l.Split(',')[i]).ToArray();
        }

        /// <summary>
        /// Base settings for each export test: export on, a one-hour interval, and output to the
        /// work folder as ShipManifest.csv; the extra name-value pairs are set after these, so they
        /// can override them.
        /// </summary>
        static string Work(params string[] settings)
        {
            string work = Env.NewWork();
            Env.Set("GetNSShipMentData", "true", "Interval", "3600000", "OutputFilePath", work, "FileName", "ShipManifest.csv");
            Env.Set(settings);
            return work;
        }

        [Fact]
        public void StartWritesTheUnshippedManifestsOfTheSiteFromAllPagesToTheCsvAndTheGrid()
        {
            // Ten records in pages of 2, with carrier name USPS and order filter TS. Expected out:
            // SO6 has a tracking number, SO7 is on site 2, SO8 is a USPS shipment and TS9 matches
            // the filter; records 3 and 4 share SO3, which appears once.
            string work = Work("PageSize", "2", "CarrierName", "USPS", "OrderFilter", "TS");
            string full = "<string id=\"custrecord_wmsse_ship_addr1\">12, Main St. #4</string><string id=\"custrecord_wmsse_ship_codflag\">T</string>"
                + "<double id=\"custrecord_wmsse_ship_pkgwght\">4.5</double>";
            string records = "<records type=\"101\">" + Manifest(1, "SO1", extra: full) + Manifest(2, "SO2") + Manifest(3, "SO3") + Manifest(4, "SO3")
                + Manifest(5, "SO4") + Manifest(6, "SO5") + Manifest(7, "SO6", track: "1Z0001") + Manifest(8, "SO7", site: "2")
                + Manifest(9, "SO8", carrier: "USPS") + Manifest(10, "TS9") + "</records>";
            using (StandIn netsuite = StandIn.NetSuite(work, records))
            {
                DataTable grid = null;
                Env.Ui(() =>
                {
                    using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                    {
                        Env.Call(form, "btnStart_Click", null, EventArgs.Empty);
                        grid = (DataTable)Env.Field<DataGridView>(form, "dgSO").DataSource;
                    }
                });
                string csv = Path.Combine(work, "ShipManifest.csv");
                Assert.Equal(new[] { "SO1", "SO2", "SO3", "SO4", "SO5" }, Column(csv, "OrderId"));
                Assert.Equal(new[] { "SO1", "SO2", "SO3", "SO4", "SO5" }, grid.Rows.Cast<DataRow>().Select(r => (string)r["OrderId"]));
                // Row one traced: "12, Main St. #4" loses its comma and #, the COD flag T is
                // written as Y, and the weight stays 4.5.
                Assert.Equal(new[] { "12 Main St. 4", "Y", "4.5" }, new[] { "ShipTo_StreetAddress", "COD", "Package_Weight" }.Select(c => Column(csv, c)[0]));
                Assert.Equal(2, netsuite.Output.Count(l => l.Contains("searchNext -> 6 records")));
            }
        }

        [Fact]
        public void OneHundredRowsShowOnlyTheirCount()
        {
            string work = Work();
            // Exactly 100 manifests, one order each, all unshipped on site 1.
            string records = "<records type=\"101\">" + string.Concat(Enumerable.Range(1, 100).Select(i => Manifest(i, "SO" + i))) + "</records>";
            using (StandIn netsuite = StandIn.NetSuite(work, records))
            {
                Env.Ui(() =>
                {
                    using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                    {
                        form.GetNSShipMentData();
                        // At 100 rows the grid is left unbound and only the count label is filled;
                        // the CSV still gets a header plus 100 rows, 101 lines.
                        Assert.Null(Env.Field<DataGridView>(form, "dgSO").DataSource);
                        Assert.Equal("Shipmanifest Records Count :100", Env.Field<Label>(form, "lblshipmanifestrecordscount").Text);
                    }
                });
                Assert.Equal(101, File.ReadAllLines(Path.Combine(work, "ShipManifest.csv")).Length);
            }
        }

        [Fact]
        public void TheOtherCarrierNamedInItsDialogGetsItsOwnCsv()
        {
            // Other-carrier output goes to a folder of its own, set as OtherCarrierPath below.
            string work = Work("OtherCarrierIntegration", "true"), other = Directory.CreateDirectory(Path.Combine(work, "other")).FullName;
            Env.Set("OtherCarrierPath", other);
            string records = "<records type=\"101\">" + Manifest(1, "SO1") + Manifest(2, "SO2", carrier: "PUROLATOR") + Manifest(3, "SO3", carrier: "PUROLATOR") + "</records>";
            using (StandIn netsuite = StandIn.NetSuite(work, records))
            {
                Env.Ui(() =>
                {
                    using (OtherCarrierSetting dialog = new OtherCarrierSetting())
                    {
                        Env.Field<TextBox>(dialog, "othercarriernametxt").Text = "PUROLATOR";
                        Env.Call(dialog, "btnsave_Click", null, EventArgs.Empty);
                        // The carrier name the dialog saved into its Configuration is copied into
                        // the test .config before the main window runs the export.
                        Env.Set("OtherCarrier", Env.Field<Configuration>(dialog, "config").AppSettings.Settings["OtherCarrier"].Value);
                    }
                    using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                        form.GetNSShipMentData();
                });
                // The two PUROLATOR shipments also get a CSV in the other carrier's folder, while
                // the main CSV keeps all three orders.
                Assert.Equal(new[] { "SO2", "SO3" }, Column(Path.Combine(other, "ShipManifest.csv"), "OrderId"));
                Assert.Equal(new[] { "SO1", "SO2", "SO3" }, Column(Path.Combine(work, "ShipManifest.csv"), "OrderId"));
            }
        }

        [Fact]
        public void OpenCommodityLinesGoToTheCommodityCsv()
        {
            // Commodity export with pages of one record, so each line is fetched on its own page.
            string work = Work("CommedityShipmentRequired", "true", "PageSize", "1");
            // One type 103 commodity line; its description holds a hyphen, a comma and quotes, and
            // its width is its own id so rows can be told apart.
            Func<int, string, string, string> line = (id, order, done) => "<record internalId=\"" + id + "\"><string id=\"custrecord_wmsse_shipment_orderno\">" + order
                + "</string><string id=\"custrecord_wmsse_shipment_commoditydesp\">Key-boards, \"US\"</string><string id=\"custrecord_wmsse_shipment_itemwidth\">" + id
                + "</string><boolean id=\"custrecord_wmsse_shipment_statusflag\">" + done + "</boolean></record>";
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type=\"103\">" + line(7, "SO1", "false") + line(8, "SO2", "true") + line(9, "SO3", "false") + "</records>"))
            {
                Env.Ui(() =>
                {
                    using (frmNetsuiteintegrator form = new frmNetsuiteintegrator())
                        form.GetNSShipMentData();
                });
                string csv = Path.Combine(work, "commoditydata.csv");
                Assert.Equal(new[] { "SO1", "SO3" }, Column(csv, "OrderNo"));
                Assert.Equal(new[] { "7", "9" }, Column(csv, "Item_Width"));
                // "Key-boards, \"US\"" is cleaned to "Keyboards US": hyphen, comma and quotes
                // removed.
                Assert.Equal(new[] { "Keyboards US", "Keyboards US" }, Column(csv, "CommidityDescription"));
                // With no manifest records served, no ShipManifest.csv is created at all.
                Assert.False(File.Exists(Path.Combine(work, "ShipManifest.csv")));
            }
        }

        [Fact]
        public void NewShipmentExportAddsEachManifestsOwnCommodityLinesAndFlagsItRead()
        {
            string work = Work("CommedityShipmentRequired", "true");
            // These records use the custrecord_ship_ field names, not the wmsse ones used above.
            Func<int, string, string> manifest = (id, fields) => "<record internalId=\"" + id + "\">" + fields
                + "<select id=\"custrecord_ship_location\"><ref internalId=\"1\"/></select></record>";
            Func<string, string, string> s = (id, value) => "<string id=\"" + id + "\">" + value + "</string>";
            Func<int, string, string> line = (id, fields) => "<record internalId=\"" + id + "\">" + fields
                + "<boolean id=\"custrecord_shipment_statusflag\">false</boolean></record>";
            string records = "<records type=\"101\">"
                + manifest(1, s("custrecord_ship_orderno", "SO1") + s("custrecord_ship_ref5", "C1"))
                + manifest(2, s("custrecord_ship_consignee", "Loose box"))
                + manifest(3, s("custrecord_ship_orderno", "SO2") + s("custrecord_ship_ref5", "C2")) + "</records><records type=\"103\">"
                + line(11, s("custrecord_shipment_orderno", "SO1") + s("custrecord_shipment_containerlp", "C1") + s("custrecord_shipment_commoditycode", "A") + s("custrecord_shipment_reference1", "R1"))
                + line(12, s("custrecord_shipment_orderno", "SO1") + s("custrecord_shipment_containerlp", "C1") + s("custrecord_shipment_commoditycode", "B"))
                + line(13, s("custrecord_shipment_orderno", "SO9") + s("custrecord_shipment_containerlp", "C2") + s("custrecord_shipment_commoditycode", "C"))
                + line(14, s("custrecord_shipment_orderno", "SO3") + s("custrecord_shipment_commoditycode", "D")) + "</records>";
            using (StandIn netsuite = StandIn.NetSuite(work, records))
            {
                // Called directly, without the UI thread or a form.
                new NetsuiteCarrierIntegrator.Classes.NewNSshipmentData().GetNewNSShipMentData();
                string csv = Path.Combine(work, "ShipManifest.csv");
                Assert.Equal(new[] { "SO1", "SO1", "", "SO2" }, Column(csv, "OrderId"));
                Assert.Equal(new[] { "A", "B", "", "" }, Column(csv, "CommidityCode"));
                Assert.Equal(new[] { "R1", "", "", "" }, Column(csv, "Reference1"));
                Assert.Equal("true", netsuite.Value("3", "custrecord_ship_readflag"));
            }
        }
    }
}
