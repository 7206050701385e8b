/*
 * Queries an LDAP directory through System.DirectoryServices for groups and for the enabled user
 * members of a group. Static settings for attribute names, nesting depth and missing-group
 * handling are shared by every instance and every call. GetGroups runs one search and maps each
 * group name to its path. GetGroupMembers binds the group, reads its member attribute in ranges of
 * 1500 values, and passes each member DN to GetMember, which builds a UserIdentity for an enabled
 * user or recurses into a nested group. One visited-path set per walk stops cycles and repeated
 * groups. The remaining static methods build, split and escape LDAP paths and filters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using VelneTro.BRK.BRKCommon;

namespace VelneTro.Brk.DirectorySyncLib
{
    public class LdapDirectoryHelper
    {
        /// <summary>
        /// This attribute is loaded so that bit 0x2 can be tested; users with that bit set are
        /// skipped as disabled.
        /// </summary>
        private const string UserAccountControlProperty = "userAccountControl";
        /// <summary>
        /// -1 means unlimited recursion into nested groups, and any value below it is rejected by
        /// the setter and by the recursive GetGroupMembers.
        /// </summary>
        private const int InfiniteNestingLevel = -1;
        private static string groupNameProperty = "name";
        private static string emailAddressProperty = "mail";
        private static string displayNameProperty = "displayName";
        private static string logOnNameProperty = "sAMAccountName";
        /// <summary>
        /// These defaults stay in effect until a setter replaces them. Because the fields are
        /// static, a change affects every later query in the process.
        /// </summary>
        private static int maxNestingLevel = LdapDirectoryHelper.InfiniteNestingLevel;

        public static int MaxNestingLevel
        {
            get { return maxNestingLevel; }
            set
            {
                // A value below -1 is ignored and leaves the previous setting in place. For
                // example, setting -5 after 3 keeps 3.
                if (value >= LdapDirectoryHelper.InfiniteNestingLevel)
                    maxNestingLevel = value;
            }
        }

        public static string GroupNameProperty
        {
            get { return LdapDirectoryHelper.groupNameProperty; }
            set
            {
                // A null or empty name is ignored, so the attribute name used in searches is never
                // empty. The other three name setters follow the same rule.
                if (!string.IsNullOrEmpty(value))
                    LdapDirectoryHelper.groupNameProperty = value;
            }
        }

        public static string EmailAddressProperty
        {
            get { return LdapDirectoryHelper.emailAddressProperty; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    LdapDirectoryHelper.emailAddressProperty = value;
            }
        }

        public static string DisplayNameProperty
        {
            get { return LdapDirectoryHelper.displayNameProperty; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    LdapDirectoryHelper.displayNameProperty = value;
            }
        }

        public static string LogOnNameProperty
        {
            get { return LdapDirectoryHelper.logOnNameProperty; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    LdapDirectoryHelper.logOnNameProperty = value;
            }
        }

        /// <summary>
        /// When true, GetGroupMembers checks that the group exists and returns an empty set for a
        /// missing group. When false, no existence check is made.
        /// </summary>
        public static bool ReturnNoMembersWhenGroupNotFound { get; set; }

        /// <summary>
        /// Returns group names in sorted order, each mapped to the path of the first result with
        /// that name. Directory failures of the three caught kinds are logged rather than thrown,
        /// so the caller gets whatever was collected before the failure, possibly nothing.
        /// </summary>
        public virtual IDictionary<string, string> GetGroups
            (string ldapSearchPath, uint maxResults, string groupNameToSearch)
        {
            if (!string.IsNullOrEmpty(ldapSearchPath)
                && !ldapSearchPath.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Path must start with 'LDAP://'", "ldapSearchPath");
            }

            Logger.Info("Starting to retrieve directory groups from [{0}]", ldapSearchPath);

            var results = new SortedDictionary<string, string>();

            try
            {
                using (var entry = new DirectoryEntry(LdapDirectoryHelper.EscapeLdapPathOrDN(ldapSearchPath)))
                {
                    var groupFilter = "(objectCategory=group)";
                    // Adds a substring match on cn after escaping the name so that its special
                    // characters match literally. For example, "Sales" gives
                    // (&(objectCategory=group)(cn=*Sales*)).
                    if (!string.IsNullOrEmpty(groupNameToSearch))
                    {
                        groupNameToSearch = EscapeLdapSearchFilter(groupNameToSearch);
                        var builder = new StringBuilder();
                        builder.Append("(&");
                        builder.Append(groupFilter);
                        builder.Append("(cn=*");
                        builder.Append(groupNameToSearch);
                        builder.Append("*))");
                        groupFilter = builder.ToString();
                    }

                    // Only the group-name attribute is loaded; the value stored for each name is
                    // the result's Path.
                    var searcher = new DirectorySearcher(entry, groupFilter, new[] { groupNameProperty });

                    // A limit of 0 or above 1000 switches to paged retrieval with 1000 entries per
                    // page, so the loop below must enforce the limit itself. A limit from 1 to
                    // 1000 is sent as SizeLimit instead.
                    if (maxResults == 0 || maxResults > 1000)
                    {
                        searcher.PageSize = 1000;
                    }
                    else
                    {
                        searcher.SizeLimit = (int)maxResults;
                    }

                    using (var resultCollection = searcher.FindAll())
                    {
                        foreach (SearchResult result in resultCollection)
                        {
                            // Results without the name attribute are skipped, and a repeated name
                            // keeps its first path.
                            if (result.Properties.Contains(groupNameProperty)
                                && result.Properties[groupNameProperty].Count > 0)
                            {
                                var name = result.Properties[groupNameProperty][0].ToString();
                                if (!results.ContainsKey(name))
                                {
                                    results.Add(name, result.Path);
                                }
                            }

                            // The limit counts distinct stored names. For example, maxResults 2500
                            // in paged mode stops once 2500 names are stored, while maxResults 0
                            // reads every result.
                            if (maxResults > 0 && results.Count >= maxResults)
                            {
                                Logger.Debug("Maximum number of search results reached");
                                break;
                            }
                        }
                    }
                }
            }
            catch (COMException ex)
            {
                Logger.Error(ex.ToString());
            }
            catch (InvalidOperationException ex)
            {
                Logger.Error(ex.ToString());
            }
            catch (NotSupportedException ex)
            {
                Logger.Error(ex.ToString());
            }

            Logger.Info("Retrieved {0} directory groups from [{1}]", results.Count, ldapSearchPath);

            return results;
        }

        /// <summary>
        /// Returns direct members only, using nesting level 0.
        /// </summary>
        public virtual ICollection<UserIdentity> GetGroupMembers(string groupLdapPath)
        {
            return GetGroupMembers(groupLdapPath, false);
        }

        public virtual ICollection<UserIdentity> GetGroupMembers(
            string groupLdapPath, bool includeChildGroups)
        {
            if (string.IsNullOrEmpty(groupLdapPath)
                || !groupLdapPath.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Path must start with 'LDAP://'", "groupLdapPath");
            }

            // Each call gets a fresh visited set, so separate calls never skip groups because of
            // each other.
            var visitedGroups = new HashSet<string>();

            int nestingLevel = 0;
            // Without includeChildGroups the level is 0, and nested groups are logged and skipped.
            // With it, the current static MaxNestingLevel is used.
            if (includeChildGroups)
            {
                nestingLevel = LdapDirectoryHelper.MaxNestingLevel;
            }

            ICollection<UserIdentity> members;

            using (var groupEntry = new DirectoryEntry(LdapDirectoryHelper.EscapeLdapPathOrDN(groupLdapPath)))
            {
                members = GetGroupMembers(groupEntry, visitedGroups, nestingLevel);
            }

            return members;
        }

        /// <summary>
        /// Recursive worker. nestingLevel -1 means unlimited depth, 0 means nested groups are not
        /// entered, and n means n more levels may be entered. visitedGroups is shared across the
        /// whole walk.
        /// </summary>
        private static ICollection<UserIdentity> GetGroupMembers(
            DirectoryEntry entry, ICollection<string> visitedGroups, int nestingLevel)
        {
            if (entry == null)
            {
                throw new ArgumentException("Directory entry cannot be null", "entry");
            }
            if (visitedGroups == null)
            {
                throw new ArgumentException("Visited groups collection cannot be null", "visitedGroups");
            }
            if (nestingLevel < LdapDirectoryHelper.InfiniteNestingLevel)
            {
                throw new ArgumentException("Invalid nesting level", "nestingLevel");
            }

            var groupMembers = new HashSet<UserIdentity>();

            // Groups are matched by exact path string. A cycle such as A containing B containing A
            // stops here, and a group reached a second time through another parent adds no members
            // the second time.
            if (visitedGroups.Contains(entry.Path))
            {
                Logger.Debug("Skipping previously visited group [{0}]", entry.Path);
                return groupMembers;
            }

            // The group is marked before its members are read, so a member that refers back to it
            // is caught by the check above.
            visitedGroups.Add(entry.Path);

            try
            {
                if (LdapDirectoryHelper.ReturnNoMembersWhenGroupNotFound
                    && !DirectoryEntry.Exists(entry.Path))
                {
                    Logger.Warning(
                        "Directory group [{0}] cannot be found. Treating the missing group as empty.",
                        entry.Path);

                    return groupMembers;
                }

                Logger.Info("Starting to retrieve directory group members from [{0}]", entry.Path);

                // The search is a base-scope search on the group itself and is used only to read
                // slices of its member attribute.
                var searcher = new DirectorySearcher(entry, "(objectClass=*)");

                // Retrieving 1500 first users
                uint rangeStart = 0;
                // The range bounds are inclusive, so 0 to 1499 covers 1500 values.
                uint rangeEnd = rangeStart + 1499;
                bool star = false;
                bool lastRange = false;
                string ldapPathPrefix = LdapDirectoryHelper.GetLdapPathPrefix(entry.Path);

                // For example, with 3200 members the loop reads 0-1499 and then 1500-2999. If
                // member;range=3000-4499 is absent from the result, the loop switches to the open
                // form and reads 3000-*, and that read ends the loop. An empty group finds 0-1499
                // absent, then 0-* absent, and ends with no members.
                do
                {
                    string rangeStatement;

                    // The range value retrieval approach is based on sample code from:
                    // http://msdn.microsoft.com/en-us/library/windows/desktop/aa746475(v=vs.85).aspx
                    if (!star)
                    {
                        rangeStatement
                            = string.Format(CultureInfo.InvariantCulture, "member;range={0}-{1}",
                                rangeStart, rangeEnd);
                    }
                    else
                    {
                        rangeStatement
                            = string.Format(CultureInfo.InvariantCulture, "member;range={0}-*",
                                rangeStart);
                    }

                    searcher.PropertiesToLoad.Clear();
                    searcher.PropertiesToLoad.Add(rangeStatement);
                    searcher.SearchScope = SearchScope.Base;
                    SearchResult result = searcher.FindOne();

                    if (result.Properties.Contains(rangeStatement))
                    {
                        foreach (object memberDN in result.Properties[rangeStatement])
                        {
                            // Only string values are treated as member DNs; other value types are
                            // ignored.
                            if (memberDN is string)
                            {
                                GetMember(memberDN as string,
                                    ldapPathPrefix, groupMembers, visitedGroups, nestingLevel, entry);
                            }
                        }

                        // Data returned for the open-ended range is the final slice.
                        if (star)
                        {
                            lastRange = true;
                        }
                    }
                    else if (!star)
                    {
                        // An absent exact range switches to the open-ended form without advancing
                        // the start, so the next request begins at the same value.
                        star = true;
                    }
                    else
                    {
                        lastRange = true;
                    }

                    // The bounds advance by 1500 only in exact-range mode. For example, 1500-2999
                    // becomes 3000-4499.
                    if (!star)
                    {
                        rangeStart = rangeEnd + 1;
                        rangeEnd = rangeStart + 1499;
                    }
                }
                while (!lastRange);

                Logger.Info("Retrieved {0} directory group members from [{1}]", groupMembers.Count, entry.Path);
            }
            catch (COMException ex)
            {
                Logger.Error("Exception retrieving group members from [{0}]", entry.Path);
                Logger.Error(ex.ToString());

                // The error is logged with the group path and rethrown. The group stays in
                // visitedGroups, and a failing nested group aborts every enclosing group's walk.
                throw;
            }

            return groupMembers;
        }

        /// <summary>
        /// Binds one member on the same server as its group. An enabled user is added to members, a
        /// group is recursed into while depth remains, and any other object class is logged and
        /// skipped.
        /// </summary>
        private static void GetMember(string memberDN,
            string ldapPathPrefix, HashSet<UserIdentity> members,
            ICollection<string> visitedGroups, int nestingLevel, DirectoryEntry groupEntry)
        {
            try
            {
                using (var memberEntry = new DirectoryEntry(ldapPathPrefix + LdapDirectoryHelper.EscapeLdapPathOrDN(memberDN)))
                {
                    if (memberEntry.SchemaClassName == "user")
                    {
                        string email = null;
                        string displayName = null;
                        string logOnName = null;

                        // Only these four attributes are loaded into the entry's cache before
                        // being read below.
                        memberEntry.RefreshCache(new[] { emailAddressProperty, displayNameProperty,
                            UserAccountControlProperty, logOnNameProperty });

                        int userAccountControlPropertyValue = (int)memberEntry.Properties[UserAccountControlProperty].Value;
                        // If bit 0x2 is set, for example in a value of 514, the user counts as
                        // disabled and is skipped.
                        bool isDisabled = Convert.ToBoolean(userAccountControlPropertyValue & 0x2);

                        if (!isDisabled)
                        {
                            if (memberEntry.Properties.Contains(emailAddressProperty)
                                && memberEntry.Properties[emailAddressProperty].Count > 0)
                            {
                                email = memberEntry.Properties[emailAddressProperty][0].ToString();
                            }

                            if (memberEntry.Properties.Contains(displayNameProperty)
                                && memberEntry.Properties[displayNameProperty].Count > 0)
                            {
                                displayName = memberEntry.Properties[displayNameProperty][0].ToString();
                            }

                            if (memberEntry.Properties.Contains(logOnNameProperty)
                                && memberEntry.Properties[logOnNameProperty].Count > 0)
                            {
                                logOnName = memberEntry.Properties[logOnNameProperty][0].ToString();
                            }

                            // The domain name comes from the nearest domainDNS ancestor of the
                            // member, not from the group's path.
                            string parentDomainName = GetParentDomainName(memberEntry);

                            Logger.Trace("Email=[{0}], DisplayName=[{1}], ObjectGUID=[{2}]",
                                email, displayName, memberEntry.NativeGuid);

                            // groupEntry.Name is the group that directly contains the user, so a
                            // user found through a nested group records the nested group's name.
                            // The HashSet drops duplicates according to UserIdentity's equality.
                            members.Add(
                                new UserIdentity(
                                    email, displayName, memberEntry.NativeGuid, memberDN,
                                    logOnName, parentDomainName, groupEntry.Name));
                        }
                        else
                        {
                            Logger.Debug("Skipping disabled member [{0}]", memberDN);
                        }
                    }
                    else if (memberEntry.SchemaClassName == "group")
                    {
                        // For example, with MaxNestingLevel 2 the top group passes 1 to its child
                        // and the child passes 0 to the grandchild. Groups inside the grandchild
                        // are then skipped, while -1 stays -1 at every depth.
                        if (nestingLevel > 0 || nestingLevel == LdapDirectoryHelper.InfiniteNestingLevel)
                        {
                            Logger.Debug("Retrieving members from nested child group [{0}] in [{1}]", memberDN, groupEntry.Path);

                            var newNestingLevel = LdapDirectoryHelper.InfiniteNestingLevel;
                            if (nestingLevel != LdapDirectoryHelper.InfiniteNestingLevel)
                                newNestingLevel = nestingLevel - 1;

                            ICollection<UserIdentity> childMembers =
                                GetGroupMembers(memberEntry, visitedGroups, newNestingLevel);
                            // Child members are merged into the parent's set, so the top-level
                            // call returns users from every level that was entered.
                            members.UnionWith(childMembers);
                        }
                        else
                        {
                            Logger.Debug(
                                "Maximum nesting level reached, skipping nested child group [{0}] in [{1}]",
                                memberDN, groupEntry.Path);
                        }
                    }
                    else
                    {
                        Logger.Debug(
                            "Skipping non-user or group member [{0}] objectClass={1} in [{2}]",
                            memberDN, memberEntry.SchemaClassName, groupEntry.Path);
                    }
                }
            }
            catch (COMException ex)
            {
                Logger.Error("Exception retrieving group member [{0}] from [{1}]", memberDN, groupEntry.Path);
                Logger.Error(ex.ToString());

                // The error is logged with both the member DN and the group path, then rethrown,
                // which ends the enclosing group walk.
                throw;
            }
        }

        /// <summary>
        /// Walks up the parent chain until it reaches a domainDNS object and returns that object's
        /// Name with "DC=" removed. For example, a parent named DC=corp gives "corp". Each parent
        /// entry is disposed as the recursion unwinds.
        /// </summary>
        private static string GetParentDomainName(DirectoryEntry entry)
        {
            using (DirectoryEntry parent = entry.Parent)
            {
                if (parent.SchemaClassName == "domainDNS")
                    return parent.Name.Replace("DC=", "");
                else
                    return GetParentDomainName(parent);
            }
        }

        /// <summary>
        /// Walks every listed group with one shared visited set and the current static
        /// MaxNestingLevel, so a group already reached through an earlier path is not walked again.
        /// Per-group ArgumentException and COMException failures are logged, and the walk moves on
        /// to the next group. The members found are not returned.
        /// </summary>
        public static void EnumerateAllGroupMembers(ICollection<string> groupPaths)
        {
            Logger.Info("Starting enumerating all members of all found groups");

            var visitedGroups = new HashSet<string>();
            var nestingLevel = LdapDirectoryHelper.MaxNestingLevel;

            foreach (var groupPath in groupPaths)
            {
                using (var groupEntry = new DirectoryEntry(LdapDirectoryHelper.EscapeLdapPathOrDN(groupPath)))
                {
                    try
                    {
                        GetGroupMembers(groupEntry, visitedGroups, nestingLevel);
                    }
                    catch (ArgumentException ex)
                    {
                        Logger.Error("Invalid argument retrieving group members from [{0}]",
                            groupEntry.Path);
                        Logger.Error(ex.ToString());
                    }
                    catch (COMException ex)
                    {
                        Logger.Error("Exception retrieving group members from [{0}]",
                            groupEntry.Path);
                        Logger.Error(ex.ToString());
                    }
                }
            }

            Logger.Info("Finished enumerating all members of all found groups");
        }

        public static string GetLdapPathPrefix(string ldapPath)
        {
            if (!ldapPath.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Path must start with 'LDAP://'", "ldapPath");
            }
                
            int pos = ldapPath.IndexOf("CN=", StringComparison.OrdinalIgnoreCase);
            if (-1 == pos)
            {
                pos = ldapPath.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
            }
            if (-1 == pos)
            {
                pos = ldapPath.IndexOf("DC=", StringComparison.OrdinalIgnoreCase);
            }

            string prefix = pos > 0 ? ldapPath.Substring(0, pos) : ldapPath;
            if (!prefix.EndsWith("/", StringComparison.OrdinalIgnoreCase))
            {
                prefix += "/";
            }

            return prefix;
        }

        public static string GenerateLdapPath(bool autoDiscover,
            [SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings",
                Justification = "Path is an LDAP directory path")]
            string server, int port,
            [SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings",
                Justification = "Path is an LDAP directory path")]
            string baseDN)
        {
            var builder = new StringBuilder();
            
            // && binds tighter than ||, so a path is built when an explicit server is used or when
            // a base DN is given. With auto-discover on and no base DN, the result is an empty
            // string.
            if (!autoDiscover && !string.IsNullOrEmpty(server) || !string.IsNullOrEmpty(baseDN))
            {
                builder.Append("LDAP://");

                if (!autoDiscover && !string.IsNullOrEmpty(server))
                {
                    builder.Append(server);
                    if (port > 0)
                    {
                        builder.Append(":");
                        builder.Append(port);
                    }

                    if (!string.IsNullOrEmpty(baseDN))
                    {
                        builder.Append("/");
                    }
                }

                if (!string.IsNullOrEmpty(baseDN))
                {
                    builder.Append(baseDN);
                }
            }

            return builder.ToString();
        }

        // The first '/' must be escaped when the path is prefixed with 'LDAP://'
        // http://msdn.microsoft.com/en-us/library/aa746493.aspx
        // http://msdn.microsoft.com/en-us/library/windows/desktop/aa696934(v=vs.85).aspx
        public static string EscapeLdapPathOrDN(string ldapPath)
        {
            if (string.IsNullOrEmpty(ldapPath))
            {
                // Null and empty input are returned unchanged.
                return ldapPath;
            }

            if (ldapPath.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
            {
                string ldapPathPrefix = LdapDirectoryHelper.GetLdapPathPrefix(ldapPath);

                if (ldapPath.Length > ldapPathPrefix.Length)
                {
                    string ldapPathSuffix = ldapPath.Substring(ldapPathPrefix.Length);
                    
                    return ldapPathPrefix + ldapPathSuffix.Replace("\\/", "/").Replace("/", "\\/");
                }
                else
                    return ldapPath;
            }
            else
                return ldapPath.Replace("\\/", "/").Replace("/", "\\/");
        }

        // Escaping LDAP special characters
        // https://msdn.microsoft.com/en-us/library/aa746475(v=vs.85).aspx
        public static string EscapeLdapSearchFilter(string searchFilter)
        {
            // The backslash is replaced first, so the backslashes added by the later replacements
            // are not escaped again. For example, a*(b) becomes a\2a\28b\29. The input must not be
            // null.
            searchFilter = searchFilter.Replace("\\", "\\5c");
            searchFilter = searchFilter.Replace("*", "\\2a");
            searchFilter = searchFilter.Replace("(", "\\28");
            searchFilter = searchFilter.Replace(")", "\\29");
            searchFilter = searchFilter.Replace("/", "\\2f");

            return searchFilter;
        }
    }
}
