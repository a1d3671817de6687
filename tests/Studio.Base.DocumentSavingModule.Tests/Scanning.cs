using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Studio.Base.DocumentSavingModule.Setup;
using Studio.Base.DocumentSavingModule.Setup.Unity;
using TestSupport;
using Unity;

namespace Studio.Base.DocumentSavingModule.Tests
{
    /// <summary>
    /// A container joined as the module host joins the module (the shared modules that the
    /// synchronizer decorates and the screen uses, then UnityForDocumentsSaving), with an in-memory database, the logged-in user "abc" (office 1),
    /// a transit folder (not yet made) and a document root in a temporary folder.
    /// </summary>
    public sealed class Scanning : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "scan-" + Guid.NewGuid().ToString("N"));
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly Office Office1 = new Office { Id = 1, Name = "North" };
        public readonly Person User = new Person { Id = 3, Signature = "abc", AdministratorFullName = "Anna Berg", IsAdministrator = true, OfficeFk = 1 };
        public DocumentSavingFilter HighestFilter = DocumentSavingFilter.Any;

        public Scanning()
        {
            User.Office = Office1;
            User.Offices.Add(Office1);
            Db.Offices.Add(Office1);
            Db.People.Add(User);
            Db.Settings.Add(new Setting { Id = 1, Key = SettingKeys.TransitFolderPath, Value = TransitFolder });
            SystemManager.RootFolderPathForDocumentManager = Path.Combine(Root, "docs");
            Cyvevia.Bureau.Base.UnityForBureauBase.Mgr.Decorate(Container);
            UnityForData.Mgr.Decorate(Container);
            Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Module.UnityForDocumentManager.Mgr.Decorate(Container);
            UnityForDocumentsSaving.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            Container.RegisterInstance((IAppServices)new AppServices(this).GetTransparentProxy());
        }

        public string TransitFolder => Path.Combine(Root, "transit");

        public string Drop(string name)
        {
            Directory.CreateDirectory(TransitFolder);
            var path = Path.Combine(TransitFolder, name);
            File.WriteAllText(path, name);
            return path;
        }

        public T Resolve<T>() => Container.Resolve<T>();

        public void Dispose()
        {
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
        }

        /// <summary>The host's IAppServices: the user 3 is logged in and active, with the filter HighestFilter.</summary>
        private class AppServices : RealProxy
        {
            private readonly Scanning owner;

            public AppServices(Scanning owner) : base(typeof(IAppServices))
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
                    case "GetHighestAuthorizedDocumentSavingFilter": result = owner.HighestFilter; break;
                    case "CheckAuthorization": result = true; break;
                    default: throw new NotSupportedException(call.MethodName);
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
