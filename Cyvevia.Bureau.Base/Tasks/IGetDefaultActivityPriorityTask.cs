namespace Cyvevia.Bureau.Base.Tasks
{
    /// <summary>The priority a new activity starts with.</summary>
    public interface IGetDefaultActivityPriorityTask
    {
        int Do();
    }
}
