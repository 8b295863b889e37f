/*
 * Watches the prescription source folder for newly created .xml files and adds each one to the
 * shared ReceptionFileList once it can be opened exclusively. A file still locked by its writer
 * gets one more try after the configured pause, and a file that fails parsing is moved to the
 * rejected folder.
 */
using System;
using System.IO;
using System.Threading;
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Properties;

namespace DorleMex.TelviVex.Core.Prescription
{
    /// <summary>
    /// ReceptionFileWatcher
    /// </summary>
    public class ReceptionFileWatcher
    {

        #region Attributes

        /// <summary>
        /// Kept in a field so the watcher stays referenced and keeps raising events for as long as
        /// this object lives.
        /// </summary>
        private FileSystemWatcher _fileWatcher;
        private ReceptionFileList _prescriptionFileList;

        #endregion

        #region Construction

        /// <summary>
        /// ReceptionFileWatcher
        /// </summary>
        /// <param name="prescriptionFileList"></param>
        public ReceptionFileWatcher(ReceptionFileList prescriptionFileList)
        {
            _prescriptionFileList = prescriptionFileList;

            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();
            //Test if file source path exist
            if (Directory.Exists(configurationFileManager.ConfigurationFile.PrescriptionSourcePath))
            {
                // A missing folder throws ReceptionSourcePathMissingException instead of creating
                // a watcher; files present before raising starts are not reported.
                _fileWatcher = new FileSystemWatcher(configurationFileManager.ConfigurationFile.PrescriptionSourcePath, "*.xml");
                _fileWatcher.Created += new FileSystemEventHandler(PrescriptionFileCreated);
                _fileWatcher.EnableRaisingEvents = true;
            }
            else
            {
                //Source path missing, we generate the right exception
                throw new ReceptionSourcePathMissingException();
            }
        }

        #endregion

        #region Public Methodes

        private bool EnqueueFile(string FilePath)
        {
            bool fileEnqueue = false;
            // Returns false without parsing while the file is locked; parse errors propagate as
            // ReceptionFileStructureException to the handler.
            if (ReceptionFile.CheckExclusiveAccess(FilePath))
            {
                _prescriptionFileList.Enqueue(new ReceptionFile(FilePath));
                fileEnqueue = true;
            }
            return fileEnqueue;
        }

        #endregion

        #region Events

        /// <summary>
        /// PrescriptionFileCreated : Launch when a new file enter in source folder 
        /// </summary>
        private void PrescriptionFileCreated(object sender, FileSystemEventArgs e)
        {
            try
            {
                // FileSystemWatcher can raise events on thread-pool threads, so the shared list is
                // locked, and the lock stays held through the sleep below.
                lock (_prescriptionFileList)
                {
                    //Wait for the file activate before access it 
                    if (!EnqueueFile(e.FullPath))
                    {
                        // AccessTimeSpan is in milliseconds, 10000 by default; if the second
                        // attempt also fails, the handler ends without queuing the file.
                        Thread.Sleep(Settings.Default.AccessTimeSpan);
                        EnqueueFile(e.FullPath);
                    }
                }
            }
            catch (ReceptionFileStructureException ex)
            {
                ReceptionFileList.Reject(e.FullPath);
            }
        }

        #endregion

    }
}
