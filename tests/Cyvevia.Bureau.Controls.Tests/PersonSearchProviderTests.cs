/*
 * Tests the person search provider resolved from the controls' container, over an in-memory
 * database that the constructor seeds and registers in the data layer's container. The Search
 * helper clears the synchronization context, starts a search and waits for OnSearchFinished, then
 * returns the found IDs in sorted order. Two tests install QueuedContext, which holds posted
 * completions until the test runs them, so they can start a second search before the first
 * completes. PersonSearchSettings.LoggedInUserId is static and set in the constructor; tests
 * switch it to user 2 and give that user keys through db.SqlQueryRows.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Controls.Providers;
using Cyvevia.Bureau.Controls.Providers.Unity;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using TestSupport;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Controls.Tests
{
    /// <summary>
    /// The person search as PersonSearchControl runs it: the provider resolved from
    /// UnityForControls, over the data layer's container holding an in-memory database. Two
    /// offices; the logged-in administrator (1) works in office 1. Everyone is named Berg.
    /// </summary>
    public class PersonSearchProviderTests
    {
        /// <summary>
        /// Listed in user 2's query rows, this key lets that user see clients of both offices.
        /// </summary>
        private const string ClientsOfAllOfficesKey = "D412EBBF-C65F-4770-9CE5-45E61D0CB356";
        private readonly InMemoryBureauDbContext db = new InMemoryBureauDbContext();

        public PersonSearchProviderTests()
        {
            db.Offices.Add(new Office { Id = 1 });
            db.Offices.Add(new Office { Id = 2 });
            var admin = new AccessLevelType { Id = 1 };
            var user = new AccessLevelType { Id = 2 };
            // Access level 1 for Lars and 2 for Lena; only user 1 can see other users' sensitive
            // information without a key.
            Add(1, "Lars", x => { x.IsAdministrator = x.IsActiveAdministrator = true; x.OfficeFk = 1; x.AccessLevelTypes = admin; });
            Add(2, "Lena", x => { x.IsAdministrator = x.IsActiveAdministrator = true; x.OfficeFk = 2; x.AccessLevelTypes = user; });
            var client1 = Add(10, "Anna", x => { x.IsActiveClient = true; x.OfficeFk = 1; x.PersonTypeFk = 1; x.ClientNumber = "1001"; });
            // With no first name the last name stays null, so "Berg" finds this client only
            // through the company name; AdministratorFk 2 makes it Lena's own client.
            var client2 = Add(11, null, x => { x.IsActiveClient = true; x.OfficeFk = 2; x.PersonTypeFk = 2; x.CompanyName = "Berg AB"; x.AdministratorFk = 2; });
            // Officials have no office; a current-office search finds Bo through client 10 in
            // office 1, to which the ClientOfficial rows link him.
            var official1 = Add(20, "Bo", x => { x.IsActiveOfficial = true; x.PersonTypeFk = 1; });
            var official2 = Add(21, "Berit", x => { x.IsActiveOfficial = true; x.PersonTypeFk = 9; });
            // The partner has no office, yet a current-office Partners search still finds him.
            Add(30, "Per", x => x.IsActivePartner = true);
            db.ClientOfficials.Add(new ClientOfficial { Official = official1, OfficialFk = 20, OfficialParent = client1 });
            db.ClientOfficials.Add(new ClientOfficial { Official = official2, OfficialFk = 21, OfficialParent = client2 });
            // Registered in the data layer's container, because the provider from UnityForControls
            // reaches the database only through it.
            UnityForData.Mgr.GetDecoratedContainer().RegisterInstance<IBureauDbContext>(db);
            PersonSearchSettings.LoggedInUserId = 1;
        }

        private Person Add(int id, string firstName, System.Action<Person> set)
        {
            var person = new Person { Id = id, FirstName = firstName, LastName = firstName == null ? null : "Berg" };
            set(person);
            db.People.Add(person);
            return person;
        }

        private static int[] Search(SearchTypes type, SearchScopeEnum scope, string text = "Berg")
        {
            // Clears any QueuedContext that an earlier test left on this thread, which could
            // otherwise hold the finish event in a queue no one drains.
            SynchronizationContext.SetSynchronizationContext(null);
            var provider = UnityForControls.CurrentContainer.Resolve<ISearchProvider>();
            var finished = new ManualResetEventSlim();
            provider.OnSearchFinished += (sender, args) => finished.Set();
            provider.StartSearch(new PersonSearchEntity { Value = text, SearchType = type, SearchScope = scope, LoggedUserOfficeId = 1 });

            // Waits at most ten seconds, so a search that never finishes fails the test instead of
            // hanging it.
            Assert.True(finished.Wait(10000));
            // IDs are sorted, so the expected arrays ignore the order in which results come back.
            return provider.SearchResult.Cast<Person>().Select(x => x.Id).OrderBy(x => x).ToArray();
        }

        /// <summary>
        /// For example, All in the current office gives 1, 10 and 20: office 1's administrator, its
        /// client and the official linked to that client, but not partner 30.
        /// </summary>
        [Theory]
        [InlineData(SearchTypes.Clients, SearchScopeEnum.CurrentOffice, new[] { 10 })]
        [InlineData(SearchTypes.Clients, SearchScopeEnum.AllOffices, new[] { 10, 11 })]
        [InlineData(SearchTypes.Juridics, SearchScopeEnum.AllOffices, new[] { 11 })]
        [InlineData(SearchTypes.Officials, SearchScopeEnum.CurrentOffice, new[] { 20 })]
        [InlineData(SearchTypes.Officials, SearchScopeEnum.AllOffices, new[] { 20, 21 })]
        [InlineData(SearchTypes.Administrators, SearchScopeEnum.CurrentOffice, new[] { 1 })]
        [InlineData(SearchTypes.Administrators, SearchScopeEnum.AllOffices, new[] { 1, 2 })]
        [InlineData(SearchTypes.All, SearchScopeEnum.CurrentOffice, new[] { 1, 10, 20 })]
        [InlineData(SearchTypes.ClientsAndOfficials, SearchScopeEnum.CurrentOffice, new[] { 10, 20 })]
        [InlineData(SearchTypes.ClientsAndAdministrators, SearchScopeEnum.CurrentOffice, new[] { 1, 10 })]
        [InlineData(SearchTypes.AdministratorsAndOfficials, SearchScopeEnum.AllOffices, new[] { 1, 2, 20, 21 })]
        [InlineData(SearchTypes.PrivatePersonsOfficial, SearchScopeEnum.AllOffices, new[] { 20, 21 })]
        [InlineData(SearchTypes.PrivatePersonsOfficialsAndClients, SearchScopeEnum.AllOffices, new[] { 10, 20, 21 })]
        [InlineData(SearchTypes.Partners, SearchScopeEnum.CurrentOffice, new[] { 30 })]
        public void Search_FindsThePersonsOfTheTypeInTheScope(SearchTypes type, SearchScopeEnum scope, int[] expected)
        {
            Assert.Equal(expected, Search(type, scope));
        }

        // "My offices": the administrator's own office and the offices linked to him.
        [Fact]
        public void Search_InMyOffices_FindsTheClientsOfEveryOfficeOfTheAdministrator()
        {
            // Linking office 2 to administrator 1 brings office 2's client 11 into the "my
            // offices" scope.
            db.People.Single(x => x.Id == 1).Offices.Add(db.Offices.Single(x => x.Id == 2));
            Assert.Equal(new[] { 10, 11 }, Search(SearchTypes.Clients, SearchScopeEnum.LocationSettings));
        }

        /// <summary>
        /// "(1001)" matches the client number; in "Anna - Lund", "Lund" matches no field, so
        /// nothing is found.
        /// </summary>
        [Theory]
        [InlineData("Anna Berg", new[] { 10 })]
        [InlineData("(1001)", new[] { 10 })]
        [InlineData("Anna - Lund", new int[0])]
        public void Search_EveryWordMustMatchAField(string text, int[] expected)
        {
            Assert.Equal(expected, Search(SearchTypes.Clients, SearchScopeEnum.CurrentOffice, text));
        }

        [Fact]
        public void NonAdministrator_SeesOnlyOwnClients_UnlessHoldingTheAllClientsKey()
        {
            PersonSearchSettings.LoggedInUserId = 2;
            Assert.Equal(new[] { 11 }, Search(SearchTypes.Clients, SearchScopeEnum.AllOffices));

            // Rows stored under "2" are what the database returns for user 2's key query; with the
            // all-offices key, client 10 is found as well.
            db.SqlQueryRows["2"] = new List<object> { ClientsOfAllOfficesKey };
            Assert.Equal(new[] { 10, 11 }, Search(SearchTypes.Clients, SearchScopeEnum.AllOffices));
        }

        [Fact]
        public void SensitiveInfo_ForAdministratorLevelOrTheUserEditKey()
        {
            // Resolved once and then asked again, so each answer reflects the current user and
            // rows, not those at resolve time.
            var provider = UnityForControls.CurrentContainer.Resolve<ISearchProvider>();
            Assert.True(provider.CanAccessOtherUsersSensitiveInfo());

            PersonSearchSettings.LoggedInUserId = 2;
            Assert.False(provider.CanAccessOtherUsersSensitiveInfo());
            db.SqlQueryRows["2"] = new List<object> { "DC90388E-87D8-4015-BB9C-F2173EFE8A0E" };
            Assert.True(provider.CanAccessOtherUsersSensitiveInfo());
        }

        // The worker's completion waits in the queue, as it waits for the UI thread, while the
        // user types on.
        [Fact]
        public void A_search_started_while_one_runs_is_shown_when_that_one_returns()
        {
            var ui = new QueuedContext();
            SynchronizationContext.SetSynchronizationContext(ui);
            var provider = UnityForControls.CurrentContainer.Resolve<ISearchProvider>();
            var finished = 0;
            provider.OnSearchFinished += (sender, args) => finished++;

            provider.StartSearch(new PersonSearchEntity { Value = "Lars", SearchType = SearchTypes.Administrators, SearchScope = SearchScopeEnum.AllOffices });
            // Takes the first search's completion off the queue without running it, as if the UI
            // thread were busy.
            var first = ui.Next();
            provider.StartSearch(new PersonSearchEntity { Value = "Lena", SearchType = SearchTypes.Administrators, SearchScope = SearchScopeEnum.AllOffices });
            // Running the stale completion after a newer search has started must not raise the
            // event; only the second completion does, leaving Lena's ID 2.
            first();
            ui.Next()();

            Assert.Equal(1, finished);
            Assert.Equal(new[] { 2 }, provider.SearchResult.Cast<Person>().Select(x => x.Id));
        }

        [Fact]
        public void A_failed_search_finishes_without_a_result()
        {
            var ui = new QueuedContext();
            SynchronizationContext.SetSynchronizationContext(ui);
            var provider = UnityForControls.CurrentContainer.Resolve<ISearchProvider>();
            SearchProviderEventArgs finished = null;
            provider.OnSearchFinished += (sender, args) => finished = args;

            // 99 is not a defined search type, so the search fails; its completion is still
            // posted, raises the event and leaves no result.
            provider.StartSearch(new PersonSearchEntity { Value = "Berg", SearchType = (SearchTypes)99 });
            ui.Next()();

            Assert.NotNull(finished);
            Assert.Null(provider.SearchResult);
        }

        /// <summary>
        /// Post queues the callback instead of running it, and Next waits up to ten seconds for the
        /// next one.
        /// </summary>
        private class QueuedContext : SynchronizationContext
        {
            private readonly BlockingCollection<Action> posted = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback callback, object state)
            {
                posted.Add(() => callback(state));
            }

            public Action Next()
            {
                Assert.True(posted.TryTake(out var action, 10000));
                return action;
            }
        }
    }
}
