namespace Cyvevia.Bureau.Integration.Common.Entities
{
    /// <summary>The outcome of an integration action; Message says what went wrong.</summary>
    public class IntegrationActionResultEntities
    {
        public bool Result { get; set; }

        public string Message { get; set; }
    }
}
