using DorleMex.ZalveLio.Core.Synchronization;

namespace DorleMex.ZalveLio.Synchronizer
{
    /// <summary>
    /// The scheduled task's program: downloads the GMF's patient list once.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            PatientListReceiver.Receive();
        }
    }
}
