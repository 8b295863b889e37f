using System.IO;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Prescription;
using DorleMex.TelviVex.Exchanger.Data;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// Queues the prescription request files of the source folder and, on a thread of its own,
    /// fetches each one's prescriptions from TelviVex and stores them in the database.
    /// </summary>
    public class DataReceiver : QueueWorker
    {
        private ReceptionFileList _receptionFileList;
        private ReceptionFileWatcher _receptionFileWatcher;

        protected override object OpenQueue()
        {
            _receptionFileList = new ReceptionFileList();
            _receptionFileWatcher = new ReceptionFileWatcher(_receptionFileList);
            return _receptionFileList;
        }

        /// <summary>
        /// A refusal or a failed insert rejects the file; when TelviVex or the database can't be
        /// reached the head stays for the next round.
        /// </summary>
        protected override void HandleQueuedFiles()
        {
            ReceptionFile receptionFile;
            while ((receptionFile = _receptionFileList.Peek()) != null)
            {
                try
                {
                    receptionFile.Receive();
                    int count = PrescriptionTableUpdater.Insert(receptionFile);
                    ReceptionActivityLog.Append(LogStatus.Information, count, "Prescriptions reçues.", Path.GetFileName(receptionFile.FilePath), receptionFile.Nam);
                    receptionFile.MoveToSubmited();
                    _receptionFileList.Dequeue();
                }
                catch (WebServiceReceiveException exception)
                {
                    ReceptionFileList.Reject(exception.FilePath());
                    _receptionFileList.Dequeue();
                }
                catch (DbSqlException exception)
                {
                    ReceptionFileList.Reject(exception.FilePath());
                    _receptionFileList.Dequeue();
                }
                catch (DbConnectionException)
                {
                    return;
                }
                catch (WebServiceException)
                {
                    return;
                }
            }
        }
    }
}
