using System.Threading;

namespace DorleMex.TelviVex.Exchanger
{
    /// <summary>
    /// Runs through a queue of files on a thread of its own, at the start and then every three
    /// seconds, until it is stopped.
    /// </summary>
    public abstract class QueueWorker
    {
        private const int RetryInterval = 3000;

        private readonly ManualResetEvent _stopEvent = new ManualResetEvent(false);
        private object _queue;
        private Thread _workerThread;

        /// <summary>
        /// A missing source folder or settings file raises its exception here.
        /// </summary>
        public void Start()
        {
            _queue = OpenQueue();
            _workerThread = new Thread(Work);
            _workerThread.Start();
        }

        public void Stop()
        {
            _stopEvent.Set();
            _workerThread.Join();
        }

        /// <summary>
        /// Builds the queue of the files already there and the watcher that adds those that arrive.
        /// </summary>
        protected abstract object OpenQueue();

        /// <summary>
        /// Handles the queued files in order, leaving the head queued when it is to be tried again.
        /// </summary>
        protected abstract void HandleQueuedFiles();

        private void Work()
        {
            do
            {
                // The watcher locks the queue while it adds to it.
                lock (_queue)
                {
                    HandleQueuedFiles();
                }
            } while (!_stopEvent.WaitOne(RetryInterval));
        }
    }
}
