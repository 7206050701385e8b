/*
 * Wraps a map from UserIdentity to FindUserResult and, once at construction, splits its keys into
 * device-enabled and non-device-enabled lists by FindUserResult.IsDeviceEnabled. The view keeps
 * the caller's dictionary object, so AllUsers, Count and the indexer reflect later changes to it,
 * while the two split lists stay as they were at construction.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VelneTro.Brk.RealmLib;

namespace VelneTro.Brk.DirectorySyncLib
{
    internal class BBDomainUsersView
    {
        private readonly IDictionary<UserIdentity, FindUserResult> allUsers;
        private readonly List<UserIdentity> deviceEnabledUsers;
        private readonly List<UserIdentity> nonDeviceEnabledUsers;

        public BBDomainUsersView(IDictionary<UserIdentity, FindUserResult> allUsersDictionary)
        {
            allUsers = allUsersDictionary;

            deviceEnabledUsers = new List<UserIdentity>();
            nonDeviceEnabledUsers = new List<UserIdentity>();

            // Each key lands in exactly one list. For example, three users where only one is
            // device-enabled give lists of 1 and 2 entries, and Count is 3.
            foreach (var item in allUsersDictionary)
            {
                if (item.Value.IsDeviceEnabled)
                    deviceEnabledUsers.Add(item.Key);
                else
                    nonDeviceEnabledUsers.Add(item.Key);
            }
        }

        public ICollection<UserIdentity> AllUsers
        {
            get { return allUsers.Keys; }
        }

        public ICollection<UserIdentity> DeviceEnabledUsers
        {
            get { return deviceEnabledUsers; }
        }

        public ICollection<UserIdentity> NonDeviceEnabledUsers
        {
            get { return nonDeviceEnabledUsers; }
        }

        public int Count
        {
            get { return allUsers.Count; }
        }

        [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers",
            Justification = "Indexer dictionary look-up for final update approval.")]
        public FindUserResult this[UserIdentity key]
        {
            // Lookup is delegated unchanged to the wrapped dictionary, so a missing key behaves as
            // that dictionary's indexer does.
            get { return allUsers[key]; }
        }
    }
}
