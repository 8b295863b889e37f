using System.IO;
using System.Threading;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Transmission;
using DorleMex.ZalveLio.Supervisor.Data;
using DorleMex.ZalveLio.Supervisor.Properties;

namespace DorleMex.ZalveLio.Supervisor.Tracking
{
	/// <summary>
	/// Feeds new files from the Tracking folder into the queue and handles them one at a time on a
	/// dedicated thread.
	/// </summary>
	class TrackingFileWatcher
	{
		#region Constructor

		public TrackingFileWatcher(string repositoryPath) {
			if (!Directory.Exists(repositoryPath)) {
				EventLogger.AddError(Settings.Default.LogSourceName, "Dépôt des inscriptions introuvable.");
				throw new DirectoryNotFoundException();
			}

			_repositoryPath = repositoryPath;	
			_supervising = false;
			_trackingPath = Path.Combine(_repositoryPath, "Tracking");

			if (!Directory.Exists(_trackingPath)) Directory.CreateDirectory(_trackingPath);
			_fileSystemWatcher = new FileSystemWatcher(_trackingPath);
			_fileSystemWatcher.Created += new FileSystemEventHandler(fileSystemWatcher_Created);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Removes the queue head and deletes its file. Callers have just handled that head through
		/// Peek. The head is gone from the queue even when its file can't be deleted, so that
		/// failure is only logged and no retry of a missing head follows.
		/// </summary>
		private void DequeueList()
		{
			TrackingFile trackingFile = _trackingFileList.Dequeue();
			try {
				File.Delete(trackingFile.FilePath);
			}
			catch {
				EventLogger.AddError(Settings.Default.LogSourceName, "Fichier inaccessible : " + trackingFile.FileName + ".");
			}
		}

		private bool EnqueueFile(string filePath) {
			bool success = false;

			if (TrackingFile.CheckExclusiveAccess(filePath)) {
				_trackingFileList.Enqueue(new TrackingFile(filePath));
				success = true;
			}

			return success;
		}

		/// <summary>
		/// A file still being written fails the exclusive-access check. It gets one retry after 4
		/// seconds and is then dropped with only a log entry. Any other error deletes the file while
		/// the watcher runs.
		/// </summary>
		private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
		{
			if (TrackingFile.ValidFileName(e.FullPath)) {
				try {
					if (!EnqueueFile(e.FullPath)) {
						Thread.Sleep(4000);

						if (!EnqueueFile(e.FullPath)) {
							EventLogger.AddError(Settings.Default.LogSourceName, "Fichier inaccessible : " + e.Name + ".");
						}
					}
				}
				catch {
					// A stop during the retry leaves the list null: the file then stays for the
					// next start.
					if (_trackingFileList != null) {
						EventLogger.AddError(Settings.Default.LogSourceName, "Ficher de suivi erroné : " + e.Name + ".");
						File.Delete(e.FullPath);
					}
				}
			}
		}

		private void SuperviseCurrentFiles()
		{
			WaitHandle[] waitHandles;
			int eventReceived;
			_supervising = true;

			do {
				// The close event comes first because WaitAny returns the lowest index when
				// several handles are signalled, so a stop wins over pending files.
				waitHandles = new WaitHandle[2] { _closeEvent, _trackingFileList.Sem };
				eventReceived = WaitHandle.WaitAny(waitHandles);

				switch (eventReceived) {
					case 0:
						_supervising = false;
						break;
					case 1:
						SuperviseNextFile();
						break;
					default:
						ActivityLog.Append(LogStatus.Error, LogCategory.Unknown, LogEvent.Debugging, "Comportement inattendu du \"WaitHandle\"", "");
						throw new System.Exception();
				}
			} while (_supervising);
		}

		/// <summary>
		/// Runs once per semaphore signal. On a database failure or an exception it sleeps and
		/// re-releases the semaphore, so the same head file is retried. A locked file is logged and
		/// removed from both the queue and the disk.
		/// </summary>
		private void SuperviseNextFile() {
			try {
				TrackingFile trackingFile = _trackingFileList.Peek();

				if (TrackingFile.CheckExclusiveAccess(trackingFile.FilePath)) {
					// The file is deleted only after its row has been inserted.
					if (TrackingTableUpdater.Update(trackingFile)) {
						DequeueList();
					}
					else {
						Thread.Sleep(3000);
						_trackingFileList.Sem.Release();
					}
				}
				else {
					EventLogger.AddError(Settings.Default.LogSourceName, "Fichier inaccessible : " + trackingFile.FileName + ".");
					DequeueList();
				}
			}
			catch {
				Thread.Sleep(3000);
				_trackingFileList.Sem.Release();
			}
		}

		#endregion

		#region Public Methods

		public void Start()
		{
			_trackingFileList = new TrackingFileList(_repositoryPath);
			// Watching starts before the existing files are scanned, so files created during the
			// scan are not missed.
			_fileSystemWatcher.EnableRaisingEvents = true;

			_trackingFileList.InitializeList();

			_supervisorThread = new Thread(new ThreadStart(SuperviseCurrentFiles));
			_supervisorThread.Start();
		}

		public void Stop()
		{
			_fileSystemWatcher.EnableRaisingEvents = false;
			_fileSystemWatcher.Dispose();
			_fileSystemWatcher = null;

			// Setting the event wakes WaitAny. Join can then wait through a 3-second retry sleep.
			_closeEvent.Set();
			_supervising = false;
			_supervisorThread.Join();
			_supervisorThread = null;

			// Clear leaves the semaphore count as is, but Start always builds a new list.
			_trackingFileList.Clear();
			_trackingFileList = null;
		}

		#endregion

		#region Private Data

		private string _repositoryPath;
		private string _trackingPath;
		private bool _supervising;
		private TrackingFileList _trackingFileList;
		private Thread _supervisorThread;
		private FileSystemWatcher _fileSystemWatcher;
		private ManualResetEvent _closeEvent = new ManualResetEvent(false);

	#endregion
	}
}
