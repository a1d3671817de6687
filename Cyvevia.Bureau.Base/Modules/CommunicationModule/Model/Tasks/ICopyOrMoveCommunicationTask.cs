using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks
{
    /// <summary>Copies or moves communications to another person the user picks.</summary>
    public interface ICopyOrMoveCommunicationTask
    {
        /// <summary>Copies the communications (with their document and person links) to the picked person, in the context given.</summary>
        void CopyCommuncation(IBureauDbContext context, string dialogTitle, Communication[] communications, int administratorId);

        /// <summary>Moves the communications to the picked person; false when the user cancels.</summary>
        bool MoveCommuncation(string dialogTitle, Communication[] communications, int administratorId);
    }
}
