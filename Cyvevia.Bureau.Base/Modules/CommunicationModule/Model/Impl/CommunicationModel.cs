using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl
{
    /// <summary>One row of a communication list: the communication and what the list shows of it.</summary>
    public class CommunicationModel : ViewModelBase
    {
        private readonly IUnityContainer container;

        public CommunicationModel(IUnityContainer container)
        {
            this.container = container;
        }

        public Person Client { get; set; }
        public Communication CommunicationObject { get; set; }
        public string CommunicationTypeName { get; set; }
        public bool IsFilesAttched { get; set; }
        public string EmailSentOrGetString { get; set; }
        public string EmailSentOrGetIconPath { get; set; }
        public bool HasAttachment { get; set; }
        public string AttachmentIconPath { get; set; }
        public string ContactPersonsNames { get; set; }
        public string ToEmailAddresses { get; set; }
        public string FromEmailAddresses { get; set; }
        /// <summary>Set on a row standing for several identical communications sent at once.</summary>
        public bool IsMassMail { get; set; }
    }
}
