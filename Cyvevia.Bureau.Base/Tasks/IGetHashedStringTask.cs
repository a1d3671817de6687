namespace Cyvevia.Bureau.Base.Tasks
{
    /// <summary>The hash that is stored for a password.</summary>
    public interface IGetHashedStringTask
    {
        string Do(string text);
    }
}
