namespace Cyvevia.Base.DataTypes
{
    /// <summary>
    /// Ids of the access levels a person can have (the AccessLevelTypes table).
    /// </summary>
    public enum AccessLevelTypesEnum
    {
        Administrator = 1
    }
}
