/*
 * Holds the constants container and Do, each valued with its identifier. Do matches the method of
 * IShowPreviewTask.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl.Metadata
{
    public static class ShowPreviewTaskMetadata
    {
        public const string container = "container";
        public const string Do = "Do";
    }
}
