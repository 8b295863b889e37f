/*
 * Thread-safe FIFO of tracking files under the repository's tracking folder, paired with a
 * semaphore. Each Enqueue releases the semaphore once, so a consumer waits on Sem, then reads the
 * head. Peek and Dequeue return null on an empty queue rather than throwing. InitializeList fills
 * the queue from files already on disk.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using DorleMex.ZalveLio.Core;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Transmission;
using DorleMex.ZalveLio.Supervisor.Properties;

namespace DorleMex.ZalveLio.Supervisor.Tracking
{
	public class TrackingFileList
	{
		#region Constructor

		/// <summary>
		/// The repository must exist, while its tracking subfolder is created if missing.
		/// </summary>
		public TrackingFileList(string repositoryPath) {
			if (!Directory.Exists(repositoryPath)) {
				EventLogger.AddError(Settings.Default.LogSourceName, "Dépôt des inscriptions introuvable.");
				throw new DirectoryNotFoundException();
			}

			_repositoryPath = repositoryPath;
			_trackingPath = Path.Combine(_repositoryPath, Constants.TrackingPath);

			if (!Directory.Exists(_trackingPath)) Directory.CreateDirectory(_trackingPath);
			_queue = new Queue<TrackingFile>();
		}

		#endregion
		
		#region Methods
		
		public void InitializeList()
		{
			// Only top-level T*.xml files are read, then filtered by name and exclusive access.
			// Locked files are skipped.
			string[] fileNames = Directory.GetFiles(_trackingPath, "T*.xml", SearchOption.TopDirectoryOnly);

			foreach (string fileName in fileNames) {
				if (TrackingFile.ValidFileName(fileName) && TrackingFile.CheckExclusiveAccess(fileName)) {
					try {
						Enqueue(new TrackingFile(fileName));
					}
					catch (XmlException) {
						EventLogger.AddError(Settings.Default.LogSourceName, "Ficher de suivi erroné : " + fileName + ".");
						File.Delete(fileName);
					}
				}
			}
		}

		public void Clear()
		{
			lock (_syncObj) {
				_queue.Clear();
			}
		}

		#endregion

		#region Properties

		public Semaphore Sem {
			get { return _sem; }
		}

		#endregion

		#region Public Methods

		public TrackingFile Dequeue()
		{
			lock (_syncObj) {
				return (_queue.Count > 0) ? _queue.Dequeue() : null;
			}
		}

		public void Enqueue(TrackingFile trackingFile) {
			lock (_syncObj) {
				_queue.Enqueue(trackingFile);
				// Releasing inside the lock keeps the semaphore count in step with the queue
				// length. Release throws once 32767 items are pending.
				_sem.Release();
			}
		}

		public TrackingFile Peek()
		{
			lock (_syncObj) {
				return (_queue.Count > 0) ? _queue.Peek() : null;
			}
		}

		#endregion
		
		#region Private Data

		private string _repositoryPath;
		private string _trackingPath;
		private Queue<TrackingFile> _queue;
		/// <summary>
		/// With an initial count of 0, a waiter blocks until the first Enqueue.
		/// </summary>
		private Semaphore _sem = new Semaphore(0, 32767);
		private object _syncObj = new object();

		#endregion
	}
}
