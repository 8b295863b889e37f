// Plain stand-in for the Windows Task Scheduler: the scheduled tasks are the <name>.job files of
// a Tasks folder beside the program.
using System;
using System.IO;

namespace TaskScheduler
{
    public class ScheduledTasks : IDisposable
    {
        internal static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tasks"); }
        }

        /// <summary>
        /// The file names of the tasks, such as "My Task.job".
        /// </summary>
        public string[] GetTaskNames()
        {
            if (!Directory.Exists(Folder))
            {
                return new string[0];
            }
            return Array.ConvertAll(Directory.GetFiles(Folder, "*.job"), Path.GetFileName);
        }

        public Task OpenTask(string name)
        {
            return new Task(Path.Combine(Folder, name));
        }

        /// <summary>
        /// Nothing to release: the folder is read on each call.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
