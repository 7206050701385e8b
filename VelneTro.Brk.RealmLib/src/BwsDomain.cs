/*
 * Adapts a remote web-service administration API to the BBDomain interface: signing in, searching
 * users, reading user and device details, changing group membership, and creating and deleting
 * users. Every remote call goes through InvokeMethod, which retries secure-channel failures and
 * turns exceptions into a null result plus LastError and ErrorCount. Each operation then checks
 * the returned status code and writes LastError itself. SetupAuthentication or
 * SetupSsoAuthentication must succeed first, because most operations return null or false while
 * Authenticated is false. Authenticator, policy, group and pool lists are fetched on first use and
 * kept in private fields. The shown code never clears those fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using BWSProxy;

namespace VelneTro.Brk.RealmLib
{
    /// <summary>
    /// Works against two endpoints on one host and port: a utility service used before and during
    /// sign-in, and a core service that carries the credentials for all other calls. Every request
    /// shares the single requestMetaData instance built in the constructor.
    /// </summary>
    public class BwsDomain : BBDomain
    {
        #region Constants
        /// <summary>
        /// Overall status code for a fully successful call. Compared with returnStatus.code on
        /// every response and on each individual response.
        /// </summary>
        internal const string SuccessReturnStatusCode = "SUCCESS";
        /// <summary>
        /// Overall status for a batch call where at least one item failed. Group, user, create and
        /// delete calls treat it like SUCCESS and then judge by the first individual response,
        /// because each request here carries a single item.
        /// </summary>
        internal const string OneOrMoreFailuresReturnStatusCode = "ONE_OR_MORE_FAILURES";
        /// <summary>
        /// Written into LastError by the group operations when the group name cannot be resolved
        /// and no earlier lookup left an error message.
        /// </summary>
        internal const string GroupNotFoundReturnStatusCode = "GROUP_NOT_FOUND";
        internal const string InvalidParameterReturnStatusCode = "INVALID_PARAMETER";
        /// <summary>
        /// Key in the GetSystemInfo property map that SetDomainProperties reads for IsEmailUnique.
        /// </summary>
        internal const string KeyIsEmailUnique = "Email Address Is Unique";
        /// <summary>
        /// Key in the GetSystemInfo property map that SetDomainProperties reads for
        /// IsExternalUserUidSearchable.
        /// </summary>
        internal const string KeyIsExternalUserUidSearchable = "External User Uid Is Searchable";
        /// <summary>
        /// Values are compared case-insensitively, so "yes" and "YES" count as Yes.
        /// </summary>
        internal const string ValueYes = "Yes";
        internal const string ValueNo = "No";
        /// <summary>
        /// Counts retries, not attempts. InvokeMethod loops while retryCount &lt;= 2, so one call
        /// can be attempted at most three times.
        /// </summary>
        private const int MaxRetryAttempts = 2;
        /// <summary>
        /// Upper bound on the page size sent by FindUsers. A returned page of exactly this length
        /// means another page may follow.
        /// </summary>
        private const uint PageSize = 2000;
        #endregion

        #region Static constructors
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// ServicePointManager is process-wide, so this setting also applies to every other HTTP
        /// connection the process opens.
        /// </summary>
        static BwsDomain()
        {
            #region Servicepoint manager

            // force .Net 3.5+ to use TLS; older versions would fall back on SSLv3 but our software should no longer do this
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            #endregion
        }
        #endregion

        #region Instance constructors
        /// <summary>
        /// Stores the two service wrappers and points them at the given host. The instance holds on
        /// to them and disposes them in its finalizer, so callers should not reuse the wrappers
        /// elsewhere.
        /// </summary>
        internal BwsDomain(string name, string hostname, int port, BwsUtilWrapper util, BwsCoreWrapper core)
        {
            this.Name = name;
            this.HostName = hostname;
            this.Port = port;
            this.utilWS = util;
            this.coreWS = core;

            UriBuilder ub = new UriBuilder("https", hostname);
            ub.Port = port;
            ub.Path = "enterprise/admin/util/ws";
            this.utilWS.Url = ub.Uri;
            ub.Path = "enterprise/admin/ws";
            this.coreWS.Url = ub.Uri;

            // This one metadata object goes into every request. Its locale is also passed to
            // SetUserProperties to pick which group names are reported, so changing it changes
            // both what is sent and how groups are read back.
            this.requestMetaData = new BWSProxy.RequestMetadata();
            this.requestMetaData.clientVersion = "5.0.3";
            this.requestMetaData.locale = "en_US";
            this.requestMetaData.organizationUid = "0";
        }

        /// <summary>
        /// Convenience constructor that creates fresh wrappers and then sets their URLs through the
        /// main constructor.
        /// </summary>
        internal BwsDomain(string name, string hostname, int port)
            : this(name, hostname, port, new BwsUtilWrapper(), new BwsCoreWrapper())
        {
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the object. The null checks matter because the
        /// finalizer still runs if the main constructor threw, for example when a null wrapper was
        /// passed and setting its Url failed.
        /// </summary>
        ~BwsDomain()
        {
            if (null != this.utilWS)
            {
                this.utilWS.Dispose();
            }
            if (null != this.coreWS)
            {
                this.coreWS.Dispose();
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Asks the server which authenticators it offers and maps each known name to an AuthType.
        /// Names are matched exactly and case-sensitively; unknown names are skipped. Repeated
        /// names add repeated entries. If the authenticator fetch fails, the result is an empty
        /// list, not null, and LastError holds the reason.
        /// </summary>
        public override IList<AuthType> GetSupportedAuthTypes()
        {
            List<AuthType> retType = new List<AuthType>();

            // Uses the utility service without credentials, so this works before any sign-in.
            IEnumerable<Authenticator> auths = this.GetAuthenticators();
            if (null != auths)
            {
                foreach (Authenticator a in auths)
                {
                    if (a.name == "BlackBerry Administration Service")
                    {
                        retType.Add(AuthType.Bas);
                    }
                    else if (a.name == "Active Directory")
                    {
                        retType.Add(AuthType.ActiveDirectory);
                    }
                    else if (a.name == "Domino Mailbox")
                    {
                        retType.Add(AuthType.DominoMailbox);
                    }
                    else if (a.name == "GroupWise Mailbox")
                    {
                        retType.Add(AuthType.GroupWiseMailbox);
                    }
                }
            }
            return retType;
        }

        /// <summary>
        /// Turns on the SSO branch of SetupAuthentication only for this one call and switches it
        /// back off afterwards, so later direct SetupAuthentication calls use password credentials
        /// again. The user name, password and domain arguments are null because the SSO branch
        /// fills them in itself.
        /// </summary>
        public override bool SetupSsoAuthentication()
        {
            this.useBasSso = true;
            bool result = this.SetupAuthentication(AuthType.ActiveDirectory, null, null, null);
            this.useBasSso = false;
            return result;
        }

        /// <summary>
        /// Signs in to the core service. First the utility service turns the login name into an
        /// encoded user name. That name, with the password or SSO token, becomes the core service's
        /// NetworkCredential. An Echo call then checks the credentials, and SetDomainProperties
        /// loads server settings. Returns false and leaves Authenticated false when the
        /// authenticator type is unknown, a remote call fails or the echo does not match.
        /// </summary>
        public override bool SetupAuthentication(AuthType authType, string userName, string password, string logOnDomain)
        {
            GetEncodedUsernameRequest req = new GetEncodedUsernameRequest();
            req.metadata = this.requestMetaData;
            // Null when the server has no authenticator whose name matches this AuthType. In that
            // case the method skips to the end and returns false.
            Authenticator auth = this.GetAuthenticator(authType);

            if (null != auth)
            {
                CredentialType credentialType = new CredentialType();
                if (this.useBasSso)
                {
                    credentialType.SSO = true;
                    string usernameString = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    if (usernameString.IndexOf('\\') > -1)
                    {
                        userName = usernameString.Substring(usernameString.IndexOf('\\') + 1);
                        logOnDomain = usernameString.Remove(usernameString.IndexOf('\\'));
                    }
                    else
                    {
                        this.LastError = "Unable to determine User and Domain for: " + usernameString;
                        return false;
                    }

                    // Takes everything after the first dot of the host name as the realm part of
                    // the service principal. For example, srv.corp.local gives corp.local. With no
                    // dot, IndexOf returns -1, so the whole host name is used.
                    string hostNameDomain = this.HostName.Substring(this.HostName.IndexOf('.') + 1);
                    string principalName = "BASPLUGIN111/" + this.HostName + "@" + hostNameDomain;

                    // The buffer capacity and the length passed to the wrapper are both 10000. A
                    // return of 0 from the wrapper is treated as failure.
                    StringBuilder spnnegoTokenString = new StringBuilder(10000);
                    SsoWrapper ssoLib = SsoWrapper.Factory;
                    if (ssoLib.GetSpnegoTokenForPrincipal(principalName, spnnegoTokenString, 10000) == 0)
                    {
                        this.Authenticated = false;
                        this.LastError = "SSO Failed.  Unable to load SSOLib.dll";
                        return false;
                    }
                    // The token from the SSO wrapper takes the place of a password in the
                    // credential built below.
                    password = spnnegoTokenString.ToString();
                }
                else
                {
                    credentialType.PASSWORD = true;
                }

                // The domain is sent only for Active Directory sign-in; other authenticator types
                // leave it unset.
                if (AuthType.ActiveDirectory == authType)
                {
                    req.domain = logOnDomain;
                }
                req.username = userName;
                req.authenticator = auth;
                req.credentialType = credentialType;

                GetEncodedUsernameResponse resp =
                    (GetEncodedUsernameResponse)this.InvokeMethod(new Func<GetEncodedUsernameRequest, GetEncodedUsernameResponse>(this.utilWS.GetEncodedUsername), req);
                // A null response means InvokeMethod caught an exception and already wrote
                // LastError. Control then falls to the common failure exit below.
                if (null != resp)
                {
                    string encodedUserName = resp.encodedUsername;
                    this.coreWS.Credentials = new NetworkCredential(encodedUserName, password);
                    // Cleared before the test call, so any failure of the echo leaves the instance
                    // marked as not signed in even if it was signed in before.
                    this.Authenticated = false;

                    // perform some call to make sure everything is OK
                    EchoRequest testReq = new EchoRequest();
                    testReq.metadata = this.requestMetaData;
                    testReq.text = "Test";
                    EchoResponse testResp = (EchoResponse)this.InvokeMethod(new Func<EchoRequest, EchoResponse>(this.coreWS.Echo), testReq);

                    if (null == testResp)
                    {
                        return false;
                    }
                    // Both the status and the echoed text must match. A successful status with
                    // altered text still counts as a failure.
                    if (testResp.returnStatus.code == SuccessReturnStatusCode && testResp.text == "Test")
                    {
                        this.Authenticated = true;
                        this.LastError = null;
                        // Authenticated stays true even if SetDomainProperties then returns false,
                        // so the caller gets false while later calls still proceed.
                        return this.SetDomainProperties();
                    }
                    else
                    {
                        this.LastError = "BWSService Test call failed";
                        return false;
                    }
                }
            }
            this.Authenticated = false;
            return false;
        }

        /// <summary>
        /// Copies two server settings into properties used elsewhere. Email defaults to unique
        /// unless the server says No. External-UID search defaults to off unless the server says
        /// Yes. A missing key keeps the default. Returns false only when system info could not be
        /// read, and in that case both properties keep their previous values.
        /// </summary>
        private bool SetDomainProperties()
        {
            bool retVal = false;
            IDictionary<string, string> systemInfo = this.GetSystemInfo();
            if (null != systemInfo)
            {
                this.IsEmailUnique = true;
                if (systemInfo.ContainsKey(KeyIsEmailUnique) &&
                    string.Equals(systemInfo[KeyIsEmailUnique], ValueNo, StringComparison.OrdinalIgnoreCase))
                {
                    this.IsEmailUnique = false;
                }

                this.IsExternalUserUidSearchable = false;
                if (systemInfo.ContainsKey(KeyIsExternalUserUidSearchable) &&
                    string.Equals(systemInfo[KeyIsExternalUserUidSearchable], ValueYes, StringComparison.OrdinalIgnoreCase))
                {
                    this.IsExternalUserUidSearchable = true;
                }

                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Searches users by one criterion and pages through results sorted by display name,
        /// stopping at maxResults. For example, with maxResults 5000 the page size is 2000: two
        /// full pages are read, and the third page stops after 1000 users. With maxResults 50 the
        /// page size is 50, so a page can never be full and only one request is made. Returns null
        /// when not signed in, when a name lookup fails, or when any page fails.
        /// </summary>
        public override ICollection<FindUserResult> FindUsers(SearchCriteria criteria, string searchTerm, uint maxResults)
        {
            if (this.Authenticated)
            {
                GetUsersRequest req = new GetUsersRequest();
                try
                {
                    req.searchCriteria = this.SetupUserSearchCriteria(criteria, searchTerm);
                }
                catch (ArgumentException)
                {
                    // Raised by SetupUserSearchCriteria when a policy, group or server name has no
                    // matching uid. Any LastError comes from that lookup.
                    return null;
                }

                req.metadata = this.requestMetaData;
                req.sortAscending = true;
                req.pageSize = (maxResults < PageSize) ? (int)maxResults : (int)PageSize;
                GetUsersSortBy sortType = new GetUsersSortBy();
                sortType.DISPLAY_NAME = true;
                sortType.value = "DISPLAY_NAME";
                req.sortBy = sortType;

                GetUsersResponse resp = (GetUsersResponse)this.InvokeMethod(new Func<GetUsersRequest, GetUsersResponse>(this.coreWS.GetUsers), req);

                LinkedList<FindUserResult> result = new LinkedList<FindUserResult>();
                // Keeps reading pages while each call succeeds and returns a user array. A null
                // array with SUCCESS ends the loop and returns whatever has been collected.
                while (null != resp && resp.returnStatus.code == SuccessReturnStatusCode && resp.users != null)
                {
                    foreach (BWSProxy.User user in resp.users)
                    {
                        FindUserResult fuResult = new FindUserResult(this.Name);
                        BwsDomain.SetFindUserResultProperties(fuResult, user);
                        result.AddLast(fuResult);
                        // Checked after every added user, so the count stops exactly at maxResults
                        // even in the middle of a page.
                        if (result.Count == maxResults)
                        {
                            return result;
                        }
                    }
                    // A page shorter than PageSize is taken as the last one, so no further request
                    // is sent.
                    if (resp.users.Length != PageSize)
                    {
                        break;
                    }
                    // The next page is requested by the uid of the last user already received. The
                    // request object is reused, so every other criterion stays the same.
                    req.lastUserUid = resp.users[resp.users.Length - 1].uid;
                    resp = (GetUsersResponse)this.InvokeMethod(new Func<GetUsersRequest, GetUsersResponse>(this.coreWS.GetUsers), req);
                }

                // resp here is the last page fetched. A failure on any later page throws away the
                // users already collected and returns null.
                if (null != resp)
                {
                    if (resp.returnStatus.code != SuccessReturnStatusCode)
                    {
                        this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                        result = null;
                    }
                    else
                    {
                        this.LastError = null;
                    }
                }
                else
                {
                    result = null;
                }

                return result;
            }
            return null;
        }

        /// <summary>
        /// Builds search criteria with exactly one field set from searchTerm. A null or empty term,
        /// or a criterion not handled in the switch, leaves every field empty. Name-based criteria
        /// are first resolved to uids through the cached lists, and an unresolved name raises
        /// ArgumentException for FindUsers to catch.
        /// </summary>
        private GetUsersSearchCriteria SetupUserSearchCriteria(SearchCriteria criteria, string searchTerm)
        {
            GetUsersSearchCriteria searchCriteria = new GetUsersSearchCriteria();
            if (!string.IsNullOrEmpty(searchTerm))
            {
                switch (criteria)
                {
                    case SearchCriteria.Carrier:
                        searchCriteria.deviceCarrier = searchTerm;
                        break;

                    case SearchCriteria.Name:
                        searchCriteria.displayName = searchTerm;
                        break;

                    case SearchCriteria.Device:
                        searchCriteria.deviceModel = searchTerm;
                        break;

                    case SearchCriteria.Phone:
                        searchCriteria.devicePhoneNumber = searchTerm;
                        break;

                    case SearchCriteria.Pin:
                        searchCriteria.devicePIN = searchTerm;
                        break;

                    case SearchCriteria.UserUid:
                        searchCriteria.userUid = searchTerm;
                        break;

                    case SearchCriteria.ExternalUserUid:
                        searchCriteria.externalUserUid = searchTerm;
                        break;

                    case SearchCriteria.Email:
                        searchCriteria.emailAddress = searchTerm;
                        break;

                    case SearchCriteria.MailServer:
                        searchCriteria.mailServerName = searchTerm;
                        break;

                    case SearchCriteria.Policy:
                        // Policy, group and server names are matched case-insensitively by the
                        // lookup helpers. The first match wins if names repeat.
                        string policyUid = this.GetPolicyUid(searchTerm);
                        if (policyUid == null)
                        {
                            throw new ArgumentException("IT Policy not found");
                        }
                        searchCriteria.itPolicyUid = policyUid;
                        break;

                    case SearchCriteria.Group:
                        string groupUid = this.GetGroupUid(searchTerm);
                        if (groupUid == null)
                        {
                            throw new ArgumentException("Group not found");
                        }
                        searchCriteria.groupUid = groupUid;
                        break;

                    case SearchCriteria.Server:
                        string serverUid = this.GetServerUid(searchTerm);
                        if (serverUid == null)
                        {
                            throw new ArgumentException("Server not found");
                        }
                        searchCriteria.besHAPoolUid = serverUid;
                        break;
                }
            }
            return searchCriteria;
        }

        /// <summary>
        /// Returns the cached policy array when one exists, even if the instance is no longer
        /// signed in. Only a successful response is cached, so a failed fetch is tried again on the
        /// next call. Returns null on failure, with LastError set.
        /// </summary>
        private IEnumerable<ITPolicy> GetPolicies()
        {
            if (null != this.cachedPolicies)
            {
                return this.cachedPolicies;
            }

            if (this.Authenticated)
            {
                GetITPoliciesRequest req = new GetITPoliciesRequest();
                req.metadata = this.requestMetaData;
                req.name = "";
                GetITPoliciesResponse resp = (GetITPoliciesResponse)this.InvokeMethod(new Func<GetITPoliciesRequest, GetITPoliciesResponse>(this.coreWS.GetITPolicies), req);

                if (null == resp)
                {
                    return null;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode)
                {
                    this.LastError = null;
                    this.cachedPolicies = resp.itPolicies;
                    return resp.itPolicies;
                }
                else
                {
                    this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns one name per cached policy, in server order. An empty list, not null, means the
        /// policies could not be read or none exist.
        /// </summary>
        public override IList<string> GetPolicyNames()
        {
            List<string> policyNames = new List<string>();

            IEnumerable<ITPolicy> policies = this.GetPolicies();
            if (null != policies)
            {
                foreach (ITPolicy p in policies)
                {
                    policyNames.Add(p.policy.name);
                }
            }

            return policyNames;
        }

        /// <summary>
        /// Case-insensitive, first-match lookup over the cached policies. Returns null when nothing
        /// matches or the fetch failed.
        /// </summary>
        private string GetPolicyUid(string policyName)
        {
            IEnumerable<ITPolicy> policies = this.GetPolicies();
            if (null != policies)
            {
                foreach (ITPolicy p in policies)
                {
                    if (p.policy.name.Equals(policyName, StringComparison.OrdinalIgnoreCase))
                    {
                        return p.policy.uid;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same caching rules as GetPolicies: a cache hit skips the Authenticated check, and only
        /// successful responses are stored.
        /// </summary>
        private IEnumerable<Group> GetGroups()
        {
            if (null != this.cachedGroups)
            {
                return this.cachedGroups;
            }

            if (this.Authenticated)
            {
                GetGroupsRequest req = new GetGroupsRequest();
                req.metadata = this.requestMetaData;
                req.name = "";
                GetGroupsResponse resp = (GetGroupsResponse)this.InvokeMethod(new Func<GetGroupsRequest, GetGroupsResponse>(this.coreWS.GetGroups), req);

                if (null == resp)
                {
                    return null;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode)
                {
                    this.LastError = null;
                    this.cachedGroups = resp.groups;
                    return resp.groups;
                }
                else
                {
                    this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                }
            }
            return null;
        }

        /// <summary>
        /// A group matches when any of its locale-specific names equals groupName
        /// case-insensitively, whatever the locale. The first matching group's uid is returned.
        /// </summary>
        private string GetGroupUid(string groupName)
        {
            IEnumerable<Group> groups = this.GetGroups();
            if (null != groups)
            {
                foreach (Group g in groups)
                {
                    foreach (LocaleNameAndDescription lnd in g.localeNameAndDescription)
                    {
                        if (lnd.name.Equals(groupName, StringComparison.OrdinalIgnoreCase))
                        {
                            return g.uid;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds every locale-specific name of every group, so a group named in two locales
        /// contributes two entries.
        /// </summary>
        public override IList<string> GetGroupNames()
        {
            List<string> groupNames = new List<string>();
            IEnumerable<Group> groups = this.GetGroups();
            if (null != groups)
            {
                foreach (Group g in groups)
                {
                    foreach (LocaleNameAndDescription lnd in g.localeNameAndDescription)
                    {
                        groupNames.Add(lnd.name);
                    }
                }
            }
            return groupNames;
        }

        /// <summary>
        /// Resolves the group name to a uid and asks for that group's detail with only users
        /// loaded. Returns its direct members. Returns null when the group is unknown, the call
        /// fails or the individual response is not successful. An empty collection means the group
        /// was found but has no direct users.
        /// </summary>
        public override ICollection<FindUserResult> GetGroupMembers(string groupName)
        {
            if (this.Authenticated)
            {
                LinkedList<FindUserResult> result = null;
                Group group = new Group();
                group.uid = this.GetGroupUid(groupName);
                if (group.uid != null)
                {
                    GetGroupsDetailRequest req = new GetGroupsDetailRequest();
                    req.metadata = this.requestMetaData;
                    req.loadUsers = true;
                    req.loadChildGroups = false;
                    req.loadITPolicies = false;
                    req.loadParentGroups = false;
                    req.loadRoles = false;
                    req.loadSWConfigs = false;
                    req.loadVPNConfigs = false;
                    req.loadWLANConfigs = false;
                    // A single group is sent, so only individualResponses[0] is examined below.
                    req.groups = new BWSProxy.Group[] { group };
                    
                    GetGroupsDetailResponse resp = 
                        (GetGroupsDetailResponse)this.InvokeMethod(new Func<GetGroupsDetailRequest, GetGroupsDetailResponse>(this.coreWS.GetGroupsDetail), req);
                    if (null == resp)
                    {
                        return null;
                    }

                    // A batch-level ONE_OR_MORE_FAILURES still carries the per-group result, so
                    // the individual status decides the outcome.
                    if (resp.returnStatus.code == SuccessReturnStatusCode || resp.returnStatus.code == OneOrMoreFailuresReturnStatusCode)
                    {
                        if (resp.individualResponses != null && resp.individualResponses.Length > 0)
                        {
                            BWSProxy.GetGroupsDetailIndividualResponse ir = resp.individualResponses[0];
                            if (ir.returnStatus.code == SuccessReturnStatusCode)
                            {
                                this.LastError = null;
                                result = new LinkedList<FindUserResult>();
                                if (null != ir.groupDetail && null != ir.groupDetail.directUsers)
                                {
                                    foreach (BWSProxy.User user in ir.groupDetail.directUsers)
                                    {
                                        FindUserResult fuResult = new FindUserResult(this.Name);
                                        BwsDomain.SetFindUserResultProperties(fuResult, user);
                                        result.AddLast(fuResult);
                                    }
                                }
                            }
                            else
                            {
                                this.LastError = BwsDomain.GenerateErrorString(ir.returnStatus);
                            }
                        }
                    }
                    else
                    {
                        this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                    }
                }
                else if (string.IsNullOrEmpty(this.LastError))
                {
                    this.LastError = BwsDomain.GroupNotFoundReturnStatusCode;
                }

                return result;
            }
            return null;
        }

        /// <summary>
        /// Adds one user, by uid, to the group found by name. Returns true only when the first
        /// individual response reports SUCCESS. An unknown group, a failed call, or a batch
        /// response with no individual responses gives false.
        /// </summary>
        public override bool AssignUserToGroup(string userUid, string groupName)
        {
            if (this.Authenticated)
            {
                bool result = false;
                BWSProxy.User[] users = new BWSProxy.User[1];
                users[0] = new BWSProxy.User();
                users[0].uid = userUid;
                Group group = new Group();
                group.uid = this.GetGroupUid(groupName);
                if (group.uid != null)
                {
                    AssignUsersToGroupRequest req = new AssignUsersToGroupRequest();
                    req.metadata = this.requestMetaData;
                    req.group = group;
                    req.users = users;
                    
                    AssignUsersToGroupResponse resp =
                        (AssignUsersToGroupResponse)this.InvokeMethod(new Func<AssignUsersToGroupRequest, AssignUsersToGroupResponse>(this.coreWS.AssignUsersToGroup), req);
                    if (null == resp)
                    {
                        return false;
                    }

                    if (resp.returnStatus.code == SuccessReturnStatusCode || resp.returnStatus.code == OneOrMoreFailuresReturnStatusCode)
                    {
                        if (resp.individualResponses != null && resp.individualResponses.Length > 0)
                        {
                            BWSProxy.IndividualResponse ir = resp.individualResponses[0];
                            if (ir.returnStatus.code == SuccessReturnStatusCode)
                            {
                                this.LastError = null;
                                result = true;
                            }
                            else
                            {
                                this.LastError = BwsDomain.GenerateErrorString(ir.returnStatus);
                            }
                        }
                    }
                    else
                    {
                        this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                    }
                }
                else if (string.IsNullOrEmpty(this.LastError))
                {
                    this.LastError = BwsDomain.GroupNotFoundReturnStatusCode;
                }
                return result;
            }
            return false;
        }

        /// <summary>
        /// Mirror of AssignUserToGroup that removes one user by uid from the named group, with the
        /// same status handling and the same GROUP_NOT_FOUND rule.
        /// </summary>
        public override bool UnassignUserFromGroup(string userUid, string groupName)
        {
            if (this.Authenticated)
            {
                bool result = false;
                BWSProxy.User[] users = new BWSProxy.User[1];
                users[0] = new BWSProxy.User();
                users[0].uid = userUid;
                Group group = new Group();
                group.uid = this.GetGroupUid(groupName);
                if (group.uid != null)
                {
                    UnassignUsersFromGroupRequest req = new UnassignUsersFromGroupRequest();
                    req.metadata = this.requestMetaData;
                    req.group = group;
                    req.users = users;

                    UnassignUsersFromGroupResponse resp =
                        (UnassignUsersFromGroupResponse)this.InvokeMethod(new Func<UnassignUsersFromGroupRequest, UnassignUsersFromGroupResponse>(this.coreWS.UnassignUsersFromGroup), req);
                    if (null == resp)
                    {
                        return false;
                    }

                    if (resp.returnStatus.code == SuccessReturnStatusCode || resp.returnStatus.code == OneOrMoreFailuresReturnStatusCode)
                    {
                        if (resp.individualResponses != null && resp.individualResponses.Length > 0)
                        {
                            BWSProxy.IndividualResponse ir = resp.individualResponses[0];
                            if (ir.returnStatus.code == SuccessReturnStatusCode)
                            {
                                this.LastError = null;
                                result = true;
                            }
                            else
                            {
                                this.LastError = BwsDomain.GenerateErrorString(ir.returnStatus);
                            }
                        }
                    }
                    else
                    {
                        this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                    }
                }
                else if (string.IsNullOrEmpty(this.LastError))
                {
                    this.LastError = BwsDomain.GroupNotFoundReturnStatusCode;
                }
                return result;
            }
            return false;
        }

        /// <summary>
        /// Loads accounts, devices, groups and IT policies.
        /// </summary>
        public override GetUserResult GetUser(string userUid)
        {
            return this.GetUser(userUid, true, true, true, true);
        }

        /// <summary>
        /// Fetches one user's detail and, when the user has devices, a second call fetches device
        /// detail. Returns null when not signed in, when the call fails, or when the individual
        /// response is not successful. A failed device call still returns the user result, with
        /// LastError describing the device failure.
        /// </summary>
        public override GetUserResult GetUser(string userUid, bool loadAccounts, bool loadDevices, bool loadGroups, bool loadITPolicies)
        {
            if (this.Authenticated)
            {
                GetUserResult result = null;
                BWSProxy.User user = new BWSProxy.User();
                user.uid = userUid;

                GetUsersDetailRequest req = new GetUsersDetailRequest();
                req.metadata = this.requestMetaData;
                req.users = new BWSProxy.User[] { user };
                req.loadAccounts = loadAccounts;
                req.loadDevices = loadDevices;
                req.loadGroups = loadGroups;
                req.loadITPolicies = loadITPolicies;
                
                GetUsersDetailResponse resp = 
                    (GetUsersDetailResponse)this.InvokeMethod(new Func<GetUsersDetailRequest, GetUsersDetailResponse>(this.coreWS.GetUsersDetail), req);
                if (null == resp)
                {
                    return null;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode || resp.returnStatus.code == OneOrMoreFailuresReturnStatusCode)
                {
                    if (resp.individualResponses != null && resp.individualResponses.Length > 0)
                    {
                        BWSProxy.GetUsersDetailIndividualResponse ir = resp.individualResponses[0];
                        if (ir.returnStatus.code == SuccessReturnStatusCode && ir.userDetail != null)
                        {
                            this.LastError = null;
                            result = new GetUserResult(this.Name);
                            // The metadata locale chooses which locale's group names go into
                            // ResolvedGroupNames.
                            SetUserProperties(result, ir.userDetail, this.requestMetaData.locale);
                            if (null != ir.userDetail.devices)
                            {
                                GetDevicesDetailRequest deviceReq = new GetDevicesDetailRequest();
                                deviceReq.loadReconciledITPolicy = true;
                                deviceReq.loadServiceAttributes = true;
                                deviceReq.metadata = this.requestMetaData;
                                // All of the user's devices are sent, but only the first
                                // individual response's detail is copied into the result.
                                deviceReq.devices = ir.userDetail.devices;
                                
                                GetDevicesDetailResponse deviceResp =
                                    (GetDevicesDetailResponse)this.InvokeMethod(new Func<GetDevicesDetailRequest, GetDevicesDetailResponse>(this.coreWS.GetDevicesDetail), deviceReq);
                                if (null != deviceResp)
                                {
                                    if (deviceResp.returnStatus.code == SuccessReturnStatusCode)
                                    {
                                        SetDeviceProperties(result, deviceResp.individualResponses[0].deviceDetail);
                                    }
                                    else
                                    {
                                        this.LastError = BwsDomain.GenerateErrorString(deviceResp.returnStatus);
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.LastError = BwsDomain.GenerateErrorString(ir.returnStatus);
                        }
                    }
                }
                else
                {
                    this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Same caching rules as GetPolicies, applied to the pools that server-name searches
        /// resolve against.
        /// </summary>
        private IEnumerable<BESHAPool> GetServers()
        {
            if (null != this.cachedBesHAPools)
            {
                return this.cachedBesHAPools;
            }

            if (this.Authenticated)
            {
                GetBESHAPoolsRequest req = new GetBESHAPoolsRequest();
                req.metadata = this.requestMetaData;
                req.name = "";
                GetBESHAPoolsResponse resp = (GetBESHAPoolsResponse)this.InvokeMethod(new Func<GetBESHAPoolsRequest, GetBESHAPoolsResponse>(this.coreWS.GetBesHAPools), req);

                if (null == resp)
                {
                    return null;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode)
                {
                    this.LastError = null;
                    this.cachedBesHAPools = resp.besHAPools;
                    return resp.besHAPools;
                }
                else
                {
                    this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                }
            }
            return null;
        }

        /// <summary>
        /// Case-insensitive, first-match lookup of a pool name. Its uid becomes the besHAPoolUid
        /// search criterion.
        /// </summary>
        private string GetServerUid(string serverName)
        {
            IEnumerable<BESHAPool> servers = this.GetServers();
            if (null != servers)
            {
                foreach (BESHAPool server in servers)
                {
                    if (server.name.Equals(serverName, StringComparison.OrdinalIgnoreCase))
                    {
                        return server.uid;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns pool names in server order. An empty list covers both a failed fetch and no
        /// pools.
        /// </summary>
        public override IList<string> GetServerNames()
        {
            List<string> serverNames = new List<string>();
            IEnumerable<BESHAPool> servers = this.GetServers();
            if (null != servers)
            {
                foreach (BESHAPool b in servers)
                {
                    serverNames.Add(b.name);
                }
            }
            return serverNames;
        }

        /// <summary>
        /// Flattens a search result user into FindUserResult. Only the first device and the first
        /// email address are used. Device fields stay unset when the user has no devices.
        /// </summary>
        private static void SetFindUserResultProperties(FindUserResult result, BWSProxy.User user)
        {
            result.Name = user.displayName;
            result.UserUid = user.uid;
            result.ExternalUserUid = user.externalUserUid;
            result.Server = user.besHAPoolName;
            result.IsDeviceEnabled = user.deviceEnabled;
            if (user.devices != null && user.devices.Length > 0)
            {
                result.Pin = user.devices[0].pin;
                result.Carrier = user.devices[0].carrier;
                result.Device = user.devices[0].model;
                result.Phone = user.devices[0].phoneNumber;
                result.Policy = user.devices[0].itPolicyName;
                if (null != user.devices[0].state)
                {
                    result.State = user.devices[0].state.value;
                }
            }
            if (user.emailAddresses != null && user.emailAddresses.Length > 0)
            {
                result.Email = user.emailAddresses[0];
            }
            // Converts with the invariant culture, so the result does not depend on the current
            // thread's culture.
            result.LastContact = Convert.ToDateTime(user.lastContactDate, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Copies user detail into GetUserResult. Only the first account is read. Group names are
        /// kept only for the given locale, so a group with no name in that locale is left out
        /// entirely.
        /// </summary>
        private static void SetUserProperties(GetUserResult result, BWSProxy.UserDetail userDetail, string locale)
        {
            result.Name = userDetail.displayName;
            result.UserUid = userDetail.uid;
            result.ExternalUserUid = userDetail.externalUserUid;
            result.IsDeviceEnabled = userDetail.deviceEnabled;
            if (userDetail.accounts != null && userDetail.accounts.Length > 0)
            {
                if (null != userDetail.accounts[0].accountServiceAttributes &&
                    null != userDetail.accounts[0].accountServiceAttributes.besServiceAttributes)
                {
                    result.Server = userDetail.accounts[0].accountServiceAttributes.besServiceAttributes.name;
                }

                result.MailServer = userDetail.accounts[0].mailServerDN;
                result.Mailbox = userDetail.accounts[0].mailboxDN;
                result.MailUserName = userDetail.accounts[0].mailboxDisplayName;
                result.Email = userDetail.accounts[0].emailAddress;
                result.WirelessCalendarEnabled = userDetail.accounts[0].wirelessCalendarEnabled;
                result.WirelessMessageReconciliationEnabled = userDetail.accounts[0].wirelessMessageReconcliliationEnabled;
                result.RichContentEnabled = userDetail.accounts[0].richContentEnabled;
                
                if (null != userDetail.accounts[0].accountConfiguration)
                {
                    result.RedirectToBlackBerryDevice = userDetail.accounts[0].accountConfiguration.redirectToBlackBerryDevice;
                    result.SaveCopyInSentFolder = userDetail.accounts[0].accountConfiguration.saveCopyInSentFolder;
                    result.InlineImagesEnabled = userDetail.accounts[0].autoDownloadInlineImagesEnabled;
                    result.AutoSignature = userDetail.accounts[0].accountConfiguration.autoSignature;
                }
            }
            if (null != userDetail.directGroups)
            {
                foreach (Group g in userDetail.directGroups)
                {
                    foreach (LocaleNameAndDescription lnd in g.localeNameAndDescription)
                    {
                        // For example, with locale en_US a group named in en_US and fr_FR adds
                        // only its en_US name.
                        if (string.Equals(lnd.locale, locale, StringComparison.OrdinalIgnoreCase))
                        {
                            result.ResolvedGroupNames.Add(lnd.name);
                        }
                    }
                }
            }
            if (null != userDetail.authenticators)
            {
                foreach (Authenticator auth in userDetail.authenticators)
                {
                    try
                    {
                        // The authenticator uid must be the exact, case-sensitive name of an
                        // AuthType member. A numeric string also parses, as Enum.Parse accepts
                        // numbers. An unmatched uid throws ArgumentException and is skipped.
                        AuthType authenticatorType = (AuthType)Enum.Parse(typeof(AuthType), auth.uid);
                        result.Authenticators.Add(authenticatorType, auth.externalUid);
                    }
                    catch (ArgumentException)
                    {
                        // invalid auth type
                    }
                }
            }
        }

        /// <summary>
        /// Copies device detail into the result. Policy fields are filled only when policy
        /// attributes exist, and message statistics and contact times only when email attributes
        /// exist. Dates are converted with the invariant culture.
        /// </summary>
        private static void SetDeviceProperties(GetUserResult result, DeviceDetail deviceDetail)
        {
            result.Device = deviceDetail.model;
            result.AppsVersion = deviceDetail.osVersion;
            result.Carrier = deviceDetail.activeCarrier;
            result.Phone = deviceDetail.phoneNumber;
            result.Pin = deviceDetail.pin;
            result.PlatformVersion = deviceDetail.platformVersion;
            result.SerialNumber = deviceDetail.serialNumber;
            result.SimId = deviceDetail.simUid;
            if (null != deviceDetail.state)
            {
                result.State = deviceDetail.state.value;
            }

            if (null != deviceDetail.serviceAttributes.policyServiceAttributes)
            {
                result.PolicyOnDevice = deviceDetail.serviceAttributes.policyServiceAttributes.itPolicyNameOnDevice;
                result.PolicyAssigned = deviceDetail.serviceAttributes.policyServiceAttributes.itPolicyName;
                result.PolicyEffectiveTime = Convert.ToDateTime(deviceDetail.serviceAttributes.policyServiceAttributes.dateEffective, System.Globalization.CultureInfo.InvariantCulture);
                result.PolicySentTime = Convert.ToDateTime(deviceDetail.serviceAttributes.policyServiceAttributes.dateSent, System.Globalization.CultureInfo.InvariantCulture);
                result.PolicyReceivedTime = Convert.ToDateTime(deviceDetail.serviceAttributes.policyServiceAttributes.dateReceived, System.Globalization.CultureInfo.InvariantCulture);
                if (null != deviceDetail.serviceAttributes.policyServiceAttributes.status)
                {
                    result.PolicyStatus = deviceDetail.serviceAttributes.policyServiceAttributes.status.value;
                }
            }
            if (null != deviceDetail.serviceAttributes.emailServiceAttributes)
            {
                if (null != deviceDetail.serviceAttributes.emailServiceAttributes.lastAction)
                {
                    result.LastXPAction = deviceDetail.serviceAttributes.emailServiceAttributes.lastAction.value;
                }
                result.LastContact = Convert.ToDateTime(deviceDetail.serviceAttributes.emailServiceAttributes.lastContactTime, System.Globalization.CultureInfo.InvariantCulture);
                result.TimeLastMessageReceivedByDevice = Convert.ToDateTime(deviceDetail.serviceAttributes.emailServiceAttributes.lastMessageReceivedTime, System.Globalization.CultureInfo.InvariantCulture);
                result.TimeLastMessageSentFromDevice = Convert.ToDateTime(deviceDetail.serviceAttributes.emailServiceAttributes.lastMessageSentTime, System.Globalization.CultureInfo.InvariantCulture);
                result.TotalMessagesExpired = deviceDetail.serviceAttributes.emailServiceAttributes.totalMessagesExpired;
                result.TotalMessagesFailed = deviceDetail.serviceAttributes.emailServiceAttributes.totalMessagesFailed;
                result.TotalMessagesFiltered = deviceDetail.serviceAttributes.emailServiceAttributes.totalMessagesFiltered;
                result.TotalMessagesForwarded = deviceDetail.serviceAttributes.emailServiceAttributes.totalMessagesForwarded;
                result.TotalMessagesPending = deviceDetail.serviceAttributes.emailServiceAttributes.totalMessagesPending;
                result.TotalMessagesSentFromDevice = deviceDetail.serviceAttributes.emailServiceAttributes.totalMessagesSent;
            }
        }

        /// <summary>
        /// Creates a user with an account identified by email address or distinguished name; at
        /// least one must be non-empty. The user attributes come from CreateADUserAttributes and
        /// are passed on even when that returns null.
        /// </summary>
        public override bool CreateDeviceEnabledUser(string email, string userDN, string logOnName, string logOnDomain, string displayName)
        {
            if (string.IsNullOrEmpty(email) && string.IsNullOrEmpty(userDN))
            {
                this.LastError = "Must provide a valid identifier to create a device enabled user";
                return false;
            }
            UserAttributes userAttributes = this.CreateADUserAttributes(logOnName, logOnDomain, displayName);
            AccountAttributes accountAttributes = new AccountAttributes();
            accountAttributes.emailAddress = email;
            accountAttributes.userDistinguishedName = userDN;
            return this.CreateUser(userAttributes, accountAttributes);
        }

        /// <summary>
        /// Creates a user without an account. It needs a log-on name, a log-on domain and an Active
        /// Directory authenticator on the server, otherwise it fails before any remote call.
        /// </summary>
        public override bool CreateUser(string logOnName, string logOnDomain, string displayName)
        {
            UserAttributes userAttributes = this.CreateADUserAttributes(logOnName, logOnDomain, displayName);
            AccountAttributes accountAttributes = null;
            if (null != userAttributes)
            {
                return this.CreateUser(userAttributes, accountAttributes);
            }
            else
            {
                this.LastError = "Insufficient information to create user";
                return false;
            }
        }

        /// <summary>
        /// Returns null when either log-on value is empty or the server has no Active Directory
        /// authenticator. The display name falls back to the log-on name when it is empty.
        /// </summary>
        private UserAttributes CreateADUserAttributes(string logOnName, string logOnDomain, string displayName)
        {
            UserAttributes userAttributes = null; // must have log on name, log on domain and an Active Directory authenticator
            if (!string.IsNullOrEmpty(logOnName) && !string.IsNullOrEmpty(logOnDomain))
            {
                Authenticator adAuth = this.GetAuthenticator(AuthType.ActiveDirectory);
                if (null != adAuth)
                {
                    userAttributes = new UserAttributes();
                    userAttributes.authenticator = adAuth;
                    userAttributes.loginName = logOnName;
                    userAttributes.domain = logOnDomain;
                    userAttributes.displayName = string.IsNullOrEmpty(displayName) ? logOnName : displayName;
                }
            }
            return userAttributes;
        }

        /// <summary>
        /// Sends a single new user with no server chosen. Returns true only when the first
        /// individual response is SUCCESS. A missing response, an empty individual list or any
        /// other status gives false, and LastError explains the status.
        /// </summary>
        private bool CreateUser(UserAttributes userAttributes, AccountAttributes accountAttributes)
        {
            if (this.Authenticated)
            {
                bool result = false;

                NewUser newUser = new NewUser();
                newUser.server = null;
                newUser.userAttributes = userAttributes;
                newUser.accountAttributes = accountAttributes;

                CreateUsersRequest req = new CreateUsersRequest();
                req.metadata = this.requestMetaData;
                req.newUsers = new NewUser[] { newUser };
                
                CreateUsersResponse resp = (CreateUsersResponse)this.InvokeMethod(new Func<CreateUsersRequest, CreateUsersResponse>(this.coreWS.CreateUsers), req);
                
                if (null == resp)
                {
                    return false;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode || resp.returnStatus.code == OneOrMoreFailuresReturnStatusCode)
                {
                    if (resp.individualResponses != null && resp.individualResponses.Length > 0)
                    {
                        BWSProxy.IndividualResponse ir = resp.individualResponses[0];
                        if (ir.returnStatus.code == SuccessReturnStatusCode)
                        {
                            this.LastError = null;
                            result = true;
                        }
                        else
                        {
                            this.LastError = BwsDomain.GenerateErrorString(ir.returnStatus);
                        }
                    }
                }
                else
                {
                    this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                }
                return result;
            }
            return false;
        }

        /// <summary>
        /// Deletes one user by uid, with the same single-item status handling as CreateUser.
        /// </summary>
        public override bool DeleteUser(string userUid)
        {
            if (this.Authenticated)
            {
                bool result = false;
                
                BWSProxy.User[] users = new BWSProxy.User[1];
                users[0] = new BWSProxy.User();
                users[0].uid = userUid;

                DeleteUsersRequest req = new DeleteUsersRequest();
                req.metadata = this.requestMetaData;
                req.users = users;

                DeleteUsersResponse resp = (DeleteUsersResponse)this.InvokeMethod(new Func<DeleteUsersRequest, DeleteUsersResponse>(this.coreWS.DeleteUsers), req);

                if (null == resp)
                {
                    return false;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode || resp.returnStatus.code == OneOrMoreFailuresReturnStatusCode)
                {
                    if (resp.individualResponses != null && resp.individualResponses.Length > 0)
                    {
                        BWSProxy.IndividualResponse ir = resp.individualResponses[0];
                        if (ir.returnStatus.code == SuccessReturnStatusCode)
                        {
                            this.LastError = null;
                            result = true;
                        }
                        else
                        {
                            this.LastError = BwsDomain.GenerateErrorString(ir.returnStatus);
                        }
                    }
                }
                else
                {
                    this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
                }
                return result;
            }
            return false;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// No Authenticated check here, because sign-in itself needs the list, which comes from the
        /// utility service. A successful result is cached for all later lookups, and a failure is
        /// fetched again next time.
        /// </summary>
        private IEnumerable<Authenticator> GetAuthenticators()
        {
            if (null != this.cachedAuthenticators)
            {
                return this.cachedAuthenticators;
            }

            GetAuthenticatorsRequest req = new GetAuthenticatorsRequest();
            req.metadata = this.requestMetaData;
            GetAuthenticatorsResponse resp = 
                (GetAuthenticatorsResponse)this.InvokeMethod(new Func<GetAuthenticatorsRequest, GetAuthenticatorsResponse>(this.utilWS.GetAuthenticators), req);
            
            if (null == resp)
            {
                return null;
            }

            if (resp.returnStatus.code == SuccessReturnStatusCode)
            {
                this.LastError = null;
                this.cachedAuthenticators = resp.authenticators;
                return resp.authenticators;
            }
            else
            {
                this.LastError = BwsDomain.GenerateErrorString(resp.returnStatus);
            }
            return null;
        }

        /// <summary>
        /// Compares each server name case-insensitively with the text AuthTypeStrings gives for the
        /// type, and returns the first match or null.
        /// </summary>
        private Authenticator GetAuthenticator(AuthType type)
        {
            IEnumerable<Authenticator> auths = this.GetAuthenticators();
            if (null != auths)
            {
                foreach (Authenticator a in auths)
                {
                    if (a.name.Equals(AuthTypeStrings.GetString(type), StringComparison.OrdinalIgnoreCase))
                    {
                        return a;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the server's name and value property list into a new dictionary. Returns an empty
        /// dictionary when the server sends no properties, and null when not signed in or the call
        /// fails. Here LastError gets only the bare status code, not the code and message.
        /// </summary>
        private IDictionary<string, string> GetSystemInfo()
        {
            if (this.Authenticated)
            {
                GetSystemInfoRequest req = new GetSystemInfoRequest();
                req.metadata = this.requestMetaData;
                GetSystemInfoResponse resp = 
                    (GetSystemInfoResponse)this.InvokeMethod(new Func<GetSystemInfoRequest, GetSystemInfoResponse>(this.coreWS.GetSystemInfo), req);
                
                if (null == resp)
                {
                    return null;
                }

                if (resp.returnStatus.code == SuccessReturnStatusCode)
                {
                    this.LastError = null;
                    Dictionary<string, string> result = new Dictionary<string, string>();
                    if (resp.properties != null && resp.properties.Length > 0)
                    {
                        foreach (Property p in resp.properties)
                        {
                            // Dictionary.Add throws ArgumentException if the server repeats a
                            // property name.
                            result.Add(p.name, p.value);
                        }
                    }
                    return result;
                }
                else
                {
                    this.LastError = resp.returnStatus.code;
                }
            }
            return null;
        }

        /// <summary>
        /// Invokes a service method through its delegate and returns the response, or null after a
        /// failure. DynamicInvoke wraps exceptions from the method in TargetInvocationException,
        /// which is why the inner exception is examined. Only a WebException of that exact type
        /// with SecureChannelFailure is retried. For example, three such failures in a row go
        /// attempt 0, retry, attempt 1, retry, then attempt 2 gives up and records the error. Each
        /// final failure adds one to ErrorCount.
        /// </summary>
        private object InvokeMethod(Delegate method, params object[] args)
        {
            object result = null;
            for (int retryCount = 0; retryCount <= MaxRetryAttempts; retryCount++)
            {
                try
                {
                    result = method.DynamicInvoke(args);
                    break;
                }
                catch (System.Reflection.TargetInvocationException tie)
                {
                    VelneTro.BRK.BRKCommon.Logger.Error("BWS Exception calling {0}: {1}", method.Method.Name, tie.InnerException.ToString());
                    if (tie.InnerException != null && tie.InnerException.GetType() == typeof(System.Net.WebException))
                    {
                        WebException we = (WebException)tie.InnerException;
                        // retryCount is 0 or 1 on the attempts that may retry, so continue starts
                        // the next pass.
                        if (we.Status == WebExceptionStatus.SecureChannelFailure && retryCount < MaxRetryAttempts)
                        {
                            VelneTro.BRK.BRKCommon.Logger.Debug("Retrying BWS call: {0}", method.Method.Name);
                            continue;
                        }
                        this.LastError = we.Message;
                        this.ErrorCount += 1;
                        break;
                    }
                    // Any non-web inner exception is recorded without a retry. The break that
                    // follows then ends the loop.
                    this.LastError = tie.InnerException.Message;
                    this.ErrorCount += 1;
                }
                // Reached after a non-web failure. A successful call has already left the loop
                // above.
                break;
            }
            return result;
        }

        /// <summary>
        /// Formats a status for LastError as "code - message", or the code alone when the message
        /// is empty. For example, code INVALID_PARAMETER with message "bad uid" gives
        /// "INVALID_PARAMETER - bad uid". A null status gives an empty string.
        /// </summary>
        private static string GenerateErrorString(BWSProxy.ReturnStatus returnStatus)
        {
            if (null == returnStatus)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(returnStatus.message))
            {
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} - {1}", returnStatus.code, returnStatus.message);
            }
            else
            {
                return returnStatus.code;
            }
        }
        #endregion

        #region Instance fields
        /// <summary>
        /// Utility endpoint, used for authenticator lookup and user-name encoding. Disposed in the
        /// finalizer.
        /// </summary>
        private readonly BwsUtilWrapper utilWS;
        /// <summary>
        /// Core endpoint. Its Credentials are replaced on each sign-in attempt, and all signed-in
        /// calls go through it.
        /// </summary>
        private readonly BwsCoreWrapper coreWS;
        /// <summary>
        /// Filled by the first successful fetch. No code in this class resets it.
        /// </summary>
        private ITPolicy[] cachedPolicies;
        /// <summary>
        /// Filled by the first successful GetGroups call and then used for every group name lookup.
        /// </summary>
        private Group[] cachedGroups;
        /// <summary>
        /// Filled by the first successful GetServers call and then used for server name lookups.
        /// </summary>
        private BESHAPool[] cachedBesHAPools;
        /// <summary>
        /// Filled by the first successful GetAuthenticators call, which works before sign-in.
        /// </summary>
        private Authenticator[] cachedAuthenticators;
        private readonly BWSProxy.RequestMetadata requestMetaData;
        /// <summary>
        /// True only while SetupSsoAuthentication runs. It selects the SSO branch in
        /// SetupAuthentication.
        /// </summary>
        private bool useBasSso;
        #endregion
    }
}
