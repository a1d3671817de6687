/*
 * Extends the editor view model for a custom field with an integer Id, a collection of combo box
 * item strings and a CustomFieldTypeEnum type.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors
{
    public interface ICustomFieldEditorVM : IEditorVM
    {
        int Id { get; set; }
        ICollection<string> ComboBoxItems { get; set; }
        CustomFieldTypeEnum Type { get; set; }
    }
}
