using System;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data
{
    /// <summary>
    /// The source that changes made on this thread are logged under: who makes them (system type,
    /// id and name) and in which part of the system. ResetSystemPart ends the part.
    /// </summary>
    public static class PropertyLoggingSource
    {
        [ThreadStatic] private static SystemTypeEnum systemType;
        [ThreadStatic] private static int sourceId;
        [ThreadStatic] private static string sourceName;
        [ThreadStatic] private static SystemPartTypeEnum? systemPart;

        public static void SetLogSource(SystemTypeEnum type, int id, string name)
        {
            systemType = type;
            sourceId = id;
            sourceName = name;
        }

        public static void SetSystemPart(SystemPartTypeEnum part)
        {
            systemPart = part;
        }

        public static void ResetSystemPart()
        {
            systemPart = null;
        }
    }
}
