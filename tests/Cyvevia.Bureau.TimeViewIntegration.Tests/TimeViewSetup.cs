using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TestSupport;
using TimeViewServer;
using Unity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cyvevia.Bureau.TimeViewIntegration.Tests
{
    /// <summary>
    /// The TimeView stand-in on a free loopback port, a small bureau in memory, and the container
    /// joined over them (TimeViewJoin).
    /// </summary>
    public sealed class TimeViewSetup
    {
        public readonly TimeViewServerHost Server = new TimeViewServerHost();
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly IUnityContainer Container = new UnityContainer();
        /// <summary>Server, user name and password of each client built.</summary>
        public readonly List<Tuple<string, string, string>> SignIns = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Read from today's date each time a setup is built; the seeded fiscal year runs from 1
        /// January to 31 December of this year, and its short period name is this year as text.
        /// </summary>
        public readonly int Year = DateTime.Today.Year;
        public static readonly Guid AccessGroupGuid = new Guid("CC78B56E-C48C-42AA-945E-33563EE9482A");

        public TimeViewSetup()
        {
            // Joining registers Db in the container and points the proxy's client factory at
            // Server, so it comes before any seeding or lookup.
            TimeViewJoin.Join(Container, Db, Server, SignIns);

            // an access group that TimeView has from its installation
            Server.Service.SaveGroup(new TimeViewGroup { Identification = AccessGroupGuid, GroupName = "Admin", GroupType = ResourcesTimeViewGroupTypeEnum.ACCESS });
            Db.FiscalYearTypes.Add(new FiscalYearType { Id = 1, Name = "Kalenderår" });
            Db.Offices.Add(new Office { Id = 1, Name = "Stockholm", BureauInformation = new BureauInformation { Id = 1, Name = "Byrån AB" } });
            Db.Offices.Add(new Office { Id = 2, Name = "Göteborg" });
            // Three administrators, all with IsAdministrator set: ids 1 and 2 are active and id 3
            // is not. Office 2 holds both an active and an inactive one.
            Db.People.Add(Admin(1, "AA", "Anna", "Andersson", true, 1));
            Db.People.Add(Admin(2, "BB", "Bo", "Berg", true, 2));
            Db.People.Add(Admin(3, "CC", "Cecilia", "Ceder", false, 2));
            // Three clients cover the combinations of active and time-tracked that are used: 10
            // has both, 11 is active only, and 12 is time-tracked only. Each has person 2 as
            // client responsible.
            var client = Client(10, "1001", "556000-1111", "Kund Ett AB", true, true);
            Db.People.Add(client);
            Db.People.Add(Client(11, "1002", "556000-2222", "Kund Två AB", true, false));
            Db.People.Add(Client(12, "1003", "556000-3333", "Kund Tre AB", false, true));
            // Only the first operation type is time-tracked. The single operation joins client 10
            // to it, with administrator 2 and a whole-year fiscal year, and sets both the foreign
            // keys and the objects they point to.
            var bokslut = new OperationType { Id = 1, Name = "Bokslut", Description = "Årsbokslut", IsTimeTracked = true };
            Db.ClientOperationTypes.Add(bokslut);
            Db.ClientOperationTypes.Add(new OperationType { Id = 2, Name = "Deklaration", IsTimeTracked = false });
            Db.OperationBases.Add(new Operation
            {
                Id = 1, ClientFk = 10, Client = client, OperationTypeFk = 1, OperationType = bokslut, AdministratorFk = 2,
                FiscalYear = new FiscalYear { Id = 1, ShortPeriodName = Year.ToString(), StartDate = new DateTime(Year, 1, 1), EndDate = new DateTime(Year, 12, 31) }
            });
        }

        public Person Person(int id) => Db.People.Find(id);

        /// <summary>
        /// Returns the value of the first setting with this key, or null when there is none,
        /// because FirstOrDefault on strings yields null.
        /// </summary>
        public string Setting(string key) => Db.Settings.Where(x => x.Key == key).Select(x => x.Value).FirstOrDefault();

        /// <summary>
        /// The password is made from the signature, for example "AA" gives "hash-AA", and the full
        /// name is the first and last names joined by one space.
        /// </summary>
        private static Person Admin(int id, string signature, string firstName, string lastName, bool active, int officeId) => new Person
        {
            Id = id, IsAdministrator = true, IsActiveAdministrator = active, Signature = signature, Password = "hash-" + signature,
            FirstName = firstName, LastName = lastName, AdministratorFullName = firstName + " " + lastName, OfficeFk = officeId
        };

        /// <summary>
        /// Clients are people with a client number and organisation number but no administrator
        /// flags.
        /// </summary>
        private static Person Client(int id, string number, string ssn, string name, bool active, bool timeTracked) => new Person
        {
            Id = id, ClientNumber = number, Ssn = ssn, ClientFullName = name, IsActiveClient = active, IsTimeTracked = timeTracked, ClientResponsibleFk = 2
        };
    }
}
