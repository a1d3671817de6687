namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An access level of a person (ids in Cyvevia.Base.DataTypes.AccessLevelTypesEnum).
    /// </summary>
    public class AccessLevelType
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
