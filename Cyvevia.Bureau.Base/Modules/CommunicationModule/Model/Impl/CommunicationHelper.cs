using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl
{
    public class CommunicationHelper : ICommunicationHelper
    {
        public IEnumerable<CommunicationPerson> GetCommunicationContactPersons(Communication communication)
        {
            // Contact entries without a linked person are left out.
            return communication.CommunicationPerson
                .Where(x => x.Person != null && x.EmailAddressTypeFk == (int)EmailAddressTypesEnum.Contact)
                .ToList();
        }

        public string GetCommunicationPersonEmailAddressesAsString(Communication communication, EmailAddressTypesEnum type)
        {
            // Empty addresses are skipped. For example, two addresses give "A; B", and none gives
            // an empty string.
            return string.Join("; ", communication.CommunicationPerson
                .Where(x => x.EmailAddressTypeFk == (int)type && !string.IsNullOrEmpty(x.EmailAddress))
                .Select(x => x.EmailAddress));
        }
    }
}
