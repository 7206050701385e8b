using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using VelneTro.BRK.BRKCommon;
using VelneTro.Brk.RealmLib;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Helper for querying BlackBerry MDS based on directory group information.
    /// </summary>
    public class BBRealmHelper
    {
        /// <summary>
        /// For user assignment/creation
        /// </summary>
        private const bool UserAssignmentOrCreation = true;

        /// <summary>
        /// For user unassignment/deletion
        /// </summary>
        private const bool UserUnassignmentOrDeletion = false;

        /// <summary>
        /// Reason for skipping a BB API call
        /// </summary>
        private const string SkippedDueToMaxError = "Skipped due to the number of errors reaching the maximum number";

        /// <summary>
        /// The BlackBerry domain realm library collection.
        /// </summary>
        private readonly BBDomainCollection bbDomains;

        /// <summary>
        /// Cache the FindUsers results from BlackBerry
        /// </summary>
        private readonly Dictionary<string, FindUserResultCache> findUserCacheByDomain;

        /// <summary>
        /// Cache the GetUser results from BlackBerry
        /// </summary>
        private readonly GetUserResultCache getUserCache;

        /// <summary>
        /// Initializes a new instance of the <see cref="BBRealmHelper"/> class.
        /// </summary>
        /// <param name="domains">
        /// The domains.
        /// </param>
        public BBRealmHelper(BBDomainCollection domains)
        {
            this.bbDomains = domains;
            this.findUserCacheByDomain = new Dictionary<string, FindUserResultCache>();
            this.getUserCache = new GetUserResultCache();
        }

        /// <summary>
        /// Maximum number of errors before exiting the process to save time, 0 mean no limit
        /// </summary>
        public static uint MaxNumberOfErrors { get; set; }

        /// <summary>
        /// The time when we should we wait before updating BlackBerry
        /// </summary>
        public static uint ChangeDelay { get; set; }

        #region GroupMember Methods

        /// <summary>
        /// Gets BlackBerry group members.
        /// </summary>
        /// <param name="group">The BlackBerry group.</param>
        /// <returns>ICollection of BlackBerry entities.</returns>
        public virtual IDictionary<UserIdentity, FindUserResult> GetBBGroupMembers(BBGroupInfo group)
        {
            Logger.Info("Starting to retrieve BlackBerry group members from [{0}]", group);

            BBDomain domain = this.bbDomains[group.BBDomain];

            ICollection<FindUserResult> userCollection = domain.GetGroupMembers(group.BBGroupName);

            if (userCollection == null)
            {
                var error = string.Format(
                    CultureInfo.InvariantCulture, "Failed to retrieve group members from [{0}] ([{1}])", group, domain.LastError);
                throw new BBDomainException(error);
            }

            IDictionary<UserIdentity, FindUserResult> users = this.BuildUserIdentityDictionary(userCollection, domain);

            Logger.Info("Retrieved {0} BlackBerry group members from [{1}]", users.Count, group);

            return users;
        }

        /// <summary>
        /// Gets all users in BlackBerry domain.
        /// </summary>
        /// <param name="domainName">
        /// The BlackBerry domain name.
        /// </param>
        /// <returns>Dictionary of BlackBerry entities.</returns>
        public virtual IDictionary<UserIdentity, FindUserResult> GetBBDomainUsers(string domainName)
        {
            Logger.Info("Starting to retrieve all users from BlackBerry domain [{0}]", domainName);

            // Get domain
            BBDomain domain = this.bbDomains[domainName];
            // An empty display-name search with uint.MaxValue as the limit asks for every user in
            // the domain. A null result means the call failed, which is different from an empty
            // domain.
            ICollection<FindUserResult> userCollection = domain.FindUsers(SearchCriteria.Name, string.Empty, uint.MaxValue);

            if (userCollection == null)
            {
                var error = string.Format(
                        CultureInfo.InvariantCulture, "Failed to retrieve all users from BlackBerry domain [{0}] ([{1}])", domainName, domain.LastError);
                throw new BBDomainException(error);
            }

            IDictionary<UserIdentity, FindUserResult> users = this.BuildUserIdentityDictionary(userCollection, domain);

            Logger.Info("Retrieved {0} users from BlackBerry domain [{1}]", users.Count, domainName);

            return users;
        }

        /// <summary>
        /// Create users from directory groups collection
        /// </summary>
        /// <param name="userCollection">user collection</param>
        /// <param name="domain">BlackBerry domain</param>
        /// <returns>user collection</returns>
        private IDictionary<UserIdentity, FindUserResult> BuildUserIdentityDictionary(IEnumerable<FindUserResult> userCollection, BBDomain domain)
        {
            var dictionary = new Dictionary<UserIdentity, FindUserResult>();

            // Add recipients to list
            foreach (FindUserResult user in userCollection)
            {
                Logger.Trace("Email=[{0}], DisplayName=[{1}], ObjectGUID[{2}]", user.Email, user.Name, user.ExternalUserUid);

                // There will be cases where some fields required for assignment and unassignment will be blank
                var userId = new UserIdentity(user.Email, user.Name, user.ExternalUserUid);

                // If the user identifier is not useful, we need to retrieve a useful one
                if (string.IsNullOrEmpty(userId.Email) && string.IsNullOrEmpty(userId.ObjectGuid))
                {
                    Logger.Trace("Looking up additional identifiers for unidentifiable user, DisplayName=[{0}]", user.Name);

                    GetUserResult userDetails = this.GetUserDetails(user, domain);

                    if (userDetails == null)
                    {
                        // When the details cannot be fetched the user is dropped from the result
                        // entirely, not added with only a display name.
                        continue;
                    }

                    // Make sure the external guid is still blank and we have a non-null AD DN
                    if (userDetails.Authenticators != null && userDetails.Authenticators.Keys.Contains(AuthType.ActiveDirectory) &&
                        !string.IsNullOrEmpty(userDetails.Authenticators[AuthType.ActiveDirectory]))
                    {         
                        userId.ObjectGuid = userDetails.Authenticators[AuthType.ActiveDirectory];
                    }

                    Logger.Trace("Additional identifiers for [{0}]: ObjectGUID=[{1}]", userId.DisplayName, userId.ObjectGuid);
                }

                // The first record wins on a key collision and later ones are only logged, so such
                // users are not part of the returned membership.
                if (!dictionary.ContainsKey(userId))
                {
                    dictionary.Add(userId, user);
                }
                else
                {
                    Logger.Error("Unable to add user [{0}] to collection, duplicate key already exists.", userId);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Gets the target user details
        /// </summary>
        /// <param name="user">The user to get details for</param>
        /// <param name="domain">BlackBerry domain</param>
        /// <returns>null if the user details could not be retrieved</returns>
        private GetUserResult GetUserDetails(FindUserResult user, BBDomain domain)
        {
            // Details are cached by domain and UID, so a user seen both here and in
            // FilterResultsByAdditionalKeys costs only one GetUser call. Failures are not cached
            // and will be retried on the next call.
            GetUserResult userDetails = this.getUserCache.GetUserByUid(user.Domain, user.UserUid);

            if (userDetails == null)
            {
                // The three false flags keep the request small; only the authenticators are read
                // from the result.
                userDetails = domain.GetUser(user.UserUid, true, false, false, false);

                if (userDetails != null)
                {
                    this.getUserCache.AddUser(userDetails);
                }
                else
                {
                    Logger.Error("Failed to get user details for DisplayName=[{0}], UID=[{1}] ([{2}])", user.Name, user.UserUid, domain.LastError);
                }
            }

            return userDetails;
        }
        #endregion GroupMembers

        #region GroupMemberActions

        /// <summary>
        /// Adds a user to the directory group in BlackBerry MDS.
        /// </summary>
        /// <param name="memberToAdd">The user to add.</param>
        /// <param name="group">The BlackBerry group to add the member to.</param>
        /// <param name="previewMode">if true, then we don't actually perform the operation</param>
        /// <returns>The result of the change.</returns>
        public virtual UserChangeResult AssignUserToBBGroup(UserIdentity memberToAdd, BBGroupInfo group, bool previewMode)
        {
            Logger.Info("Assigning user [{0}] found in directory group to [{1}]", memberToAdd, group);

            var result = new UserChangeResult();
            BBDomain domain = this.bbDomains[group.BBDomain];
            // MaxNumberOfErrors of 0 disables this check; otherwise once the domain's ErrorCount
            // reaches the limit, every later change on that domain is skipped and reported as an
            // error without calling the server. The counter lives on the domain, so it is shared
            // by all groups in it until ClearErrors resets it.
            if (MaxNumberOfErrors > 0 && MaxNumberOfErrors <= domain.ErrorCount)
            {
                LogBBDomainChangeError(memberToAdd.ToString(), group, SkippedDueToMaxError, UserAssignmentOrCreation, result);
                return result;
            }

            FindUserResult user = this.FindUser(memberToAdd, domain, result);

            if (user != null)
            {
                // User exists, assign them to group
                if (previewMode)
                {
                    result.Code = UserChangeResultCode.Success;
                    Logger.Info("User [{0}] would be assigned to group [{1}]", memberToAdd, group);
                }
                else
                {
                    // UID identifier works best for assigning BlackBerry MDS users
                    PlaceChangeDelay();

                    if (domain.AssignUserToGroup(user.UserUid, group.BBGroupName))
                    {
                        result.Code = UserChangeResultCode.Success;
                        Logger.Info("User [{0}] successfully assigned to group [{1}]", memberToAdd, group);
                    }
                    else
                    {
                        LogBBDomainChangeError(memberToAdd.ToString(), group, domain.LastError, UserAssignmentOrCreation, result);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Removes a user from the directory group in BlackBerry MDS.
        /// </summary>
        /// <param name="user">The user to remove.</param>
        /// <param name="group">The BlackBerry group to remove the member from.</param>
        /// <param name="previewMode">if true, then we don't actually perform the operation</param>
        /// <returns>The result of the change.</returns>
        public virtual UserChangeResult UnassignUserFromBBGroup(FindUserResult user, BBGroupInfo group, bool previewMode)
        {
            // Ternary below needed to get at least the user's display name if their email is blank
            string userText = string.IsNullOrEmpty(user.Email) ? user.Name : user.Email;
            Logger.Info("Unassigning user [{0}] not found in directory group from group [{1}]", userText, group);

            var result = new UserChangeResult();
            BBDomain domain = this.bbDomains[group.BBDomain];
            // Same error-limit gate as assignment: 0 means no limit, and reaching the limit turns
            // the unassignment into a reported error without any server call.
            if (MaxNumberOfErrors > 0 && MaxNumberOfErrors <= domain.ErrorCount)
            {
                LogBBDomainChangeError(userText, group, SkippedDueToMaxError, UserUnassignmentOrDeletion, result);
                return result;
            }

            if (previewMode)
            {
                /* We can't see whether the user exists, so we're assuming that they might have already been
                 * made a user, so we'll let the unassignment pass through */
                result.Code = UserChangeResultCode.Success;
                Logger.Info("User [{0}] would be unassigned from group [{1}]", userText, group);
            }
            else
            {
                // To remove the user, we need their UID taken from a match on their email address (or in the future, their ExternalGUID)
                PlaceChangeDelay();

                if (domain.UnassignUserFromGroup(user.UserUid, group.BBGroupName))
                {
                    result.Code = UserChangeResultCode.Success;
                    Logger.Info("User [{0}] successfully unassigned from group [{1}]", userText, group);
                }
                else
                {
                    LogBBDomainChangeError(userText, group, domain.LastError, UserUnassignmentOrDeletion, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Find the BlackBerry MDS user either by email or UID matching
        /// </summary>
        /// <param name="memberToFind">The user account to find</param>
        /// <param name="domain">BlackBerry domain</param>
        /// <param name="result">User find result</param>
        /// <returns>Null if not found or an error</returns>
        private FindUserResult FindUser(UserIdentity memberToFind, BBDomain domain, UserChangeResult result)
        {
            // Find the user either by external UID or by email address / display name
            ICollection<FindUserResult> userCollection;
                
            // The search strategy is chosen per domain: by external UID when the server can search
            // on it, otherwise by email with a fall back to display name.
            if (domain.IsExternalUserUidSearchable)
            {
                userCollection = this.FindUsersByExternalUid(memberToFind, domain);
            }
            else
            {
                userCollection = this.FindUsersByEmailOrDisplayName(memberToFind, domain);
            }

            // Collection is null when there are errors finding the user
            if (userCollection == null)
            {
                string error = string.Format(CultureInfo.InvariantCulture, "Failed to find user [{0}] ([{1}])", memberToFind, domain.LastError);
                Logger.Error(error);
                result.Code = UserChangeResultCode.Error;
                result.Message = error;
            }
            else if (userCollection.Count == 0)
            {
                // User search results did not yield a user record, we'll set it to skip if we can't find them
                string userNotFound = string.Format(CultureInfo.InvariantCulture, "User [{0}] not found in [{1}]", memberToFind, domain.Name);
                Logger.Warning(userNotFound);
                result.Code = UserChangeResultCode.UserNotFound;
                result.Message = userNotFound;
            }
            else if (userCollection.Count > 1)
            {
                // This could be bad, if somebody registers loads of users with same email, then possibly multiple records might be returned with the same
                string multipleFound = string.Format(CultureInfo.InvariantCulture, "Multiple records found for user [{0}] in [{1}]", memberToFind, domain.Name);
                Logger.Warning(multipleFound);
                result.Code = UserChangeResultCode.Warning;
                result.Message = multipleFound;
            }
            else
            {
                // To make sure everything matches properly, we are doing another double-check match. 
                // If the email address don't match, we aren't syncing them
                FindUserResult user = userCollection.First();

                // The email check runs only when both sides have an email. If either is blank, the
                // single match is accepted on the UID or display-name evidence alone.
                if (!string.IsNullOrEmpty(user.Email) && !string.IsNullOrEmpty(memberToFind.Email) && 
                    !user.Email.Equals(memberToFind.Email, StringComparison.OrdinalIgnoreCase))
                {
                    string emailMismatch = string.Format(
                        CultureInfo.InvariantCulture,
                        "User found has a different email address and will be ignored. DisplayName=[{0}], Directory Email=[{1}], BlackBerry Email=[{2}]",
                        memberToFind.DisplayName,
                        memberToFind.Email,
                        user.Email);
                    Logger.Warning(emailMismatch);
                    result.Code = UserChangeResultCode.Warning;
                    result.Message = emailMismatch;
                }
                else
                {
                    // Owner was found and email address matches or is not setup
                    Logger.Debug("Successfully found user [{0}] in [{1}]", memberToFind, domain.Name);
                    return user;
                }
            }

            return null;
        }

        /// <summary>
        /// Find the BlackBerry MDS user by Object GUID (external UID) matching
        /// </summary>
        /// <param name="memberToFind">Member to find</param>
        /// <param name="domain">BlackBerry domain</param>
        /// <returns>Collection, empty, or null</returns>
        private ICollection<FindUserResult> FindUsersByExternalUid(UserIdentity memberToFind, BBDomain domain)
        {
            ICollection<FindUserResult> userCollection = null;
            
            // This will be null if user has no AD / external UID in local MDS database (may be in AD as a different user though)
            if (!string.IsNullOrEmpty(memberToFind.ObjectGuid))
            {
                Logger.Debug("Searching for user in [{0}] by external UID [{1}]", domain.Name, memberToFind.ObjectGuid);

                // If we flagged for cache on boot-strap, then do in-memory match by external UID
                if (this.BBUsersCached(domain.Name))
                {
                    userCollection = this.GetFindUserCache(domain.Name).FindUserByExternalUid(memberToFind.ObjectGuid);
                }
                else
                {
                    // A limit of 2 is enough to tell "one match" from "several matches", which is
                    // all FindUser needs.
                    userCollection = domain.FindUsers(SearchCriteria.ExternalUserUid, memberToFind.ObjectGuid, 2);
                }
            }
            else
            {
                Logger.Warning("No external UID found for user [{0}]", memberToFind.DisplayName);
            }
         
            return userCollection;
        }

        /// <summary>
        /// Find the BlackBerry MDS user either by email or display name matching
        /// </summary>
        /// <param name="memberToFind">Member to find</param>
        /// <param name="domain">BlackBerry domain</param>
        /// <returns>Collection, empty, or null</returns>
        private ICollection<FindUserResult> FindUsersByEmailOrDisplayName(UserIdentity memberToFind, BBDomain domain)
        {
            ICollection<FindUserResult> userCollection = null;

            // Only search by email if the email string is not empty
            // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
            if (!string.IsNullOrEmpty(memberToFind.Email))
            {
                Logger.Debug("Searching for user in [{0}] by email address \"{1}\"", domain.Name, memberToFind.Email);

                // If we flagged for cache on boot-strap, then do in-memory match by email address
                if (this.BBUsersCached(domain.Name))
                {
                    userCollection = this.GetFindUserCache(domain.Name).FindUserByEmail(memberToFind.Email);
                }
                else
                {
                    // The email is wrapped in double quotes, which the search is given as an exact
                    // phrase; an email that itself contains a quote is passed on unchanged.
                    string quotedEmail = string.Format(CultureInfo.InvariantCulture, "\"{0}\"", memberToFind.Email);
                    userCollection = domain.FindUsers(SearchCriteria.Email, quotedEmail, 10);
                }

                // Log to note a warning if we did not find the user by email address and we are attempting to match by display name
                if (userCollection != null && userCollection.Count == 0)
                {
                    Logger.Warning("User [{0}] not found by email address, trying display name", memberToFind.Email);
                }
            }
            else
            {
                Logger.Warning("No email address found for user [{0}]", memberToFind.DisplayName);
            }

            // If we find no user when matching by email address (or its null), then we attempt to match on the display name
            if (userCollection == null || userCollection.Count == 0)
            {
                Logger.Debug("Searching for user in [{0}] by display name \"{1}\"", domain.Name, memberToFind.DisplayName);

                // Possible pruning of results irrelevant to find user operation results
                ICollection<FindUserResult> searchResults;

                // If we flagged for cache on boot-strap, then do in-memory match by display name
                if (this.BBUsersCached(domain.Name))
                {
                    searchResults = this.GetFindUserCache(domain.Name).FindUserByName(memberToFind.DisplayName);
                }
                else
                {
                    string quotedDisplayName = 
                        string.Format(CultureInfo.InvariantCulture, "\"{0}\"", memberToFind.DisplayName);
                    searchResults = domain.FindUsers(SearchCriteria.Name, quotedDisplayName, 10);
                }

                // Display names are not unique, so display-name hits are kept only when their AD
                // authenticator equals the member's ObjectGuid. A member with an empty ObjectGuid
                // therefore matches nothing here, and FindUser reports the user as not found.
                userCollection = this.FilterResultsByAdditionalKeys(searchResults, memberToFind, domain);
            }

            return userCollection;
        }

        /// <summary>
        /// Query BlackBerry MDS Admin API for additional ID information to narrow results
        /// </summary>
        /// <param name="results">results to filter</param>
        /// <param name="user">user to use for matching filter</param>
        /// <param name="domain">BlackBerry domain</param>
        /// <returns>matching users or empty collection if none matching</returns>
        private ICollection<FindUserResult> FilterResultsByAdditionalKeys(ICollection<FindUserResult> results, UserIdentity user, BBDomain domain)
        {
            if (results == null)
            {
                // A null input stays null so that FindUser reports a search failure rather than
                // "not found".
                return null;
            }

            var filteredResults = new List<FindUserResult>();

            if (results.Count > 0)
            {
                Logger.Debug("Filtering {0} search results by additional identifiers for [{1}]", results.Count, user.DisplayName);

                // Compare against directory user logon name
                foreach (FindUserResult r in results)
                {
                    GetUserResult getUserResult = this.GetUserDetails(r, domain);
                    if (getUserResult != null)
                    {
                        // Authenticators is dereferenced here without a null check, unlike in
                        // BuildUserIdentityDictionary.
                        if (!getUserResult.Authenticators.Keys.Contains(AuthType.ActiveDirectory))
                        {
                            Logger.Debug("Result filtered: DisplayName=[{0}], UID=[{1}] ([No Active Directory authenticator])", r.Name, r.UserUid);
                        }
                        else
                        {
                            string ldapTest = getUserResult.Authenticators[AuthType.ActiveDirectory];

                            // A present but empty AD authenticator drops the record without a
                            // debug log entry.
                            if (!string.IsNullOrEmpty(ldapTest))
                            {
                                // The comparison ignores case, so GUID strings that differ only in
                                // letter case still match.
                                if (string.Equals(ldapTest, user.ObjectGuid, StringComparison.OrdinalIgnoreCase))
                                {
                                    filteredResults.Add(r);
                                }
                                else
                                {
                                    Logger.Debug("Result filtered: DisplayName=[{0}], UID=[{1}] ([Mismatched Active Directory authenticator])", r.Name, r.UserUid);
                                }
                            }
                        }
                    }
                }
            }

            return filteredResults;
        }

        /// <summary>
        /// Create a device enabled user in BlackBerry
        /// </summary>
        /// <param name="userToCreate">user to create</param>
        /// <param name="domainName">BlackBerry domain to create the user in</param>
        /// <param name="previewMode">if true, then we don't actually perform the operation.</param>
        /// <returns>The result of the change.</returns>
        public virtual UserChangeResult CreateDeviceEnabledUser(UserIdentity userToCreate, string domainName, bool previewMode)
        {
            Logger.Info("Creating device enabled user [{0}] found in directory group in [{1}]", userToCreate, domainName);

            var result = new UserChangeResult();
            BBDomain domain = this.bbDomains[domainName];
            // Error-limit gate for creation; with MaxNumberOfErrors at 0 creation is never skipped
            // for this reason.
            if (MaxNumberOfErrors > 0 && MaxNumberOfErrors <= domain.ErrorCount)
            {
                LogBBDomainProvisioningError(userToCreate.ToString(), domainName, SkippedDueToMaxError, UserAssignmentOrCreation, result);
                return result;
            }

            if (previewMode)
            {
                result.Code = UserChangeResultCode.Success;
                Logger.Info("User [{0}] would be created as device enabled in [{1}]", userToCreate, domainName);
            }
            else
            {              
                PlaceChangeDelay();
                // A device-enabled user needs the email, DN, and logon name and domain; CreateUser
                // below needs only the logon name, logon domain and display name.
                if (domain.CreateDeviceEnabledUser(userToCreate.Email, userToCreate.DistinguishedName, userToCreate.LogOnName, userToCreate.LogOnDomain, userToCreate.DisplayName))
                {
                    result.Code = UserChangeResultCode.Success;
                    Logger.Info("User [{0}] successfully created as device enabled in [{1}]", userToCreate, domainName);
                }
                else
                {
                    LogBBDomainProvisioningError(userToCreate.ToString(), domainName, domain.LastError, UserAssignmentOrCreation, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Create a non-device enabled user in BlackBerry
        /// </summary>
        /// <param name="userToCreate">user to create</param>
        /// <param name="domainName">BlackBerry MDS domain name</param>
        /// <param name="previewMode">if true, then we don't actually perform the operation.</param>
        /// <returns>The result of the change.</returns>
        public virtual UserChangeResult CreateUser(UserIdentity userToCreate, string domainName, bool previewMode)
        {
            Logger.Info("Creating user [{0}] found in directory group in [{1}]", userToCreate, domainName);

            var result = new UserChangeResult();
            BBDomain domain = this.bbDomains[domainName];
            // Error-limit gate; the skip is logged as a failed creation so that it counts in the
            // returned result like any other error.
            if (MaxNumberOfErrors > 0 && MaxNumberOfErrors <= domain.ErrorCount)
            {
                LogBBDomainProvisioningError(userToCreate.ToString(), domainName, SkippedDueToMaxError, UserAssignmentOrCreation, result);
                return result;
            }

            if (previewMode)
            {
                result.Code = UserChangeResultCode.Success;
                Logger.Info("User [{0}] would be created in [{1}]", userToCreate, domainName);
            }
            else
            {
                PlaceChangeDelay();
                if (domain.CreateUser(userToCreate.LogOnName, userToCreate.LogOnDomain, userToCreate.DisplayName))
                {
                    result.Code = UserChangeResultCode.Success;
                    Logger.Info("User [{0}] successfully created in [{1}]", userToCreate, domainName);
                }
                else
                {
                    LogBBDomainProvisioningError(userToCreate.ToString(), domainName, domain.LastError, UserAssignmentOrCreation, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Remove a user with the Email or UID as the account
        /// </summary>
        /// <param name="user">BlackBerry MDS user to remove</param>
        /// <param name="domainName">BlackBerry MDS domain to remove user from</param>
        /// <param name="previewMode">if true, then we don't actually perform the operation.</param>
        /// <returns>The result of the change.</returns>
        public virtual UserChangeResult DeleteUser(FindUserResult user, string domainName, bool previewMode)
        {
            // Ternary below needed to get at least the user's display name if their email is blank
            string userText = string.IsNullOrEmpty(user.Email) ? user.Name : user.Email;
            Logger.Info("Deleting user [{0}] not found in directory group(s) from [{1}]", userText, domainName);

            var result = new UserChangeResult();
            BBDomain domain = this.bbDomains[domainName];
            // Error-limit gate for deletion; it is checked before preview mode, so a preview run
            // that reaches the limit also reports errors instead of successes.
            if (MaxNumberOfErrors > 0 && MaxNumberOfErrors <= domain.ErrorCount)
            {
                LogBBDomainProvisioningError(userText, domainName, SkippedDueToMaxError, UserUnassignmentOrDeletion, result);
                return result;
            }

            if (previewMode)
            {
                result.Code = UserChangeResultCode.Success;
                Logger.Info("User [{0}] would be deleted from [{1}]", userText, domainName);
            }
            else
            {
                // To remove the user, we need their UID taken from a match on their email address (or in the future, their ExternalGUID)
                PlaceChangeDelay();
                if (domain.DeleteUser(user.UserUid))
                {
                    result.Code = UserChangeResultCode.Success;
                    Logger.Info("User [{0}] successfully deleted from [{1}]", userText, domainName);
                }
                else
                {
                    LogBBDomainProvisioningError(userText, domainName, domain.LastError, UserUnassignmentOrDeletion, result);
                }
            }

            return result;
        }
        #endregion GroupMemberActions

        #region Cache

        /// <summary>
        /// Check if we've called the cache method or not already
        /// </summary>
        /// <param name="domainName">BlackBerry domain name to check</param>
        /// <returns>True, if    cached</returns>
        private bool BBUsersCached(string domainName)
        {
            return this.findUserCacheByDomain.ContainsKey(domainName);
        }

        /// <summary>
        /// Indicate whether the BlackBerry users from a BlackBerry domain should be cached for everybody or not
        /// </summary>
        /// <param name="domainName">The BlackBerry domain</param>
        public virtual void CacheBBUsers(string domainName)
        {
            Logger.Info("Caching all users from [{0}]", domainName);

            if (!this.BBUsersCached(domainName))
            {
                var domain = this.bbDomains[domainName];
                // Same full-domain search as GetBBDomainUsers. The cache is stored only when at
                // least one user comes back, so a failed or empty fetch leaves the domain
                // uncached, later lookups go to the server, and a later call will try to cache
                // again.
                ICollection<FindUserResult> userCollection = domain.FindUsers(SearchCriteria.Name, string.Empty, uint.MaxValue);

                if (userCollection != null && userCollection.Count > 0)
                {
                    // Once an entry exists for a domain, every search helper reads from this
                    // in-memory snapshot, so users created after caching are not found by later
                    // lookups in the same run.
                    this.findUserCacheByDomain[domainName] = new FindUserResultCache(domainName, userCollection);
                    Logger.Info("Retrieved and cached {0} users from [{1}]", userCollection.Count, domainName);
                }
            }
            else
            {
                Logger.Info("Users already cached for [{0}]", domainName);
            }
        }

        /// <summary>
        /// Get the user list cache for a BlackBerry domain
        /// </summary>
        /// <param name="domainName">domain to check</param>
        /// <returns>domain user results cache if    cached</returns>
        private FindUserResultCache GetFindUserCache(string domainName)
        {
            return this.findUserCacheByDomain[domainName];
        }
        #endregion Cache

        #region BBDomainCollection

        /// <summary>
        /// Ensure that we're autenticated to a BlackBerry domain
        /// </summary>
        /// <param name="domainName">BlackBerry domain name to check</param>
        public virtual void ThrowIfDomainInvalid(string domainName)
        {
            // Check to make sure the domain is actually in configuration
            if (!this.bbDomains.Contains(domainName))
            {
                var error = string.Format(CultureInfo.InvariantCulture, "BlackBerry Domain [{0}] not configured", domainName);
                throw new BBDomainException(error);
            }

            // Check to make sure the domain IS authenticated
            if (!this.bbDomains[domainName].Authenticated)
            {
                var error = string.Format(CultureInfo.InvariantCulture, "BlackBerry Domain [{0}] not authenticated ([{1}])", domainName, this.bbDomains[domainName].LastError);
                throw new BBDomainException(error);
            }
        }

        /// <summary>
        /// Check whether the BlackBerry domain allows for unique email entries across users and groups
        /// </summary>
        /// <param name="domainName">
        /// BlackBerry domain name to match with
        /// </param>
        /// <returns>
        /// TRUE if user constraints are met
        /// </returns>
        public virtual bool IsEmailUniqueForDomain(string domainName)
        {
            BBDomain bbd = this.bbDomains[domainName];

            // Returns false both for a domain that was not found and for one whose emails are not
            // unique, so callers cannot tell these cases apart.
            return bbd != null && bbd.IsEmailUnique;
        }

        /// <summary>
        /// Clears errors from all BlackBerry domains
        /// </summary>
        public void ClearErrors()
        {
            this.bbDomains.ClearErrors();
        }

        #endregion BBDomainCollection

        #region Private Methods

        /// <summary>
        /// Put a large delay between consecutive BlackBerry calls
        /// </summary>
        private static void PlaceChangeDelay()
        {
            // ChangeDelay is in seconds and is converted to milliseconds, so 5 gives
            // Thread.Sleep(5000). The cast to int means values above about 2,147,483 seconds
            // overflow, and a negative result makes Thread.Sleep throw. A value of 0 sleeps for no
            // time.
            int timeToSleep = (int)BBRealmHelper.ChangeDelay * 1000;
            Thread.Sleep(timeToSleep);
        }

        /// <summary>
        /// Logs the error and sets it on the result when the call to BlackBerry fails.
        /// </summary>
        /// <param name="user">The user to add.</param>
        /// <param name="group">The BlackBerry group to add the member to.</param>
        /// <param name="error">The error message.</param>
        /// <param name="assignment">Determines whether this is an assignment operation. False if unassignment.</param>
        /// <param name="result">The user change result</param>
        private static void LogBBDomainChangeError(string user, BBGroupInfo group, string error, bool assignment, UserChangeResult result)
        {
            string message = string.Format(
                CultureInfo.InvariantCulture,
                "Failed to {0} user [{1}] {2} group [{3}] ([{4}])",
                assignment ? "assign" : "unassign",
                user,
                assignment ? "to" : "from",
                group,
                error);

            Logger.Error(message);
            result.Code = UserChangeResultCode.Error;
            result.Message = message;
        }

        /// <summary>
        /// Logs the error and sets it on the result when the call to BlackBerry fails.
        /// </summary>
        /// <param name="user">The user to create or delete.</param>
        /// <param name="domain">The BlackBerry domain to create the user in or delete the user from.</param>
        /// <param name="error">The error message.</param>
        /// <param name="assignment">Determines whether this is a creation operation. False if deletion.</param>
        /// <param name="result">The user change result</param>
        private static void LogBBDomainProvisioningError(string user, string domain, string error, bool assignment, UserChangeResult result)
        {
            string message = string.Format(
                CultureInfo.InvariantCulture,
                "Failed to {0} user [{1}] {2} BlackBerry domain [{3}] ([{4}])",
                assignment ? "create" : "delete",
                user,
                assignment ? "in" : "from",
                domain,
                error);

            Logger.Error(message);
            result.Code = UserChangeResultCode.Error;
            result.Message = message;
        }
        #endregion Private Methods
    }
}
