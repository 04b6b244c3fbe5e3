// Stand-in for the FedEx Ship web service (processShipment, /fedex/ship), the UPS Ship web service (ProcessShipment, /ups/ship)
// and the Endicia label web service (GetPostageLabelXML, /endicia/ews), served on http://127.0.0.1:<port>/.
// Usage: mono CarrierStub.exe <port> <credentials-file>. Requests are read with System.Xml.Linq; the credentials file holds the
// accounts it accepts, and the tracking-number counter is kept in <credentials-file>.counter.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

/// <summary>
/// Answers FedEx, UPS and Endicia shipping SOAP calls from a local HTTP listener, one request at a
/// time. Each call has its posted credentials checked against a local XML file, gets a charge from
/// fixed per-service tables, and receives generated tracking numbers and locally drawn labels. Main
/// routes each request by path to a handler, and each handler sets the shared namespace N before
/// building a reply with X. Tracking numbers come from Next, which keeps a counter in a side file
/// so numbers keep rising across restarts. Failed checks return carrier-style error replies, and
/// any other exception becomes a SOAP fault with status 500.
/// </summary>
class CarrierStub
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static XElement Creds;
    static string CounterFile;
    static XNamespace N;

    // service -> base charge, charge per billed lb (FedEx, UPS) or oz (Endicia), transit days
    static readonly Dictionary<string, decimal[]> FedExRates = new Dictionary<string, decimal[]> {
        { "FIRST_OVERNIGHT", new[] { 62m, 6.10m, 1 } }, { "PRIORITY_OVERNIGHT", new[] { 38m, 4.60m, 1 } },
        { "STANDARD_OVERNIGHT", new[] { 33m, 4.10m, 1 } }, { "FEDEX_2_DAY_AM", new[] { 24m, 3.00m, 2 } },
        { "FEDEX_2_DAY", new[] { 20m, 2.60m, 2 } }, { "FEDEX_EXPRESS_SAVER", new[] { 17m, 2.10m, 3 } },
        { "FEDEX_GROUND", new[] { 9.50m, 0.90m, 5 } }, { "GROUND_HOME_DELIVERY", new[] { 10.50m, 0.95m, 5 } },
        { "SMART_POST", new[] { 7.80m, 0.60m, 7 } }, { "FEDEX_1_DAY_FREIGHT", new[] { 180m, 1.50m, 1 } },
        { "INTERNATIONAL_ECONOMY", new[] { 55m, 7.00m, 5 } }, { "INTERNATIONAL_PRIORITY", new[] { 68m, 8.50m, 3 } },
        { "INTERNATIONAL_FIRST", new[] { 110m, 10.00m, 2 } } };
    static readonly Dictionary<string, decimal[]> UpsRates = new Dictionary<string, decimal[]> {
        { "01", new[] { 35m, 4.20m, 1 } }, { "02", new[] { 19m, 2.40m, 2 } }, { "03", new[] { 9.80m, 0.95m, 5 } },
        { "07", new[] { 60m, 7.50m, 2 } }, { "11", new[] { 15m, 1.40m, 5 } }, { "12", new[] { 14m, 1.60m, 3 } },
        { "13", new[] { 31m, 3.80m, 1 } }, { "14", new[] { 65m, 5.50m, 1 } }, { "54", new[] { 90m, 8.00m, 1 } },
        { "59", new[] { 23m, 2.80m, 2 } }, { "82", new[] { 40m, 3.00m, 1 } }, { "83", new[] { 120m, 4.00m, 1 } } };
    static readonly Dictionary<string, string> UpsNames = new Dictionary<string, string> {
        { "01", "UPS NEXT DAY AIR" }, { "02", "UPS 2ND DAY AIR" }, { "03", "UPS GROUND" }, { "07", "UPS WORLDWIDE EXPRESS" },
        { "11", "UPS STANDARD" }, { "12", "UPS 3 DAY SELECT" }, { "13", "UPS NEXT DAY AIR SAVER" }, { "14", "UPS NEXT DAY AIR EARLY" },
        { "54", "UPS WORLDWIDE EXPRESS PLUS" }, { "59", "UPS 2ND DAY AIR A.M." }, { "82", "UPS TODAY STANDARD" }, { "83", "UPS TODAY DEDICATED COURIER" } };
    static readonly Dictionary<string, decimal[]> UspsRates = new Dictionary<string, decimal[]>(StringComparer.OrdinalIgnoreCase) {
        { "First", new[] { 3.50m, 0.22m } }, { "Priority", new[] { 7.90m, 0.12m } }, { "PriorityExpress", new[] { 26.35m, 0.35m } },
        { "ParcelSelect", new[] { 6.80m, 0.10m } }, { "MediaMail", new[] { 3.65m, 0.05m } }, { "LibraryMail", new[] { 3.50m, 0.05m } },
        { "PriorityMailInternational", new[] { 42m, 0.60m } }, { "FirstClassMailInternational", new[] { 14.50m, 0.50m } },
        { "PriorityMailExpressInternational", new[] { 58m, 0.70m } } };

    static void Main(string[] args)
    {
        Creds = XElement.Load(args[1]);
        CounterFile = args[1] + ".counter";
        HttpListener listener = new HttpListener();
        // The carriers serve these calls over HTTPS on their own hosts, but this stub listens on
        // plain HTTP on a loopback port.
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("carrier stand-in on http://127.0.0.1:{0}/ (fedex/ship, ups/ship, endicia/ews)", args[0]);
        while (true)
        {
            HttpListenerContext c = listener.GetContext();
            try
            {
                string path = c.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
                XElement env = XDocument.Load(c.Request.InputStream).Root;
                XElement body = env.Element(Soap + "Body").Elements().First();
                if (path == "/fedex/ship") FedEx(c, body);
                else if (path == "/ups/ship") Ups(c, env.Element(Soap + "Header"), body);
                else if (path == "/endicia/ews") Endicia(c, body);
                else { c.Response.StatusCode = 404; c.Response.Close(); Console.WriteLine("404 " + path); }
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex.Message);
                try { Send(c, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))); } catch { }
            }
        }
    }

    #region FedEx
    static void FedEx(HttpListenerContext c, XElement req)
    {
        N = req.Name.Namespace;
        XElement f = Creds.Element("fedex");
        XElement rs = E(req, "RequestedShipment"), li = E(rs, "RequestedPackageLineItems");
        string service = V(rs, "ServiceType"), image = V(rs, "LabelSpecification", "ImageType"), error = null, code = null;
        decimal weight = 0;
        if (V(req, "WebAuthenticationDetail", "UserCredential", "Key") != (string)f.Attribute("key") || V(req, "WebAuthenticationDetail", "UserCredential", "Password") != (string)f.Attribute("password"))
        { code = "1000"; error = "Authentication Failed"; }
        else if (V(req, "ClientDetail", "AccountNumber") != (string)f.Attribute("account")) { code = "803"; error = "Invalid account number"; }
        else if (V(req, "ClientDetail", "MeterNumber") != (string)f.Attribute("meter")) { code = "804"; error = "Invalid meter number"; }
        else if (!FedExRates.ContainsKey(service)) { code = "2082"; error = "Service type is invalid: " + service; }
        else if (!decimal.TryParse(V(li, "Weight", "Value"), NumberStyles.Number, Inv, out weight) || weight <= 0) { code = "2431"; error = "Package weight is missing or invalid"; }
        else if (image != "ZPLII" && image != "PDF" && image != "PNG") { code = "3012"; error = "Label specification image type is missing or not supported: " + image; }
        if (error != null)
        {
            Console.WriteLine("FedEx processShipment refused: {0} {1}", code, error);
            Send(c, 200, X("ProcessShipmentReply", X("HighestSeverity", "ERROR"),
                X("Notifications", X("Severity", "ERROR"), X("Source", "ship"), X("Code", code), X("Message", error))));
            return;
        }
        decimal[] rate = FedExRates[service];
        // FedEx bills the greater of actual and dimensional weight and applies a fuel surcharge
        // percentage that changes over time. Here billing uses only the actual weight, rounded up
        // with a 1 lb minimum, and fuel is a fixed 7.5%. A 2.3 lb FEDEX_2_DAY package bills 3 lb:
        // 20 + 2.60 × 3 = 27.80 base, plus 2.09 fuel, for 29.89 net.
        decimal billed = Math.Ceiling(Math.Max(weight, 1m)), baseCharge = rate[0] + rate[1] * billed, fuel = Math.Round(baseCharge * 0.075m, 2);
        bool cod = All(E(li, "SpecialServicesRequested"), "SpecialServiceTypes").Any(s => s.Value == "COD");
        string codAmount = V(li, "SpecialServicesRequested", "CodDetail", "CodCollectionAmount", "Amount");
        // The carrier assigns real tracking numbers, but these are built from the local counter
        // and track nothing.
        string tracking = FedExTracking(service);
        XElement to = E(rs, "Recipient"), from = E(rs, "Shipper");
        DateTime shipDate;
        shipDate = DateTime.TryParse(V(rs, "ShipTimestamp"), Inv, DateTimeStyles.None, out shipDate) ? shipDate.Date : DateTime.Today;
        // The delivery date skips only Saturdays and Sundays, with no holidays and no dependence
        // on origin or destination. A Friday ship date with 1 transit day gives Monday.
        DateTime delivery = AddBusinessDays(shipDate, (int)rate[2]);
        List<string> lines = new List<string> { "SHIP TO:" };
        lines.AddRange(FedExParty(to));
        lines.Add("FROM: " + V(from, "Contact", "CompanyName") + ", " + V(from, "Address", "City") + " " + V(from, "Address", "StateOrProvinceCode"));
        lines.Add("WT: " + weight.ToString("0.0", Inv) + " LB   PKG " + V(li, "SequenceNumber") + " OF " + V(rs, "PackageCount"));
        if (cod) lines.Add("COD $" + codAmount + " USD");
        string[] refs = All(li, "CustomerReferences").Select(r => (V(r, "CustomerReferenceType") == "P_O_NUMBER" ? "PO: " : V(r, "CustomerReferenceType") == "INVOICE_NUMBER" ? "INV: " : "REF: ") + V(r, "Value")).ToArray();
        XElement package = X("CompletedPackageDetails", X("SequenceNumber", V(li, "SequenceNumber")),
            X("TrackingIds", X("TrackingIdType", "FEDEX"), X("TrackingNumber", tracking)),
            X("PackageRating", X("ActualRateType", "PAYOR_ACCOUNT_PACKAGE"), X("PackageRateDetails",
                X("BillingWeight", X("Units", "LB"), X("Value", billed.ToString("0.0", Inv))), Money("BaseCharge", baseCharge),
                Money("TotalSurcharges", fuel), Money("NetCharge", baseCharge + fuel), X("Surcharges", X("SurchargeType", "FUEL"), Money("Amount", fuel)))),
            X("Label", X("Type", "OUTBOUND_LABEL"), X("Parts", X("DocumentPartSequenceNumber", "1"),
                X("Image", Convert.ToBase64String(Render(image, "FedEx " + service.Replace('_', ' '), lines, refs, tracking, 4, 6, 203))))));
        string codTracking = "";
        if (cod)
        {
            codTracking = FedExTracking(service);
            List<string> codLines = new List<string> { "COD RETURN TO:" };
            codLines.AddRange(FedExParty(from));
            codLines.Add("COD AMOUNT: $" + codAmount + " USD  " + V(li, "SpecialServicesRequested", "CodDetail", "CollectionType"));
            codLines.Add("FOR PACKAGE " + tracking);
            package.Add(X("CodReturnDetail", X("Label", X("Type", "COD_RETURN_LABEL"), X("Parts", X("DocumentPartSequenceNumber", "1"),
                X("Image", Convert.ToBase64String(Render(image, "FedEx COD RETURN", codLines, refs, codTracking, 4, 6, 203)))))));
        }
        Send(c, 200, X("ProcessShipmentReply", X("HighestSeverity", "SUCCESS"),
            X("Notifications", X("Severity", "SUCCESS"), X("Source", "ship"), X("Code", "0000"), X("Message", "Success")),
            X("TransactionDetail", X("CustomerTransactionId", V(req, "TransactionDetail", "CustomerTransactionId"))),
            X("CompletedShipmentDetail", X("ServiceTypeDescription", service),
                X("OperationalDetail", X("UrsaPrefixCode", V(to, "Address", "StateOrProvinceCode")), X("UrsaSuffixCode", Left(V(to, "Address", "PostalCode"), 3)),
                    X("DeliveryDate", delivery.ToString("yyyy-MM-dd", Inv)), X("DeliveryDay", delivery.DayOfWeek.ToString().Substring(0, 3).ToUpperInvariant())),
                package)));
        Console.WriteLine("FedEx processShipment {0} {1} lb to {2} {3}: {4} ${5} {6}{7}", service, weight.ToString(Inv), V(to, "Address", "City"), V(to, "Address", "PostalCode"),
            tracking, (baseCharge + fuel).ToString("F2", Inv), image, cod ? " COD $" + codAmount + " return " + codTracking : "");
    }

    static IEnumerable<string> FedExParty(XElement p)
    {
        List<string> l = new List<string> { V(p, "Contact", "PersonName"), V(p, "Contact", "CompanyName") };
        l.AddRange(All(E(p, "Address"), "StreetLines").Select(s => s.Value));
        l.Add(V(p, "Address", "City") + ", " + V(p, "Address", "StateOrProvinceCode") + " " + V(p, "Address", "PostalCode") + " " + V(p, "Address", "CountryCode"));
        l.Add(V(p, "Contact", "PhoneNumber"));
        return l.Where(s => s.Trim() != "");
    }

    static string FedExTracking(string service)
    {
        long n = Next();
        if (service == "SMART_POST") return Mod10("9261292" + n.ToString("D14"));
        if (service == "FEDEX_GROUND" || service == "GROUND_HOME_DELIVERY") return "6129" + n.ToString("D11");
        return "7946" + n.ToString("D8");
    }

    static XElement Money(string n, decimal a) { return X(n, X("Currency", "USD"), X("Amount", a.ToString("F2", Inv))); }
    #endregion

    #region UPS
    static void Ups(HttpListenerContext c, XElement header, XElement req)
    {
        XElement u = Creds.Element("ups"), sec = E(header, "UPSSecurity"), shipment = E(req, "Shipment");
        string format = V(req, "LabelSpecification", "LabelImageFormat", "Code").ToUpperInvariant(), code = V(shipment, "Service", "Code"), error = null, errCode = null;
        List<decimal> weights = new List<decimal>();
        foreach (XElement p in All(shipment, "Package"))
        {
            decimal w;
            weights.Add(decimal.TryParse(V(p, "PackageWeight", "Weight"), NumberStyles.Number, Inv, out w) && w > 0 ? w : -1);
        }
        if (V(sec, "UsernameToken", "Username") != (string)u.Attribute("username") || V(sec, "UsernameToken", "Password") != (string)u.Attribute("password"))
        { errCode = "250002"; error = "Invalid Authentication Information."; }
        else if (V(sec, "ServiceAccessToken", "AccessLicenseNumber") != (string)u.Attribute("accessLicenseNumber")) { errCode = "250003"; error = "Invalid Access License number"; }
        else if (V(shipment, "Shipper", "ShipperNumber") != (string)u.Attribute("account") ||
            All(E(shipment, "PaymentInformation"), "ShipmentCharge").Any(s => E(s, "BillShipper") != null && V(s, "BillShipper", "AccountNumber") != (string)u.Attribute("account")))
        { errCode = "120100"; error = "Missing or invalid shipper number"; }
        else if (!UpsRates.ContainsKey(code)) { errCode = "120102"; error = "Invalid or missing service code"; }
        else if (weights.Count == 0 || weights.Contains(-1)) { errCode = "120802"; error = "Missing or invalid package weight"; }
        else if (format != "GIF" && format != "PNG" && format != "ZPL") { errCode = "120700"; error = "Invalid label image format"; }
        if (error != null)
        {
            XNamespace err = "http://www.ups.com/XMLSchema/XOLTWS/Error/v1.1";
            Console.WriteLine("UPS ProcessShipment refused: {0} {1}", errCode, error);
            Send(c, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "An exception has been raised as a result of client data."),
                new XElement("detail", new XElement(err + "Errors", new XAttribute(XNamespace.Xmlns + "err", err), new XElement(err + "ErrorDetail",
                    new XElement(err + "Severity", "Hard"), new XElement(err + "PrimaryErrorCode", new XElement(err + "Code", errCode), new XElement(err + "Description", error)))))));
            return;
        }
        N = req.Name.Namespace;
        decimal[] rate = UpsRates[code];
        decimal height, width;
        if (!decimal.TryParse(V(req, "LabelSpecification", "LabelStockSize", "Height"), NumberStyles.Number, Inv, out height) || height <= 0) height = 6;
        if (!decimal.TryParse(V(req, "LabelSpecification", "LabelStockSize", "Width"), NumberStyles.Number, Inv, out width) || width <= 0) width = 4;
        XElement to = E(shipment, "ShipTo"), from = E(shipment, "ShipFrom") ?? E(shipment, "Shipper");
        string account = ((string)u.Attribute("account")).ToUpperInvariant().PadRight(6, '0').Substring(0, 6), first = null;
        decimal total = 0, billedTotal = 0;
        List<XElement> results = new List<XElement>();
        XElement[] packages = All(shipment, "Package").ToArray();
        for (int i = 0; i < packages.Length; i++)
        {
            decimal billed = Math.Ceiling(Math.Max(weights[i], 1m)), charge = rate[0] + rate[1] * billed;
            // UPS rates come from the account and a fuel surcharge that varies, but here each
            // package pays the fixed UpsRates charge plus a flat 7%. For a 5 lb code 03 package:
            // 9.80 + 0.95 × 5 = 14.55, plus 1.02, for 15.57.
            charge += Math.Round(charge * 0.07m, 2);
            total += charge; billedTotal += billed;
            string tracking = Ups1Z("1Z" + account + code + (Next() % 10000000).ToString("D7"));
            if (first == null) first = tracking;
            List<string> lines = new List<string> { "SHIP TO:", V(to, "AttentionName"), V(to, "Name") };
            lines.AddRange(All(E(to, "Address"), "AddressLine").Select(a => a.Value));
            lines.Add(V(to, "Address", "City") + ", " + V(to, "Address", "StateProvinceCode") + " " + V(to, "Address", "PostalCode") + " " + V(to, "Address", "CountryCode"));
            lines.Add(V(to, "Phone", "Number"));
            lines.Add("FROM: " + V(from, "Name") + ", " + V(from, "Address", "City") + " " + V(from, "Address", "StateProvinceCode"));
            lines.Add("WT: " + weights[i].ToString("0.0", Inv) + " LBS   PKG " + (i + 1) + " OF " + packages.Length);
            string[] refs = All(packages[i], "ReferenceNumber").Select(r => "REF: " + V(r, "Value")).ToArray();
            byte[] label = Render(format, UpsNames[code], lines.Where(s => s.Trim() != "").ToList(), refs, tracking, (double)width, (double)height, 203);
            results.Add(X("PackageResults", X("TrackingNumber", tracking), X("ShippingLabel", X("ImageFormat", X("Code", format)), X("GraphicImage", Convert.ToBase64String(label)))));
        }
        Send(c, 200, X("ShipmentResponse", X("ShipmentResults",
            X("ShipmentCharges", X("TotalCharges", X("CurrencyCode", "USD"), X("MonetaryValue", total.ToString("F2", Inv)))),
            X("BillingWeight", X("UnitOfMeasurement", X("Code", "LBS")), X("Weight", billedTotal.ToString("0.0", Inv))),
            X("ShipmentIdentificationNumber", first), results)));
        Console.WriteLine("UPS ProcessShipment {0} {1} lbs to {2} {3}: {4} ${5} {6}", UpsNames[code], string.Join("+", weights.Select(w => w.ToString(Inv))),
            V(to, "Address", "City"), V(to, "Address", "PostalCode"), first, total.ToString("F2", Inv), format);
    }

    // 1Z number with its check digit over the 15 characters after "1Z": a letter counts as (its index in the alphabet + 2) mod 10, every second place twice
    static string Ups1Z(string s)
    {
        int sum = 0;
        for (int i = 2; i < s.Length; i++)
        {
            int d = char.IsDigit(s[i]) ? s[i] - '0' : (s[i] - 'A' + 2) % 10;
            sum += (i - 2) % 2 == 1 ? 2 * d : d;
        }
        return s + (10 - sum % 10) % 10;
    }
    #endregion

    #region Endicia
    static void Endicia(HttpListenerContext c, XElement call)
    {
        N = call.Name.Namespace;
        XElement e = Creds.Element("endicia"), r = null;
        string error = null;
        int status = 0;
        try { r = XDocument.Parse(call.Elements().First().Value).Root; }
        catch (Exception ex) { status = 1001; error = "The label request is not well-formed XML: " + ex.Message; }
        string mailClass = r == null ? "" : T(r, "MailClass"), format = r == null ? "" : ((string)r.Attribute("ImageFormat") ?? "GIF").ToUpperInvariant();
        bool international = r != null && (((string)r.Attribute("LabelType") ?? "") == "International" || mailClass.IndexOf("International", StringComparison.OrdinalIgnoreCase) >= 0);
        decimal oz = 0;
        if (error != null) { }
        else if (T(r, "RequesterID") != (string)e.Attribute("requesterId")) { status = 1002; error = "Invalid RequesterID: " + T(r, "RequesterID"); }
        else if (T(r, "AccountID") != (string)e.Attribute("accountId")) { status = 1003; error = "Invalid AccountID: " + T(r, "AccountID"); }
        else if (T(r, "PassPhrase") != (string)e.Attribute("passPhrase")) { status = 1004; error = "Unable to authenticate account " + T(r, "AccountID") + ": wrong pass phrase."; }
        else if (!UspsRates.ContainsKey(mailClass)) { status = 1010; error = "Invalid MailClass: " + mailClass; }
        else if (!decimal.TryParse(T(r, "WeightOz"), NumberStyles.Number, Inv, out oz) || oz <= 0) { status = 1011; error = "Invalid WeightOz: " + T(r, "WeightOz"); }
        else if (format != "GIF" && format != "PNG" && format != "JPEG" && format != "ZPLII") { status = 1012; error = "Unsupported ImageFormat: " + format; }
        if (error != null)
        {
            Console.WriteLine("Endicia GetPostageLabelXML refused: {0} {1}", status, error);
            Send(c, 200, X("GetPostageLabelXMLResponse", X("LabelRequestResponse", X("Status", status), X("ErrorMessage", error))));
            return;
        }
        decimal[] rate = UspsRates[mailClass];
        // Real USPS Priority and similar prices depend on the zone between origin and destination,
        // and Endicia takes postage from a prepaid account balance. Here postage is the base plus
        // a per-ounce charge on the weight rounded up, with no zone and no balance kept. For 12.4
        // oz Priority: 7.90 + 0.12 × 13 = 9.46.
        decimal postage = rate[0] + rate[1] * Math.Ceiling(oz);
        string tracking = international ? S10("CP", Next()) : Mod10("9400111" + Next().ToString("D14"));
        string[] size = ((string)r.Attribute("LabelSize") ?? "4X6").ToUpperInvariant().Split('X');
        double w, h;
        if (size.Length != 2 || !double.TryParse(size[0], NumberStyles.Number, Inv, out w) || !double.TryParse(size[1], NumberStyles.Number, Inv, out h)) { w = 4; h = 6; }
        int dpi;
        if (!int.TryParse((string)r.Attribute("ImageResolution"), out dpi) || dpi <= 0) dpi = 203;
        List<string> lines = new List<string> { "SHIP TO:", T(r, "ToName"), T(r, "ToCompany"), T(r, "ToAddress1"), T(r, "ToAddress2"),
            T(r, "ToCity") + ", " + T(r, "ToState") + " " + T(r, "ToPostalCode") + " " + T(r, "ToCountryCode"), T(r, "ToPhone"),
            "FROM: " + T(r, "FromCompany") + ", " + T(r, "FromCity") + " " + T(r, "FromState") + " " + T(r, "FromPostalCode"),
            "WT: " + oz.ToString("0.0", Inv) + " OZ" + (T(r, "Stealth").ToLowerInvariant() == "true" ? "" : "   POSTAGE $" + postage.ToString("F2", Inv)) };
        if ((string)r.Attribute("Test") == "YES") lines.Add("TEST LABEL - DO NOT MAIL");
        string[] refs = { "REF: " + T(r, "PartnerTransactionID") };
        byte[] label = Render(format, "USPS " + mailClass, lines.Where(s => s.Trim() != "").ToList(), refs, tracking, w, h, dpi);
        XElement images;
        if (international)
        {
            List<string> customs = new List<string> { "CUSTOMS DECLARATION " + T(r, "IntegratedFormType"), "CONTENTS: " + T(r, "CustomsInfo", "ContentsType") + " - " + T(r, "CustomsInfo", "ContentsExplanation"),
                "INVOICE: " + T(r, "CustomsInfo", "InvoiceNumber") };
            customs.AddRange(All(E(r, "CustomsInfo", "CustomsItems"), "CustomsItem").Select(i => T(i, "Quantity") + " x " + T(i, "Description") + "  " + T(i, "Weight") + " oz  $" + T(i, "Value") + "  " + T(i, "CountryOfOrigin")));
            customs.Add("SIGNED: " + T(r, "CustomsSigner"));
            images = X("Label", X("Image", new XAttribute("PartNumber", 1), Convert.ToBase64String(label)),
                X("Image", new XAttribute("PartNumber", 2), Convert.ToBase64String(Render(format, "USPS CUSTOMS FORM", customs, refs, tracking, w, h, dpi))));
        }
        else images = X("Base64LabelImage", Convert.ToBase64String(label));
        Send(c, 200, X("GetPostageLabelXMLResponse", X("LabelRequestResponse", X("Status", 0), images, X("TrackingNumber", tracking),
            X("FinalPostage", postage.ToString("F2", Inv)))));
        Console.WriteLine("Endicia GetPostageLabelXML {0} {1} oz to {2} {3}: {4} ${5} {6}{7}", mailClass, oz.ToString(Inv), T(r, "ToCity"), T(r, "ToPostalCode"),
            tracking, postage.ToString("F2", Inv), format, international ? " 2 parts" : "");
    }

    // S10 item number: prefix, 8 digits, check digit (weights 8 6 4 2 3 5 9 7), country
    static string S10(string prefix, long n)
    {
        string d = (n % 100000000).ToString("D8");
        int[] wt = { 8, 6, 4, 2, 3, 5, 9, 7 };
        int sum = 0;
        for (int i = 0; i < 8; i++) sum += (d[i] - '0') * wt[i];
        int check = 11 - sum % 11;
        return prefix + d + (check == 10 ? 0 : check == 11 ? 5 : check) + "US";
    }

    static string T(XElement x, params string[] names) { return V(x, names).Trim(); }
    #endregion

    #region labels
    // A label of the asked kind: ZPL text, a PDF page, or a GIF/PNG/JPEG image; title, address lines, references, tracking number
    static byte[] Render(string kind, string title, List<string> lines, string[] refs, string tracking, double wIn, double hIn, int dpi)
    {
        string spaced = !tracking.All(char.IsDigit) ? tracking : string.Join(" ", Enumerable.Range(0, (tracking.Length + 3) / 4).Select(i => tracking.Substring(i * 4, Math.Min(4, tracking.Length - i * 4))));
        if (kind == "ZPL" || kind == "ZPLII")
        {
            StringBuilder z = new StringBuilder("^XA^CI28^PW" + (int)(wIn * dpi) + "^LL" + (int)(hIn * dpi) + "\n");
            z.Append("^FO16,16^A0N,40,40^FD" + Zpl(title) + "^FS\n");
            int y = 70;
            foreach (string l in lines) { z.Append("^FO16," + y + "^A0N,28,28^FD" + Zpl(l) + "^FS\n"); y += 30; }
            y = Math.Max(y + 10, 358);
            foreach (string r in refs) { z.Append("^FO16," + y + "^A0N,15,15^FD" + Zpl(r) + "^FS\n"); y += 15; }
            z.Append("^FO16," + (y + 20) + "^A0N,36,36^FDTRK# " + spaced + "^FS\n");
            z.Append("^FO16," + (y + 70) + "^BY3^BCN,160,N,N,N^FD" + tracking + "^FS\n^XZ\n");
            return Encoding.ASCII.GetBytes(z.ToString());
        }
        List<string> all = new List<string> { title };
        all.AddRange(lines); all.AddRange(refs); all.Add("TRK# " + spaced);
        if (kind == "PDF") return Pdf(all, wIn * 72, hIn * 72);
        Bitmap b = new Bitmap((int)(wIn * dpi), (int)(hIn * dpi));
        b.SetResolution(dpi, dpi);
        using (b)
        using (Graphics g = Graphics.FromImage(b))
        using (Font big = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold, GraphicsUnit.Point))
        using (Font small = new Font(FontFamily.GenericSansSerif, 12, GraphicsUnit.Point))
        using (MemoryStream ms = new MemoryStream())
        {
            g.Clear(Color.White);
            g.DrawRectangle(new Pen(Color.Black, dpi / 50f), dpi / 20f, dpi / 20f, b.Width - dpi / 10f, b.Height - dpi / 10f);
            float y = dpi / 8f;
            for (int i = 0; i < all.Count; i++)
            {
                Font f = i == 0 || i == all.Count - 1 ? big : small;
                if (i == all.Count - 1) y += dpi / 4f;
                g.DrawString(all[i], f, Brushes.Black, dpi / 8f, y);
                y += f.GetHeight(g) * 1.15f;
            }
            b.Save(ms, kind == "PNG" ? ImageFormat.Png : kind == "JPEG" ? ImageFormat.Jpeg : ImageFormat.Gif);
            return ms.ToArray();
        }
    }

    static string Zpl(string s) { return s.Replace('^', ' ').Replace('~', ' '); }

    static byte[] Pdf(List<string> lines, double w, double h)
    {
        StringBuilder s = new StringBuilder("BT /F1 11 Tf 13 TL 18 " + (int)(h - 30) + " Td\n");
        foreach (string l in lines) s.Append("(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
        s.Append("ET\n");
        string[] objs = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + (int)w + " " + (int)h + "] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>", "<< /Length " + s.Length + " >>\nstream\n" + s + "endstream" };
        StringBuilder p = new StringBuilder("%PDF-1.4\n");
        List<int> offsets = new List<int>();
        for (int i = 0; i < objs.Length; i++) { offsets.Add(p.Length); p.Append((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
        int xref = p.Length;
        p.Append("xref\n0 " + (objs.Length + 1) + "\n0000000000 65535 f \n");
        foreach (int o in offsets) p.Append(o.ToString("D10") + " 00000 n \n");
        p.Append("trailer\n<< /Size " + (objs.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        return Encoding.ASCII.GetBytes(new string(p.ToString().Select(ch => ch < 128 ? ch : '?').ToArray()));
    }
    #endregion

    #region helpers
    static XElement E(XElement x, params string[] names)
    {
        foreach (string n in names) x = x == null ? null : x.Elements().FirstOrDefault(e => e.Name.LocalName == n);
        return x;
    }

    static string V(XElement x, params string[] names) { XElement e = E(x, names); return e == null ? "" : e.Value; }

    static IEnumerable<XElement> All(XElement x, string n) { return x == null ? Enumerable.Empty<XElement>() : x.Elements().Where(e => e.Name.LocalName == n); }

    static XElement X(string n, params object[] content) { return new XElement(N + n, content); }

    static string Left(string s, int n) { return s.Length > n ? s.Substring(0, n) : s; }

    static DateTime AddBusinessDays(DateTime d, int days)
    {
        while (days > 0) { d = d.AddDays(1); if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday) days--; }
        return d;
    }

    // digits followed by the USPS mod 10 check digit (weights 3 and 1 from the right)
    static string Mod10(string s)
    {
        int sum = 0;
        for (int i = 0; i < s.Length; i++) sum += (s[s.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
        return s + (10 - sum % 10) % 10;
    }

    static long Next()
    {
        long n = File.Exists(CounterFile) ? long.Parse(File.ReadAllText(CounterFile).Trim()) : 0;
        File.WriteAllText(CounterFile, (++n).ToString());
        return n;
    }

    static void Send(HttpListenerContext c, int status, XElement body)
    {
        XElement env = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
        byte[] bytes = new UTF8Encoding(false).GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env.ToString(SaveOptions.DisableFormatting));
        c.Response.StatusCode = status;
        c.Response.ContentType = "text/xml; charset=utf-8";
        c.Response.ContentLength64 = bytes.Length;
        c.Response.OutputStream.Write(bytes, 0, bytes.Length);
        c.Response.Close();
    }
    #endregion
}
