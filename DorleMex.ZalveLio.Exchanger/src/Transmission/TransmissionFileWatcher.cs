/*
 * Queues the files that appear in a repository folder and submits them one at a time on a
 * background thread. Start builds a TransmissionFileList, turns on the FileSystemWatcher and
 * launches the sender thread. The Created handler adds new files with a valid name to the list,
 * and the sender wakes whenever the list's semaphore or the close event is signalled. A file that
 * fails to submit stays at the head of the queue and is retried. Stop, called after Start, halts
 * the watcher, ends the sender thread and discards the list.
 */
using System;
using System.IO;
using System.Threading;
using DorleMex.ZalveLio.Core.Exceptions;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Transmission;
using DorleMex.ZalveLio.Exchanger.Properties;

namespace DorleMex.ZalveLio.Exchanger.Transmission
{
    public class TransmissionFileWatcher
    {
        /// <summary>
        /// Set only by Stop to end the sender loop; it is never reset.
        /// </summary>
        ManualResetEvent _closeEvent = new ManualResetEvent(false);
        string _repositoryPath;
        bool _sending;
        /// <summary>
        /// Shared by the watcher's event thread and the sender thread, and set to null by Stop.
        /// </summary>
        TransmissionFileList _transmissionFileList;
        Thread _senderThread;
        FileSystemWatcher _fileSystemWatcher;

        public TransmissionFileWatcher(string repositoryPath)
        {
            if (!Directory.Exists(repositoryPath))
            {
                EventLogger.AddError(Settings.Default.LogSourceName, "Dépôt des inscriptions introuvable.");
                throw new MissingConfigurationException();
            }

            _repositoryPath = repositoryPath;
            _sending = false;
            // No events are raised until Start sets EnableRaisingEvents.
            _fileSystemWatcher = new FileSystemWatcher(_repositoryPath);
            _fileSystemWatcher.Created += new FileSystemEventHandler(fileSystemWatcher_Created);
        }

        private bool EnqueueFile(string filePath)
        {
            bool enqued = false;

            if (TransmissionFile.CheckExclusiveAccess(filePath))
            {
                _transmissionFileList.Enqueue(new TransmissionFile(filePath));
                enqued = true;
            }

            return enqued;
        }

        /// <summary>
        /// Runs on the FileSystemWatcher's event thread. A file that is not accessible gets one
        /// more try after 4 seconds. If it still fails, the file is only logged as an alert and is
        /// not queued.
        /// </summary>
        private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            if (TransmissionFile.ValidFileName(e.FullPath))
            {
                try
                {
                    if (!EnqueueFile(e.FullPath))
                    {
                        Thread.Sleep(4000);
                        if (!EnqueueFile(e.FullPath))
                        {
                            ActivityLog.Append(
                                LogStatus.Alert,
                                LogCategory.Transmission,
                                LogEvent.InaccessibleFile,
                                "Fichier inaccessible.",
                                e.Name);
                        }
                    }
                }
                catch
                {
                    // Any exception while queuing rejects the file, unless the watcher was stopped
                    // meanwhile: the file then stays for the next start.
                    if (_transmissionFileList != null)
                    {
                        TransmissionFile.Reject(e.FullPath);
                    }
                }
            }
        }

        private void SendCurrentFiles()
        {
            _sending = true;

            do
            {
                WaitHandle[] handles = { _closeEvent, _transmissionFileList.Sem };
                // WaitAny returns the lowest signalled index, so a pending close beats queued
                // files.
                int hit = WaitHandle.WaitAny(handles);
                switch (hit)
                {
                    case 0:
                        _sending = false;
                        break;
                    case 1:
                        TransmitNextFile();
                        break;
                    default:
                        // Any other index is logged, and the thrown exception ends the sender
                        // thread.
                        ActivityLog.Append(LogStatus.Error, LogCategory.Transmission, LogEvent.InaccessibleFile,
                            "Comportement inattendu du \"WaitHandle\"", "");
                        throw new Exception();
                }
            } while (_sending);
        }

        private void TransmitNextFile()
        {
            try
            {
                // Peek leaves the file at the head, so a failed attempt retries that same file.
                TransmissionFile file = _transmissionFileList.Peek();

                if (TransmissionFile.CheckExclusiveAccess(file.Metadata.FilePath))
                {
                    if (file.Submit())
                    {
                        _transmissionFileList.Dequeue();
                    }
                    else
                    {
                        // WaitAny consumed one semaphore count, so releasing it wakes the loop
                        // again for this file. For example, two failed submits and then a success
                        // give three wakeups, two 3-second pauses and one Dequeue.
                        Thread.Sleep(3000);
                        _transmissionFileList.Sem.Release();
                    }
                }
                else
                {
                    ActivityLog.Append(LogStatus.Error, LogCategory.Transmission, LogEvent.InaccessibleFile,
                       "Fichier inaccessible lors de la transmission.", file.Metadata.FileName);
                     // An inaccessible file is dropped from the queue without being submitted.
                     _transmissionFileList.Dequeue();
                }
            }
            catch
            {
                Thread.Sleep(3000);
                _transmissionFileList.Sem.Release();
            }
        }

        public void Start()
        {
            _transmissionFileList = new TransmissionFileList(_repositoryPath);
            // The list exists before events are enabled because the Created handler enqueues into
            // it.
            _fileSystemWatcher.EnableRaisingEvents = true;
            _transmissionFileList.InitializeList();

            _senderThread = new Thread(new ThreadStart(SendCurrentFiles));
            _senderThread.Start();
        }

        public void Stop()
        {
            // The watcher is shut down first so no new files arrive while the sender finishes.
            // Join waits for the current file to finish, and setting the list to null is what the
            // handler's catch checks.
            _fileSystemWatcher.EnableRaisingEvents = false;
            _fileSystemWatcher.Dispose();
            _fileSystemWatcher = null;
            _closeEvent.Set();
            _senderThread.Join();
            _senderThread = null;
            _transmissionFileList.Clear();
            _transmissionFileList = null;
        }
    }
}
