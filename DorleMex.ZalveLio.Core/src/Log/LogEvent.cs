namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// What an activity log entry records.
    /// </summary>
    public enum LogEvent
    {
        Unknown,
        Registration,
        Confirmation,
        Cancellation,
        Update,
        Unregistration,
        Reception,
        Debugging,
        InaccessibleFile
    }
}
