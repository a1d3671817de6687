using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Module;
using log4net.Appender;
using log4net.Layout;
using TestSupport;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    /// <summary>
    /// The container as the program joins the module (bureau base, data, administrator module) over
    /// an in-memory database, with the host's IAppServices, the user's answers to message boxes
    /// and a temporary document root.
    /// </summary>
    public class AdminModule : IDisposable
    {
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<MessageAnswer> Answers = new Queue<MessageAnswer>();
        public readonly string Root = Path.Combine(Path.GetTempPath(), "admin-tests-" + Guid.NewGuid().ToString("N"));
        public SystemFilterEnum SystemFilter = SystemFilterEnum.None;
        public int? OfficeId;
        public readonly Person User = new Person { Id = 1, FirstName = "Ann", LastName = "Admin", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 7 };

        static AdminModule()
        {
            // The folder-structure log goes beside the first file appender's file.
            var appender = new FileAppender
            {
                File = Path.Combine(Path.GetTempPath(), "admin-tests-log", "bureau.log"),
                Layout = new PatternLayout("%message%newline")
            };
            appender.ActivateOptions();
            log4net.Config.BasicConfigurator.Configure(appender);
        }

        public AdminModule()
        {
            Directory.CreateDirectory(Root);
            SystemManager.RootFolderPathForDocumentManager = Root;
            UnityForBureauBase.Mgr.Decorate(Container);
            UnityForData.Mgr.Decorate(Container);
            UnityForDocumentManager.Mgr.Decorate(Container);
            UnityForAdministrator.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            Container.RegisterInstance((IAppServices)new AppServices(this).GetTransparentProxy());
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

        private class AppServices : RealProxy
        {
            private readonly AdminModule owner;

            public AppServices(AdminModule owner) : base(typeof(IAppServices))
            {
                this.owner = owner;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result;
                switch (call.MethodName)
                {
                    case "get_LoggedInUserId": result = owner.User.Id; break;
                    case "get_ActiveAdministratorId": result = (int?)owner.User.Id; break;
                    case "get_ActiveAdministratorOfficeId": result = owner.OfficeId; break;
                    case "get_LoggedInUserEmailId": result = "ann@bureau.example"; break;
                    case "GetCurrentSystemFilter": result = owner.SystemFilter; break;
                    case "CheckAuthorization": result = true; break;
                    case "GetSetting": result = owner.Db.Settings.Where(x => x.Key == (string)call.Args[1]).Select(x => x.Value).FirstOrDefault() ?? call.Args[2]; break;
                    default: throw new NotSupportedException(call.MethodName);
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
