namespace Cyvevia.Bureau.Integration.Common.Enums
{
    /// <summary>
    /// Outcome of an integration call. Callers name success Ok or Success and failure Error or
    /// Failed; each pair is one value, so every check sees every result.
    /// </summary>
    public enum BureauIntegrationResultEnum
    {
        Ok,
        Error,
        Success = Ok,
        Failed = Error
    }
}
