using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
    /// <summary>Base of the inner tabs: holds the subject and calls OnSubjectChanged when it is set.</summary>
    public abstract class InnerTabTabBaseVM : ViewModelBase, IInnerTabVM
    {
        private Person subject;

        public Person Subject
        {
            get { return subject; }
            set
            {
                subject = value;
                RaisePropertyChanged("Subject");
                OnSubjectChanged();
            }
        }

        protected virtual void OnSubjectChanged()
        {
        }
    }
}
