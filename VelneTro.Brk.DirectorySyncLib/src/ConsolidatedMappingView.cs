/*
 * Merges enabled directory-to-BlackBerry mappings so each target is handled once. Provisioning
 * mappings are grouped per BlackBerry domain and split into user and device-enabled lists, while
 * ordinary mappings are grouped per domain-and-group pair. All the work happens in the
 * constructor, which fills two local dictionaries and exposes their value collections.
 */
using System;
using System.Collections.Generic;
using VelneTro.BRK.BRKCommon;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a consolidated view of group mappings.  A consolidated view combines mappings
    /// to a BlackBerry group if multiple mappings exist
    /// </summary>
    internal class ConsolidatedMappingView
    {
        public ConsolidatedMappingView(ICollection<GroupMapping> groupMappings)
        {
            Logger.Info("Consolidating {0} configured mappings", groupMappings.Count);
            
            var bbGroups = new Dictionary<string, ConsolidatedGroupMapping>();
            var provisioningMappings = new Dictionary<string, ConsolidatedProvisioningMapping>();

            // Disabled mappings are logged and dropped before either branch runs, so a disabled
            // entry never creates an empty consolidated mapping.
            foreach (var mapping in groupMappings)
            {
                // Skip disabled mappings
                if (!mapping.Enabled)
                {
                    Logger.Info("Skipping disabled mapping [{0}] to [{1}]", mapping.DirectoryGroup.LdapPath, mapping.BBGroup);
                    continue;
                }

                if (mapping.IsProvisioningMapping)
                {
                    // Consolidate these by domain
                    var bbDomain = mapping.BBGroup.BBDomain;
                    // Domain keys use the dictionary's default case-sensitive comparison, so
                    // "DomA" and "doma" produce separate consolidated provisioning mappings.
                    if (!provisioningMappings.ContainsKey(bbDomain))
                    {
                        provisioningMappings.Add(bbDomain, new ConsolidatedProvisioningMapping(mapping.BBGroup.BBDomain));
                    }
                    // Only the device-enabled type is tested, so any other provisioning mapping,
                    // which here can only be the user type, goes to the user list.
                    if (mapping.ProvisioningType == ProvisioningType.DeviceEnabledUser)
                    {
                        provisioningMappings[bbDomain].DeviceProvisioningGroups.Add(mapping.DirectoryGroup);
                    }
                    else
                    {
                        provisioningMappings[bbDomain].UserProvisioningGroups.Add(mapping.DirectoryGroup);
                    } 
                }
                else
                {
                    // Consolidate by BlackBerry group name
                    var groupName = mapping.BBGroup.ToString();
                    // The key is BBGroupInfo.ToString(), "domain\group". For example, two enabled
                    // mappings from different LDAP paths to DomA\Sales share the key "DomA\Sales"
                    // and become one entry holding both directory groups.
                    if (!bbGroups.ContainsKey(groupName))
                    {
                        bbGroups.Add(groupName, new ConsolidatedGroupMapping(mapping.BBGroup));
                    }
                    bbGroups[groupName].DirectoryGroups.Add(mapping.DirectoryGroup);
                }
            }

            ProvisioningMapppings = provisioningMappings.Values;
            GroupMappings = bbGroups.Values;

            Logger.Info("Consolidation results: {0} consolidated provisioning mappings, {1} consolidated group mappings", provisioningMappings.Count, bbGroups.Count);
        }

        /// <summary>
        /// Gets a list of provisioning mappings.
        /// </summary>
        public ICollection<ConsolidatedProvisioningMapping> ProvisioningMapppings { get; private set; }

        /// <summary>
        /// Gets a list of mappings to BlackBerry groups.
        /// </summary>
        public ICollection<ConsolidatedGroupMapping> GroupMappings { get; private set; }
    }
}
