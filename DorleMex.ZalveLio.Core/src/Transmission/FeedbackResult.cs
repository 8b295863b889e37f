namespace DorleMex.ZalveLio.Core.Transmission
{
    /// <summary>
    /// Outcome of a reply of the ministry's service; an identifier other than Question or Erreur
    /// leaves Unknown.
    /// </summary>
    public enum FeedbackResult
    {
        Unknown,
        Success,
        QuestionAsked,
        Error
    }
}
