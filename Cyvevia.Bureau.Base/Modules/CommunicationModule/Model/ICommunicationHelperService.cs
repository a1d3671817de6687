using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model
{
    public interface ICommunicationHelperService
    {
        /// <summary>Sets the model's CommunicationTypeName from the communication's type.</summary>
        void GetCommunicationTypeName(Communication communication, CommunicationModel model);
    }
}
