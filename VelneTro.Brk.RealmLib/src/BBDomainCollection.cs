/*
 * Holds the set of domains keyed by name and sends each operation to all of them at once. Every
 * public query builds one delegate per domain and starts each with BeginInvoke. It then waits on
 * each with EndInvoke in turn, so the domains work in parallel while the caller blocks until all
 * finish. Results are merged per operation: success counts, concatenated user lists, de-duplicated
 * sorted names, or an intersection of auth types. An exception thrown inside a domain call
 * resurfaces from EndInvoke and stops the merge.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Globalization;

namespace VelneTro.Brk.RealmLib
{
    /// <summary>
    /// Collection Class for BBDomain to manage all the domains we talk to.
    /// </summary>
    [Serializable]
    public class BBDomainCollection : KeyedCollection<string, BBDomain>
    {
        /// <summary>
        /// This field is not written when the collection is serialized, so a deserialized instance
        /// holds no RealmUtil until one is assigned through the RealmUtil property. Only
        /// SetupAuthentication reads it.
        /// </summary>
        [NonSerialized]
        private RealmUtil realmUtil = new RealmUtil();

        /// <summary>
        /// Empty Constructor for an BBDomainCollection.
        /// </summary>
        public BBDomainCollection()
        {
        }

        /// <summary>
        /// Creates a BBDomainCollection using several RealmConfigurationDomains
        /// </summary>
        public BBDomainCollection(RealmConfigurationDomainCollection domains)
        {
            // Each configured entry becomes a domain through the factory. Two entries with the
            // same Name make Add throw, because the name is the collection key.
            foreach (RealmConfigurationDomain domain in domains)
            {
                this.Add(BBDomainFactory.CreateBBDomain(domain));
            }
        }

        private delegate bool SetupSsoAuthenticationDelegate();
        /// <summary>
        /// Returns how many domains reported success from their own SSO set-up. The result is 0
        /// when the collection is empty or every domain returns false.
        /// </summary>
        public int SetupSsoAuthentication()
        {
            int count = 0;
            IList<SetupSsoAuthenticationDelegate> setupSsoAuthenticationDelegate = new List<SetupSsoAuthenticationDelegate>();

            foreach (BBDomain domain in this)
            {
                setupSsoAuthenticationDelegate.Add(new SetupSsoAuthenticationDelegate(domain.SetupSsoAuthentication));
            }

            // All delegates are created first and started in a separate loop, so every domain is
            // already running before the first wait begins.
            Dictionary<SetupSsoAuthenticationDelegate, IAsyncResult> invokations = new Dictionary<SetupSsoAuthenticationDelegate, IAsyncResult>();
            foreach (SetupSsoAuthenticationDelegate del in setupSsoAuthenticationDelegate)
            {
                // BeginInvoke returns at once. No callback is given, so completion is observed
                // only through the EndInvoke below.
                IAsyncResult ar = del.BeginInvoke(null, null);
                invokations.Add(del, ar);
            }

            foreach(KeyValuePair<SetupSsoAuthenticationDelegate, IAsyncResult> pair in invokations)
            {
                // EndInvoke blocks until that domain finishes and returns its bool. An exception
                // from the domain is rethrown here, and the count gathered so far is lost.
                if (pair.Key.EndInvoke(pair.Value))
                {
                    count++;
                }
            }

            return count;
        }

        private delegate bool SetupAuthenticationDelegate(AuthType authType, string username, string password, string domain);
        /// <summary>
        /// Counts the domains that accepted the credentials; for example, three domains with two
        /// returning true give 2. For ActiveDirectory with validate set, the credentials are first
        /// checked against the directory, and a failed check returns 0 without contacting any
        /// domain. Other auth types skip that check even when validate is true.
        /// </summary>
        public int SetupAuthentication(AuthType authType, string userName, string password, string logOnDomain, bool validate)
        {
            int count = 0;

            if (authType == AuthType.ActiveDirectory)
            {
                if (validate)
                {
                    if (!realmUtil.ValidateCredentials(logOnDomain, userName, password))
                    {
                        return count;
                    }
                }
            }

            IList<SetupAuthenticationDelegate> setupAuthenticationDelegate = new List<SetupAuthenticationDelegate>();

            foreach (BBDomain domain in this)
            {
                setupAuthenticationDelegate.Add(new SetupAuthenticationDelegate(domain.SetupAuthentication));
            }

            Dictionary<SetupAuthenticationDelegate, IAsyncResult> invokations = new Dictionary<SetupAuthenticationDelegate, IAsyncResult>();
            foreach (SetupAuthenticationDelegate del in setupAuthenticationDelegate)
            {
                // Every domain receives the same four arguments; the trailing nulls are the
                // callback and the state object.
                IAsyncResult ar = del.BeginInvoke(authType, userName, password, logOnDomain, null, null);
                invokations.Add(del, ar);
            }

            foreach(KeyValuePair<SetupAuthenticationDelegate, IAsyncResult> pair in invokations)
            {
                if(pair.Key.EndInvoke(pair.Value))
                {
                    count++;
                }
            }

            return count;
        }

        private delegate ICollection<FindUserResult> FindUserDelegate(SearchCriteria criteria, string searchTerm, uint maxResults);
        /// <summary>
        /// Concatenates each domain's matches into one list, in the order the results are
        /// collected. The limit applies per domain, so 3 domains with maxResultsPerDomain 10 can
        /// return up to 30 results.
        /// </summary>
        public ICollection<FindUserResult> FindUsers(SearchCriteria criteria, string searchTerm, uint maxResultsPerDomain)
        {
            LinkedList<FindUserResult> usersFound = new LinkedList<FindUserResult>();
            IList<FindUserDelegate> findUserDelegate = new List<FindUserDelegate>();

            foreach (BBDomain domain in this)
            {
                findUserDelegate.Add(new FindUserDelegate(domain.FindUsers));
            }

            Dictionary<FindUserDelegate,IAsyncResult> invokations = new Dictionary<FindUserDelegate,IAsyncResult>();
            foreach (FindUserDelegate del in findUserDelegate)
            {
                IAsyncResult ar = del.BeginInvoke(criteria, searchTerm, maxResultsPerDomain, null, null);
                invokations.Add(del, ar);
            }

            foreach(KeyValuePair<FindUserDelegate, IAsyncResult> pair in invokations)
            {
                // A domain that returns null contributes nothing instead of failing the loop.
                foreach(FindUserResult result in pair.Key.EndInvoke(pair.Value) ?? new FindUserResult[0])
                {
                    usersFound.AddLast(result);
                }
            }

            return usersFound;
        }

        /// <summary>
        /// Gets a DataTable containing the results of Find Users
        /// </summary>
        public DataTable FindUsersAsDataTable(SearchCriteria criteria, string searchTerm, uint maxResultsPerDomain)
        {
            ICollection<FindUserResult> users = FindUsers(criteria, searchTerm, maxResultsPerDomain);

            DataTable usersTable = new DataTable("User");
            // InvariantCulture makes the table's string comparisons and sorting independent of the
            // machine's culture.
            usersTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

            // Builds one column per public property of FindUserResult, with the property's name
            // and type, and one row per result. Properties that exist only on subclasses such as
            // GetUserResult are left out, because the columns come from the base type.
            PropertyInfo[] propertyInfos = typeof(FindUserResult).GetProperties();

            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                usersTable.Columns.Add(propertyInfo.Name, propertyInfo.PropertyType);
            }

            // BeginLoadData turns off notifications, index upkeep and constraint checks until
            // EndLoadData applies them once, after all rows are in.
            usersTable.BeginLoadData();

            DataRow newRow;
            foreach (FindUserResult resultEntry in users)
            {
                newRow = usersTable.NewRow();

                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    newRow[propertyInfo.Name] = propertyInfo.GetValue(resultEntry, null);
                }

                usersTable.Rows.Add(newRow);
            }


            usersTable.EndLoadData();

            return usersTable;
        }

        private delegate ICollection<FindUserResult> GetGroupMembersDelegate(string groupName);
        /// <summary>
        /// Uses the same fan-out and concatenation as FindUsers and passes the same group name to
        /// every domain. A domain that returns null adds nothing.
        /// </summary>
        public ICollection<FindUserResult> GetGroupMembers(string groupName)
        {
            LinkedList<FindUserResult> usersFound = new LinkedList<FindUserResult>();
            IList<GetGroupMembersDelegate> getGroupMembersDelegate = new List<GetGroupMembersDelegate>();

            foreach (BBDomain domain in this)
            {
                getGroupMembersDelegate.Add(new GetGroupMembersDelegate(domain.GetGroupMembers));
            }

            Dictionary<GetGroupMembersDelegate,IAsyncResult> invokations = new Dictionary<GetGroupMembersDelegate,IAsyncResult>();
            foreach (GetGroupMembersDelegate del in getGroupMembersDelegate)
            {
                IAsyncResult ar = del.BeginInvoke(groupName, null, null);
                invokations.Add(del, ar);
            }

            foreach(KeyValuePair<GetGroupMembersDelegate, IAsyncResult> pair in invokations)
            {
                foreach(FindUserResult result in pair.Key.EndInvoke(pair.Value) ?? new FindUserResult[0])
                {
                    usersFound.AddLast(result);
                }
            }

            return usersFound;
        }

        /// <summary>
        /// Returns an ordered list of policy names from all active domains.
        /// </summary>
        public IList<string> GetPolicyNames()
        {
            return GetNames(GetNamesType.Policy);
        }

        /// <summary>
        /// Returns an ordered list of group names from all active domains.
        /// </summary>
        public IList<string> GetGroupNames()
        {
            return GetNames(GetNamesType.Group);
        }

        /// <summary>
        /// Returns an ordered list of server names from all active domains.
        /// </summary>
        public IList<string> GetServerNames()
        {
            return GetNames(GetNamesType.Server);
        }

        private enum GetNamesType { Policy, Group, Server }
        delegate IList<string> GetNamesDelegate();
        /// <summary>
        /// Shared by the three public name getters. The enum picks which per-domain method each
        /// delegate binds to, and the results are then merged as a set and sorted. Example: domain
        /// A returns [b, a] and domain B returns [a, c], giving [a, b, c].
        /// </summary>
        private IList<string> GetNames(GetNamesType type)
        {
            List<string> names = new List<string>();
            List<GetNamesDelegate> getNamesDelegates = new List<GetNamesDelegate>();

            foreach (BBDomain domain in this)
            {
                switch (type)
                {
                    case GetNamesType.Policy:
                        getNamesDelegates.Add(new GetNamesDelegate(domain.GetPolicyNames));
                        break;
                    case GetNamesType.Group:
                        getNamesDelegates.Add(new GetNamesDelegate(domain.GetGroupNames));
                        break;
                    case GetNamesType.Server:
                        getNamesDelegates.Add(new GetNamesDelegate(domain.GetServerNames));
                        break;
                }
            }

            Dictionary<GetNamesDelegate, IAsyncResult> invokations = new Dictionary<GetNamesDelegate, IAsyncResult>();
            foreach (GetNamesDelegate gnd in getNamesDelegates)
            {
                IAsyncResult ar = gnd.BeginInvoke(null, null);
                invokations.Add(gnd, ar);
            }

            foreach (KeyValuePair<GetNamesDelegate, IAsyncResult> pair in invokations)
            {
                foreach (string name in pair.Key.EndInvoke(pair.Value))
                {
                    // List.Contains does a linear, case-sensitive check, so "Sales" and "sales"
                    // both stay, and the merge cost grows with the square of the name count.
                    if (!names.Contains(name))
                    {
                        names.Add(name);
                    }
                }
            }

            // Sorts with the default string comparer, which is culture-sensitive rather than
            // ordinal.
            names.Sort();

            return names;
        }

        /// <summary>
        /// Returns a sorted dictionary mapping Group Names to a list of Domains the Group Name appears in.
        /// </summary>
        public IDictionary<string, IList<string>> GetGroupNamesWithDomins()
        {
            // Keys are group names sorted by the default comparer, and each value lists the
            // domains that returned that group. Example: A returns [Sales] and B returns [Sales,
            // Ops], giving {Ops: [B], Sales: [A, B]}.
            SortedDictionary<string, IList<string>> groupNames = new SortedDictionary<string,IList<string>>();
            List<GetNamesDelegate> getGroupNamesDelegates = new List<GetNamesDelegate>();

            foreach (BBDomain domain in this)
            {
                getGroupNamesDelegates.Add(new GetNamesDelegate(domain.GetGroupNames));
            }

            Dictionary<GetNamesDelegate, IAsyncResult> invokations = new Dictionary<GetNamesDelegate, IAsyncResult>();
            foreach (GetNamesDelegate gnd in getGroupNamesDelegates)
            {
                IAsyncResult ar = gnd.BeginInvoke(null, null);
                invokations.Add(gnd, ar);
            }

            foreach (KeyValuePair<GetNamesDelegate, IAsyncResult> pair in invokations)
            {
                // Target is the domain instance the delegate was bound to above, which recovers
                // the domain that produced this list without a separate map.
                BBDomain domain = pair.Key.Target as BBDomain;

                foreach (string name in pair.Key.EndInvoke(pair.Value))
                {
                    if (groupNames.ContainsKey(name))
                    {
                        // A domain that lists the same group twice is added to that group's list
                        // twice, because no de-duplication happens here.
                        groupNames[name].Add(domain.Name);
                    }
                    else
                    {
                        List<string> domainList = new List<string>();
                        domainList.Add(domain.Name);
                        groupNames.Add(name, domainList);
                    }
                }
            }

            return groupNames;
        }

        delegate IList<AuthType> GetSupportedAuthTypesDelegate();
        /// <summary>
        /// Returns a list of all AuthTypes that are common to the currently active domains.
        /// </summary>
        /// <returns>IList(AuthType) of all supported AuthTypes</returns>
        public IList<AuthType> GetSupportedAuthTypes()
        {
            // Starts from every defined AuthType in ascending numeric order, and only those that
            // all domains support are kept.
            List<AuthType> allAuthTypes = new List<AuthType>();

            foreach (AuthType type in Enum.GetValues(typeof(AuthType)))
            {
                allAuthTypes.Add(type);
            }

            List<AuthType> supportedAuthTypes = new List<AuthType>();

            List<GetSupportedAuthTypesDelegate> getSupportedAuthTypes = new List<GetSupportedAuthTypesDelegate>();

            foreach (BBDomain domain in this)
            {
                getSupportedAuthTypes.Add(new GetSupportedAuthTypesDelegate(domain.GetSupportedAuthTypes));
            }

            Dictionary<GetSupportedAuthTypesDelegate, IAsyncResult> invokations = new Dictionary<GetSupportedAuthTypesDelegate, IAsyncResult>();
            foreach (GetSupportedAuthTypesDelegate gsa in getSupportedAuthTypes)
            {
                IAsyncResult ar = gsa.BeginInvoke(null, null);
                invokations.Add(gsa, ar);
            }

            // The first domain seeds the result, and each later domain removes the types it lacks,
            // giving an intersection. Example: A supports [Bas, ActiveDirectory] and B supports
            // [ActiveDirectory]; after A the list is [Bas, ActiveDirectory], and after B it is
            // [ActiveDirectory]. Which domain comes first does not change the outcome, and with no
            // domains the list stays empty.
            bool firstDomain = true;
            foreach (KeyValuePair<GetSupportedAuthTypesDelegate, IAsyncResult> pair in invokations)
            {
                IList<AuthType> currentSupportedAT = pair.Key.EndInvoke(pair.Value);
                foreach (AuthType authType in allAuthTypes)
                {
                    // The firstDomain test stops later domains from adding types. Without it, a
                    // type missing from an earlier domain could reappear.
                    if (firstDomain && currentSupportedAT.Contains(authType) && !supportedAuthTypes.Contains(authType))
                    {
                        supportedAuthTypes.Add(authType);
                    }
                    else if (!currentSupportedAT.Contains(authType) && supportedAuthTypes.Contains(authType))
                    {
                        supportedAuthTypes.Remove(authType);
                    }
                }
                firstDomain = false;
            }

            // Orders by member name with an ordinal comparison, not by numeric value, so
            // ActiveDirectory (111) sorts before Bas (0).
            supportedAuthTypes.Sort(
                delegate(AuthType x, AuthType y)
                {
                    return String.Compare(x.ToString(), y.ToString(), StringComparison.Ordinal);
                }
                );

            return supportedAuthTypes;
        }

        /// <summary>
        /// Returns whether this collection has any errors.
        /// </summary>
        public bool HasErrors
        {
            // Returns true as soon as any domain holds a non-empty LastError. An empty collection
            // reports false.
            get
            {
                foreach(BBDomain domain in this)
                {
                    if (!String.IsNullOrEmpty(domain.LastError))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Overridden from the base class. Returns the key for the given item.
        /// </summary>
        protected override string GetKeyForItem(BBDomain item)
        {
            // The domain Name is the key, so names must be unique across the collection, and
            // lookups through the string indexer depend on it.
            return item.Name;
        }

        /// <summary>
        /// Lets callers substitute a RealmUtil, for example a subclass that overrides the virtual
        /// ValidateCredentials, which SetupAuthentication then uses.
        /// </summary>
        public RealmUtil RealmUtil
        {
            get
            {
                return realmUtil;
            }
            set
            {
                realmUtil = value;
            }
        }

        /// <summary>
        /// Clears the errors on each domain in the collection.
        /// </summary>
        public void ClearErrors()
        {
            // Calls ClearError on every domain in turn, synchronously, unlike the query methods.
            foreach (BBDomain domain in this)
            {
                domain.ClearError();
            }
        }
    }
}
