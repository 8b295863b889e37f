namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// Severity of an activity log entry.
    /// </summary>
    public enum LogStatus
    {
        Information,
        Alert,
        Error
    }
}
