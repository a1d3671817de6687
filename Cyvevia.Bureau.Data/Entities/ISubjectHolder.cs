using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Entities
{
    /// <summary>
    /// Something that shows or edits one person (the subject), such as an inner tab of a detail
    /// view.
    /// </summary>
    public interface ISubjectHolder
    {
        Person Subject { get; set; }
    }
}
