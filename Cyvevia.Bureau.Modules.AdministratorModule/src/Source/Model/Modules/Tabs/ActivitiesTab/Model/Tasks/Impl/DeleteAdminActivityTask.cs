/*
 * Asks the user to confirm removing an activity, with Yes as the default button, and deletes it
 * through the supplied facade only when Yes is chosen. The result is true only after
 * DeleteActivity returns. A No answer gives false, and any exception is shown in an error dialog
 * that does not close by itself, which also gives false.
 */
using System;

using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Impl {
    public class DeleteAdminActivityTask : IDeleteAdminActivityTask {
        public bool Do(IActivityDataFacade activityDataFacade, Activity activity) {
            bool retVal = false;
            try {
                string question = ResourcesAdministrator.Are_You_Sure_You_Want_To_Remove_This_Activity;

                MessageBox.YesNoDialogResult result = MessageBox.YesNo.Show(question, ResourcesAdministrator.Remove_Activity,
                    MessageBox.YesNoDialogResult.Yes, DialogServiceIconEnum.Question);

                if (MessageBox.YesNoDialogResult.Yes == result) {
                    activityDataFacade.DeleteActivity(activity);

                    retVal = true;
                }
            } catch (Exception ex) {
                MessageBox.Ok.Show(ex.Message, ResourcesAdministrator.Remove_Activity, DialogServiceIconEnum.Error, autoClose: false);
            }
            return retVal;
        }
    }
}
