/*
 * Common step view model contract with a bindable ProcessNext flag; the export type, health check
 * and report view models extend it.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace TimeViewImporter.ViewModels
{
    public interface IBaseVm
    {
        IBoundProperty<bool> ProcessNext { get; set; }
    }
}
