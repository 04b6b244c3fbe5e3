/*
 * Appends timestamped lines to a log file in the application base directory, which
 * ExceptionVerification reads back for display.
 */
using System;
using System.IO;

namespace NetsuiteCarrierIntegrator.Classes
{
    /// <summary>
    /// Writes the program's trace lines to a log file beside the executable.
    /// </summary>
    public static class clsLogger
    {
        private static readonly object sync = new object();

        public static string LogFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetsuiteCarrierIntegrator.log"); }
        }

        public static void debug(string message)
        {
            // The lock stops threads in this process from interleaving writes; when a write throws
            // IOException, the line is dropped.
            lock (sync)
            {
                try
                {
                    File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
