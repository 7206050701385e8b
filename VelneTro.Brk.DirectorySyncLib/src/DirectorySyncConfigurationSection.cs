using System.Configuration;
using System.Diagnostics.CodeAnalysis;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Reads sync configuration information from a configuration file.
    /// </summary>
    internal class DirectorySyncConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// Gets the group mappings.  Each mapping represents a mapping from a domain user group to a BlackBerry Domain security group
        /// </summary>
        [ConfigurationProperty("groupMappings")]
        public GroupMappingConfigurationCollection GroupMappings
        {
            get { return this["groupMappings"] as GroupMappingConfigurationCollection; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether auto LDAP server and port discovery has been enabled.
        /// </summary>
        [ConfigurationProperty("ldapAutoDiscover", IsRequired = false, DefaultValue = false)]
        public bool LdapAutoDiscover
        {
            get { return (bool)this["ldapAutoDiscover"]; }
            set { this["ldapAutoDiscover"] = value; }
        }

        /// <summary>
        /// Gets or sets the LDAP server host name.
        /// </summary>
        [ConfigurationProperty("ldapServer", IsRequired = false)]
        public string LdapServer
        {
            get { return this["ldapServer"] as string; }
            set { this["ldapServer"] = value; }
        }

        /// <summary>
        /// Gets or sets the LDAP port.
        /// </summary>
        [ConfigurationProperty("ldapPort", IsRequired = false)]
        public int LdapPort
        {
            // A missing port reads back as -1, so callers must treat any non-positive value as
            // "not configured".
            get { return this["ldapPort"] == null ? -1 : (int)this["ldapPort"]; }
            // Zero and negative values are stored as 0 ("not set"), which the next load reads
            // back (a null is written as an empty attribute, which the load rejects).
            set { this["ldapPort"] = value > 0 ? value : 0; }
        }

        /// <summary>
        /// Gets or sets the LDAP base path.
        /// </summary>
        [ConfigurationProperty("ldapBasePath", IsRequired = false)]
        public string LdapBasePath
        {
            get { return this["ldapBasePath"] as string; }
            set { this["ldapBasePath"] = value; }
        }

        /// <summary>
        /// Gets or sets maximum results to return from LDAP queries.
        /// </summary>
        [ConfigurationProperty("maxResults", IsRequired = false, DefaultValue=(uint)1000)]
        public uint LdapMaxResults
        {
            // The cast is an unboxing cast and relies on the stored value being a uint, which the
            // matching default guarantees.
            get { return (uint)this["maxResults"]; }
            set { this["maxResults"] = value; }
        }

        /// <summary>
        /// Flag to indicate whether or not a new attribute searcher with reasonable secified attributes
        /// should be created when searching on groups. Setting this value to false will search groups
        /// with all attributes, which is extremely data intensive and should be avoided in almost every
        /// circumstance.
        /// </summary>
        [ConfigurationProperty("ldapAutoGroupSearch", IsRequired = false, DefaultValue = true)]
        public bool LdapAutoGroupSearch
        {
            get { return (bool)this["ldapAutoGroupSearch"]; }
            set { this["ldapAutoGroupSearch"] = value; }
        }

        /// <summary>
        /// Indicates whether or not BlackBerry user and device provisioning is enabled
        /// </summary>
        [ConfigurationProperty("isProvisioningEnabled", IsRequired = false, DefaultValue = false)]
        public bool IsProvisioningEnabled
        {
            get { return (bool)this["isProvisioningEnabled"]; }
            set { this["isProvisioningEnabled"] = value; }
        }

        /// <summary>
        /// Indicates whether or not automatic BlackBerry user and device deprovisioning is enabled.
        /// </summary>
        [ConfigurationProperty("isDeprovisioningEnabled", IsRequired = false, DefaultValue = false)]
        public bool IsDeprovisioningEnabled
        {
            get { return (bool)this["isDeprovisioningEnabled"]; }
            set { this["isDeprovisioningEnabled"] = value; }
        }

        /// <summary>
        /// Indicates what should happen to BlackBerry users when they are concluded to be eligible for deprovisioning
        /// </summary>
        [ConfigurationProperty("deprovisioningAction", IsRequired = false, DefaultValue = DeprovisioningAction.LogOnly)]
        public DeprovisioningAction DeprovisioningAction
        {
            get { return (DeprovisioningAction)this["deprovisioningAction"]; }
            set { this["deprovisioningAction"] = value; }
        }

        /// <summary>
        /// Gets the configuration section instance.
        /// </summary>
        public static DirectorySyncConfigurationSection Config
        {
            get
            {
                // ConfigurationManager caches sections, so repeated reads of this property return
                // the same loaded instance.
                return ConfigurationManager.GetSection("directorySyncConfig") as DirectorySyncConfigurationSection;
            }
        }
    }
}
