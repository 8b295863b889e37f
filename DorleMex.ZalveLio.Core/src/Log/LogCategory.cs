namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// Part of the program an activity log entry comes from.
    /// </summary>
    public enum LogCategory
    {
        Unknown,
        System,
        Transmission,
        Synchronization,
        Password
    }
}
