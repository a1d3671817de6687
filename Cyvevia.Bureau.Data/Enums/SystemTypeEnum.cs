namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>Who made a logged change: a user of the program.</summary>
    public enum SystemTypeEnum
    {
        User
    }
}
