/*
 * Holds one client row of the group update: its id, name, e-mail addresses, selection flag and the
 * outcome of the last run. The TagAs methods set the status text from resources and either set or
 * clear the comment. All of them except TagAsIgnored also stamp the current local time.
 */
using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl
{
    class SelectedClientVM : ISelectedClientVM
    {
        public SelectedClientVM(ISetupConfigurator configurator)
        {
            // Rows start with id -1 and selected, so a newly built row takes part in a run unless
            // it is deselected.
            ClientIdB = configurator.Create(-1);
            IsSelectedB = configurator.Create(true);
            NameB = configurator.Create<string>();
            StatusB = configurator.Create<string>();
            LastUpdatedB = configurator.Create<DateTime?>();
            CommentB = configurator.Create<string>();
            EmailB = configurator.Create<string>();
            Email2B = configurator.Create<string>();
        }

        public IBoundProperty<DateTime?> LastUpdatedB { get; private set; }
        public IBoundProperty<string> CommentB { get; private set; }
        public IBoundProperty<bool> IsSelectedB { get; private set; }
        public IBoundProperty<int> ClientIdB { get; private set; }
        public IBoundProperty<string> NameB { get; private set; }
        public IBoundProperty<string> StatusB { get; private set; }
        public IBoundProperty<string> EmailB { get; private set; }
        public IBoundProperty<string> Email2B { get; private set; }


        public void TagAsSucceeded()
        {
            LastUpdatedB.Value = DateTime.Now;
            StatusB.Value = ResourcesAdministrator.OK;
            CommentB.Value = null;
        }


        /// <summary>
        /// Only a failure keeps a message in CommentB; the other tags clear it.
        /// </summary>
        public void TagAsFailed(string message)
        {
            LastUpdatedB.Value = DateTime.Now;
            StatusB.Value = ResourcesAdministrator.Error;
            CommentB.Value = message;
        }


        public void TagAsPending()
        {
            LastUpdatedB.Value = DateTime.Now;
            StatusB.Value = ResourcesAdministrator.Queued;
            CommentB.Value = null;
        }

        /// <summary>
        /// Leaves LastUpdatedB unchanged, unlike the other tags.
        /// </summary>
        public void TagAsIgnored()
        {
            StatusB.Value = ResourcesAdministrator.Ignored;
            CommentB.Value = null;
        }
    }
}
