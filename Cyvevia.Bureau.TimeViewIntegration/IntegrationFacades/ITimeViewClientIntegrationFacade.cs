namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewClientIntegrationFacade
    {
    }
}
