/*
 * Builds the startup queue of patient files. Every top-level .xml file in the configured patient
 * source folder is parsed into a TransmissionFile and queued, and files that fail parsing are
 * moved to the rejected month folder. The watcher later adds new files to the same object under a
 * lock on it, and consumers drain the queue through Peek and Dequeue.
 */
using System.IO;
using System.Collections.Generic;
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;

namespace DorleMex.TelviVex.Core.Patient
{
    /// <summary>
    /// TransmissionFileList
    /// </summary>
    public class TransmissionFileList
    {

        #region Attributes

        private Queue<TransmissionFile> _queue;

        #endregion

        #region Construction

        public TransmissionFileList()
        {
            _queue = new Queue<TransmissionFile>();
            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();
            try
            {
                // A missing source folder throws DirectoryNotFoundException, which is mapped below
                // to TransmissionSourcePathMissingException. Subfolders are not searched, and
                // queue order follows the order GetFiles returns.
                string[] transactionFiles = Directory.GetFiles(configurationFileManager.ConfigurationFile.PatientSourcePath, "*.xml", SearchOption.TopDirectoryOnly);
                foreach (string transactionFile in transactionFiles)
                {
                    try
                    {
                        Enqueue(new TransmissionFile(transactionFile));
                    }
                    catch (TransmissionFileStructureException ex)
                    {
                        // Only structure errors are handled per file; an exception thrown by
                        // Reject itself ends the constructor.
                        Reject(transactionFile);
                    }
                }
            }
            //If folder not found, we generate the right exception
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw new TransmissionSourcePathMissingException();
            }           
        }

        #endregion

        #region Public Methodes

        public void Enqueue(TransmissionFile transmissionFile)
        {
            _queue.Enqueue(transmissionFile);
        }

        /// <summary>
        /// Discards the head without returning it, so callers read it first with Peek; throws
        /// InvalidOperationException on an empty queue, whereas Peek returns null.
        /// </summary>
        public void Dequeue()
        {
            _queue.Dequeue();
        }

        public TransmissionFile Peek()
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
        /// Moves a file into the rejected location's month folder and replaces a file of the same
        /// name already there; the watcher also calls it for files that fail parsing.
        /// </summary>
        public static void Reject(string sourcePath)
        {
            string transmissionRejectedPath = LocalStorage.Instance.TransmissionRejectedLocation + TransmissionFile.GetDateFolderName();
            if (!Directory.Exists(transmissionRejectedPath))
            {
                Directory.CreateDirectory(transmissionRejectedPath);
            }
            string transmissionRejectedFile = transmissionRejectedPath + Path.GetFileName(sourcePath);
            if (File.Exists(transmissionRejectedFile))
            {
                File.Delete(transmissionRejectedFile);
            }
            File.Move(sourcePath, transmissionRejectedFile);
        }

        #endregion

    }
}
