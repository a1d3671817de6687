using System;

namespace Cyvevia.Base.Services
{
    public static class GuidHelper
    {
        /// <summary>A new GUID in its usual text form, for an entity's GuidIdentifier.</summary>
        public static string GetNewGuid()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
