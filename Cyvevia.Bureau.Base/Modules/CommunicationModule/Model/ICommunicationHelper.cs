using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model
{
    public interface ICommunicationHelper
    {
        /// <summary>The contact persons of the communication (its people with a person record, other than to/from).</summary>
        IEnumerable<CommunicationPerson> GetCommunicationContactPersons(Communication communication);

        /// <summary>The e-mail addresses of the communication's people in the role, joined with "; ".</summary>
        string GetCommunicationPersonEmailAddressesAsString(Communication communication, EmailAddressTypesEnum type);
    }
}
