using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetsuiteCarrierIntegrator.Tests
{
    /// <summary>
    /// What the tests share: the program's .config (this test assembly's .dll.config, a copy of src/App.config) pointed at the
    /// stand-ins on free local ports, the stand-in processes, a folder per test, and one UI thread for the forms.
    /// </summary>
    public static class Env
    {
        public static readonly string Repo = FindRepo();
        public static readonly int NetSuitePort = FreePort(), CarrierPort = FreePort();
        public static readonly string ConfigFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        static readonly string Pristine;

        static Env()
        {
            string text = File.ReadAllText(Path.Combine(Repo, "src", "App.config")).Replace("127.0.0.1:8091", "127.0.0.1:" + NetSuitePort).Replace("127.0.0.1:8092", "127.0.0.1:" + CarrierPort);
            File.WriteAllText(ConfigFile, text);
            Pristine = text;
            // The printer stand-in's CUPS library takes the place of the machine's before System.Drawing asks for libcups.so.2;
            // the start command does this with LD_LIBRARY_PATH.
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libcups.so.2"), 0x102);
            // Mono's System.Web puts its own configuration system in place the first time a web-service client is made; in
            // the test host that one reads no appSettings, so the client one is put back.
            FieldInfo systemField = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            ConfigurationManager.AppSettings.Get(0);
            object client = systemField.GetValue(null);
            new com.netsuite.webservices.NetSuiteService();
            systemField.SetValue(null, client);
            // The test host has no NetsuiteCarrierIntegrator.exe.config of its own, so the program's settings take their
            // defaults; the service addresses are pointed at the stand-ins here instead.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(frmNetsuiteintegrator).Assembly
                .GetType("NetsuiteCarrierIntegrator.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingsProperty p in settings.Properties.Cast<SettingsProperty>().ToList())
                settings[p.Name] = ((string)settings[p.Name]).Replace("127.0.0.1:8091", "127.0.0.1:" + NetSuitePort).Replace("127.0.0.1:8092", "127.0.0.1:" + CarrierPort);
        }

        [System.Runtime.InteropServices.DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A fresh work folder with a spool folder holding the printers named; the .config is reset to the shipped one.</summary>
        public static string NewWork(params string[] printers)
        {
            string work = Path.Combine(Path.GetTempPath(), "nci-test-" + Guid.NewGuid().ToString("N"));
            foreach (string p in printers) Directory.CreateDirectory(Path.Combine(work, "spool", p));
            Directory.CreateDirectory(Path.Combine(work, "spool"));
            Environment.SetEnvironmentVariable("PRINTER_SPOOL", Path.Combine(work, "spool"));
            File.WriteAllText(ConfigFile, Pristine);
            Set(XDocument.Parse(Pristine).Root.Element("appSettings").Elements("add")
                .SelectMany(a => new[] { (string)a.Attribute("key"), (string)a.Attribute("value") }).ToArray());
            return work;
        }

        /// <summary>
        /// Sets appSettings keys (pairs of key and value) in the .config file and in what the program reads. Mono parses the
        /// .config once and keeps it in its client configuration system, which a later change of the file does not reach,
        /// so the values are set in that kept copy too.
        /// </summary>
        public static void Set(params string[] pairs)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            XDocument file = XDocument.Load(ConfigFile);
            for (int i = 0; i < pairs.Length; i += 2)
            {
                config.AppSettings.Settings[pairs[i]].Value = pairs[i + 1];
                file.Root.Element("appSettings").Elements("add").Single(a => (string)a.Attribute("key") == pairs[i]).SetAttributeValue("value", pairs[i + 1]);
            }
            file.Save(ConfigFile);
        }

        /// <summary>The files the printer stand-in spooled for one printer, as text, in job order (1.prn before 10.prn).</summary>
        public static string[] Spooled(string work, string printer)
        {
            return Directory.GetFiles(Path.Combine(work, "spool", printer), "*.prn").OrderBy(f => f.Length).ThenBy(f => f).Select(File.ReadAllText).ToArray();
        }

        /// <summary>Calls a member of the program that is not public, as its own handlers do.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static T Field<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        static Thread uiThread;
        static Control uiInvoker;

        /// <summary>
        /// Runs the action on the one UI thread of the tests. Message boxes shown meanwhile are closed with their default
        /// button, and their texts are returned.
        /// </summary>
        public static List<string> Ui(Action action)
        {
            if (uiThread == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                uiThread = new Thread(() => { uiInvoker = new Control(); uiInvoker.CreateControl(); ready.Set(); Application.Run(); });
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.IsBackground = true;
                uiThread.Start();
                ready.WaitOne();
            }
            List<string> shown = new List<string>();
            Exception failure = null;
            uiInvoker.Invoke((MethodInvoker)delegate
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add(f.Text + ": " + string.Join(" ", AllText(f)));
                        f.Close();
                    }
                };
                closer.Start();
                try { action(); }
                catch (Exception e) { failure = e; }
                finally { closer.Dispose(); }
            });
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return shown;
        }

        static IEnumerable<string> AllText(Control c)
        {
            // Mono's message box draws its text itself and keeps it in a field.
            FieldInfo msg = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (msg != null) yield return (string)msg.GetValue(c);
            foreach (Control child in c.Controls) foreach (string t in AllText(child)) yield return t;
        }
    }

    /// <summary>A stand-in server of stubs/ run as its own process on the port the .config names.</summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process process;
        public readonly string DataFile;
        public readonly List<string> Output = new List<string>();

        StandIn(string exe, int port, string dataFile)
        {
            DataFile = dataFile;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + dataFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            for (int i = 0; i < 200; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(50); }
            }
            throw new InvalidOperationException("stand-in did not start: " + string.Join("\n", Output));
        }

        /// <summary>Starts the NetSuite stand-in on the given data (the root element's children, or the whole document).</summary>
        public static StandIn NetSuite(string work, string records)
        {
            string file = Path.Combine(work, "netsuite.xml");
            File.WriteAllText(file, "<netsuite account=\"1234567\" email=\"warehouse@example.com\" password=\"Secret123\" role=\"3\">" + records + "</netsuite>");
            return new StandIn(Path.Combine(Env.Repo, "stubs", "NetSuite", "bin", "NetSuiteStub.exe"), Env.NetSuitePort, file);
        }

        /// <summary>Starts the carriers' stand-in with the accounts of stubs/Carriers/credentials.xml.</summary>
        public static StandIn Carriers(string work)
        {
            string file = Path.Combine(work, "credentials.xml");
            File.Copy(Path.Combine(Env.Repo, "stubs", "Carriers", "credentials.xml"), file);
            return new StandIn(Path.Combine(Env.Repo, "stubs", "Carriers", "bin", "Debug", "net48", "CarrierStub.exe"), Env.CarrierPort, file);
        }

        /// <summary>The stand-in's data file as it is now: NetSuite's records with every write saved.</summary>
        public XDocument Data
        {
            get { return XDocument.Load(DataFile); }
        }

        /// <summary>The value of one field of one record of the NetSuite stand-in's data.</summary>
        public string Value(string recordId, string fieldId)
        {
            XElement field = Data.Root.Elements("records").Elements("record").Where(r => (string)r.Attribute("internalId") == recordId)
                .Elements().FirstOrDefault(f => (string)f.Attribute("id") == fieldId);
            return field == null ? null : field.Value;
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
