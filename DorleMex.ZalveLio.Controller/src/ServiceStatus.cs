namespace DorleMex.ZalveLio.Controller
{
    /// <summary>
    /// State of a service as ExchangerController reports it; NotFound covers every other state
    /// and a service that can't be reached.
    /// </summary>
    public enum ServiceStatus
    {
        Running,
        Stopped,
        NotFound
    }
}
