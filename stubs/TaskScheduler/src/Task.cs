// Plain stand-in for the Windows Task Scheduler: a task is the text of its .job file, its
// schedule, shown and edited in a plain window.
using System.IO;
using System.Windows.Forms;

namespace TaskScheduler
{
    public class Task
    {
        public enum PropPages
        {
            Schedule
        }

        private readonly string _path;
        private string _schedule;

        internal Task(string path)
        {
            _path = path;
            _schedule = File.ReadAllText(path);
        }

        /// <summary>
        /// Shows the schedule in a modal window; OK keeps what was typed until Save.
        /// </summary>
        public void DisplayPropertySheet(PropPages page)
        {
            using (Form sheet = new Form())
            {
                TextBox schedule = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = _schedule };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                sheet.Text = Path.GetFileNameWithoutExtension(_path) + " - Planification";
                sheet.Controls.Add(schedule);
                sheet.Controls.Add(ok);
                sheet.AcceptButton = ok;
                if (sheet.ShowDialog() == DialogResult.OK)
                {
                    _schedule = schedule.Text;
                }
            }
        }

        public void Save()
        {
            File.WriteAllText(_path, _schedule);
        }

        /// <summary>
        /// Nothing to release: the file is read at the opening and written by Save.
        /// </summary>
        public void Close()
        {
        }
    }
}
