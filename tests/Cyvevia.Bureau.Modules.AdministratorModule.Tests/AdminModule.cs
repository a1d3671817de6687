/*
 * A test fixture that builds the administrator module's container the way BureauSynchronizer's
 * Unity setup does, over an in-memory database with one active administrator in office 7 logged
 * in. Message boxes go through Answering, which records each text in Messages and returns the next
 * queued answer, or the box's default when Answers is empty, so a test scripts its yes and no
 * choices in order. Each instance creates its own temporary document root, and Dispose deletes it
 * with everything under it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BureauSynchronizer;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Integration.Common.Model;
using log4net.Appender;
using log4net.Layout;
using TestSupport;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    /// <summary>
    /// The container as the program joins the module (BureauSynchronizer's) over an in-memory
    /// database, with Ann (1, office 7) logged in, the user's answers to message boxes and a
    /// temporary document root.
    /// </summary>
    public class AdminModule : IDisposable
    {
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<MessageAnswer> Answers = new Queue<MessageAnswer>();
        /// <summary>
        /// A new GUID for each instance keeps fixtures from sharing a document root.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "admin-tests-" + Guid.NewGuid().ToString("N"));
        public readonly Person User = new Person { Id = 1, FirstName = "Ann", LastName = "Admin", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 7 };

        /// <summary>
        /// Runs once per type: log4net's configuration is global, so every fixture shares this
        /// appender and its log folder, which FolderTemplateTests reads.
        /// </summary>
        static AdminModule()
        {
            // The folder-structure log goes beside the first file appender's file.
            var appender = new FileAppender
            {
                File = Path.Combine(Path.GetTempPath(), "admin-tests-log", "bureau.log"),
                Layout = new PatternLayout("%message%newline")
            };
            // ActivateOptions applies the properties set above and opens the file; the appender is
            // configured only after that.
            appender.ActivateOptions();
            log4net.Config.BasicConfigurator.Configure(appender);
        }

        public AdminModule()
        {
            Directory.CreateDirectory(Root);
            // The document manager's root is a static, set here before anything is resolved from
            // the container.
            SystemManager.RootFolderPathForDocumentManager = Root;
            UnityForBureauSynchronizer.Mgr.Decorate(Container);
            // Registered after Decorate, so this database replaces the context the synchronizer's
            // setup registers.
            Container.RegisterInstance<IBureauDbContext>(Db);
            Container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId = User.Id;
            // The communication grid's layout task works on the WPF grid: none here.
            Container.RegisterFactory<Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.ISaveCommunicationGridStateTask>(c => null);
            // DialogProvider.MessageService is static, so it answers for the fixture constructed
            // last.
            DialogProvider.MessageService = new Answering(this);
            Db.People.Add(User);
        }

        public T Resolve<T>() => Container.Resolve<T>();

        public void Dispose()
        {
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
        }

        private class Answering : IMessageService
        {
            private readonly AdminModule owner;

            public Answering(AdminModule owner)
            {
                this.owner = owner;
            }

            public MessageAnswer Show(string text, string caption, MessageButtons buttons, MessageAnswer defaultAnswer, DialogServiceIconEnum icon, bool autoClose)
            {
                owner.Messages.Add(text);
                return owner.Answers.Count > 0 ? owner.Answers.Dequeue() : defaultAnswer;
            }
        }
    }
}
