namespace DorleMex.TelviVex.Core.Log
{
    /// <summary>
    /// Severity of a log entry; Info is another name of Information.
    /// </summary>
    public enum LogStatus
    {
        Information,
        Warning,
        Error,
        Info = Information
    }
}
