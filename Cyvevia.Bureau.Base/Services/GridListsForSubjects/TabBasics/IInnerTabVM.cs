using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    /// <summary>An inner tab of a person's detail view; it shows its Subject.</summary>
    public interface IInnerTabVM : ISubjectHolder
    {
    }
}
