/*
 * Runs person searches on a BackgroundWorker against the bureau database context, narrowing people
 * by search type, office scope and the logged-in user's authorization keys, and requiring every
 * typed word to match. StartSearch hands a search entity to the worker. WorkerDoWork splits the
 * text into words, builds a filter predicate and a text predicate as expression trees, then runs,
 * caps and sorts the query. WorkerRunWorkerCompleted either starts a queued newer search or
 * publishes SearchResult and raises OnSearchFinished. The Get...Predicate helpers combine through
 * ExpressionUtil, and a static flag recording whether several offices exist steers official
 * filtering and IsVisibleExtendedSearch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Cyvevia.Base.DataTypes;
using Cyvevia.Base.Extensions.LogicalFilters;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Authorization;
using Cyvevia.Bureau.Data.Services.SystemFilter;

namespace Cyvevia.Bureau.Controls.Providers
{
    public class PersonSearchProvider : ISearchProvider, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Number of rows read from the filtered query in WorkerDoWork; only these rows are then
        /// sorted.
        /// </summary>
        private const int RecordsLimit = 200;
        private readonly BackgroundWorker worker;
        /// <summary>
        /// Not readonly because Refresh swaps in a freshly resolved context; Dispose disposes
        /// whichever context is current.
        /// </summary>
        private IBureauDbContext context;
        private readonly ISystemFilterDataProvider systemFilterDataProvider;
        private readonly IAuthorizationKeysService authorizationKeysService;
        /// <summary>
        /// Entity of the most recent StartSearch; ContainsItem reads its SearchType to choose which
        /// name to match.
        /// </summary>
        private ISearchEntity _entity;
        /// <summary>
        /// Search queued while a run is still in progress. The completed handler starts it and
        /// clears it, and StopSearch clears it so no queued search restarts.
        /// </summary>
        private ISearchEntity pendingEntity;

        /// <summary>
        /// Shared by all instances and set together with isMultiOffice. Once it is true, later
        /// constructors skip the office count query. While only one office exists, both stay false
        /// and every constructor repeats the count.
        /// </summary>
        static bool isInitialized;
        static bool isMultiOffice;

        public PersonSearchProvider()
        {
            // One worker per provider. Its completed handler both publishes results and drains
            // pendingEntity, so searches never overlap on the shared context.
            worker = new BackgroundWorker();
            worker.DoWork += WorkerDoWork;
            worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
            worker.WorkerReportsProgress = false;
            worker.WorkerSupportsCancellation = true;

            // Services come from the UnityForData container. The context is replaced later by
            // Refresh, while the two services stay fixed for the provider's lifetime.
            context = UnityForData.Mgr.Resolve<IBureauDbContext>();
            systemFilterDataProvider = UnityForData.Mgr.Resolve<ISystemFilterDataProvider>();
            authorizationKeysService = UnityForData.Mgr.Resolve<IAuthorizationKeysService>();

            // Count runs a database query. When it returns 2 or more, both static flags become
            // true and stay true for the process.
            if (!isInitialized && context.Offices.Count() > 1)
            {
                isMultiOffice = true;
                isInitialized = true;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started the worker when that thread has
        /// a synchronization context. SearchResult is updated only when OnSearchFinished has
        /// subscribers. A cancelled or failed run or a null result leaves SearchResult unchanged,
        /// but the finished event is still raised. A run overtaken by a newer StartSearch raises
        /// nothing and starts that search instead.
        /// </summary>
        private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A newer search arrived while this one ran, so this run's outcome is dropped without
            // raising any event.
            if (pendingEntity != null)
            {
                var next = pendingEntity;
                pendingEntity = null;
                // IsBusy is already false when RunWorkerCompleted is raised, so RunWorkerAsync can
                // start the queued search from inside this handler.
                worker.RunWorkerAsync(next);
                return;
            }

            if (OnSearchFinished != null)
            {
                // Reading e.Result after an error or a cancellation throws, so it is read only
                // when both are clear; otherwise null is reported to subscribers.
                var result = e.Error == null && !e.Cancelled ? e.Result : null;
                if (result != null)
                {
                    // The worker produces a List<Person>. Wrapping it in an ObservableCollection
                    // gives bound views a new collection, announced by the change notification
                    // that follows.
                    SearchResult = new System.Collections.ObjectModel.ObservableCollection<Person>((IEnumerable<Person>)result);
                    OnPropertyChanged("SearchResult");
                }
                OnSearchFinished(this, new SearchProviderEventArgs(result, e.Cancelled));
            }
        }

        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // The entity passed to StartSearch must be a PersonSearchEntity; any other
            // ISearchEntity fails this cast on the worker thread and surfaces as e.Error.
            PersonSearchEntity data = (PersonSearchEntity)e.Argument;

            // Parentheses are removed and the text is split on single spaces. Example: "Smith
            // (John) - 123" becomes "Smith John - 123", then ["Smith", "John", "-", "123"].
            IEnumerable<string> stringList = data.Value.Replace("(", "").Replace(")", "").Split(' ').ToList();
            // Drops the empty pieces that doubled spaces produce, and lone dashes. The example
            // leaves ["Smith", "John", "123"]. Blank input leaves an empty list, which makes the
            // text predicate's All true for everyone.
            var searchStringList = stringList.Where(searchString => !String.IsNullOrEmpty(searchString) && searchString != "-").ToList();

            // Each word must appear in at least one of the fields chosen for the search type;
            // words can match different fields.
            Expression<Func<Person, bool>> searchStringPredicate = GetSearchStringPredicate(data.SearchType, searchStringList);

            IEnumerable<Person> resultPersonsList;
            // The office list stays empty for scopes that GetAdminOffices does not handle, such as
            // AllOffices, so office-based conditions then match nothing.
            var loggedUserOfficeIds = GetAdminOffices(data);
            // Only AllOffices counts as extended; the predicate builders then drop office
            // restrictions wherever the user's rights allow.
            bool isExtendedSearch = data.SearchScope == Common.Common.SearchScopeEnum.AllOffices;
            switch (data.SearchType)
            {
                // Clients and Juridics query the Clients set; Administrators queries its own set;
                // every other type queries People with a predicate that chooses the roles.
                case Common.Common.SearchTypes.Clients:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetClientsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.Clients.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.Juridics:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetJuridicsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.Clients.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.Officials:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetOfficialsPrediate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.Administrators:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetAdministratorsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.Administrators.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.All:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetAllPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.ClientsAndOfficials:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetClientsAndOfficialsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.ClientsAndAdministrators:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetClientsAndAdministratorsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.AdministratorsAndOfficials:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetAdministratorsAndOfficialsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.PrivatePersonsOfficial:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetPrivatePersonsOfficialsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                case Common.Common.SearchTypes.PrivatePersonsOfficialsAndClients:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetPrivatePersonsOfficialsAndClientsPredicate(loggedUserOfficeIds, isExtendedSearch);
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                // Partners takes no office scope or user rights into account; only the
                // active-partner flag and the name words apply.
                case Common.Common.SearchTypes.Partners:
                    {
                        Expression<Func<Person, bool>> filterPredicate = GetPartnersPredicate();
                        resultPersonsList = context.People.Where(filterPredicate).Where(searchStringPredicate);
                    }
                    break;
                default:
                    // Reached for a search type without a case here; GetSearchStringPredicate
                    // already throws the same exception for unknown types one step earlier.
                    throw new ArgumentOutOfRangeException();
            }

            // resultPersonsList is typed IEnumerable, so Take and OrderBy are LINQ to Objects. The
            // filtered query runs in the database, enumeration stops after 200 rows, and only
            // those rows are sorted in memory by PersonFullNameWithCompanyFallback.
            e.Result = resultPersonsList.Take(RecordsLimit).OrderBy(x => x.PersonFullNameWithCompanyFallback).ToList();
        }

        /// <summary>
        /// Set by the completed handler when a run succeeds with subscribers attached, and reset to
        /// null by StopSearch. It is null before the first search.
        /// </summary>
        public IEnumerable<object> SearchResult
        {
            get; private set;
        }

        /// <summary>
        /// Case-insensitive substring test of item.ToString() against the last results. For
        /// example, "smi" matches "John Smith" for Clients or Officials. Administrators are matched
        /// on AdministratorFullName, and any other search type always returns false.
        /// </summary>
        public bool ContainsItem(object item)
        {
            if (SearchResult == null)
            {
                return false;
            }

            switch (_entity.SearchType)
            {
                case Common.Common.SearchTypes.Clients:
                case Common.Common.SearchTypes.Officials:
                    return SearchResult.Cast<Person>().Any(x => x.PersonFullNameWithCompanyFallback.IndexOf(item.ToString(), StringComparison.InvariantCultureIgnoreCase) >= 0);
                case Common.Common.SearchTypes.Administrators:
                    return SearchResult.Cast<Person>().Any(x => x.AdministratorFullName.IndexOf(item.ToString(), StringComparison.InvariantCultureIgnoreCase) >= 0);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Keeps at most one search running and one queued. Calling it repeatedly during a run
        /// overwrites the queued entity, so only the newest search runs next.
        /// </summary>
        public void StartSearch(ISearchEntity data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("Parameter cannot be not null");
            }
            _entity = data;

            // CancelAsync only sets CancellationPending, and WorkerDoWork never reads it. IsBusy
            // stays true until the running search returns, so while one is running the new search
            // is queued and started from the completed handler.
            if (worker.IsBusy)
            {
                pendingEntity = data;
                worker.CancelAsync();
            }

            // After the busy branch IsBusy is still true, so this starts the worker only when no
            // search was running.
            if (worker.IsBusy == false)
            {
                worker.RunWorkerAsync(data);
            }
        }

        /// <summary>
        /// Drops any queued search and clears the shown results at once, raising a change
        /// notification for bindings.
        /// </summary>
        public void StopSearch()
        {
            pendingEntity = null;
            if (worker.IsBusy)
            {
                worker.CancelAsync();
            }

            SearchResult = null;
            OnPropertyChanged("SearchResult");
        }

        /// <summary>
        /// Later searches and rights checks use the newly resolved context. Dispose disposes only
        /// the context held at that time.
        /// </summary>
        public void Refresh()
        {
            context = UnityForData.Mgr.Resolve<IBureauDbContext>();
        }

        public event EventHandler<SearchProviderEventArgs> OnSearchFinished;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised on the caller's thread. The completed handler calls it from the thread that
        /// started the worker.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// isManual is true from Dispose, which also suppresses finalization; the finalizer passes
        /// false. Both paths detach the worker handlers and dispose the context.
        /// </summary>
        protected virtual void Dispose(bool isManual)
        {
            if (isManual)
            {
                GC.SuppressFinalize(this);
            }

            worker.DoWork -= WorkerDoWork;
            worker.RunWorkerCompleted -= WorkerRunWorkerCompleted;
            context.Dispose();
        }

        ~PersonSearchProvider()
        {
            Dispose(false);
        }

        /// <summary>
        /// Reports the static multi-office flag set by the first constructor that saw more than one
        /// office.
        /// </summary>
        public bool IsVisibleExtendedSearch()
        {
            return isMultiOffice;
        }

        /// <summary>
        /// Administrators always pass. Other users pass only when one specific authorization key is
        /// among their keys. Single throws unless exactly one person has LoggedInUserId.
        /// </summary>
        public bool CanAccessOtherUsersSensitiveInfo()
        {
            var loggedUser = context.People.Single(x => x.Id == PersonSearchSettings.LoggedInUserId);
            var isAdministrator = loggedUser.AccessLevelTypes.Id == (int)AccessLevelTypesEnum.Administrator;

            if (isAdministrator)
            {
                return true;
            }

            var hasAccessToUserEditForm = authorizationKeysService.GetUserAuthorizationKeys(PersonSearchSettings.LoggedInUserId).Any(k => k == "DC90388E-87D8-4015-BB9C-F2173EFE8A0E");

            return hasAccessToUserEditForm;
        }

        /// <summary>
        /// Starts from active clients. Unless the search is extended and the user is an
        /// administrator or holds the first key, results are narrowed to the system-filter client
        /// ids. Administrators and holders of either key also see clients in the given offices.
        /// Example: an administrator with CurrentOffice scope sees filtered clients plus clients of
        /// that office; with AllOffices scope, every active client.
        /// </summary>
        private Expression<Func<Person, bool>> GetClientsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            // LoggedInUserId must be set at startup; 0 is refused here before any database query.
            if (PersonSearchSettings.LoggedInUserId == 0)
            {
                throw new ArgumentException("Logged user id equals 0. Did you forget to initialize it at application startup?");
            }

            var userAuthorizationKeys = authorizationKeysService.GetUserAuthorizationKeys(PersonSearchSettings.LoggedInUserId);

            var loggedUser = context.People.Single(x => x.Id == PersonSearchSettings.LoggedInUserId);
            bool isAdministrator = loggedUser.AccessLevelTypes.Id == (int)AccessLevelTypesEnum.Administrator;

            var clientIds = systemFilterDataProvider.GetClientIds(PersonSearchSettings.LoggedInUserId);

            Expression<Func<Person, bool>> filterPredicate = x => x.IsActiveClient;

            // && binds tighter than ||, so narrowing is skipped only for an extended search by an
            // administrator or by a holder of the first key.
            if (isExtendedSearch == false || isAdministrator == false && !userAuthorizationKeys.Contains("D412EBBF-C65F-4770-9CE5-45E61D0CB356"))
            {
                Expression<Func<Person, bool>> visibilityPredicate = x => clientIds.Contains(x.Id);

                if (isAdministrator || userAuthorizationKeys.Contains("D412EBBF-C65F-4770-9CE5-45E61D0CB356") || userAuthorizationKeys.Contains("53DCD537-D908-42BB-9F4D-EC509B8D9CF1"))
                {
                    // An office id is required. Clients without OfficeFk are reached only through
                    // clientIds.
                    visibilityPredicate = ExpressionUtil.OrElseGroup(visibilityPredicate,
                        x => x.OfficeFk.HasValue && loggedUserOfficeIds.Contains(x.OfficeFk.Value));
                }

                filterPredicate = ExpressionUtil.AndAlsoGroup(filterPredicate, visibilityPredicate);
            }

            return filterPredicate;
        }

        /// <summary>
        /// An extended search, or a single-office database, gives every active official. Otherwise
        /// the ids come from ClientOfficials links whose OfficialParent sits in one of the given
        /// offices. They are loaded with ToList, so the returned predicate tests against an
        /// in-memory id list.
        /// </summary>
        private Expression<Func<Person, bool>> GetOfficialsPrediate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            Expression<Func<Person, bool>> filterPredicate;

            if (isExtendedSearch || isMultiOffice == false)
            {
                filterPredicate = x => x.IsActiveOfficial;
            }
            else
            {
                var officialIds = context.ClientOfficials.Where(x => x.Official.IsActiveOfficial && x.OfficialParent.OfficeFk.HasValue &&
                              loggedUserOfficeIds.Contains(x.OfficialParent.OfficeFk.Value)).Select(x => x.OfficialFk).ToList();
                filterPredicate = x => officialIds.Contains(x.Id);
            }

            return filterPredicate;
        }

        /// <summary>
        /// Extended search gives every active administrator; otherwise only those whose office is
        /// in the list, so an empty list gives none.
        /// </summary>
        private Expression<Func<Person, bool>> GetAdministratorsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            if (isExtendedSearch)
            {
                return x => x.IsActiveAdministrator;
            }
            else
            {
                return x => x.IsActiveAdministrator && x.OfficeFk.HasValue && loggedUserOfficeIds.Contains(x.OfficeFk.Value);
            }
        }

        private Expression<Func<Person, bool>> GetPartnersPredicate()
        {
            return x => x.IsActivePartner;
        }

        /// <summary>
        /// Active clients from GetClientsPredicate, limited to those whose PersonTypeFk is outside
        /// the set in GetPrivatePersonExpr.
        /// </summary>
        private Expression<Func<Person, bool>> GetJuridicsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            Expression<Func<Person, bool>> filterPredicate = GetClientsPredicate(loggedUserOfficeIds, isExtendedSearch);

            Expression<Func<Person, bool>> privatePersonExpr = GetPrivatePersonExpr();

            Expression<Func<Person, bool>> juridicsPredicate;
            juridicsPredicate = ExpressionUtil.Not(privatePersonExpr);

            filterPredicate = ExpressionUtil.AndAlsoGroup(juridicsPredicate, filterPredicate);

            return filterPredicate;
        }

        private Expression<Func<Person, bool>> GetClientsAndAdministratorsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            // GetAdminOffices returns a List, so the cast normally succeeds. Other sequences are
            // copied once so both helpers test the same ids.
            var officeIds = loggedUserOfficeIds as IList<int> ?? loggedUserOfficeIds.ToList();

            Expression<Func<Person, bool>> administratorsPredicate = GetAdministratorsPredicate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> clientsPredicate = GetClientsPredicate(officeIds, isExtendedSearch);

            // A person matches when either role's predicate holds, each keeping its own office and
            // rights rules.
            return ExpressionUtil.OrElseGroup(
                    administratorsPredicate,
                    clientsPredicate);
        }

        private Expression<Func<Person, bool>> GetClientsAndOfficialsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            var officeIds = loggedUserOfficeIds as IList<int> ?? loggedUserOfficeIds.ToList();

            Expression<Func<Person, bool>> clientsPredicate = GetClientsPredicate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> officialsPredicate = GetOfficialsPrediate(officeIds, isExtendedSearch);

            return ExpressionUtil.OrElseGroup(
                    officialsPredicate,
                    clientsPredicate);
        }

        /// <summary>
        /// Union of clients, administrators and officials, each filtered by its own builder, so the
        /// extended-search and office rules differ per role within one query.
        /// </summary>
        private Expression<Func<Person, bool>> GetAllPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            var officeIds = loggedUserOfficeIds as IList<int> ?? loggedUserOfficeIds.ToList();

            Expression<Func<Person, bool>> clientsPredicate = GetClientsPredicate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> administratorsPredicate = GetAdministratorsPredicate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> officialsPredicate = GetOfficialsPrediate(officeIds, isExtendedSearch);

            var administratorsAndOfficials = ExpressionUtil.OrElseGroup(officialsPredicate, administratorsPredicate);

            return ExpressionUtil.OrElseGroup(
                    administratorsAndOfficials,
                    clientsPredicate);
        }

        private Expression<Func<Person, bool>> GetAdministratorsAndOfficialsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            var officeIds = loggedUserOfficeIds as IList<int> ?? loggedUserOfficeIds.ToList();

            Expression<Func<Person, bool>> administratorsPredicate = GetAdministratorsPredicate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> officialsPredicate = GetOfficialsPrediate(officeIds, isExtendedSearch);

            return ExpressionUtil.OrElseGroup(officialsPredicate, administratorsPredicate);
        }

        /// <summary>
        /// Officials from GetOfficialsPrediate, further limited to the person types in
        /// GetPrivatePersonExpr.
        /// </summary>
        private Expression<Func<Person, bool>> GetPrivatePersonsOfficialsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            Expression<Func<Person, bool>> officialsPredicate = GetOfficialsPrediate(loggedUserOfficeIds, isExtendedSearch);
            Expression<Func<Person, bool>> privatePersonExpr = GetPrivatePersonExpr();

            return ExpressionUtil.AndAlsoGroup(officialsPredicate, privatePersonExpr);
        }

        /// <summary>
        /// The person-type limit applies after the union, so it constrains both officials and
        /// clients.
        /// </summary>
        private Expression<Func<Person, bool>> GetPrivatePersonsOfficialsAndClientsPredicate(IEnumerable<int> loggedUserOfficeIds, bool isExtendedSearch)
        {
            var officeIds = loggedUserOfficeIds as IList<int> ?? loggedUserOfficeIds.ToList();

            Expression<Func<Person, bool>> officialsPredicate = GetOfficialsPrediate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> clientsPredicate = GetClientsPredicate(officeIds, isExtendedSearch);
            Expression<Func<Person, bool>> privatePersonExpr = GetPrivatePersonExpr();

            var officialsAndClientsPredicate = ExpressionUtil.OrElseGroup(officialsPredicate, clientsPredicate);

            return ExpressionUtil.AndAlsoGroup(officialsAndClientsPredicate, privatePersonExpr);
        }

        /// <summary>
        /// Shared by the juridics, private-officials and private-officials-and-clients filters; the
        /// three PersonTypeFk values are listed only here.
        /// </summary>
        private Expression<Func<Person, bool>> GetPrivatePersonExpr()
        {
            return x => x.PersonTypeFk == 1 || x.PersonTypeFk == 9 || x.PersonTypeFk == 25;
        }

        /// <summary>
        /// Chooses which text fields each typed word may match for the search type. The null checks
        /// keep each Contains call away from missing fields.
        /// </summary>
        private Expression<Func<Person, bool>> GetSearchStringPredicate(Common.Common.SearchTypes searchType, List<string> searchStringList)
        {
            switch (searchType)
            {
                case Common.Common.SearchTypes.Clients:
                case Common.Common.SearchTypes.Juridics:
                    return x =>
                        searchStringList.All(
                            s => (x.FirstName != null && x.FirstName.Contains(s)) ||
                                 (x.LastName != null && x.LastName.Contains(s)) ||
                                 (x.CompanyName != null && x.CompanyName.Contains(s)) ||
                                 (x.ClientNumber != null && x.ClientNumber.Contains(s)) ||
                                 (x.Ssn != null && x.Ssn.Contains(s))
                            );
                case Common.Common.SearchTypes.Officials:
                case Common.Common.SearchTypes.PrivatePersonsOfficial:
                    return x =>
                        searchStringList.All(
                            s => (x.FirstName != null && x.FirstName.Contains(s)) ||
                                 (x.LastName != null && x.LastName.Contains(s)) ||
                                 (x.Signature != null && x.Signature.Contains(s)) ||
                                 (x.Ssn != null && x.Ssn.Contains(s))
                            );
                case Common.Common.SearchTypes.All:
                case Common.Common.SearchTypes.ClientsAndOfficials:
                case Common.Common.SearchTypes.PrivatePersonsOfficialsAndClients:
                    // A word matches a client number only for active clients and a signature only
                    // for active administrators. Names, company name and Ssn match for anyone.
                    return x =>
                        searchStringList.All(
                            s => (x.FirstName != null && x.FirstName.Contains(s)) ||
                                 (x.LastName != null && x.LastName.Contains(s)) ||
                                 (x.CompanyName != null && x.CompanyName.Contains(s)) ||
                                 (x.IsActiveClient && x.ClientNumber != null && x.ClientNumber.Contains(s)) ||
                                 (x.IsActiveAdministrator && x.Signature != null && x.Signature.Contains(s)) ||
                                 (x.Ssn != null && x.Ssn.Contains(s))
                            );
                case Common.Common.SearchTypes.Administrators:
                case Common.Common.SearchTypes.AdministratorsAndOfficials:
                    return x =>
                        searchStringList.All(
                            s => (x.FirstName != null && x.FirstName.Contains(s)) ||
                                 (x.LastName != null && x.LastName.Contains(s)) ||
                                 (x.Signature != null && x.Signature.Contains(s)) ||
                                 (x.Ssn != null && x.Ssn.Contains(s))
                            );
                case Common.Common.SearchTypes.ClientsAndAdministrators:
                    return x =>
                        searchStringList.All(
                                    s => (x.FirstName != null && x.FirstName.Contains(s)) ||
                                    (x.LastName != null && x.LastName.Contains(s)) ||
                                    (x.Signature != null && x.Signature.Contains(s)) ||
                                    (x.CompanyName != null && x.CompanyName.Contains(s)) ||
                                    (x.IsActiveClient && x.ClientNumber != null && x.ClientNumber.Contains(s)) ||
                                    (x.Ssn != null && x.Ssn.Contains(s))
                        );
                // Partners are matched on first and last name only.
                case Common.Common.SearchTypes.Partners:
                    return x =>
                        searchStringList.All(
                            s => (x.FirstName != null && x.FirstName.Contains(s)) ||
                                 (x.LastName != null && x.LastName.Contains(s))
                            );
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the office ids for the non-extended filters. CurrentOffice, MergedOffices and
        /// SignatureHistory give just the entity's LoggedUserOfficeId. LocationSettings gives the
        /// logged-in user's administrator offices from the system filter. Any other scope gives an
        /// empty list.
        /// </summary>
        private List<int> GetAdminOffices(PersonSearchEntity data)
        {
            var resultOfficeIds = new List<int>();

            if (data.SearchScope == Common.Common.SearchScopeEnum.CurrentOffice
                || data.SearchScope == Common.Common.SearchScopeEnum.MergedOffices
                || data.SearchScope == Common.Common.SearchScopeEnum.SignatureHistory)
            {
                resultOfficeIds.Add(data.LoggedUserOfficeId);
            }

            if (data.SearchScope == Common.Common.SearchScopeEnum.LocationSettings)
            {
                // Looked up for LoggedInUserId, not for an id carried by the search entity.
                resultOfficeIds.AddRange(systemFilterDataProvider.GetAdministratorOffices(PersonSearchSettings.LoggedInUserId));
            }

            return resultOfficeIds;
        }
    }
}
