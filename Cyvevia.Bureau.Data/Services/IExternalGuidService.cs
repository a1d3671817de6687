using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services
{
    public interface IExternalGuidService
    {
        /// <summary>
        /// The GUID by which other systems know the entity of the given kind and id.
        /// </summary>
        string FindGuid(ExternalGuidTypeEnum guidType, int id);
    }
}
