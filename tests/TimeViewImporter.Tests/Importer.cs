/*
 * Gives TimeViewImporter tests the importer's container joined through TimeViewJoin over a fresh
 * database and a TimeView server on a free loopback port, plus helpers that seed administrators
 * and clients. Parallel runs are off for the assembly because Join sets the static
 * TimeViewIntegrationProxy.CreateClient, so two fixtures at once would point each other's clients
 * at the wrong server and sign-in list.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using TestSupport;
using TimeViewServer;
using Unity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeViewImporter.Tests
{
    /// <summary>
    /// The importer's container as the program joins it (TimeViewJoin), over an in-memory bureau
    /// database and the TimeView stand-in on a free loopback port.
    /// </summary>
    public sealed class Importer
    {
        /// <summary>
        /// Not disposed here: the host stays open until the process ends.
        /// </summary>
        public readonly TimeViewServerHost Server = new TimeViewServerHost();
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly IUnityContainer Container = new UnityContainer();
        /// <summary>Server, user name and password of each client built.</summary>
        public readonly List<Tuple<string, string, string>> SignIns = new List<Tuple<string, string, string>>();

        public Importer()
        {
            TimeViewJoin.Join(Container, Db, Server, SignIns);
            // Records the current model version in the database.
            Db.VersionEntries.Add(new VersionEntry { Id = 1, Updated = DateTime.Now, ModelVersion = VersionTracker.ModelVersion });
        }

        public T Resolve<T>() => Container.Resolve<T>();

        public Person AddAdmin(int id, string signature, bool active = true, string password = "hash")
        {
            return Db.People.Add(new Person { Id = id, IsAdministrator = true, IsActiveAdministrator = active, Signature = signature, Password = password, AdministratorFullName = "Admin " + signature });
        }

        public Person AddClient(int id, string number, string orgNr, bool timeTracked = true, bool active = true)
        {
            // The organisation number goes into Ssn; ClientFullName is built from the client
            // number.
            return Db.People.Add(new Person { Id = id, ClientNumber = number, Ssn = orgNr, IsTimeTracked = timeTracked, IsActiveClient = active, ClientFullName = "Client " + number });
        }
    }
}
