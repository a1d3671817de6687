using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks
{
    /// <summary>Opens the stored original e-mail file of a communication.</summary>
    public interface IShowOriginalEmailTask
    {
        void Do(Communication communication);
    }
}
