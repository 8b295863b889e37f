using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Patient;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// Queues the patient files of the source folder, those there at the start and those that
    /// arrive, and sends them in order on a thread of its own, as MainForm's manual send does.
    /// </summary>
    public class DataTransmitter : QueueWorker
    {
        private TransmissionFileList _transmissionFileList;
        private TransmissionFileWatcher _transmissionFileWatcher;

        protected override object OpenQueue()
        {
            _transmissionFileList = new TransmissionFileList();
            _transmissionFileWatcher = new TransmissionFileWatcher(_transmissionFileList);
            return _transmissionFileList;
        }

        /// <summary>
        /// An accepted or refused file leaves the queue; when TelviVex can't be reached the head
        /// stays for the next round.
        /// </summary>
        protected override void HandleQueuedFiles()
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
