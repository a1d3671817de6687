namespace Cyvevia.Bureau.TimeViewIntegration.Helpers
{
    /// <summary>
    /// Gives the internal-operation helper for the bureau's country.
    /// </summary>
    public interface IInternalOperationLocalizationFactory
    {
        IInternalOperationBase GetInternalHelperClass();
    }
}
