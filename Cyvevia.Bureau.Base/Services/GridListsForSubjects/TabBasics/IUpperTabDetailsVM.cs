using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    /// <summary>A person's detail view shown as preview or as an upper tab.</summary>
    public interface IUpperTabDetailsVM : IUpperTabItemVM
    {
        Person Subject { get; }

        bool HasChanges { get; }

        void Save();

        bool CanSave();

        void Dispose();

        bool IsDisposed { get; }
    }
}
