using System.Linq;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl
{
    /// <summary>
    /// The user picks a person; a copy registers new communications (with their people, documents
    /// and tags) on that person, a move registers the communications themselves on that person.
    /// </summary>
    public class CopyOrMoveCommunicationTask : ICopyOrMoveCommunicationTask
    {
        private readonly ISetupConfigurator configurator;

        public CopyOrMoveCommunicationTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// The caller owns the context. All copies are saved in a single SaveChanges.
        /// </summary>
        public void CopyCommuncation(IBureauDbContext context, string dialogTitle, Communication[] communications, int administratorId)
        {
            var target = PickPerson(context, dialogTitle);
            // If the picker is cancelled, nothing changes.
            if (target == null) return;
            foreach (var communication in communications)
            {
                // No Id is set, so each copy is inserted as a new row. It takes the given
                // administrator, not the original's.
                var copy = new Communication
                {
                    PersonFk = target.Id,
                    AdministratorFk = administratorId,
                    Date = communication.Date,
                    UpdatedDate = communication.UpdatedDate,
                    Title = communication.Title,
                    Text = communication.Text,
                    IsSent = communication.IsSent,
                    CommunicationTypeFk = communication.CommunicationTypeFk
                };
                foreach (var person in communication.CommunicationPerson)
                    copy.CommunicationPerson.Add(new CommunicationPerson { PersonFk = person.PersonFk, EmailAddress = person.EmailAddress, EmailAddressTypeFk = person.EmailAddressTypeFk });
                foreach (var document in communication.Documents_Communications)
                    copy.Documents_Communications.Add(new Documents_Communication { DocumentFk = document.DocumentFk, IsOriginalEmailFile = document.IsOriginalEmailFile });
                foreach (var tag in communication.ItemTags)
                    copy.ItemTags.Add(tag);
                context.Communications.Add(copy);
            }
            context.SaveChanges();
        }

        public bool MoveCommuncation(string dialogTitle, Communication[] communications, int administratorId)
        {
            // Unlike a copy, a move creates and disposes its own context.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var target = PickPerson(context, dialogTitle);
                if (target == null) return false;
                // Only the ids are used, and the rows are reloaded in this context. Ids that are
                // no longer stored are skipped.
                var ids = communications.Select(x => x.Id).ToList();
                foreach (var stored in context.Communications.Where(x => ids.Contains(x.Id)).ToList())
                {
                    stored.PersonFk = target.Id;
                }
                context.SaveChanges();
                // This returns true even when none of the ids was found.
                return true;
            }
        }

        private Person PickPerson(IBureauDbContext context, string dialogTitle)
        {
            // Every person is loaded for the picker.
            var picker = new PersonPickerVM(configurator, context.People.ToList());
            ShowDialogDefault.ShowDialog<PersonPickerView>(picker, new DialogOptions { DialogTitle = dialogTitle });
            // Only a boxed true counts as confirmed; null or false gives no person.
            return Equals(picker.ReturnedOnClose, true) ? picker.SelectedPerson : null;
        }
    }
}
