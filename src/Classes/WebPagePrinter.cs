using System;
using System.Windows.Forms;

namespace NetsuiteCarrierIntegrator
{
    /// <summary>
    /// Prints an HTML file on the default printer: the page is loaded into a WebBrowser and
    /// printed once the document has completed.
    /// </summary>
    public class WebPagePrinter
    {
        public void PrintWebPage(string htmlPath)
        {
            WebBrowser browser = new WebBrowser();
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);
            browser.Url = new Uri(htmlPath);
        }

        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ((WebBrowser)sender).Print();
            ((WebBrowser)sender).Dispose();
        }
    }
}
