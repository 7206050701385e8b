using System.Configuration;
using System.Diagnostics.CodeAnalysis;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a valid mapping configuration element read from an app.config file.
    /// </summary>
    internal class GroupMappingConfigurationElement : ConfigurationSection
    {
        /// <summary>
        /// Gets or sets the directory path for this mapping.
        /// </summary>
        [ConfigurationProperty("directoryPath", IsRequired = true)]
        public string DirectoryPath
        {
            // The "as" cast yields null rather than throwing if the stored value is not a string.
            get { return this["directoryPath"] as string; }
            set { this["directoryPath"] = value; }
        }

        /// <summary>
        /// Gets or sets a boolean value indicating whether or not child directories should be included in the search.
        /// </summary>
        [ConfigurationProperty("includeChildren", IsRequired = true, DefaultValue = false)]
        public bool IncludeChildren
        {
            // The unboxing cast relies on the configuration system storing a bool, which the
            // declared property type ensures.
            get { return (bool)this["includeChildren"]; }
            set { this["includeChildren"] = value; }
        }

        /// <summary>
        /// Gets or sets the BlackBerry domain associated with this mapping.
        /// </summary>
        [ConfigurationProperty("bbDomain", IsRequired = true)]
        public string BBDomain
        {
            get { return this["bbDomain"] as string; }
            set { this["bbDomain"] = value; }
        }

        /// <summary>
        /// Gets or sets the name of the BlackBerry security group associated with this mapping.
        /// </summary>
        [ConfigurationProperty("basGroupName", IsRequired = true)]
        public string BasGroupName
        {
            get { return this["basGroupName"] as string; }
            set { this["basGroupName"] = value; }
        }

        /// <summary>
        /// Gets or sets a boolean value indicating whether or not this mapping is enabled.
        /// </summary>
        [ConfigurationProperty("enabled", IsRequired = true, DefaultValue = true)]
        public bool Enabled
        {
            get { return (bool)this["enabled"]; }
            set { this["enabled"] = value; }
        }
    }
}
