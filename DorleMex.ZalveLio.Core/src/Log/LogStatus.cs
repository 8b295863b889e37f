namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// Severity of an activity log entry; Erreur is another name of Error.
    /// </summary>
    public enum LogStatus
    {
        Information,
        Alert,
        Error,
        Erreur = Error
    }
}
