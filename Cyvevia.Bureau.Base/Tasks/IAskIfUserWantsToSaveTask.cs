using System;

namespace Cyvevia.Bureau.Base.Tasks
{
    /// <summary>Asks whether unsaved changes of a person are saved before leaving it.</summary>
    public interface IAskIfUserWantsToSaveTask
    {
        /// <summary>
        /// Asks Yes / No / Cancel about the changes of the named person and runs the matching
        /// action; an invalid person (isValid false) cannot be saved, so the user is told so and
        /// can only discard (no) or stay (cancel).
        /// </summary>
        void Do(string name, Action yes, Action no, Action cancel, bool isValid, string fullName);

        /// <summary>Tells that the person cannot be saved and asks whether it is closed anyway (no) or kept (cancel).</summary>
        void InvalidSubjectAskIfClose(string name, Action no, Action cancel, string fullName);
    }
}
