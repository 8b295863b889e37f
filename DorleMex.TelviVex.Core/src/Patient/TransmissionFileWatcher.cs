/*
 * Keeps the patient queue current while the program runs. A FileSystemWatcher on the patient
 * source folder reports each newly created .xml file, and the handler parses it and queues it on
 * the shared TransmissionFileList. A file still held open by its writer gets one more try after a
 * configured pause, and a file that fails parsing is moved to the rejected folder.
 */
using System;
using System.IO;
using System.Threading;
using DorleMex.TelviVex.Core.Configuration;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Properties;

namespace DorleMex.TelviVex.Core.Patient
{
    /// <summary>
    /// TransmissionFileWatcher
    /// </summary>
    public class TransmissionFileWatcher
    {

        #region Attributes

        /// <summary>
        /// Held in a field so the watcher stays referenced, and keeps raising events, for as long
        /// as this object lives.
        /// </summary>
        private FileSystemWatcher _fileWatcher;
        private TransmissionFileList _transmissionFileList;

        #endregion

        #region Construction

        /// <summary>
        /// TransmissionFileWatcher
        /// </summary>
        /// <param name="transmissionFileList"></param>
        public TransmissionFileWatcher(TransmissionFileList transmissionFileList)
        {
            _transmissionFileList = transmissionFileList;         
            ConfigurationFileManager configurationFileManager = new ConfigurationFileManager();
            //Test if file source path exist
            if (Directory.Exists(configurationFileManager.ConfigurationFile.PatientSourcePath))
            {
                _fileWatcher = new FileSystemWatcher(configurationFileManager.ConfigurationFile.PatientSourcePath, "*.xml");
                _fileWatcher.Created += new FileSystemEventHandler(TransmissionFileCreated);
                // Events start only here, so files already in the folder are not reported; the
                // list constructor queues those instead.
                _fileWatcher.EnableRaisingEvents = true;
            }
            else
            {
                //Source path missing, we generate the right exception
                throw new TransmissionSourcePathMissingException();
            }
        }

        #endregion

        #region Public Methodes

        private bool EnqueueFile(string FilePath)
        {
            bool fileEnqueue = false;
            // Returns false without parsing when the file cannot be opened exclusively; a parse
            // failure throws instead of returning false.
            if (TransmissionFile.CheckExclusiveAccess(FilePath))
            {
                _transmissionFileList.Enqueue(new TransmissionFile(FilePath));
                fileEnqueue = true;
            }
            return fileEnqueue;
        }

        #endregion

        #region Events

        /// <summary>
        /// TransmissionFileCreated : Launch when a new file enter in source folder 
        /// </summary>
        private void TransmissionFileCreated(object sender, FileSystemEventArgs e)
        {
            try
            {
                // The shared list object is the lock, and it is held through the sleep below, so
                // other created-file events wait behind a file that is still locked.
                lock (_transmissionFileList)
                {
                    //Wait for the file activate before access it 
                    if (!EnqueueFile(e.FullPath))
                    {
                        // Thread.Sleep takes AccessTimeSpan as milliseconds, and its default
                        // setting of 10000 gives a ten-second pause. After the pause there is one
                        // more attempt; if that also returns false, the handler ends without
                        // queuing the file.
                        Thread.Sleep(Settings.Default.AccessTimeSpan);
                        EnqueueFile(e.FullPath);
                    }
                }
            }
            catch (TransmissionFileStructureException ex)
            {
                TransmissionFileList.Reject(e.FullPath);
            }
        }

        #endregion

    }
}
