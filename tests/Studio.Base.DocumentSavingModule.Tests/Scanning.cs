using System;
using System.IO;
using BureauSynchronizer;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Integration.Common.Model;
using Studio.Base.DocumentSavingModule.Setup.Unity;
using TestSupport;
using Unity;

namespace Studio.Base.DocumentSavingModule.Tests
{
    /// <summary>
    /// A container joined as the module host joins the module (the synchronizer's container, with
    /// its IAppServices, then UnityForDocumentsSaving), with an in-memory database, the logged-in
    /// user "abc" (office 1; his rights are the keys a test puts in Db.SqlQueryRows under his id), a transit
    /// folder (not yet made) and a document root in a temporary folder.
    /// </summary>
    public sealed class Scanning : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "scan-" + Guid.NewGuid().ToString("N"));
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly Office Office1 = new Office { Id = 1, Name = "North" };
        public readonly Person User = new Person { Id = 3, Signature = "abc", AdministratorFullName = "Anna Berg", IsAdministrator = true, OfficeFk = 1 };

        public Scanning()
        {
            User.Office = Office1;
            User.Offices.Add(Office1);
            Db.Offices.Add(Office1);
            Db.People.Add(User);
            Db.Settings.Add(new Setting { Id = 1, Key = SettingKeys.TransitFolderPath, Value = TransitFolder });
            SystemManager.RootFolderPathForDocumentManager = Path.Combine(Root, "docs");
            UnityForBureauSynchronizer.Mgr.Decorate(Container);
            UnityForDocumentsSaving.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            Container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId = User.Id;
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
    }
}
