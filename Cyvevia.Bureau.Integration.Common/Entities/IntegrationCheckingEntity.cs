namespace Cyvevia.Bureau.Integration.Common.Entities
{
    /// <summary>One finding of a check made before an integration change: an error or a warning.</summary>
    public class IntegrationCheckingEntity
    {
        public string Message { get; set; }
    }
}
