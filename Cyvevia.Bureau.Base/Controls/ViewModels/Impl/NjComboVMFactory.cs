/*
 * Builds a combo box view model for a ComboBoxType by reading the matching reference rows through
 * a database context that is resolved from the container for this call and disposed when it ends.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Unity;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    /// <summary>Reads the rows of the asked reference table, in id order (the active administrators by name).</summary>
    public class NjComboVMFactory : INjComboVMFactory
    {
        private readonly IUnityContainer container;

        public NjComboVMFactory(IUnityContainer container)
        {
            this.container = container;
        }

        public INjComboVM GetComboBoxVM(ComboBoxType type)
        {
            // Each call gets its own context; ToList runs the query before the using block
            // disposes the context, so the view model holds plain in-memory lists.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                switch (type)
                {
                    case ComboBoxType.ActivityStatus:
                        return new NjComboVM(context.ActivityStatuses.OrderBy(x => x.Id).ToList());
                    case ComboBoxType.ActivityPriority:
                        return new NjComboVM(context.ActivityPriorities.OrderBy(x => x.Id).ToList());
                    case ComboBoxType.ComboBoxAdministrator:
                        return new NjComboVM(context.Administrators.Where(x => x.IsActiveAdministrator).OrderBy(x => x.AdministratorFullName).ToList());
                    // Any ComboBoxType without a case here throws instead of giving an empty list.
                    default:
                        throw new ArgumentOutOfRangeException(nameof(type));
                }
            }
        }
    }
}
