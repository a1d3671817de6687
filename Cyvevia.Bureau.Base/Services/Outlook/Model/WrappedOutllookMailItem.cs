/*
 * Builds a bulk mail and records it in the database once Outlook sends it. The constructor copies
 * the recipients, creates the draft, attaches the Sent handler and then shows the draft.
 * RegisterCommunications runs later from that handler. It reads the subject and body from the mail
 * at send time, so edits made in the open window are what get stored. It saves every communication
 * with one SaveChanges and only then raises WrapperExecuted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Outlook;
using Unity;

namespace Cyvevia.Bureau.Base.Services.Outlook.Model
{
    /// <summary>
    /// A bulk e-mail: opens a new Outlook mail from the logged-in user with the recipients' addresses
    /// as blind copies. When Outlook reports it sent, each recipient (person id) gets the mail
    /// registered as a sent communication, tagged with the chosen tags, and WrapperExecuted is
    /// raised.
    /// </summary>
    public class WrappedOutllookMailItem
    {
        private readonly IUnityContainer container;
        private readonly int userId;
        private readonly List<KeyValuePair<int, string>> recipients;
        private readonly List<int> tagIds;
        private readonly MailItem mail;

        public WrappedOutllookMailItem(IUnityContainer container, string fromEmail, int userId,
            IEnumerable<KeyValuePair<int, string>> recipients, List<int> tagIds)
        {
            this.container = container;
            this.userId = userId;
            // ToList takes a snapshot, so later changes to the caller's sequence do not change who
            // gets registered. A null sequence throws here.
            this.recipients = recipients.ToList();
            // A null list counts as no tags; the Contains filter below then matches nothing.
            this.tagIds = tagIds ?? new List<int>();
            mail = new OutlookApplication().CreateMail(fromEmail);
            mail.Bcc.AddRange(this.recipients.Select(x => x.Value));
            // The handler is attached before Display, so a send from the displayed window is
            // caught.
            mail.Sent += (s, e) => RegisterCommunications();
            mail.Display();
        }

        public event Action<object> WrapperExecuted;

        public MailItem Mail
        {
            get { return mail; }
        }

        private void RegisterCommunications()
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // One timestamp is taken for the whole batch, so every row gets the same Date and
                // UpdatedDate.
                var now = DateTime.Now;
                // The tags are loaded once, and the same tag entities are added to every
                // communication.
                var tags = context.ItemTags.Where(x => tagIds.Contains(x.Id)).ToList();
                foreach (var recipient in recipients)
                {
                    var communication = new Communication
                    {
                        PersonFk = recipient.Key,
                        AdministratorFk = userId,
                        Date = now,
                        UpdatedDate = now,
                        Title = mail.Subject,
                        Text = mail.Body,
                        IsSent = true
                    };
                    // The recipient's key is both this row's PersonFk and the communication's, and
                    // its address is stored with the To address type.
                    communication.CommunicationPerson.Add(new CommunicationPerson
                    {
                        PersonFk = recipient.Key,
                        EmailAddress = recipient.Value,
                        EmailAddressTypeFk = (int)EmailAddressTypesEnum.To
                    });
                    tags.ForEach(communication.ItemTags.Add);
                    context.Communications.Add(communication);
                }
                // If saving throws, WrapperExecuted is not raised.
                context.SaveChanges();
            }
            WrapperExecuted?.Invoke(this);
        }
    }
}
