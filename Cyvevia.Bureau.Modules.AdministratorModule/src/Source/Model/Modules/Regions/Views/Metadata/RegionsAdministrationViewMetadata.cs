/*
 * Holds string constants naming four members of the regions administration view. Each value equals
 * its identifier, for example FindVisualChild maps to "FindVisualChild".
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.Views.Metadata
{
    public static class RegionsAdministrationViewMetadata
    {
        public const string EditableTextBlock_KeyDown = "EditableTextBlock_KeyDown";
        public const string FindVisualChild = "FindVisualChild";
        public const string EditableTextBlockMouseDoubleClick = "EditableTextBlockMouseDoubleClick";
        public const string ListBoxOnSelectionChanged = "ListBoxOnSelectionChanged";
    }
}
