/*
 * Applies one custom field value to a person during a group update. Decorate looks for the
 * person's custom field whose definition key equals Id. If there is none, it creates one through
 * the entity factory and attaches it. It then writes the editor's new value into that field as
 * text.
 */
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class CustomFieldEditorVM : EditorVM, ICustomFieldEditorVM
    {
        private readonly IEntityFactory entityFactory;

        public CustomFieldEditorVM(IUnityContainer container)
        {
            entityFactory = container.Resolve<IEntityFactory>();
        }

        public int Id { get; set; }
        public ICollection<String> ComboBoxItems { get; set; }
        public CustomFieldTypeEnum Type { get; set; }

        public override void Decorate(Person person, bool isTestRun)
        {
            // SingleOrDefault throws if the person holds more than one field with this definition
            // key. No match yields null, which leads to creating the field below.
            var customField = person.CustomFields.SingleOrDefault(x => x.CustomFieldDefinitionFk == Id);
            if (customField == null)
            {
                customField = entityFactory.Create<CustomField>();
                customField.CustomFieldDefinitionFk = Id;
                person.CustomFields.Add(customField);
            }

            // A null new value stores null in the field; any other value is stored through
            // ToString.
            customField.Value = NewValueB.Value != null ? NewValueB.Value.ToString() : null;
        }
    }
}
