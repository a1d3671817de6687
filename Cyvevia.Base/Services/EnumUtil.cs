using System;

namespace Cyvevia.Base.Services
{
    public static class EnumUtil
    {
        /// <summary>True when the value is one of the enum's named members.</summary>
        public static bool IsDefined<T>(T value) where T : struct
        {
            return Enum.IsDefined(typeof(T), value);
        }
    }
}
