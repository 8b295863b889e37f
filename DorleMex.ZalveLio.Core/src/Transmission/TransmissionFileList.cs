using System.Collections.Generic;
using System.IO;
using System.Threading;
using DorleMex.ZalveLio.Core.Exceptions;

namespace DorleMex.ZalveLio.Core.Transmission
{
    public class TransmissionFileList
    {
        private string _repositoryPath;
        private Queue<TransmissionFile> _queue;
        /// <summary>
        /// Each Release matches one queued file, so a consumer waits on Sem before Peek. Clear and
        /// Dequeue do not take the count back, so the count can exceed the queue length and Peek
        /// can then return null.
        /// </summary>
        private Semaphore _sem = new Semaphore(0, 32767);

        // lock objects
        object _syncObj = new object();

        public TransmissionFileList(string repositoryPath)
        {
            if (!Directory.Exists(repositoryPath))
            {
                throw new MissingConfigurationException();
            }

            _repositoryPath = repositoryPath;
            _queue = new Queue<TransmissionFile>();
        }

        public void Clear()
        {
            lock (_syncObj)
            {
                _queue.Clear();
            }
        }

        /// <summary>
        /// Remove a file from the queue
        /// </summary>
        public void Dequeue()
        {
            lock (_syncObj)
            {
                if (_queue.Count > 0)
                {
                    _queue.Dequeue();
                }
            }
        }

        /// <summary>
        /// Add a file to the queue
        /// </summary>
        public void Enqueue(TransmissionFile transmissionFile)
        {
            lock (_syncObj)
            {
                _queue.Enqueue(transmissionFile);
                // Release is done inside the lock, so a woken consumer never sees the count raised
                // before the item is queued. More than 32767 pending releases throw
                // SemaphoreFullException.
                _sem.Release();
            }
        }

        /// <summary>
        /// Get the list of files to transmit
        /// </summary>
        public void InitializeList()
        {
            // Get all XML files
            string[] files = Directory.GetFiles(_repositoryPath, "*.xml", SearchOption.TopDirectoryOnly);

            // Files that are badly named or still held open are skipped without rejection and
            // picked up on a later scan.
            foreach (string filePath in files)
            {
                // Check if filename is valid and file is not being used by another application
                if (TransmissionFile.ValidFileName(filePath) && TransmissionFile.CheckExclusiveAccess(filePath))
                {
                    try
                    {
                        // Create a TransmissionFile from the filepath and add it to the queue
                        Enqueue(new TransmissionFile(filePath));
                    }
                    catch (MetadataException ex)
                    {
                        // Move to rejected folder and write to log file
                        TransmissionFile.Reject(ex.FilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Semaphore instance
        /// </summary>
        public Semaphore Sem
        {
            get { return _sem; }
        }

        /// <summary>
        /// Get first item in the queue without removing it
        /// </summary>
        public TransmissionFile Peek()
        {
            lock (_syncObj)
            {
                return _queue.Count > 0 ? _queue.Peek() : null;
            }
        }
    }
}
