/*
 * Downloads the GMF's patient list from the web service and saves the returned attachment as a
 * dated XML file in the repository's synchronization folder. Receive builds the output path and
 * then calls the service. It writes the first attachment through SaveAttachment only when the text
 * response is empty. A non-empty response or a missing attachment throws
 * PatientListReceiverException, and a WebException is rewrapped as WebServiceException.
 */
using System;
using System.Net;
using System.IO;
using DorleMex.ZalveLio.Core.Configuration;
using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Ramq.Exchanger;

namespace DorleMex.ZalveLio.Core.Synchronization
{
    public static class PatientListReceiver
    {
        private static string GenerateOutputPath(string repositoryPath)
        {
            // The folder is created before the service is called, so it exists even if reception
            // then fails.
            string path = Path.Combine(repositoryPath, Constants.SynchronizationPath);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Only the date is in the name, so a second reception on the same day reuses the same
            // file and FileMode.Create overwrites it.
            string filename = DateTime.Now.ToString("yyyyMMdd") + ".xml";
            return Path.Combine(path, filename);
        }

        private static void SaveAttachment(Stream attachment, string filePath)
        {
            // The file is closed even when the copy fails midway.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
            {
                BinaryReader binaryReader = new BinaryReader(attachment);
                BinaryWriter binaryWriter = new BinaryWriter(fileStream);

                int bufferSize = 4096;
                byte[] buffer = new byte[bufferSize];
                int count = 0;
                // Each pass writes only the count bytes just read, so a last short block, say 1000
                // bytes of the 4096 buffer, carries no stale data from the pass before.
                while ((count = binaryReader.Read(buffer, 0, bufferSize)) > 0)
                {
                    binaryWriter.Write(buffer, 0, count);
                }
                // Closing the reader also closes the attachment stream it wraps.
                binaryReader.Close();
                binaryWriter.Close();
            }
        }

        public static string Receive()
        {
            ConfigurationFileManager cfm = new ConfigurationFileManager();
            ConfigurationFile cf = cfm.ConfigurationFile;

            string response = string.Empty;
            string outputPath = GenerateOutputPath(cf.RepositoryPath);

            try
            {
                InscrPersAssuGmf client = new InscrPersAssuGmf();
                client.Credentials = new NetworkCredential(cf.MachineID, cf.MachinePwd);
                client.Timeout = cf.PatientListReceiverTimeout;
                client.ObtenirListePersAssuGmf(cf.NoGMF, cf.UserID, ref response);

                if (response == string.Empty)
                {
                    // With no attachment nothing is written, and that is a failure too.
                    if (client.ResponseSoapContext.Attachments.Count > 0)
                    {
                        Stream attachment = client.ResponseSoapContext.Attachments[0].Stream;
                        SaveAttachment(attachment, outputPath);
                    }
                    else
                    {
                        throw new PatientListReceiverException(response);
                    }
                    // The configuration is written back only after the attachment has been saved.
                    cfm.Serialize();
                }
                else
                {
                    throw new PatientListReceiverException(response);
                }
            }
            catch (WebException ex)
            {
                // The PatientListReceiverException thrown above is not a WebException, so it
                // passes out unwrapped.
                throw new WebServiceException(LogCategory.Synchronization, LogEvent.Reception, ex.Message);
            }

            ActivityLog.Append(LogStatus.Information,
                LogCategory.Synchronization,
                LogEvent.Reception,
                "Réception de la liste de la clientèle du GMF.",
                Path.GetFileName(outputPath));

            return outputPath;
        }
    }
}
