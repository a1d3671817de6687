/*
 * Turns a save prompt into one of three callbacks. A valid person gets a Yes/No/Cancel question.
 * An invalid one gets a Yes/No close-anyway warning. Both messages name the person through Title.
 */
using System;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class AskIfUserWantsToSaveTask : IAskIfUserWantsToSaveTask
    {
        public void Do(string name, Action yes, Action no, Action cancel, bool isValid, string fullName)
        {
            if (!isValid)
            {
                InvalidSubjectAskIfClose(name, no, cancel, fullName);
                return;
            }
            var answer = YesNoCancel.Show(string.Format(ResourcesBureauBase.Do_You_Want_To_Save_Changes_Of, Title(name, fullName)),
                ResourcesBureauBase.Unsaved_Changes, YesNoCancelDialogResult.Yes, DialogServiceIconEnum.Question);
            // Any result other than Yes or No falls through to cancel.
            if (answer == YesNoCancelDialogResult.Yes) yes();
            else if (answer == YesNoCancelDialogResult.No) no();
            else cancel();
        }

        public void InvalidSubjectAskIfClose(string name, Action no, Action cancel, string fullName)
        {
            var answer = YesNo.Show(string.Format(ResourcesBureauBase.Can_Not_Be_Saved_Close_Anyway, Title(name, fullName)),
                ResourcesBureauBase.Unsaved_Changes, YesNoDialogResult.No, DialogServiceIconEnum.Warning);
            // Yes here means close without saving, so it runs no; any other answer keeps the
            // person open.
            if (answer == YesNoDialogResult.Yes) no();
            else cancel();
        }

        private static string Title(string name, string fullName)
        {
            // A null or empty name falls back to fullName.
            return string.IsNullOrEmpty(name) ? fullName : name;
        }
    }
}
