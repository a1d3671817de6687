/*
 * Names five template keys as compile-time constants and wraps four of them in PropertyPath
 * objects for binding; SelectTemplate has a constant but no path property.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Selector.Metadata
{
    public static class CustomFieldEditorSelectorMetadata
    {
        /// <summary>
        /// Because these strings are const, they can appear in attributes and switch labels, and
        /// they are copied into calling assemblies at compile time.
        /// </summary>
        public const string TextTemplate = "TextTemplate";
        public const string ListTemplate = "ListTemplate";
        public const string DateTemplate = "DateTemplate";
        public const string BooleanTemplate = "BooleanTemplate";
        public const string SelectTemplate = "SelectTemplate";
        public static PropertyPath TextTemplatePath => new PropertyPath(TextTemplate);
        public static PropertyPath ListTemplatePath => new PropertyPath(ListTemplate);
        public static PropertyPath DateTemplatePath => new PropertyPath(DateTemplate);
        public static PropertyPath BooleanTemplatePath => new PropertyPath(BooleanTemplate);
    }
}
