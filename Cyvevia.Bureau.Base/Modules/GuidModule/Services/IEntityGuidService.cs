using System.Collections.Generic;
using Cyvevia.Base.Enums;

namespace Cyvevia.Bureau.Base.Modules.GuidModule.Services
{
    /// <summary>The GUIDs by which entities are known to other systems.</summary>
    public interface IEntityGuidService
    {
        string Get(GuidEntity entity, int id);

        IEnumerable<string> Get(GuidEntity entity, List<int> ids);
    }
}
