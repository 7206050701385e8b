using System.Collections.Generic;

namespace VelneTro.Brk.RealmLib
{
    /// <summary>
    /// A BBDomain wraps RealmLib to allow safer user creation.  BBDomains will not quit throwing
    /// exceptions throughout an application should it fault to access.  See RealmDomain for an abstract
    /// representation of a BESServer-Domain controller relationship.  BBDomain's can only speak to a single
    /// BESSvr.  See UnsafeDomain for more explicit flexability.
    /// </summary>
    public abstract class BBDomain
    {
        /// <summary>
        /// Name is set only from within the assembly, while host, port and authentication state are
        /// set by derived domains.
        /// </summary>
        public string Name { get; internal set; }
        public string HostName { get; protected set; }
        public int Port { get; protected set; }
        public virtual string LastError { get; protected set; }
        public bool Authenticated { get; protected set; }
        /// <summary>
        /// The count is settable only from within the assembly, so outside callers can reset it
        /// only through ClearError.
        /// </summary>
        public int ErrorCount { get; internal set; }
        public virtual bool IsEmailUnique { get; protected set; }
        public virtual bool IsExternalUserUidSearchable { get; protected set; }

        /// <summary>
        /// maxResults is unsigned, so a negative limit cannot be passed.
        /// </summary>
        public abstract ICollection<FindUserResult> FindUsers(SearchCriteria criteria, string searchTerm, uint maxResults);

        public abstract GetUserResult GetUser(string userUid);

        public abstract GetUserResult GetUser(string userUid, bool loadAccounts, bool loadDevices, bool loadGroups, bool loadITPolicies);

        public abstract bool SetupSsoAuthentication();

        public abstract bool SetupAuthentication(AuthType authType, string userName, string password,
                                                 string logOnDomain);

        public abstract IList<string> GetPolicyNames();

        public abstract IList<string> GetGroupNames();

        public abstract IList<string> GetServerNames();

        public abstract IList<AuthType> GetSupportedAuthTypes();

        public abstract ICollection<FindUserResult> GetGroupMembers(string groupName);

        public abstract bool AssignUserToGroup(string userUid, string groupName);

        public abstract bool UnassignUserFromGroup(string userUid, string groupName);

        /// <summary>
        /// Unlike CreateUser, this overload also takes an email address and a DN for users who are
        /// given a device.
        /// </summary>
        public abstract bool CreateDeviceEnabledUser(string email, string userDN, string logOnName, string logOnDomain, string displayName);

        public abstract bool CreateUser(string logOnName, string logOnDomain, string displayName);

        public abstract bool DeleteUser(string userUid);

        /// <summary>
        /// Resets both error fields together, so a caller sees a zero count and an empty message
        /// after the call, not a stale message from an earlier fault.
        /// </summary>
        public void ClearError()
        {
            ErrorCount = 0;
            LastError = "";
        }
    };
}
