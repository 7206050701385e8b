/*
 * Stores get-user results in a two-level lookup, first by domain and then by user UID, and later
 * returns one result by domain and UID. Both levels use the same normalized keys, so lookups
 * ignore case and surrounding whitespace.
 */
namespace VelneTro.Brk.DirectorySyncLib
{
    using System;
    using System.Collections.Generic;
    using VelneTro.Brk.RealmLib;

    /// <summary>
    /// Represents a cache of get user results, keyed by domain and user UID.
    /// </summary>
    internal class GetUserResultCache
    {
        /// <summary>
        /// The outer key is the normalized domain and the inner key is the normalized UID; each
        /// pair holds at most one result.
        /// </summary>
        private readonly Dictionary<string, IDictionary<string, GetUserResult>> resultsByDomainAndUid;
        
        /// <summary>
        /// Initializes a new GetUserResultCache object
        /// </summary>
        public GetUserResultCache()
        {
            this.resultsByDomainAndUid = new Dictionary<string, IDictionary<string, GetUserResult>>();
        }

        /// <summary>
        /// Adds a GetUserResult object to the cache
        /// </summary>
        /// <param name="result">GetUserResult object to add</param>
        public void AddUser(GetUserResult result)
        {
            string normalizedDomain = NormalizeKey(result.Domain);
            if (!this.resultsByDomainAndUid.ContainsKey(normalizedDomain))
            {
                this.resultsByDomainAndUid.Add(normalizedDomain, new Dictionary<string, GetUserResult>());
            }

            string normalizedUid = NormalizeKey(result.UserUid);
            // Adding a result whose domain and UID match an existing entry replaces that entry, so
            // the latest result wins.
            if (!this.resultsByDomainAndUid[normalizedDomain].ContainsKey(normalizedUid))
            {
                this.resultsByDomainAndUid[normalizedDomain].Add(normalizedUid, result);
            }
            else
            {
                this.resultsByDomainAndUid[normalizedDomain][normalizedUid] = result;
            }
        }

        /// <summary>
        /// Returns null when either key is absent. For example, a result added with domain " corp "
        /// is found by GetUserByUid("CORP", uid).
        /// </summary>
        public GetUserResult GetUserByUid(string domainName, string userUid)
        {
            string normalizedDomain = NormalizeKey(domainName);
            string normalizedUid = NormalizeKey(userUid);
            if (this.resultsByDomainAndUid.ContainsKey(normalizedDomain) &&
                this.resultsByDomainAndUid[normalizedDomain].ContainsKey(normalizedUid))
            {
                return this.resultsByDomainAndUid[normalizedDomain][normalizedUid];
            }

            return null;
        }

        /// <summary>
        /// All null and empty inputs map to one shared placeholder key, so results that lack a UID
        /// share a single slot and overwrite each other.
        /// </summary>
        private static string NormalizeKey(string stringToNormalize)
        {
            if (String.IsNullOrEmpty(stringToNormalize))
            {
                return "<not set>";
            }

            return stringToNormalize.Trim().ToUpperInvariant();
        }
    }
}
