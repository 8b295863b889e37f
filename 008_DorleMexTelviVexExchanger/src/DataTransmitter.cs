using System.Threading;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Patient;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// Queues the patient files of the source folder, those there at the start and those that
    /// arrive, and sends them in order on a thread of its own, as MainForm's manual send does.
    /// </summary>
    public class DataTransmitter
    {
        private const int RetryInterval = 3000;

        private readonly ManualResetEvent _stopEvent = new ManualResetEvent(false);
        private TransmissionFileList _transmissionFileList;
        private TransmissionFileWatcher _transmissionFileWatcher;
        private Thread _senderThread;

        /// <summary>
        /// A missing source folder or settings file raises its exception here.
        /// </summary>
        public void Start()
        {
            _transmissionFileList = new TransmissionFileList();
            _transmissionFileWatcher = new TransmissionFileWatcher(_transmissionFileList);
            _senderThread = new Thread(SendFiles);
            _senderThread.Start();
        }

        public void Stop()
        {
            _stopEvent.Set();
            _senderThread.Join();
        }

        private void SendFiles()
        {
            do
            {
                // The watcher locks the list while it adds to it.
                lock (_transmissionFileList)
                {
                    SendQueuedFiles();
                }
            } while (!_stopEvent.WaitOne(RetryInterval));
        }

        /// <summary>
        /// An accepted or refused file leaves the queue; when TelviVex can't be reached the head
        /// stays for the next round.
        /// </summary>
        private void SendQueuedFiles()
        {
            TransmissionFile transmissionFile;
            while ((transmissionFile = _transmissionFileList.Peek()) != null)
            {
                try
                {
                    transmissionFile.Submit();
                    _transmissionFileList.Dequeue();
                }
                catch (WebServiceSubmitException exception)
                {
                    TransmissionFileList.Reject(exception.FilePath());
                    _transmissionFileList.Dequeue();
                }
                catch (WebServiceException)
                {
                    return;
                }
            }
        }
    }
}
