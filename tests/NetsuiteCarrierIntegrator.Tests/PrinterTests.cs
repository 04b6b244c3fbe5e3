/*
 * Checks that CreateLabelFile sends the text of a label table to the named printer's spool folder,
 * and that SetDefaultPrinter records the default printer in the spool's default file.
 */
using System.Data;
using System.IO;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    public class PrinterTests
    {
        [Fact]
        public void LabelFileGoesRawToThePrinterNamedAndDefaultPrinterIsSet()
        {
            string work = Env.NewWork("Zebra", "Laser");
            DataTable labels = new DataTable();
            labels.Columns.Add("LabelData");
            labels.Rows.Add("^XA^FO50,50^FDLP1001^FS^XZ");
            string file = Path.Combine(work, "label.zpl");
            Env.Ui(() => new frmNetsuiteintegrator().CreateLabelFile(file, labels, "Zebra"));
            // The one label row arrives as the first Zebra job, followed by a second, empty job.
            Assert.Equal(new[] { "^XA^FO50,50^FDLP1001^FS^XZ", "" }, Env.Spooled(work, "Zebra"));
            Assert.Empty(Env.Spooled(work, "Laser"));
            Assert.True(NetsuiteCarrierIntegrator.Classes.clsWebservices.SetDefaultPrinter("Laser"));
            // Trim drops any line ending written after the printer name.
            Assert.Equal("Laser", File.ReadAllText(Path.Combine(work, "spool", "default")).Trim());
        }
    }
}
