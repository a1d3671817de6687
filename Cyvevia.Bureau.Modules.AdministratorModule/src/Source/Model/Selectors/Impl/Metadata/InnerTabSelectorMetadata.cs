/*
 * Holds seven string constants, each valued with its own identifier: six lower camel case words
 * from activities to document, plus SelectTemplate.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Selectors.Impl.Metadata
{
    public static class InnerTabSelectorMetadata
    {
        public const string activities = "activities";
        public const string basicInfo = "basicInfo";
        public const string programPaths = "programPaths";
        public const string communication = "communication";
        public const string agreement = "agreement";
        public const string document = "document";
        public const string SelectTemplate = "SelectTemplate";
    }
}
