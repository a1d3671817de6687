// Namespaces that the generated metadata of ClientOperationsViewModel and AssignmentsViewModel
// import. The module's events (CheckPointInstanceActiveEvent and the view models' EventHandler
// events) are declared beside their classes, and no file names a type of the bureau base's
// Source.Services, so both are declared without types (a namespace without types exists only in
// the assembly that declares it, hence here).
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Events
{
}

namespace Cyvevia.Bureau.Base.Source.Services
{
}
