using System;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Settings files and folders the tests lay out under the products' data folders.
    /// </summary>
    internal static class TestData
    {
        public static void WriteZalveLioSettings(string attributes)
        {
            File.WriteAllText(Path.Combine(DorleMex.ZalveLio.Core.LocalStorage.Instance.ConfigurationLocation, "AppSettings.xml"),
                "<ConfigurationFile xmlns=\"http://tempuri.org/ConfigurationFileSchema.xsd\" " + attributes + " />");
        }

        public static void WriteTelviVexSettings(string attributes)
        {
            File.WriteAllText(Path.Combine(DorleMex.TelviVex.Core.LocalStorage.Instance.ConfigurationLocation, "AppSettings.xml"),
                "<ConfigurationFile xmlns=\"http://tempuri.org/ConfigurationFileSchema.xsd\" " + attributes + " />");
        }

        /// <summary>
        /// TelviVex's settings with the two source folders and the credentials that the PMISBridge
        /// stand-in accepts, and the proxy's address setting pointed at the stand-in.
        /// </summary>
        public static void WriteTelviVexSettingsForStandIn(string patients, string requests)
        {
            DorleMex.TelviVex.Core.Properties.Settings.Default["DorleMex_TelviVex_Core_TelviVex_Exchanger_PMISBridge"] = "http://127.0.0.1:" + TelviVexControllerTests.Port + "/PMISBridge.asmx";
            WriteTelviVexSettings("PatientSourcePath=\"" + patients + "\" PrescriptionSourcePath=\"" + requests
                + "\" UserName=\"clinique\" Password=\"motdepasse\" ClinicID=\"C1\"");
        }

        /// <summary>
        /// A new empty folder under the temporary folder.
        /// </summary>
        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "backend-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Waits up to the given seconds for the condition, checking it twice a second.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Thread.Sleep(500);
            }
            return true;
        }

        public static void DeleteIfExists(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
