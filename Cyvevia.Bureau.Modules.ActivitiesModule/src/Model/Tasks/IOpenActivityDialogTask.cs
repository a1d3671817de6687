/*
 * Declares the contract for opening an activity dialog, either starting from a client Person or
 * from an existing Activity entity; both overloads return a bool.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks
{
    public interface IOpenActivityDialogTask
    {
        /// <summary>
        /// Every trailing parameter defaults to null, so callers may pass only the context and
        /// client.
        /// </summary>
        bool Do(IBureauDbContext context, Person client,
            ICommand deleteActivityCommand = null, 
            System.Action<IActivityItemVM> createCommunicationAction = null, 
            string title = null, string text = null);

        bool Do(IBureauDbContext context, Activity activityObject, 
            bool isClientVisible, 
            System.Action<IActivityItemVM> createCommunicationAction = null);
    }
}
