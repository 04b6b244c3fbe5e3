// Stand-in for WMI (System.Management) under Mono: only what the program calls on Win32_Printer.
// The printers are the sub-folders of the spool folder ($PRINTER_SPOOL, default /tmp/printer-spool),
// the same folder the winspool.Drv stand-in writes jobs to; SetDefaultPrinter writes the printer's
// name to the file <spool>/default.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            // Only the exact form SELECT * FROM <class> is accepted here, so a WHERE clause or a
            // column list throws Invalid query, whereas WMI itself accepts full WQL queries.
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(queryString ?? "", @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ManagementException("Invalid query");
            if (!string.Equals(m.Groups[1].Value, "Win32_Printer", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid class");
            List<ManagementObject> printers = new List<ManagementObject>();
            string spool = Spool.Folder;
            if (Directory.Exists(spool))
            {
                string def = Spool.Default;
                string[] dirs = Directory.GetDirectories(spool);
                Array.Sort(dirs, StringComparer.Ordinal);
                foreach (string dir in dirs)
                    printers.Add(new ManagementObject(Path.GetFileName(dir), def));
            }
            return new ManagementObjectCollection(printers);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current { get { return items[index]; } }

            object IEnumerator.Current { get { return Current; } }

            public bool MoveNext()
            {
                return ++index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                    throw new ManagementException("Not found");
                return value;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string name, string defaultPrinter)
        {
            // Only Name, DeviceID and Default are filled in, so reading any other Win32_Printer
            // property throws Not found in this stub, while the WMI class defines many more
            // properties.
            properties["Name"] = name;
            properties["DeviceID"] = name;
            properties["Default"] = name == defaultPrinter;
        }

        // Win32_Printer.SetDefaultPrinter takes no parameters and returns 0 on success.
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "SetDefaultPrinter")
                throw new ManagementException("Method not found");
            string name = (string)properties["Name"];
            if (!Directory.Exists(Path.Combine(Spool.Folder, name)))
                return 2u;
            File.WriteAllText(Path.Combine(Spool.Folder, "default"), name);
            properties["Default"] = true;
            return 0u;
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    internal static class Spool
    {
        internal static string Folder
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("PRINTER_SPOOL");
                return string.IsNullOrEmpty(s) ? "/tmp/printer-spool" : s;
            }
        }

        internal static string Default
        {
            get
            {
                string f = Path.Combine(Folder, "default");
                return File.Exists(f) ? File.ReadAllText(f).Trim() : null;
            }
        }
    }
}
