using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Integration.Common.Entities;

namespace Cyvevia.Bureau.Integration.Common.Helpers
{
    /// <summary>Shows the findings and results of integration checks and actions to the user.</summary>
    public static class ResultMessageHelper
    {
        /// <summary>
        /// Errors are shown and give false; warnings are asked as a question whose Yes gives true.
        /// </summary>
        public static bool ShowErrorOrQuestionMessage(List<IntegrationCheckingEntity> checkingEntities, bool isError)
        {
            var text = string.Join("\n", checkingEntities.Select(x => x.Message));
            if (isError)
            {
                DialogProvider.MessageBox.Ok.Show(text, "TimeView", DialogServiceIconEnum.Error);
                return false;
            }

            return DialogProvider.MessageBox.YesNo.Show(text + "\n\nContinue?", "TimeView",
                DialogProvider.MessageBox.YesNoDialogResult.No, DialogServiceIconEnum.Question) == DialogProvider.MessageBox.YesNoDialogResult.Yes;
        }

        public static void ShowErrorMessage(IntegrationActionResultEntities result)
        {
            DialogProvider.MessageBox.Ok.Show(result.Message, "TimeView", DialogServiceIconEnum.Error);
        }
    }
}
