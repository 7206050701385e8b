using System;
using System.IO;
using System.Configuration;
using System.Collections.Generic;
using System.Reflection;
using System.DirectoryServices;
using System.Globalization;

using VelneTro.Brk.RealmLib;
using VelneTro.BRK.BRKCommon;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Provides methods for setting up and running the Directory Sync Tool library.
    /// </summary>
    public class DirectorySyncController
    {
        /// <summary>Used to read and write configuration.</summary>
        private readonly DirectorySyncConfigFile config;

        /// <summary>Handles interaction with the active directory.</summary>
        private readonly LdapDirectoryHelper directory;

        /// <summary>List of all BlackBerry domains</summary>
        private BBDomainCollection bbDomains;

        /// <summary>
        /// Controls the Directory Sync Tool library, currently using a configuration file and the Active Directory LDAP.
        /// </summary>
        public DirectorySyncController()
        {
            // open the executable configuration file
            try
            {
                // Wraps the config errors as ApplicationException so callers deal with one
                // exception type.
                config = new DirectorySyncConfigFile();
            }
            catch (ConfigurationErrorsException e)
            {
                throw new ApplicationException("There is an error in the configuration file: " + e.Message);
            }
            catch (FileNotFoundException)
            {
                throw new ApplicationException("Configuration file not found");
            }

            // initialize the Logger class separately to use the proper log level
            InitializeLogger(DirectorySyncSettingsProvider.FileLogLevel, DirectorySyncSettingsProvider.ConsoleLogLevel);

            // Set up with default active directory
            directory = new LdapDirectoryHelper();
        }

        private static void InitializeLogger(uint fileLogLevel, uint consoleLogLevel)
        {
            // Get the file version of this assembly
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string tag = "================== Starting BlackBerry Directory Sync Tool " + version + " ===============";

            // Get the data directory so we can place our logs there
            string logPath = DataDirectory + @"\Logs";
            // Values above int.MaxValue would wrap to negative numbers in this unchecked cast.
            Logger.LogLevel = (int)fileLogLevel;
            Logger.ConsoleLogLevel = (int)consoleLogLevel;
            // Logs go under the per-user application data folder (see DataDirectory), created by
            // the rolling writer as needed.
            Logger.Init("BDST", tag, RollingTextWriterFactory.GetRollingTextWriter("BDST", logPath, 0, 1));
            Logger.Info("Running as: {0}\\{1}", Environment.UserDomainName, Environment.UserName);
        }

        #region Public Members

        /// <summary>
        /// Gets the configuration settings related to domain configuration.
        /// </summary>
        /// <returns>Return the domain configuration settings.</returns>
        public IRealmConfigProvider RealmConfigProvider
        {
            get { return config; }
        }

        /// <summary>
        /// Gets the configuration settings related to the directory configuration.
        /// </summary>
        /// <returns>Return the directory configuration settings.</returns>
        public ILdapConfigProvider LdapConfigProvider
        {
            get { return config; }
        }

        /// <summary>
        /// Gets the configuration settings related to the group mapping configuration
        /// </summary>
        /// <returns>Return the group mapping configuration settings.</returns>
        public IGroupMappingProvider GroupMappingProvider
        {
            get { return config; }
        }

        /// <summary>
        /// Gets the configuration settings related to the directory sync settings configuration
        /// </summary>
        /// <returns>Return the directory sync settings configuration settings.</returns>
        public IDirectorySyncSettingsProvider DirectorySyncSettingsProvider
        {
            get { return config; }
        }

        /// <summary>
        /// Retrieves a list of BlackBerry group display names from each BlackBerry domain, which the user is authenticated to.
        /// </summary>
        /// <remarks>
        /// References the BRKCommon Logger class to log the execution.
        /// </remarks>
        /// <returns>Returns a list of BlackBerry group display names.</returns>
        public IList<BBGroupInfo> GetBlackBerryGroups()
        {
            // Stays null when no domain could be authenticated, so callers have to tell "no
            // groups" (empty list) apart from "no login" (null).
            List<BBGroupInfo> groupList = null;

            // initialize configured domains
            if (this.InitializeBBDomains() > 0)
            {
                Logger.Info("Getting BlackBerry groups from {0} domains", bbDomains.Count);

                //get the domains of each bbgroupname
                var domainsPerGroupName = bbDomains.GetGroupNamesWithDomins();

                groupList = new List<BBGroupInfo>();

                //convert the dictionary to the list of BBGroupInfo
                foreach (var pair in domainsPerGroupName)
                {
                    foreach (var domainName in pair.Value)
                    {
                        var bbGroupInfo = new BBGroupInfo(domainName, pair.Key);
                        groupList.Add(bbGroupInfo);
                    }
                }

                Logger.Info("Retrieved {0} BlackBerry groups", groupList.Count);
                // Provisioning entries are added for every domain, including ones that failed to
                // authenticate.
                if (this.GroupMappingProvider.IsProvisioningEnabled)
                {
                    foreach (var domain in bbDomains)
                    {
                        // Add both options, one of which will be selected by the UI based on provisioning on/off
                        var groupEnabled = new BBGroupInfo(domain.Name, "<Provision User as Device Enabled>");
                        var groupDisabled = new BBGroupInfo(domain.Name, "<Provision User>");
                        groupList.Add(groupEnabled);
                        groupList.Add(groupDisabled);
                    }
                }

                // Sort the list
                groupList.Sort(new BBGroupInfoComparer());
            }
            else
            {
                // not able to authenticate to any domains, so null list is returned
                Logger.Error("Failed to authenticate to any BlackBerry domains");
            }

            return groupList;
        }

        /// <summary>
        /// Initialize BlackBerry domains in the config file.
        /// </summary>
        /// <returns>Returns the number of domains that were successfully initialized.</returns>
        private int InitializeBBDomains()
        {
            int domainsCount = 0;

            Logger.Info("Initializing configured BlackBerry domains");

            // check BBDomains authentication credentials
            if (!this.RealmConfigProvider.RealmConfigured)
            {
                // tell user that BBDomains has not been configured properly
                Logger.Error("BlackBerry domain settings are not configured correctly");
                // bbDomains keeps any earlier value here, so GetBBDomainErrors can report errors
                // from a previous call.
                return domainsCount;
            }

            // create server/domain list from config
            bbDomains = BBDomainFactory.CreateBBDomainsFromConfig();

            // log on to BBDomains server and domains
            if (this.RealmConfigProvider.UseBasSso)
            {
                // The return value counts only domains that authenticated; failures are left on
                // each domain's LastError.
                domainsCount = bbDomains.SetupSsoAuthentication();
            }
            else
            {
                domainsCount = bbDomains.SetupAuthentication(
                    this.RealmConfigProvider.AuthType,
                    this.RealmConfigProvider.UserName,
                    this.RealmConfigProvider.Password,
                    this.RealmConfigProvider.LogOnDomain,
                    this.RealmConfigProvider.ValidateCredentials);
            }

            // Let the caller decide what to do if we don't have as many as they expect
            if (bbDomains.HasErrors)
            {
                foreach (var domain in bbDomains)
                {
                    if (!string.IsNullOrEmpty(domain.LastError))
                    {
                        Logger.Error("Failed to initialize BlackBerry domain [{0}] ([{1}])", domain.Name, domain.LastError);
                    }
                }
            }

            return domainsCount;
        }

        /// <summary>
        /// Retrieves a list of group adspath or display names from an Active Directory which match groupNameToSearch
        /// </summary>
        /// <param name="groupNameToSearch">The groupname to search</param>
        /// <returns>Returns a collection of strings which hold group info</returns>
        public IDictionary<string, string> GetDirectoryGroups(string groupNameToSearch)
        {
            Logger.Info("Getting directory groups: AutoDiscover=[{0}], Server=[{1}], Port=[{2}], BaseDN=[{3}]",
                LdapConfigProvider.LdapAutoDiscover,
                LdapConfigProvider.LdapServer,
                LdapConfigProvider.LdapPort,
                LdapConfigProvider.LdapBasePath);

            // check Active Directory configuration
            if (!LdapConfigProvider.LdapConfigured)
            {
                // tell user that Active Directory has not been configured properly
                throw new InvalidOperationException("Directory settings are not configured correctly");
            }

            // Create the LDAP domain path string
            string ldapConnectionString = LdapDirectoryHelper.GenerateLdapPath(
                this.LdapConfigProvider.LdapAutoDiscover,
                this.LdapConfigProvider.LdapServer,
                this.LdapConfigProvider.LdapPort,
                this.LdapConfigProvider.LdapBasePath);

            return directory.GetGroups(ldapConnectionString, LdapConfigProvider.LdapMaxResults, groupNameToSearch);
        }

        /// <summary>
        /// Runs the Directory Sync Tool library using a configuration file and the Active Directory LDAP.
        /// </summary>
        /// <remarks>
        /// References the BRKCommon Logger class to log the execution.
        /// </remarks>
        /// <param name="isPreview">If true, this will prevent the library from committing any changes.
        /// A report of what would have happened will still be created.</param>
        /// <param name="shouldForceSync">If true, this will force a full sync if a group doesn't exist.</param>
        public void Run(bool isPreview, bool shouldForceSync)
        {
            Logger.Info("Starting sync in {0} mode", isPreview ? "PREVIEW" : "EXECUTE");

            // Mappings builds a full list only to count it.
            if (GroupMappingProvider.Mappings.Count == 0)
            {
                Logger.Warning("No mappings are configured");
            }
            else
            {
                //Init the domains before the report is created
                if (this.InitializeBBDomains() > 0)
                {
                    // FileMode.Create overwrites a report with the same second-resolution name, so
                    // two runs in the same second share one file.
                    using (FileStream file = new FileStream(this.GenerateReportFilename(), FileMode.Create))
                    {
                        // This is a static flag, so it stays set for later runs in the same
                        // process.
                        LdapDirectoryHelper.ReturnNoMembersWhenGroupNotFound = shouldForceSync;
                        BBRealmHelper bb = new BBRealmHelper(bbDomains);
                        DirectorySyncer syncer = new DirectorySyncer(directory, bb, GroupMappingProvider, new XmlSyncReport(file));

                        // Set any optional settings
                        SetOptionalSettings();

                        // Run the DST
                        syncer.Run(isPreview);
                    }
                }
                else
                {
                    // not able to authenticate to any domains
                    Logger.Error("Failed to authenticate to any BlackBerry domains");
                }
            }

            Logger.Info("Sync completed");
        }

        /// <summary>
        /// Reports the errors from the last domain initialization; empty if none has run yet.
        /// </summary>
        public ICollection<string> GetBBDomainErrors()
        {
            var errorList = new List<string>();

            // Let the caller decide what to do if we don't have as many as they expect
            if ((null != bbDomains) && bbDomains.HasErrors)
            {
                foreach (var domain in bbDomains)
                {
                    if (!string.IsNullOrEmpty(domain.LastError))
                    {
                        errorList.Add(domain.Name + " - [" + domain.LastError + "]");
                    }
                }
            }

            return errorList;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Gets the directory where logs and reports are stored.
        /// </summary>
        /// <returns>The data directory path</returns>
        public static string DataDirectory
        {
            // The path is built on each read; the reports and logs directories under it are
            // created by their users, not here.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Contoso Devices\BlackBerry Directory Sync Tool"; }
        }

        public string LastReportFile { get; private set; }

        /// <summary>
        /// Generates a report file and returns the associated filename.
        /// </summary>
        /// <returns>A string containing a report filename.</returns>
        private string GenerateReportFilename()
        {
            // Make sure the reports directory exists
            string reportPath = DataDirectory + @"\Reports";
            Directory.CreateDirectory(reportPath);

            // Generate a report filename in the "Reports" subdirectory
            string filename = reportPath + @"\" + "report_";
            // Second resolution, e.g. a run at 14:05:09 on 2 March gives report_..0302140509.xml;
            // runs within the same second collide.
            filename += DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            filename += ".xml";

            // Set before the file is opened, so it points at the name even if opening fails.
            LastReportFile = filename;

            return filename;
        }

        /// <summary>
        /// Sets optional config parameters, which need to be known in order to run.
        /// </summary>
        private void SetOptionalSettings()
        {
            // Get the config settings
            IDirectorySyncSettingsProvider settings = this.DirectorySyncSettingsProvider;

            // change delay
            var delay = settings.ChangeDelay;
            if (delay > 0)
            {
                Logger.Info("User assignment/unassignment will be delayed by {0} second(s)", delay);
                BBRealmHelper.ChangeDelay = delay;
            }

            // max number of users in BlackBerry group
            var maxUsers = settings.MaxNumberOfUsersInBBGroup;
            if (maxUsers > 0)
            {
                Logger.Info("Only up to {0} users will be assigned to a BlackBerry group", maxUsers);
                DirectorySyncer.MaxNumberOfUsersInBBGroup = maxUsers;
            }

            // max number of changes per run
            var maxChanges = settings.MaxNumberOfChanges;
            if (maxChanges > 0)
            {
                Logger.Info("Only up to {0} assignments/unassignments per run will be performed", maxChanges);
                DirectorySyncer.MaxNumberOfChanges = maxChanges;
            }

            // max nesting level
            int maxNesting = settings.MaxNestingLevel;
            // Applied even at -1, unlike the limits above, so an earlier nesting value never
            // carries over.
            Logger.Info("Nesting level of group will be set to {0}", maxNesting >= 0 ? maxNesting.ToString(CultureInfo.InvariantCulture) : "infinite");
            LdapDirectoryHelper.MaxNestingLevel = maxNesting;

            // Get config properties
            string groupNameProp = settings.GroupNameProperty;
            if (!string.IsNullOrEmpty(groupNameProp))
            {
                Logger.Info("Directory property [{0}] will be used to retrieve display name of groups", groupNameProp);
                LdapDirectoryHelper.GroupNameProperty = groupNameProp;
            }

            string emailProp = settings.EmailAddressProperty;
            if (!string.IsNullOrEmpty(emailProp))
            {
                Logger.Info("Directory property [{0}] will be used to retrieve email address of users", emailProp);
                LdapDirectoryHelper.EmailAddressProperty = emailProp;
            }

            string displayNameProp = settings.DisplayNameProperty;
            if (!string.IsNullOrEmpty(displayNameProp))
            {
                Logger.Info("Directory property [{0}] will be used to retrieve display name of users", displayNameProp);
                LdapDirectoryHelper.DisplayNameProperty = displayNameProp;
            }

            string logOnNameProp = settings.LogOnNameProperty;
            if (!string.IsNullOrEmpty(logOnNameProp))
            {
                Logger.Info("Directory property [{0}] will be used to retrieve logon name of users", logOnNameProp);
                LdapDirectoryHelper.LogOnNameProperty = logOnNameProp;
            }

            // max number of errors
            var maxErrors = settings.MaxNumberOfErrors;
            if (maxErrors > 0)
            {
                Logger.Info("Assignments/Unassignments will be skipped after {0} errors per domain", maxErrors);
                BBRealmHelper.MaxNumberOfErrors = maxErrors;
            }

            bool notFoundSuppression = settings.SuppressNotFoundWarnings;
            Logger.Info("User not found warnings {0} be suppressed", notFoundSuppression ? "will" : "will not");
            DirectorySyncer.SuppressNotFoundWarnings = notFoundSuppression;

            var cacheThreshold = settings.BBUserCacheThreshold;
            Logger.Info("All BlackBerry users in a domain will be cached if more than {0} assignments are being made to a group", cacheThreshold);
            DirectorySyncer.BBUserCacheThreshold = cacheThreshold;
        }

        public void TraverseDirectory()
        {
            Logger.Info("TRAVERSE MODE: Traversing directory structure");
            
            // Get all groups
            var retGroups = GetDirectoryGroups(null);

            // Enumerate the members of all groups
            LdapDirectoryHelper.EnumerateAllGroupMembers(retGroups.Values);

            Logger.Info("TRAVERSE MODE: Finished traversing directory structure");
        }
        #endregion
    }
}
