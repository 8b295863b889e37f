namespace DorleMex.TelviVex.Core.Patient
{
    /// <summary>
    /// Event named by a patient file's Evenement; an unknown Evenement leaves System.
    /// </summary>
    public enum TransmissionFileEvent
    {
        System,
        Insert,
        Update,
        Delete
    }
}
