namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// Part of the program an activity log entry comes from; Soumission is another name of
    /// Transmission.
    /// </summary>
    public enum LogCategory
    {
        Unknown,
        System,
        Transmission,
        Synchronization,
        Password,
        Soumission = Transmission
    }
}
