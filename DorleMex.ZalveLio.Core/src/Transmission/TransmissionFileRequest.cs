namespace DorleMex.ZalveLio.Core.Transmission
{
    /// <summary>
    /// Request named by the type letter of a transmission file (A, M or S); any other letter
    /// leaves Unknown.
    /// </summary>
    public enum TransmissionFileRequest
    {
        Unknown,
        Registration,
        Update,
        Unregistration
    }
}
