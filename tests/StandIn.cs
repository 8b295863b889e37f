using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace BackEnd.Tests
{
    /// <summary>
    /// A stand-in server of stubs/, started as a process of its own for one test.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process _process;

        public StandIn(string exeName, params string[] args)
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, exeName) + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            _process = Process.Start(start);
            string line = _process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("Listening"))
            {
                Dispose();
                throw new InvalidOperationException(exeName + " did not start: " + _process.StandardError.ReadToEnd());
            }
            // The rest of what it prints is drained so that it never blocks on a full pipe.
            new Thread(() => _process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            new Thread(() => _process.StandardError.ReadToEnd()) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The port of the enrolment service address in the tests' config.
        /// </summary>
        public static string ExchangerPort
        {
            get
            {
                return new Uri(ConfigurationManager.AppSettings["ExchangerWebServiceURL"]).Port.ToString();
            }
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
            }
            _process.WaitForExit();
        }
    }
}
