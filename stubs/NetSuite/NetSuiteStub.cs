// Stand-in for NetSuite's SuiteTalk SOAP web service (platform 2013_1), for runs and tests without NetSuite.
// Serves http://127.0.0.1:<port>/services/NetSuitePort_2013_1 and answers login, logout, search, searchNext,
// add, update, get (File) and getDataCenterUrls from an XML data file, which every write saves back.
// Usage: mono NetSuiteStub.exe <port> <data.xml>
// Data file:
//   <netsuite account="1234567" email="a@b.c" password="..." role="3">
//     <records type="101">                          (custom records of one record type internal id)
//       <record internalId="1">
//         <string id="custrecord_x">text</string>   (also long, double, boolean [true/false], date [xsd:dateTime])
//         <select id="custrecord_y"><ref internalId="1" name="Main"/></select>   (multiselect: several ref)
//       </record>
//     </records>
//     <file internalId="501" name="label.zpl">base64 content</file>
//   </netsuite>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Answers SOAP requests one at a time: each envelope is parsed, dispatched on the name of the
/// first element in its body, and the result is wrapped in an operation-named response envelope, or
/// in a SOAP fault with HTTP 500 when a Fault is thrown. Sessions live only in memory, keyed by the
/// JSESSIONID cookie that login sets. A search stores its hits, page size and page index in the
/// session, so searchNext can read the following page. Add and update change the loaded document
/// and save it to the data file.
/// </summary>
class NetSuiteStub
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Xsi = "http://www.w3.org/2001/XMLSchema-instance",
        Msg = "urn:messages_2013_1.platform.webservices.netsuite.com", Core = "urn:core_2013_1.platform.webservices.netsuite.com",
        Common = "urn:common_2013_1.platform.webservices.netsuite.com", Cust = "urn:customization_2013_1.setup.webservices.netsuite.com",
        Fc = "urn:filecabinet_2013_1.documents.webservices.netsuite.com", Faults = "urn:faults_2013_1.platform.webservices.netsuite.com";
    const string Path = "/services/NetSuitePort_2013_1";

    class Session { public List<XElement> hits; public int pageSize, pageIndex; public string searchId; }
    class Fault : Exception { public string Name, Code; public Fault(string name, string code, string msg) : base(msg) { Name = name; Code = code; } }

    static XDocument data;
    static string dataPath, baseUrl;
    static readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
    static int searches;

    static void Main(string[] args)
    {
        if (args.Length != 2) { Console.Error.WriteLine("usage: mono NetSuiteStub.exe <port> <data.xml>"); Environment.Exit(2); }
        dataPath = args[1];
        data = XDocument.Load(dataPath);
        baseUrl = "http://127.0.0.1:" + int.Parse(args[0]);
        var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl + "/");
        listener.Start();
        Log("listening on " + baseUrl + Path + " with " + dataPath);
        while (true)
        {
            var ctx = listener.GetContext();
            try { Handle(ctx); }
            catch (Exception e) { Log("error " + e.GetType().Name + ": " + e.Message); try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { } }
        }
    }

    static void Log(string line) { Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line); Console.Out.Flush(); }

    static void Handle(HttpListenerContext ctx)
    {
        if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != Path)
        {
            Log(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " -> 404");
            ctx.Response.StatusCode = 404; ctx.Response.Close(); return;
        }
        var env = XDocument.Load(ctx.Request.InputStream).Root;
        var call = Child(Child(env, "Body"), null);
        string op = call.Name.LocalName;
        var cookie = ctx.Request.Cookies["JSESSIONID"];
        Session s = null;
        if (cookie != null) sessions.TryGetValue(cookie.Value, out s);
        XElement answer; string outcome;
        try
        {
            if (op != "login" && op != "getDataCenterUrls" && s == null)
                throw new Fault("invalidSessionFault", "SESSION_TIMED_OUT", "You must log in before performing a web service operation.");
            switch (op)
            {
                case "login": answer = Login(Child(call, "passport"), ctx.Response, out outcome); break;
                case "logout":
                    sessions.Remove(cookie.Value);
                    answer = new XElement(Msg + "sessionResponse", Status(null, null)); outcome = "ok, session ended"; break;
                case "getDataCenterUrls": answer = DataCenterUrls(Child(call, "account"), out outcome); break;
                case "search": answer = Search(s, Child(call, "searchRecord"), Child(env, "Header"), out outcome); break;
                case "searchNext": answer = Page(s, s.pageIndex + 1, out outcome); break;
                case "add": case "update": answer = Write(op, Child(call, "record"), out outcome); break;
                case "get": answer = Get(Child(call, "baseRef"), out outcome); break;
                // Operations not handled here give an UNEXPECTED_ERROR fault. The real SuiteTalk
                // service also offers operations such as delete, upsert and the list variants.
                default: throw new Fault("unexpectedErrorFault", "UNEXPECTED_ERROR", "Operation " + op + " is not supported by this stand-in.");
            }
        }
        catch (Fault f)
        {
            Log(op + " -> fault " + f.Name + " " + f.Code + ": " + f.Message);
            Send(ctx.Response, 500, new XElement(Soap + "Fault",
                new XElement("faultcode", "soapenv:Server.userException"), new XElement("faultstring", f.Message),
                new XElement("detail", new XElement(Faults + f.Name, new XElement(Faults + "code", f.Code), new XElement(Faults + "message", f.Message)))));
            return;
        }
        Log(op + " -> " + outcome);
        Send(ctx.Response, 200, new XElement(Msg + (op + "Response"), answer));
    }

    static void Send(HttpListenerResponse resp, int code, XElement body)
    {
        var env = new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
            new XAttribute(XNamespace.Xmlns + "platformMsgs", Msg), new XAttribute(XNamespace.Xmlns + "platformCore", Core),
            new XAttribute(XNamespace.Xmlns + "platformCommon", Common), new XAttribute(XNamespace.Xmlns + "setupCustom", Cust),
            new XAttribute(XNamespace.Xmlns + "docFileCab", Fc), new XAttribute(XNamespace.Xmlns + "platformFaults", Faults),
            new XElement(Soap + "Body", body));
        var buf = new MemoryStream();
        using (var w = XmlWriter.Create(buf, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) env.WriteTo(w);
        resp.StatusCode = code;
        resp.ContentType = "text/xml; charset=utf-8";
        resp.ContentLength64 = buf.Length;
        resp.OutputStream.Write(buf.ToArray(), 0, (int)buf.Length);
        resp.Close();
    }

    // --- reading helpers: match by local name, namespaces as they come
    static XElement Child(XElement e, string local) { return e == null ? null : e.Elements().FirstOrDefault(x => local == null || x.Name.LocalName == local); }
    static IEnumerable<XElement> Children(XElement e, string local) { return e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(x => x.Name.LocalName == local); }
    static string Text(XElement e, string local) { var c = Child(e, local); return c == null ? null : c.Value; }
    static string XsiType(XElement e) { var t = Attr(e, Xsi + "type") ?? ""; return t.Substring(t.IndexOf(':') + 1); }
    static string Attr(XElement e, XName name) { return e == null ? null : (string)e.Attribute(name); }

    static XElement Status(string code, string message)
    {
        var st = new XElement(Core + "status", new XAttribute("isSuccess", code == null ? "true" : "false"));
        if (code != null) st.Add(new XElement(Core + "statusDetail", new XElement(Core + "code", code), new XElement(Core + "message", message)));
        return st;
    }

    static XElement Login(XElement passport, HttpListenerResponse resp, out string outcome)
    {
        var acct = data.Root;
        string email = Text(passport, "email"), password = Text(passport, "password"), account = Text(passport, "account"), role = Attr(Child(passport, "role"), "internalId");
        string error = null;
        if (account != Attr(acct, "account")) error = "Invalid account number: " + account + ".";
        else if (!string.Equals(email, Attr(acct, "email"), StringComparison.OrdinalIgnoreCase) || password != Attr(acct, "password"))
            error = "You have entered an invalid email address or password. Please try again.";
        else if (role != Attr(acct, "role")) error = "Your role " + role + " does not give you access to this account.";
        if (error != null) { outcome = "failed for " + email + ": " + error; return new XElement(Msg + "sessionResponse", Status("INVALID_LOGIN_CREDENTIALS", error)); }
        string id = Guid.NewGuid().ToString("N");
        sessions[id] = new Session();
        resp.Headers.Add("Set-Cookie", "JSESSIONID=" + id + "; Path=/");
        outcome = "ok for " + email + ", session " + id.Substring(0, 8);
        return new XElement(Msg + "sessionResponse", Status(null, null));
    }

    static XElement DataCenterUrls(XElement account, out string outcome)
    {
        if (account == null || account.Value != Attr(data.Root, "account"))
            throw new Fault("invalidAccountFault", "INVALID_ACCOUNT", "Invalid account number: " + (account == null ? "" : account.Value) + ".");
        outcome = "account " + account.Value + " -> " + baseUrl;
        // All three domains are this stub's own base URL. Real NetSuite returns the account's data
        // center domains instead, so a client that follows this answer keeps talking to the stub.
        return new XElement(Core + "getDataCenterUrlsResult", Status(null, null), new XElement(Core + "dataCenterUrls",
            new XElement(Core + "restDomain", baseUrl), new XElement(Core + "webservicesDomain", baseUrl), new XElement(Core + "systemDomain", baseUrl)));
    }

    // --- records
    static IEnumerable<XElement> Records(string type) { return data.Root.Elements("records").Where(r => Attr(r, "type") == type).Elements("record"); }

    static XElement FindField(XElement record, string id) { return record.Elements().FirstOrDefault(f => Attr(f, "id") == id); }

    static IEnumerable<string> RefIds(XElement field) { return field == null ? Enumerable.Empty<string>() : field.Elements("ref").Select(r => Attr(r, "internalId")); }

    // The text a string filter sees: the value, or the internal ids of a select / multi-select field.
    static string FieldText(XElement field)
    {
        if (field == null) return "";
        return field.Name.LocalName.EndsWith("select") ? string.Join(",", RefIds(field)) : field.Value;
    }

    static bool Matches(XElement record, XElement filter)
    {
        string kind = XsiType(filter), op = Attr(filter, "operator");
        var field = FindField(record, Attr(filter, "internalId"));
        if (kind == "SearchBooleanCustomField")
            return (FieldText(field) == "true") == (Text(filter, "searchValue") == "true");
        if (kind == "SearchMultiSelectCustomField")
        {
            bool any = Children(filter, "searchValue").Select(v => Attr(v, "internalId")).Intersect(RefIds(field)).Any();
            if (op == "anyOf") return any;
            if (op == "noneOf") return !any;
        }
        if (kind == "SearchStringCustomField")
        {
            string text = FieldText(field), v = Text(filter, "searchValue") ?? "";
            var ic = StringComparison.OrdinalIgnoreCase;
            switch (op ?? "is")
            {
                case "is": return v == "" ? text == "" : string.Equals(text, v, ic);
                case "isNot": return v == "" ? text != "" : !string.Equals(text, v, ic);
                case "empty": return text == "";
                case "notEmpty": return text != "";
                case "contains": return text.IndexOf(v, ic) >= 0;
                case "doesNotContain": return v == "" || text.IndexOf(v, ic) < 0;
                case "startsWith": return text.StartsWith(v, ic);
                case "doesNotStartWith": return v == "" || !text.StartsWith(v, ic);
            }
        }
        // Only boolean, multi-select and string custom field filters are evaluated. Other kinds or
        // operators, which real NetSuite search supports, end here and come back as
        // INVALID_SRCH_OPERATOR.
        throw new ArgumentException(kind + " " + op);
    }

    static XElement Search(Session s, XElement searchRecord, XElement header, out string outcome)
    {
        // Only custom record searches with a recType are served. Real search also covers standard
        // record types, which here fail with INVALID_KEY_OR_REF.
        var basic = XsiType(searchRecord).EndsWith("Basic") ? searchRecord : searchRecord.Descendants().FirstOrDefault(x => x.Name.LocalName == "basic");
        string type = Attr(Child(basic, "recType"), "internalId");
        var filters = Children(Child(basic, "customFieldList"), "customField").ToList();
        int size;
        s.pageSize = int.TryParse(Text(Child(header, "searchPreferences"), "pageSize"), out size) && size > 0 ? size : 1000;
        s.searchId = "WEBSERVICES_" + Attr(data.Root, "account") + "_" + (++searches);
        try { s.hits = type == null ? null : Records(type).Where(r => filters.All(f => Matches(r, f))).ToList(); }
        catch (ArgumentException e) { s.hits = null; outcome = "failed, unsupported criterion " + e.Message; return SearchResult(Status("INVALID_SRCH_OPERATOR", "Unsupported search criterion: " + e.Message)); }
        if (s.hits == null) { outcome = "failed, no basic.recType internalId"; return SearchResult(Status("INVALID_KEY_OR_REF", "A custom record search needs basic.recType with an internalId.")); }
        var r0 = Page(s, 1, out outcome);
        outcome = "recType " + type + ", " + filters.Count + " filters: " + outcome;
        return r0;
    }

    static XElement SearchResult(params object[] content) { return new XElement(Core + "searchResult", content); }

    static XElement Page(Session s, int index, out string outcome)
    {
        if (s.hits == null) { outcome = "failed, no search in this session"; return SearchResult(Status("INVALID_SEARCH", "There is no search in this session to continue.")); }
        int total = s.hits.Count, pages = (total + s.pageSize - 1) / s.pageSize;
        if (index > Math.Max(pages, 1)) { outcome = "failed, page " + index + " of " + pages; return SearchResult(Status("INVALID_PAGE_INDEX", "Page " + index + " does not exist; the search has " + pages + " pages.")); }
        s.pageIndex = index;
        var page = s.hits.Skip((index - 1) * s.pageSize).Take(s.pageSize).ToList();
        outcome = total + " records, page " + index + "/" + pages + " (" + page.Count + ": " + string.Join(",", page.Select(r => Attr(r, "internalId"))) + ")";
        return SearchResult(Status(null, null), new XElement(Core + "totalRecords", total), new XElement(Core + "pageSize", s.pageSize),
            new XElement(Core + "totalPages", pages), new XElement(Core + "pageIndex", index), new XElement(Core + "searchId", s.searchId),
            new XElement(Core + "recordList", page.Select(r => RecordXml(r))));
    }

    static XElement RecordXml(XElement r)
    {
        var fields = r.Elements().Where(f => FieldText(f) != "").Select(f => FieldRef(f)).ToList();
        return new XElement(Core + "record", new XAttribute(Xsi + "type", "setupCustom:CustomRecord"), new XAttribute("internalId", Attr(r, "internalId")),
            new XElement(Cust + "recType", new XAttribute("internalId", Attr(r.Parent, "type"))),
            fields.Count == 0 ? null : new XElement(Cust + "customFieldList", fields));
    }

    static readonly string[] Kinds = { "string", "long", "double", "boolean", "date", "select", "multiselect" };
    static readonly string[] TypeNames = { "String", "Long", "Double", "Boolean", "Date", "Select", "MultiSelect" };

    static XElement FieldRef(XElement f)
    {
        string kind = f.Name.LocalName;
        var e = new XElement(Core + "customField", new XAttribute(Xsi + "type", "platformCore:" + TypeNames[Array.IndexOf(Kinds, kind)] + "CustomFieldRef"),
            new XAttribute("internalId", Attr(f, "id")));
        if (kind.EndsWith("select"))
            e.Add(f.Elements("ref").Select(r => new XElement(Core + "value", new XAttribute("internalId", Attr(r, "internalId")),
                Attr(r, "name") == null ? null : new XElement(Core + "name", Attr(r, "name")))));
        else e.Add(new XElement(Core + "value", f.Value));
        return e;
    }

    // A custom field ref from a request, as a data-file field.
    static XElement DataField(XElement cf)
    {
        string t = XsiType(cf);
        int k = Array.IndexOf(TypeNames, t.EndsWith("CustomFieldRef") ? t.Substring(0, t.Length - "CustomFieldRef".Length) : t);
        if (k < 0) throw new ArgumentException("custom field type " + t);
        var f = new XElement(Kinds[k], new XAttribute("id", Attr(cf, "internalId") ?? Attr(cf, "scriptId")));
        var values = Children(cf, "value").ToList();
        if (Kinds[k].EndsWith("select"))
            f.Add(values.Select(v => new XElement("ref", new XAttribute("internalId", Attr(v, "internalId") ?? ""),
                Text(v, "name") == null ? null : new XAttribute("name", Text(v, "name")))));
        else f.Value = values.Count == 0 ? "" : values[0].Value;
        return f;
    }

    static XElement Write(string op, XElement rec, out string outcome)
    {
        string type = Attr(Child(rec, "recType"), "internalId"), id = Attr(rec, "internalId");
        Func<string, string, XElement> fail = (code, msg) => new XElement(Msg + "writeResponse", Status(code, msg));
        // Only CustomRecord can be written. Real NetSuite add and update also accept standard
        // record types.
        if (XsiType(rec) != "CustomRecord") { outcome = "failed, record type " + XsiType(rec); return fail("INVALID_RCRD_TYPE", "This stand-in writes only CustomRecord."); }
        XElement target;
        if (op == "update")
        {
            target = (type == null ? data.Root.Elements("records").Elements("record") : Records(type)).FirstOrDefault(r => Attr(r, "internalId") == id);
            if (target == null) { outcome = "failed, no record " + id + " of type " + type; return fail("RCRD_DSNT_EXIST", "That record does not exist."); }
            type = Attr(target.Parent, "type");
        }
        else
        {
            if (type == null) { outcome = "failed, no recType"; return fail("INVALID_KEY_OR_REF", "A custom record needs recType with an internalId."); }
            var list = data.Root.Elements("records").FirstOrDefault(r => Attr(r, "type") == type);
            if (list == null) data.Root.Add(list = new XElement("records", new XAttribute("type", type)));
            int max = data.Root.Elements("records").Elements("record").Select(r => { int n; return int.TryParse(Attr(r, "internalId"), out n) ? n : 0; }).DefaultIfEmpty(0).Max();
            id = (max + 1).ToString();
            list.Add(target = new XElement("record", new XAttribute("internalId", id)));
        }
        List<XElement> fields;
        try { fields = Children(Child(rec, "customFieldList"), "customField").Select(DataField).ToList(); }
        catch (ArgumentException e) { if (op == "add") target.Remove(); outcome = "failed, " + e.Message; return fail("INVALID_CUSTOM_FIELD_REF", "Unsupported " + e.Message + "."); }
        foreach (var f in fields)
        {
            var old = FindField(target, Attr(f, "id"));
            if (old != null) old.ReplaceWith(f); else target.Add(f);
        }
        data.Save(dataPath);
        outcome = "record " + id + " of type " + type + " " + (op == "add" ? "created" : "set") + ": " + string.Join(", ", fields.Select(f => Attr(f, "id") + "=" + FieldText(f)));
        return new XElement(Msg + "writeResponse", Status(null, null),
            new XElement(Msg + "baseRef", new XAttribute(Xsi + "type", "platformCore:RecordRef"), new XAttribute("internalId", id), new XAttribute("type", "customRecord")));
    }

    static XElement Get(XElement baseRef, out string outcome)
    {
        string id = Attr(baseRef, "internalId"), type = Attr(baseRef, "type");
        // Only file cabinet files are found here. Real get reads any record type by reference,
        // while this stub answers RCRD_DSNT_EXIST for all others.
        var file = type == "file" ? data.Root.Elements("file").FirstOrDefault(f => Attr(f, "internalId") == id) : null;
        if (file == null) { outcome = "failed, no " + type + " " + id; return new XElement(Msg + "readResponse", Status("RCRD_DSNT_EXIST", "That record does not exist.")); }
        outcome = "file " + id + " " + Attr(file, "name");
        return new XElement(Msg + "readResponse", Status(null, null), new XElement(Msg + "record",
            new XAttribute(Xsi + "type", "docFileCab:File"), new XAttribute("internalId", id),
            new XElement(Fc + "name", Attr(file, "name")), new XElement(Fc + "content", file.Value.Trim())));
    }
}
