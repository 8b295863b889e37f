namespace DorleMex.TelviVex.Core.Log
{
    /// <summary>
    /// Severity of a log entry.
    /// </summary>
    public enum LogStatus
    {
        Information,
        Warning,
        Error
    }
}
