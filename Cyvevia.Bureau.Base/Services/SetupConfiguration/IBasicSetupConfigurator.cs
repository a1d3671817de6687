namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// The factories for bindable properties and collections; every ISetupConfigurator is one.
    /// </summary>
    public interface IBasicSetupConfigurator
    {
        IBoundProperty<T> Create<T>();

        IBoundCollection<T> CreateCollection<T>();
    }
}
