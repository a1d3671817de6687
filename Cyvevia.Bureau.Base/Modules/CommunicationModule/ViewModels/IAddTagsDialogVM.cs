using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    /// <summary>Which address of the recipients a bulk e-mail goes to.</summary>
    public enum EMailType
    {
        EmailPrivate,
        EmailWork,
        Both
    }

    /// <summary>
    /// The dialog before a bulk e-mail: the address to use (EmailB = private, Email2B = work, or
    /// both) and the tags the sent communications get.
    /// </summary>
    public interface IAddTagsDialogVM
    {
        EMailType SelectedEMailType { get; set; }

        List<int> SelectedTagIds { get; }
    }
}
