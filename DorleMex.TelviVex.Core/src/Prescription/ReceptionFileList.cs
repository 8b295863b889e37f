/*
 * Builds the startup queue of prescription files. Each top-level .xml file in the configured
 * prescription source folder becomes a ReceptionFile in the queue, and files that fail parsing are
 * moved to the rejected month folder. The watcher adds later files to the same object under a lock
 * on it, and consumers read the head with Peek and remove it with Dequeue.
 */
using System.IO;
using System.Collections.Generic;
using DorleMex.TelviVex.Core.TelviVex.Exchanger;  
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;

namespace DorleMex.TelviVex.Core.Prescription
{
    /// <summary>
    /// ReceptionFileList
    /// </summary>
    public class ReceptionFileList
    {

        #region Attributes

        private Queue<ReceptionFile> _queue;
     
        #endregion

        #region Construction

        /// <summary>
        /// ReceptionFileList
        /// </summary>
        public ReceptionFileList()
        {
            _queue = new Queue<ReceptionFile>();
            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();
            //Parse all files in source folder
            try
            {
                // Only the top level is scanned; a missing folder throws
                // DirectoryNotFoundException, which is rethrown below as
                // ReceptionSourcePathMissingException.
                string[] prescriptionFiles = Directory.GetFiles(configurationFileManager.ConfigurationFile.PrescriptionSourcePath, "*.xml", SearchOption.TopDirectoryOnly);
                foreach (string prescriptionFile in prescriptionFiles)
                {
                    try
                    {
                        Enqueue(new ReceptionFile(prescriptionFile));
                    }
                    catch (ReceptionFileStructureException ex)
                    {
                        // Rejection happens during the scan, so a malformed file has already left
                        // the source folder before any caller sees the list; errors from Reject
                        // itself are not caught here.
                        Reject(prescriptionFile);
                    }
                }
            }
            //If folder not found, we generate the right exception
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw new ReceptionSourcePathMissingException();
            }
           
        }

        #endregion

        #region Public Methodes

        public void Enqueue(ReceptionFile receptionFile)
        {
            _queue.Enqueue(receptionFile);
        }

        public void Dequeue()
        {
            // Throws InvalidOperationException on an empty queue, whereas Peek returns null.
            _queue.Dequeue();
        }

        public ReceptionFile Peek()
        {
            if (_queue.Count > 0)
            {
                return _queue.Peek();
            }
            else
            {
                return null;
            }
        }

        public void Clear()
        {
            _queue.Clear();
        }

        #endregion

        #region Public Static Methodes

        /// <summary>
        /// Uses ReceptionFile's month folder name and replaces any file of the same name already
        /// rejected this month; the watcher calls it too.
        /// </summary>
        public static void Reject(string sourcePath)
        {
            string receptionRejectedPath = LocalStorage.Instance.ReceptionRejectedLocation + ReceptionFile.GetDateFolderName();
            if (!Directory.Exists(receptionRejectedPath))
            {
                Directory.CreateDirectory(receptionRejectedPath);
            }
            string receptionRejectedFile = receptionRejectedPath + Path.GetFileName(sourcePath);
            if (File.Exists(receptionRejectedFile))
            {
                File.Delete(receptionRejectedFile);
            }
            File.Move(sourcePath, receptionRejectedFile);
        }

        #endregion

    }
}
