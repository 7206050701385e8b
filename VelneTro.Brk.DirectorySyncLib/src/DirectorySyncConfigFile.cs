using System;
using System.IO;
using System.Configuration;
using System.Collections.Generic;
using System.Globalization;

using VelneTro.Brk.RealmLib;
using VelneTro.BRK.BRKCommon;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// An implementation of IRealmConfigProvider, ILdapConfigProvider, and IGroupMappingProvider that represents a config file used by
    /// the Directory Sync Tool.
    /// </summary>
    internal class DirectorySyncConfigFile : IRealmConfigProvider, ILdapConfigProvider, IGroupMappingProvider, IDirectorySyncSettingsProvider
    {
        private const string RealmConfig = "realmConfig";
        private const string RealmAuthConfig = "realmAuthConfig";
        private const string DirectorySyncConfig = "directorySyncConfig";

        private const uint DefaultChangeDelay = 0;
        private const uint DefaultFileLogLevel = 4;
        private const uint DefaultConsoleLogLevel = 3;
        private const uint DefaultMaxUsersInBBGroup = 0;
        private const uint DefaultMaxChanges = 0;
        private const uint DefaultMaxErrors = 5;
        private const uint DefaultBBUserCacheThreshold = 100;

        private readonly Configuration config;
        private readonly RealmConfiguration realmConfigSection;
        private readonly RealmAuthConfiguration realmAuthSection;
        private readonly DirectorySyncConfigurationSection directorySyncSection;

        /// <summary>
        /// Constructs the config file by opening the application's executable configuration file and reading its appSettings.
        /// </summary>
        /// <exception cref="ConfigurationErrorsException" />
        /// <exception cref="FileNotFoundException" />
        internal DirectorySyncConfigFile()
        {
            // Opens the configuration file next to the running executable, not a per-user file, so
            // every user of the machine shares one set of sections.
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // make sure config file can be modified
            var info = new FileInfo(config.FilePath);
            // Only the read-only attribute is cleared here; later calls to Save would throw on a
            // read-only file, and the constructor itself may save when it encrypts the auth
            // section.
            if (info.IsReadOnly)
            {
                // This changes the attribute on disk as a side effect of constructing the object,
                // even if nothing is ever saved afterwards.
                info.IsReadOnly = false;
            }

            // get config file sections
            realmConfigSection = config.GetSection(RealmConfig) as RealmConfiguration;
            // The "as" casts give null when a section exists but is declared with another type, so
            // a wrong section type and a missing section lead to the same exception below.
            realmAuthSection = config.GetSection(RealmAuthConfig) as RealmAuthConfiguration;
            directorySyncSection = config.GetSection(DirectorySyncConfig) as DirectorySyncConfigurationSection;
            // All three sections must be present; every provider member later dereferences them
            // without checking for null.
            if ((null == realmConfigSection) || (null == realmAuthSection) || (null == directorySyncSection))
            {
                // missing config section
                throw new ConfigurationErrorsException();
            }

            // encrypt the realm auth section, which contains the password
            EncryptRealmAuthConfigSection();

            // Load hosts excluded from certificate validation
            if (ConfigurationManager.AppSettings["certValidationExcludedHosts"] != null)
            {
                // Only applied when the key is present, so an absent key leaves the X509Utilities
                // setting as it was.
                X509Utilities.SetExcludedHosts(ConfigurationManager.AppSettings["certValidationExcludedHosts"]);
            }
        }

        /// <summary>
        /// Encrypts the realmAuthConfig section of the config file if it is not already protected.
        /// </summary>
        /// <remarks>
        /// The section is encrypted using the Microsoft Data Protection application programming interface (DPAPI).
        /// </remarks>
        private void EncryptRealmAuthConfigSection()
        {
            //check that 'skipEncryption' key has been set. 
            //This key is helpful when unencrypted password in the config file is needed to import certificates for BDSTH-1570.
            //The value of this key should be kept false by default.
            bool skipRealmAuthConfigEncryption = false;
            // A missing key leaves encryption on.
            if (ConfigurationManager.AppSettings["skipRealmAuthConfigEncryption"] != null)
            {
                // A value that Boolean.Parse rejects, such as "yes" or "1", is ignored and
                // encryption stays on; "True" or "false" in any case are accepted.
                try
                {
                    // Reads through ConfigurationManager, while the other app settings are read
                    // from the config object opened in the constructor; both point at the same exe
                    // config file.
                    skipRealmAuthConfigEncryption = Boolean.Parse(ConfigurationManager.AppSettings["skipRealmAuthConfigEncryption"]);
                }
                catch (FormatException)
                {
                }
            }

            // SRIG-1248 protect config section from people who open config file in text editor
            // make sure we do not re-encrypt section the next time application runs
            if (!skipRealmAuthConfigEncryption && (null != realmAuthSection) && (!realmAuthSection.SectionInformation.IsProtected))
            {
                // Only unprotected sections reach this point, so a section that was already
                // encrypted on an earlier run is not encrypted twice. The DPAPI provider ties the
                // ciphertext to the machine, so a config file copied to another machine cannot be
                // decrypted there.
                realmAuthSection.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                // A full save (not Modified) writes the encrypted section back at once, before any
                // other changes, so the plain password does not stay on disk.
                config.Save();
            }
        }

        #region IRealmConfigProvider Members

        /// <summary>
        /// Adds a BlackBerry domain configuration item to the Directory Sync Tool configuration file.
        /// </summary>
        /// <param name="domainSettings">The settings describing the BlackBerry domain, server, and port.</param>
        public void AddDomain(BBDomainSettings domainSettings)
        {
            //configure as realmConfig section
            var domainConfig = new RealmConfigurationDomain();
            domainConfig.Name = domainSettings.Name;
            domainConfig.HostName = domainSettings.HostName;
            // Zero or negative ports are not stored, so the element keeps its own default port.
            if (domainSettings.Port > 0)
            {
                domainConfig.Port = domainSettings.Port;
            }
            // Indexing by name adds or replaces, so a second AddDomain with the same name
            // overwrites the first instead of creating a duplicate. Nothing is persisted until
            // SaveChanges.
            realmConfigSection.Domains[domainConfig.Name] = domainConfig;
        }

        /// <summary>
        /// Deletes a BlackBerry domain configuration item from the Directory Sync Tool configuration file.
        /// </summary>
        /// <param name="name">The name of the domain to be removed.</param>
        public void DeleteDomain(string name)
        {
            // Changes only the in-memory section; persisting needs SaveChanges.
            realmConfigSection.Domains.Remove(name);
        }

        /// <summary>
        /// Removes all BlackBerry domain configuration items from the Directory Sync Tool configuration file.
        /// </summary>
        public void ClearDomains()
        {
            realmConfigSection.Domains.Clear();
        }

        /// <summary>
        /// Gets a collection of BlackBerry domain configuration items from the Directory Sync Tool configuration file.
        /// </summary>
        public ICollection<BBDomainSettings> Domains
        {
            get
            {
                // A new list is built on every call, so changes to it do not reach the config; use
                // AddDomain or DeleteDomain instead.
                List<BBDomainSettings> list = new List<BBDomainSettings>();
                foreach (RealmConfigurationDomain domain in realmConfigSection.Domains)
                {
                    var domainSettings = new BBDomainSettings(domain.Name, domain.HostName, domain.Port);
                    list.Add(domainSettings);
                }

                return list;
            }
        }

        /// <summary>
        /// Gets or sets the type of authentication  used to log onto all BlackBerry domains
        /// </summary>
        /// <returns>Returns the type of authentication  used to log onto all BlackBerry domains.</returns>
        public AuthType AuthType
        {
            get { return realmAuthSection.AuthType; }
            set { realmAuthSection.AuthType = value; }
        }

        /// <summary>
        /// Gets or sets the user name used to log into all BlackBerry domains.
        /// The name must be unique across all users of all BlackBerry domains.
        /// </summary>
        /// <returns>Returns the name of the user used to log into all BlackBerry domains.</returns>
        public string UserName
        {
            get { return realmAuthSection.UserName; }
            set { realmAuthSection.UserName = value; }
        }

        /// <summary>
        /// Gets or sets the password used to log into BBDomains.
        /// The password must match the password of the BlackBerry user account.
        /// </summary>
        /// <returns>Returns the password of the user used to log into all BlackBerry domains.</returns>
        public string Password
        {
            get { return realmAuthSection.Password; }
            set { realmAuthSection.Password = value; }
        }

        /// <summary>
        /// Gets or sets the domain used to log on to BBDomains.
        /// Used with AuthType.ActiveDirectory
        /// </summary>
        /// <returns>Returns the domain along with username to be logged in with.</returns>
        public string LogOnDomain
        {
            get { return realmAuthSection.LogOnDomain; }
            set { realmAuthSection.LogOnDomain = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the credentials supplied to the
        /// RealmConfigProvider are to be validated before continuing. Set this to true only if you are willing
        /// to accept the additional time needed to validate credentials against BBDomains.
        /// </summary>
        public bool ValidateCredentials
        {
            get { return realmAuthSection.Validate; }
            set { realmAuthSection.Validate = value; }
        }

        /// <summary>
        /// Set to true if servers should use Kerberos SSO; use only when server has already executed a bas-sso login
        /// </summary>
        public bool UseBasSso
        {
            get { return realmAuthSection.UseBasSso; }
            set { realmAuthSection.UseBasSso = value; }
        }

        /// <summary>
        /// Gets a value indicating whether authentication credentials have been provided.
        /// A false value indicates that the
        /// provider has not been configured to get authentication credentials from this
        /// configuration provider and must get it from another source.
        /// </summary>
        public bool RealmConfigured
        {
            get
            {
                bool configured = false;
                // SSO does not need stored credentials, so user name, password and domain are not
                // checked in that case.
                if (UseBasSso)
                {
                    configured = true;
                }
                else if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password))
                {
                    // A BlackBerry account needs only user name and password; a domain account
                    // also needs a logon domain. Any other AuthType value leaves this false.
                    if (AuthType.Bas == AuthType)
                    {
                        configured = true;
                    }
                    else if (AuthType.ActiveDirectory == AuthType
                        && !string.IsNullOrEmpty(LogOnDomain))
                    {
                        configured = true;
                    }
                }
                // Even with valid credentials, the realm counts as configured only when at least
                // one domain is listed.
                return (configured && Domains.Count > 0);
            }
        }
        #endregion

        #region ILdapConfigProvider Members
        /// <summary>
        /// Automatically determine the LDAP server and port.
        /// </summary>
        /// <returns>Returns a value indicating whether LDAP server and BaseDN should be automatically discovered.</returns>
        public bool LdapAutoDiscover
        {
            get { return directorySyncSection.LdapAutoDiscover; }
            set { directorySyncSection.LdapAutoDiscover = value; }
        }

        /// <summary>
        /// Configure the LDAP host server.
        /// </summary>
        /// <returns>Returns the LDAP host server.</returns>
        public string LdapServer
        {
            get { return directorySyncSection.LdapServer; }
            set { directorySyncSection.LdapServer = value; }
        }

        /// <summary>
        /// Configure the LDAP port: 0 autodiscovered, or non-zero to use a specified port.
        /// </summary>
        /// <returns>Returns the LDAP server port.</returns>
        public int LdapPort
        {
            get { return directorySyncSection.LdapPort; }
            set { directorySyncSection.LdapPort = value; }
        }

        /// <summary>
        /// Configure the LDAP base path.
        /// </summary>
        /// <returns>Returns the LDAP Base Path.</returns>
        public string LdapBasePath
        {
            get { return directorySyncSection.LdapBasePath; }
            set { directorySyncSection.LdapBasePath = value; }
        }

        /// <summary>
        /// Configures the max results to retrieve for lists.
        /// </summary>
        /// <returns>The max results to retrieve in queries for lists.</returns>
        public uint LdapMaxResults
        {
            get { return directorySyncSection.LdapMaxResults; }
            set { directorySyncSection.LdapMaxResults = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the LDAP configuration has been set.
        /// </summary>
        public bool LdapConfigured
        {
            // Auto-discovery needs no server; otherwise an empty server name counts as not
            // configured. Port and base path are not checked.
            get { return LdapAutoDiscover || !string.IsNullOrEmpty(LdapServer); }
        }

        ///<summary>
        /// Gets a value indicating whether wildcard characters should be automatically added to the group name before searching.
        /// Only applies to the group search operation.
        /// If set to false, the supplied string is used.
        ///</summary>
        public bool LdapAutoGroupSearch
        {
            get { return directorySyncSection.LdapAutoGroupSearch; }

            set { directorySyncSection.LdapAutoGroupSearch = value; }
        }
        #endregion

        #region IGroupMappingProvider Members
        /// <summary>
        /// Add or update a mapping in the list of mappings.
        /// </summary>
        /// <param name="mapping">The mapping to add.</param>
        public void AddMapping(GroupMapping mapping)
        {
            var mappingConfig = new GroupMappingConfigurationElement();
            // Key fields for the mapping; IncludeChildren and Enabled are stored but
            // GenerateElementKey takes only the element built here, so a mapping that differs only
            // in those flags replaces the existing entry.
            mappingConfig.DirectoryPath = mapping.DirectoryGroup.LdapPath;
            mappingConfig.BBDomain = mapping.BBGroup.BBDomain;
            mappingConfig.BasGroupName = mapping.BBGroup.BBGroupName;
            mappingConfig.IncludeChildren = mapping.DirectoryGroup.IncludeChildren;
            mappingConfig.Enabled = mapping.Enabled;

            // The key from GenerateElementKey is what lets the indexer below act as add-or-update.
            string key = GroupMappingConfigurationCollection.GenerateElementKey(mappingConfig);
            directorySyncSection.GroupMappings[key] = mappingConfig;
        }

        /// <summary>
        /// Delete a mapping from the list of mappings.
        /// </summary>
        /// <param name="mapping">The mapping to delete.</param>
        public void DeleteMapping(GroupMapping mapping)
        {
            // Only the key fields are filled, which is enough to build the same key as AddMapping;
            // the flags do not matter for removal.
            var mappingConfig = new GroupMappingConfigurationElement();
            mappingConfig.DirectoryPath = mapping.DirectoryGroup.LdapPath;
            mappingConfig.BBDomain = mapping.BBGroup.BBDomain;
            mappingConfig.BasGroupName = mapping.BBGroup.BBGroupName;

            string key = GroupMappingConfigurationCollection.GenerateElementKey(mappingConfig);
            directorySyncSection.GroupMappings.Remove(key);
        }

        /// <summary>
        /// Remove all mappings.
        /// </summary>
        public void ClearMappings()
        {
            directorySyncSection.GroupMappings.Clear();
        }

        /// <summary>
        /// Gets a list of of all mappings.
        /// </summary>
        /// <returns>Returns a list of all mappings.</returns>
        public ICollection<GroupMapping> Mappings
        {
            get
            {
                List<GroupMapping> mappings = new List<GroupMapping>();
                foreach (GroupMappingConfigurationElement map in directorySyncSection.GroupMappings)
                {
                    // Each call returns fresh GroupMapping objects; editing them does not change
                    // the config until AddMapping and SaveChanges.
                    var mappingGroup = new GroupMapping(map.DirectoryPath, map.IncludeChildren, map.BBDomain, map.BasGroupName);
                    mappingGroup.Enabled = map.Enabled;

                    mappings.Add(mappingGroup);
                }

                return mappings;
            }
        }

        /// <summary>
        /// Gets a value indicating whether users in mapped directory group are allowed to be provisioned
        /// </summary>
        /// <returns>Returns a value indicating whether users in mapped directory group are allowed to be provisioned</returns>
        public bool IsProvisioningEnabled
        {
            get { return directorySyncSection.IsProvisioningEnabled; }
            set { directorySyncSection.IsProvisioningEnabled = value; }
        }

        /// <summary>
        /// Gets a value indicating whether users in mapped directory group are allowed to be deprovisioned
        /// </summary>
        /// <returns>Returns a value indicating whether users in mapped directory group are allowed to be deprovisioned</returns>
        public bool IsDeprovisioningEnabled
        {
            // Deprovisioning reads as false while provisioning is off, whatever its own stored
            // value. The setter still stores the raw value, so a later read can differ from what
            // was set.
            get { return directorySyncSection.IsProvisioningEnabled && directorySyncSection.IsDeprovisioningEnabled; }
            set { directorySyncSection.IsDeprovisioningEnabled = value; }
        }

        /// <summary>
        /// Gets the action taken when a user is deprovisioned
        /// </summary>
        /// <returns>Returns an action taken when a user is to be deprovisioned</returns>
        public DeprovisioningAction DeprovisioningAction
        {
            get { return directorySyncSection.DeprovisioningAction; }
            set { directorySyncSection.DeprovisioningAction = value; }
        }
        #endregion

        #region IConfigProvider Members
        /// <summary>
        /// Persists any changes of the configuration.
        /// Refreshes sections to make sure these are read back again.
        /// </summary>
        public void SaveChanges()
        {
            // Full mode writes every section whole (Modified mode, under Mono, drops the sections and
            // collections that did not change).
            config.Save(ConfigurationSaveMode.Full);

            // refresh sections to make sure these are read back again
            ConfigurationManager.RefreshSection(RealmConfig);
            ConfigurationManager.RefreshSection(RealmAuthConfig);
            ConfigurationManager.RefreshSection(DirectorySyncConfig);
        }
        #endregion

        #region IDirectorySyncSettingsProvider Members
        /// <summary>
        /// Gets the number of seconds to wait after issuing a commit for assigning or unassigning a BlackBerry user.
        /// The default value is 0, which means no delay.
        /// </summary>
        /// <returns>Returns the current config setting for change delay or the default if not configured.</returns>
        /// <exception cref="OverflowException" />
        public uint ChangeDelay
        {
            // 0 means no delay, and SetOptionalSettings then leaves BBRealmHelper at its own
            // default.
            get { return GetAppSettingsValueUint("changeDelay", DefaultChangeDelay); }
        }

        /// <summary>
        /// Gets the file logger's configured log level.
        /// </summary>
        /// <returns>Returns the current config setting for file logging or the default if not configured.</returns>
        /// <exception cref="OverflowException" />
        public uint FileLogLevel
        {
            get { return GetAppSettingsValueUint("fileLogLevel", DefaultFileLogLevel); }
        }

        /// <summary>
        /// Gets the console logger's configured log level.
        /// </summary>
        /// <returns>Returns the current config setting for console logging or the default if not configured.</returns>
        /// <exception cref="OverflowException" />
        public uint ConsoleLogLevel
        {
            get { return GetAppSettingsValueUint("consoleLogLevel", DefaultConsoleLogLevel); }
        }

        /// <summary>
        /// Gets the maximum number of users allowed in a BlackBerry group.
        /// Users in excess of this number will not be processed (further).
        /// </summary>
        /// <returns>Returns the current config setting for maximum number of users in a BlackBerry group or the default if not configured.</returns>
        /// <exception cref="OverflowException" />
        public uint MaxNumberOfUsersInBBGroup
        {
            // The default of 0 means no limit here; SetOptionalSettings only applies values above
            // 0.
            get { return GetAppSettingsValueUint("maxNumberOfUsersInBasGroup", DefaultMaxUsersInBBGroup); }
        }

        /// <summary>
        /// Gets the maximum number of changes (assigns and unassigns) to be made in a single run of the tool.
        /// </summary>
        /// <returns>Returns the current config setting for maximum number of changes or the default if not configured.</returns>
        /// <exception cref="OverflowException" />
        public uint MaxNumberOfChanges
        {
            // As with the user limit, 0 means the limit is not applied.
            get { return GetAppSettingsValueUint("maxNumberOfChanges", DefaultMaxChanges); }
        }

        /// <summary>
        /// Gets the desired nesting level of the directory search to be used to fill in groups.
        /// Specify -1 to not limit the nesting level.
        /// </summary>
        /// <returns>Returns the desired nesting level of the directory search or -1 if not configured.</returns>
        /// <exception cref="OverflowException" />
        public int MaxNestingLevel
        {
            // note that despite the desire for unsigned, do not use uint due to the possibility of use of -1
            get { return GetAppSettingsValueInt("maxNestingLevel"); }
        }

        /// <summary>
        /// Gets the name of the AD property which contains the group name of a group.
        /// </summary>
        /// <returns>Returns the custom GroupNameProperty setting or null if not configured.</returns>
        public string GroupNameProperty
        {
            get { return GetAppSettingsValueString("groupNameProperty"); }
        }

        /// <summary>
        /// Gets the name of the AD property which contains the email address (as stored in BlackBerry CMT).
        /// </summary>
        /// <returns>Returns the custom EmailAddressProperty setting or null if not configured.</returns>
        public string EmailAddressProperty
        {
            get { return GetAppSettingsValueString("emailAddressProperty"); }
        }

        /// <summary>
        /// Gets the name of the AD property which contains the display name (as stored in BlackBerry CMT).
        /// </summary>
        /// <returns>Returns the custom DisplayNameProperty setting or null if not configured.</returns>
        public string DisplayNameProperty
        {
            get { return GetAppSettingsValueString("displayNameProperty"); }
        }

        /// <summary>
        /// Gets the name of the AD property which contains the logon name (as stored in BlackBerry CMT).
        /// </summary>
        /// <returns>Returns the custom LogOnNameProperty setting or null if not configured.</returns>
        public string LogOnNameProperty
        {
            get { return GetAppSettingsValueString("logonNameProperty"); }
        }

        /// <summary>
        /// Gets the number of errors that must repeatedly occur in the same BlackBerry domain
        /// before that domain is skipped from any further assignment/unassignment attempts.
        /// </summary>
        /// <returns>Returns the current config setting for maximum number of errors before skipping a domain or the default if not configured.</returns>
        /// <exception cref="OverflowException" />
        public uint MaxNumberOfErrors
        {
            // 0 is possible in the file, but SetOptionalSettings then skips it and BBRealmHelper
            // keeps its own value.
            get { return GetAppSettingsValueUint("maxNumberOfErrors", DefaultMaxErrors); }
        }

        /// <summary>
        /// Gets the threshold for caching all users of a domain.
        /// </summary>
        /// <returns>Return the current config setting for the bbUserCacheThreshold.</returns>
        /// <exception cref="OverflowException" />
        public uint BBUserCacheThreshold
        {
            // Unlike the other limits, this value is passed on to DirectorySyncer even when it is
            // 0.
            get { return GetAppSettingsValueUint("bbUserCacheThreshold", DefaultBBUserCacheThreshold); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [suppress not found warnings].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [suppress not found warnings]; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressNotFoundWarnings
        {
            get { return GetAppSettingsValueBoolean("suppressNotFoundWarnings"); }
            // Invariant culture gives "True" or "False", which Convert.ToBoolean reads back. Not
            // persisted until SaveChanges.
            set { SetAppSettingsValue("suppressNotFoundWarnings", value.ToString(CultureInfo.InvariantCulture)); }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Gets the specified config app setting as an integer.
        /// </summary>
        /// <param name="key">The app setting key to get.</param>
        /// <param name="defaultValue">The default value to use if the setting is not found.</param>
        /// <returns>Returns the config value cast to a uint or the defaultValue if the key is not found.</returns>
        /// <exception cref="OverflowException" />
        private uint GetAppSettingsValueUint(string key, uint defaultValue)
        {
            // Used when the key is missing or its value cannot be read, so this getter never
            // throws despite the OverflowException in its documentation.
            uint val = defaultValue;

            // get app setting from config
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            if (null != setting)
            {
                // convert string val to integer
                try
                {
                    // Negative text such as "-1" throws OverflowException and falls back to the
                    // default; so do values above 4294967295.
                    val = Convert.ToUInt32(setting.Value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // Continue to use the default
                    Logger.Error("{0} value [{1}] found in the config file is in invalid format. Default value of {2} will be used.", key, setting.Value, defaultValue);
                }
                catch (OverflowException)
                {
                    // Continue to use the default
                    Logger.Error("{0} value [{1}] found in the config file is either too large or too small. Default value of {2} will be used.", key, setting.Value, defaultValue);
                }
            }

            return val;
        }

        /// <summary>
        /// Gets the specified config app setting as an integer.
        /// </summary>
        /// <param name="key">The app setting key to get.</param>
        /// <returns>Returns the config value cast to an int or -1 if the key is not found.</returns>
        /// <exception cref="OverflowException" />
        private int GetAppSettingsValueInt(string key)
        {
            // -1 is the default whenever the key is missing or unreadable.
            int val = -1;

            // get app setting from config
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            if (null != setting)
            {
                // convert string val to integer
                try
                {
                    val = Convert.ToInt32(setting.Value, CultureInfo.InvariantCulture);
                    // Clamped so that callers only see -1 or a non-negative number; for example
                    // "-3" becomes -1.
                    if (val < -1)
                    {
                        val = -1;
                    }
                }
                catch (FormatException)
                {
                    // Continue to use the default
                    Logger.Error("{0} value [{1}] found in the config file is in invalid format. Default value of -1 will be used.", key, setting.Value);
                }
                catch (OverflowException)
                {
                    // Continue to use the default
                    Logger.Error("{0} value [{1}] found in the config file is either too large or too small. Default value of -1 will be used.", key, setting.Value);
                }
            }

            return val;
        }

        /// <summary>
        /// Returns the specified config app setting as a string.
        /// </summary>
        /// <param name="key">The app setting key to get.</param>
        /// <returns>Returns the settings string or null.</returns>
        private string GetAppSettingsValueString(string key)
        {
            string val = null;

            // get app setting from config
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            if (null != setting)
            {
                // An empty value comes back as an empty string, not null; callers treat both as
                // not set.
                val = setting.Value;
            }

            return val;
        }

        /// <summary>
        /// Gets the specified config app setting as a boolean.
        /// </summary>
        /// <param name="key">The app setting key to get.</param>
        /// <returns>True if the setting's value is true, false otherwise.</returns>
        private bool GetAppSettingsValueBoolean(string key)
        {
            bool val = false;

            // get app setting from config
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            if (null != setting)
            {
                // convert string val to boolean
                try
                {
                    // Only "true" or "false" text (any case, spaces trimmed) converts; anything
                    // else throws FormatException and stays false.
                    val = Convert.ToBoolean(setting.Value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // Continue to use the default
                    Logger.Error("{0} value [{1}] found in the config file is in invalid format. Default value of false will be used.", key, setting.Value);
                }
            }

            return val;
        }

        /// <summary>
        /// Sets the specified config app setting to the corresponding parameter value.
        /// </summary>
        /// <param name="key">The app setting key to set.</param>
        /// <param name="value">The value to store in the setting.</param>
        private void SetAppSettingsValue(string key, string value)
        {
            // get app setting from config
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            if (null != setting)
            {
                setting.Value = value;
            }
            else
            {
                // Creates the key when missing, so the setter works on a config that never had it.
                config.AppSettings.Settings.Add(key, value);
            }
        }
        #endregion
    }
}
