using System;
using System.Collections.Generic;
using VelneTro.Brk.RealmLib;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a cache of find user results for a particular domain. Provides methods for finding users by different credentials
    /// </summary>
    internal class FindUserResultCache
    {
        private readonly string domainName;

        private readonly Dictionary<string, ICollection<FindUserResult>> resultsByEmail;
        private readonly Dictionary<string, ICollection<FindUserResult>> resultsByName;
        private readonly Dictionary<string, ICollection<FindUserResult>> resultsByExternalUid;

        /// <summary>
        /// Initializes a new find user result cache for the specified domain name.
        /// </summary>
        /// <param name="domainName">Domain name associated with these results</param>
        /// <param name="results">A list of find user results corresponding to users in this results domain</param>
        public FindUserResultCache(string domainName, IEnumerable<FindUserResult> results)
        {
            this.domainName = domainName;

            resultsByEmail = new Dictionary<string, ICollection<FindUserResult>>();
            resultsByName = new Dictionary<string, ICollection<FindUserResult>>();
            resultsByExternalUid = new Dictionary<string, ICollection<FindUserResult>>();

            foreach (FindUserResult result in results)
            {
                // Results with no e-mail all share the "<not set>" bucket; the same applies to
                // name and UID below.
                string emailKey = NormalizeKey(result.Email);
                if (!resultsByEmail.ContainsKey(emailKey))
                {
                    resultsByEmail.Add(emailKey, new LinkedList<FindUserResult>());
                }
                // Results are kept in input order and duplicates are not removed, so one lookup
                // can return several users.
                resultsByEmail[emailKey].Add(result);

                string nameKey = NormalizeKey(result.Name);
                if (!resultsByName.ContainsKey(nameKey))
                {
                    resultsByName.Add(nameKey, new LinkedList<FindUserResult>());
                }
                resultsByName[nameKey].Add(result);

                string externalUidKey = NormalizeKey(result.ExternalUserUid);
                if (!resultsByExternalUid.ContainsKey(externalUidKey))
                {
                    resultsByExternalUid.Add(externalUidKey, new LinkedList<FindUserResult>());
                }
                resultsByExternalUid[externalUidKey].Add(result);
            }
        }

        /// <summary>
        /// Returns a collection of FindUserResult objects that match the specified email address.
        /// </summary>
        /// <param name="email">Email address to use for searching. Does not support wild cards or partial matching.</param>
        /// <returns>A collection of matching results</returns>
        public ICollection<FindUserResult> FindUserByEmail(string email)
        {
            string emailNormalized = NormalizeKey(email);
            
            if (resultsByEmail.ContainsKey(emailNormalized))
            {
                // Returns the cache's own list, so a caller that adds to or removes from it
                // changes the cache.
                return resultsByEmail[emailNormalized];
            }

            // A miss returns a new empty list rather than null.
            return new LinkedList<FindUserResult>();
        }

        /// <summary>
        /// Returns a collection of FindUserResult objects that match the specified user name.
        /// </summary>
        /// <param name="name">Name to use for searching. Does not support wild cards or partial matching.</param>
        /// <returns>A collection of matching results</returns>
        public ICollection<FindUserResult> FindUserByName(string name)
        {
            string nameNormalized = NormalizeKey(name);
            
            if (resultsByName.ContainsKey(nameNormalized))
            {
                return resultsByName[nameNormalized];
            }

            return new LinkedList<FindUserResult>();
        }

        /// <summary>
        /// Returns a collection of FindUserResult objects that match the specified external uid.
        /// </summary>
        /// <param name="externalUid">External UID to use for searching. Does not support wild cards or partial matching.</param>
        /// <returns>A collection of matching results</returns>
        public ICollection<FindUserResult> FindUserByExternalUid(string externalUid)
        {
            string externalUidNormalized = NormalizeKey(externalUid);

            if (resultsByExternalUid.ContainsKey(externalUidNormalized))
            {
                return resultsByExternalUid[externalUidNormalized];
            }

            return new LinkedList<FindUserResult>();
        }

        /// <summary>
        /// Returns a normalized version of the string to be used as a key in the internal result dictionaries
        /// </summary>
        /// <param name="stringToNormalize">string to be normalized</param>
        /// <returns>null or empty string to be represented by a special value otherwise string value that is trimmed and converted to upper case</returns>
        private static string NormalizeKey(string stringToNormalize)
        {
            // Null and empty input map to the same sentinel key, so looking up null finds every
            // result that had no value. A whitespace-only string is not caught here and trims to
            // an empty key instead.
            if (String.IsNullOrEmpty(stringToNormalize))
            {
                return "<not set>";
            }

            // The invariant culture makes the upper-casing the same on every machine locale.
            return stringToNormalize.Trim().ToUpperInvariant();
        }

        /// <summary>
        /// Gets the domain name for this cache
        /// </summary>
        public string DomainName
        {
            get { return domainName; }
        }
    }
}
