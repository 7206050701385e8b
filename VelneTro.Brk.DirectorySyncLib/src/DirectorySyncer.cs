namespace VelneTro.Brk.DirectorySyncLib
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using global::VelneTro.Brk.RealmLib;
    using VelneTro.BRK.BRKCommon;

    /// <summary>
    /// Provides the core operations to sync direcotry groups to BES.
    /// </summary>
    public class DirectorySyncer
    {
        /// <summary>
        /// The mapping provider.
        /// </summary>
        private readonly IGroupMappingProvider mappingProvider;

        /// <summary>
        /// The directory helper.
        /// </summary>
        private readonly LdapDirectoryHelper ldapDirectory;

        /// <summary>
        /// The BB realm object.
        /// </summary>
        private readonly BBRealmHelper bbRealm;

        /// <summary>
        /// The report.
        /// </summary>
        private readonly ISyncReport report;

        /// <summary>
        /// A value indicating whether preview mode is on.
        /// </summary>
        private bool isPreviewMode;

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectorySyncer"/> class.
        /// </summary>
        /// <param name="directory">LdapDirectoryHelper</param>
        /// <param name="realm">BBRealmHelper</param>
        /// <param name="provider">Provider for group mappings</param>
        /// <param name="syncReport">The sync report</param>
        public DirectorySyncer(LdapDirectoryHelper directory, BBRealmHelper realm, IGroupMappingProvider provider, ISyncReport syncReport)
        {
            this.ldapDirectory = directory;
            this.bbRealm = realm;
            this.mappingProvider = provider;
            this.report = syncReport;
        }

        #region Public Static Properties

        /// <summary>
        /// Gets or sets a value representing maximum number of users allowed to be in a given BB Group.
        /// </summary>
        public static uint MaxNumberOfUsersInBBGroup { get; set; }

        /// <summary>
        /// Gets or sets a value representing the maximum number of changes allowed across all mappings for a given BlackBerry domain.
        /// </summary>
        /// <remarks>
        /// This value is calculated by the total changes of any sum of all operations (create, unassign, and assign) to a single BlackBerry domain / group. 
        /// If one mapping in the SAME BlackBerry domain / group is found to exceed the max, the sync operations for that mapping are aborted.
        /// Operations for other mapping on that same domain / grou are not aborted.
        /// </remarks>
        public static uint MaxNumberOfChanges { get; set; }

        /// <summary>
        /// Gets or sets a value representing the minumum user threshold before which the all users from BlackBerry domain are pre-cached.
        /// </summary>
        public static uint BBUserCacheThreshold { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether any '[User] not found' warnings should appear in the final report for this sync.
        /// </summary>
        public static bool SuppressNotFoundWarnings { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs the Directory Sync operation.
        /// </summary>
        /// <param name="preview">Indicates whether to run in read-only preview mode or not</param>
        public void Run(bool preview)
        {
            this.isPreviewMode = preview;
            // The report is initialized before any mapping so every section has a report to write
            // to, even when a mapping fails.
            this.report.InitializeReport(preview);

            Stopwatch overallTimer = Stopwatch.StartNew();
            // Errors from a previous run are cleared so they do not leak into this run.
            this.bbRealm.ClearErrors();

            var consolidatedMappingView = new ConsolidatedMappingView(this.mappingProvider.Mappings);

            // Sync Users
            foreach (ConsolidatedProvisioningMapping userMapping in consolidatedMappingView.ProvisioningMapppings)
            {
                this.ProcessConsolidatedProvisioningMapping(userMapping);
            }

            // Sync Groups
            foreach (ConsolidatedGroupMapping mapping in consolidatedMappingView.GroupMappings)
            {
                this.ProcessConsolidatedGroupMapping(mapping);
            }

            overallTimer.Stop();
            this.report.FinalizeReport(overallTimer.Elapsed.ToString());
        }

        /// <summary>
        /// Gets users from the Directory Groups.
        /// </summary>
        /// <param name="directoryGroups">Directory Groups</param>
        /// <returns>Users from the Direcotry</returns>
        internal ICollection<UserIdentity> GetDirectoryGroupMembers(ICollection<DirectoryGroupInfo> directoryGroups)
        {
            // The HashSet merges users found in several groups, using UserIdentity equality and
            // hash.
            var dirUsers = new HashSet<UserIdentity>();
            foreach (DirectoryGroupInfo group in directoryGroups)
            {
                this.report.BeginDirectoryGroup(group);
                ICollection<UserIdentity> members = this.ldapDirectory.GetGroupMembers(group.LdapPath, group.IncludeChildren);
                this.report.AddMemberCount(members.Count);
                dirUsers.UnionWith(members);
            }

            if (directoryGroups.Count > 1)
            {
                this.report.AddDirectoryGroupUnion(dirUsers.Count);
            }

            var userList = new List<UserIdentity>(dirUsers);
            // Sorting by Email or DisplayName gives a stable creation order across runs.
            userList.Sort();
            return userList;
        }

        /// <summary>
        /// Creates a list of users who are members of only one or the other of source groups.
        /// </summary>
        /// <param name="first">1st source group</param>
        /// <param name="second">2nd source group</param>
        /// <param name="canMatchByEmail">indicates if users can be matched by email</param>
        /// <returns>A list of users that are members of only one or the other source group.</returns>
        internal static IEnumerable<UserIdentity> DiffUserLists(IEnumerable<UserIdentity> first, IEnumerable<UserIdentity> second, bool canMatchByEmail)
        {
            // First removes users matched by GUID, then, only if emails are unique in the domain,
            // those matched by email. Example: first {A,B,C}, second {B by GUID, C by email},
            // unique emails gives {A}.
            IEnumerable<UserIdentity> diffUsers = first.Except(second, new UserIdentityGuidHashComparer());

            if (canMatchByEmail)
            {
                return diffUsers.Except(second, new UserIdentityEmailHashComparer());
            }

            return diffUsers;
        }

        #endregion

        /// <summary>
        /// Throws an exception if there are too many changes
        /// </summary>
        /// <param name="entity">Entity that changes are for</param>
        /// <param name="totalNumberOfChanges">Total number of changes</param>
        private static void ThrowIfTooManyChanges(string entity, int totalNumberOfChanges)
        {
            // A limit of 0 disables the check; the count must strictly exceed the limit, so
            // exactly Max changes still run.
            if (totalNumberOfChanges > DirectorySyncer.MaxNumberOfChanges && DirectorySyncer.MaxNumberOfChanges > 0)
            {
                var message = string.Format(CultureInfo.InvariantCulture, "Too many changes detected for [{0}]. Total={1}, Max={2}", entity, totalNumberOfChanges, DirectorySyncer.MaxNumberOfChanges);
                throw new BBDomainException(message);
            }
        }

        /// <summary>
        /// Logs a warning message indicating the given user could not be identified.
        /// </summary>
        /// <param name="user">user who was not identified</param>
        /// <param name="result">user change result object to populate and log to the report</param>
        private void LogUnidentifiableUserWarning(UserIdentity user, UserChangeResult result)
        {
            var msg = string.Format(CultureInfo.InvariantCulture, "Skipping unidentifiable user [{0}]", user);
            Logger.Warning(msg);

            result.Code = UserChangeResultCode.Warning;
            result.Message = msg;
        }

        /// <summary>
        /// Processes a given consolidated provisioning mapping
        /// </summary>
        /// <param name="mapping">ConsolidatedProvisioningMapping with domain to provision into and min/max values</param>
        private void ProcessConsolidatedProvisioningMapping(ConsolidatedProvisioningMapping mapping)
        {
            Logger.Info("Processing provisioning mappings for BlackBerry domain [{0}]", mapping.BBDomain);
            this.report.BeginConsolidatedProvisioningMapping(mapping.BBDomain);

            Stopwatch timer = Stopwatch.StartNew();
            try
            {
                // When provisioning is disabled nothing is read from the domain and only a warning
                // is reported.
                if (this.mappingProvider.IsProvisioningEnabled)
                {
                    this.bbRealm.ThrowIfDomainInvalid(mapping.BBDomain);
                    bool hasUniqueEmails = this.bbRealm.IsEmailUniqueForDomain(mapping.BBDomain);

                    // Get BB users
                    var bbUsers = this.bbRealm.GetBBDomainUsers(mapping.BBDomain);
                    var bbUserView = new BBDomainUsersView(bbUsers);
                    this.report.AddMemberCount(bbUserView.Count);

                    // Get Directory users
                    this.report.BeginNonDeviceEnabledMapping();
                    ICollection<UserIdentity> globalNonDeviceEnabledUsers = this.GetDirectoryGroupMembers(mapping.UserProvisioningGroups);

                    this.report.BeginDeviceEnabledMapping();
                    ICollection<UserIdentity> globalDeviceEnabledUsers = this.GetDirectoryGroupMembers(mapping.DeviceProvisioningGroups);

                    Logger.Info("Found {0} unique directory users in the non-device enabled user provisioning groups mapped to [{1}]", globalNonDeviceEnabledUsers.Count, mapping.BBDomain);
                    Logger.Info("Found {0} unique directory users in the device enabled user provisioning groups mapped to [{1}]", globalDeviceEnabledUsers.Count, mapping.BBDomain);

                    // Users already present as non-device enabled are left out; those present only
                    // as device enabled stay in and are caught as upgrades below.
                    var nonDeviceToCreate = DiffUserLists(globalNonDeviceEnabledUsers, bbUserView.NonDeviceEnabledUsers, hasUniqueEmails);
                    int nonDeviceCreateCount = nonDeviceToCreate.Count();
                    Logger.Info("Found {0} new directory users that should be provisioned as non-device enabled in [{1}]", nonDeviceCreateCount, mapping.BBDomain);

                    // Users to create who already exist anywhere in the domain. Example: create
                    // {A,B}, not in domain at all {A}, so upgrade {B}.
                    var nonDeviceToUpgrade = DiffUserLists(nonDeviceToCreate, DiffUserLists(globalNonDeviceEnabledUsers, bbUserView.AllUsers, hasUniqueEmails), hasUniqueEmails);

                    var deviceToCreate = DiffUserLists(globalDeviceEnabledUsers, bbUserView.DeviceEnabledUsers, hasUniqueEmails);
                    int deviceCreateCount = deviceToCreate.Count();
                    Logger.Info("Found {0} new directory users that should be provisioned as device enabled in [{1}]", deviceCreateCount, mapping.BBDomain);

                    var deviceToUpgrade = DiffUserLists(deviceToCreate, DiffUserLists(globalDeviceEnabledUsers, bbUserView.AllUsers, hasUniqueEmails), hasUniqueEmails);

                    // Only creates count toward the limit here; deprovisioning is not counted, and
                    // exceeding the limit aborts this domain before any change.
                    ThrowIfTooManyChanges(mapping.BBDomain, nonDeviceCreateCount + deviceCreateCount);

                    Logger.Info("Starting provisioning non-device enabled users in BlackBerry domain [{0}]", mapping.BBDomain);
                    this.report.BeginNonDeviceEnabledCreates();
                    foreach (UserIdentity user in nonDeviceToCreate)
                    {
                        UserChangeResult result;
                        
                        // Users in both a user group and a device group are created once, in the
                        // device enabled pass below.
                        if (globalDeviceEnabledUsers.Contains(user))
                        {
                            Logger.Debug("Skipping user [{0}] found in user provisioning group and device enabled provisioning group. User will be later created as device enabled", user);
                            continue; // Dont create this user as non-device enabled if they are device enabled too
                        }
                        else if (nonDeviceToUpgrade.Contains(user))
                        {
                            var message = string.Format(CultureInfo.InvariantCulture, "User [{0}] already exists as device enabled", user);
                            Logger.Warning(message);
                            result = new UserChangeResult(UserChangeResultCode.Warning, message);
                        }
                        else
                        {
                            result = this.bbRealm.CreateUser(user, mapping.BBDomain, this.isPreviewMode);
                        }
                        
                        this.report.AddUser(user, result);
                    }

                    Logger.Info("Starting provisioning device enabled users in BlackBerry domain [{0}]", mapping.BBDomain);
                    this.report.BeginDeviceEnabledCreates();
                    foreach (UserIdentity user in deviceToCreate)
                    {
                        UserChangeResult result;

                        if (deviceToUpgrade.Contains(user))
                        {
                            var message = string.Format(CultureInfo.InvariantCulture, "User [{0}] already exists but is not device enabled", user);
                            Logger.Warning(message);
                            result = new UserChangeResult(UserChangeResultCode.Warning, message);
                        }
                        else
                        {
                            result = this.bbRealm.CreateDeviceEnabledUser(user, mapping.BBDomain, this.isPreviewMode);
                        }

                        this.report.AddUser(user, result);
                    }

                    // Unassign (Deprovision)
                    if (this.mappingProvider.IsDeprovisioningEnabled)
                    {
                        IEnumerable<UserIdentity> totalDirectoryUsersForDomain = globalDeviceEnabledUsers.Union(globalNonDeviceEnabledUsers);
                        // Every domain user not in any mapped directory group is deprovisioned,
                        // including users added to the domain by other means.
                        IEnumerable<UserIdentity> toUnassign = DiffUserLists(bbUserView.AllUsers, totalDirectoryUsersForDomain, hasUniqueEmails);

                        Logger.Info("Starting de-provisioning users in BlackBerry domain [{0}]", mapping.BBDomain);
                        this.report.BeginDeprovisioning();
                        foreach (UserIdentity user in toUnassign)
                        {
                            UserChangeResult result;

                            // Users without a usable identifier are only warned about, so a delete
                            // never targets an ambiguous match.
                            if (!user.IsUniquelyIdentifiable(hasUniqueEmails))
                            {
                                result = new UserChangeResult();
                                this.LogUnidentifiableUserWarning(user, result);
                            }
                            else if (this.mappingProvider.DeprovisioningAction == DeprovisioningAction.Delete)
                            {
                                // The domain view is indexed by identity to get the server record
                                // needed for deletion.
                                var bbUserInfo = bbUserView[user];
                                result = this.bbRealm.DeleteUser(bbUserInfo, mapping.BBDomain, this.isPreviewMode);
                            }
                            else
                            {
                                Logger.Info("User [{0}] should be manualy de-provisioned from [{1}]", user, mapping.BBDomain);
                                result = new UserChangeResult(UserChangeResultCode.Success);
                            }

                            this.report.AddUser(user, result, this.mappingProvider.DeprovisioningAction);
                        }
                    }
                }
                else
                {
                    var message = string.Format(CultureInfo.InvariantCulture, "Skipping all provisioning mappings for [{0}]. Provisioning option is disabled.", mapping.BBDomain);
                    Logger.Warning(message);
                    this.report.AddWarning(message);
                }
            }
            catch (ArgumentException e)
            {
                Logger.Error("ArgumentException [{0}]", e.Message);
                this.report.AddError(e.Message);
            }
            catch (BBDomainException bbd)
            {
                Logger.Error("BBDomainException [{0}]", bbd.Message);
                this.report.AddError(bbd.Message);
            }
            catch (System.Runtime.InteropServices.COMException ce)
            {
                // COM errors come from the directory lookups, so the message names group members
                // regardless of where in the mapping it failed.
                var message = string.Format(CultureInfo.InvariantCulture, "Failed to get directory group members [{0}]", ce.Message.Trim());
                this.report.AddError(message);
            }
            finally
            {
                // The section is always closed, even after an error, so the report stays balanced.
                timer.Stop();
                this.report.EndConsolidatedProvisioningMapping(timer.Elapsed.ToString());
            }
        }

        /// <summary>
        /// Processes a ConsolidatedGroupMapping 
        /// </summary>
        /// <param name="mapping">ConsolidatedGroupMapping with BB group, min/max values, and more</param>
        private void ProcessConsolidatedGroupMapping(ConsolidatedGroupMapping mapping)
        {
            Logger.Info("Processing group mappings for BlackBerry group [{0}]", mapping.BBGroup);
            this.report.BeginConsolidatedGroupMapping(mapping.BBGroup);

            Stopwatch timer = Stopwatch.StartNew();
            try
            {
                this.bbRealm.ThrowIfDomainInvalid(mapping.BBGroup.BBDomain);
                bool hasUniqueEmails = this.bbRealm.IsEmailUniqueForDomain(mapping.BBGroup.BBDomain);

                IDictionary<UserIdentity, FindUserResult> bbMembers = this.bbRealm.GetBBGroupMembers(mapping.BBGroup);
                this.report.AddMemberCount(bbMembers.Count);

                ICollection<UserIdentity> dirUsers = this.GetDirectoryGroupMembers(mapping.DirectoryGroups);
                Logger.Info("Found {0} unique directory users mapped to [{1}]", dirUsers.Count, mapping.BBGroup);

                // Current members not in the directory groups are removed; directory users not yet
                // members are added.
                IEnumerable<UserIdentity> toUnassign = DiffUserLists(bbMembers.Keys, dirUsers, hasUniqueEmails);
                int unassignCount = toUnassign.Count();
                Logger.Info("Found {0} new directory users that should be unassigned from [{1}]", unassignCount, mapping.BBGroup);

                IEnumerable<UserIdentity> toAssign = DiffUserLists(dirUsers, bbMembers.Keys, hasUniqueEmails);
                int assignCount = toAssign.Count();
                Logger.Info("Found {0} new directory users that should be assigned to [{1}]", assignCount, mapping.BBGroup);

                // Will be thrown if > MaxNumberOfChanges
                ThrowIfTooManyChanges(mapping.BBGroup.ToString(), unassignCount + assignCount);

                Logger.Info("Starting group unassignments from BlackBerry group [{0}]", mapping.BBGroup);
                this.report.BeginUnassignments();

                // A running member count, lowered only by successful removals, drives the group
                // size limit below.
                int totalBBMembers = bbMembers.Count;
                foreach (UserIdentity user in toUnassign)
                {
                    UserChangeResult result;
                    if (!user.IsUniquelyIdentifiable(hasUniqueEmails))
                    {
                        result = new UserChangeResult();
                        this.LogUnidentifiableUserWarning(user, result);
                    }
                    else
                    {
                        // bbMembers is keyed by the server identity; the lookup uses dictionary
                        // equality on that identity.
                        result = this.bbRealm.UnassignUserFromBBGroup(bbMembers[user], mapping.BBGroup, this.isPreviewMode);

                        if (result.Code == UserChangeResultCode.Success)
                        {
                            --totalBBMembers;
                        }
                    }

                    this.report.AddUser(user, result);
                }

                Logger.Info("Starting group assignments to BlackBerry group [{0}]", mapping.BBGroup);
                this.report.BeginAssignments();

                // Server users are cached in advance only when assignments exceed the threshold; 0
                // disables caching.
                if (toAssign.Count() > DirectorySyncer.BBUserCacheThreshold && DirectorySyncer.BBUserCacheThreshold > 0)
                {
                    this.bbRealm.CacheBBUsers(mapping.BBGroup.BBDomain);
                }

                foreach (UserIdentity user in toAssign)
                {
                    // A limit of 0 means no size limit; remaining assignments are skipped without
                    // report entries once full.
                    if (MaxNumberOfUsersInBBGroup > 0 && totalBBMembers >= MaxNumberOfUsersInBBGroup)
                    {
                        Logger.Info("Maximum number of users [{0}] has been reached for BlackBerry group [{1}]", MaxNumberOfUsersInBBGroup, mapping.BBGroup);
                        break; // No point continuing on this group
                    }

                    UserChangeResult result = this.bbRealm.AssignUserToBBGroup(user, mapping.BBGroup, this.isPreviewMode);

                    if (result.Code == UserChangeResultCode.Success)
                    {
                        // Only successful assignments count, so failures do not use up group
                        // capacity.
                        ++totalBBMembers;
                    }

                    // UserNotFound results are left out of the report only when suppression is on;
                    // all other results are always reported.
                    if (!(result.Code == UserChangeResultCode.UserNotFound && SuppressNotFoundWarnings))
                    {
                        this.report.AddUser(user, result);
                    }
                }
            }
            catch (ArgumentException e)
            {
                Logger.Error("ArgumentException [{0}]", e.Message);
                this.report.AddError(e.Message);
            }
            catch (BBDomainException bbd)
            {
                Logger.Error("BBDomainException [{0}]", bbd.Message);
                this.report.AddError(bbd.Message);
            }
            catch (System.Runtime.InteropServices.COMException ce)
            {
                var message = string.Format(CultureInfo.InvariantCulture, "Failed to get directory group members [{0}]", ce.Message.Trim());
                this.report.AddError(message);
            }
            finally
            {
                timer.Stop();
                this.report.EndConsolidatedGroupMapping(timer.Elapsed.ToString());
            }
        }
    }
}
