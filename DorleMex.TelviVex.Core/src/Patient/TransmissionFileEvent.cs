namespace DorleMex.TelviVex.Core.Patient
{
    /// <summary>
    /// Event named by a patient file's Evenement; Insert, Update and Delete are other names of
    /// Added, Updated and Removed. An unknown Evenement leaves System.
    /// </summary>
    public enum TransmissionFileEvent
    {
        System,
        Added,
        Updated,
        Removed,
        Insert = Added,
        Update = Updated,
        Delete = Removed
    }
}
