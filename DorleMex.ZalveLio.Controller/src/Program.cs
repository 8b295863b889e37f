using System;
using System.Windows.Forms;

namespace DorleMex.ZalveLio.Controller
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Modal dialog without Application.Run; the process ends as soon as it closes.
            new OptionsForm().ShowDialog();
        }
    }
}
