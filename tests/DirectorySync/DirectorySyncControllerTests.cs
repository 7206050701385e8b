using System;
using System.Linq;
using System.Xml.Linq;
using VelneTro.Brk.DirectorySyncLib;
using Xunit;

namespace Program.Tests.DirectorySync
{
    /// <summary>
    /// The DirectorySync jobs through DirectorySyncController and the real config, against the server
    /// stand-in's seed (Sales: Alice Archer, Bob Baker; Engineering: Carol Chen; Managers: none; Dan
    /// Drake has no group) and the sample directory (Sales: Alice, Carol and the group Sales East, which
    /// holds Erin Evans and the disabled Dave Dunn; Engineering: Bob, Frank Fox; All Staff: Sales and
    /// Engineering). Erin and Frank are not on the server.
    /// </summary>
    public class DirectorySyncControllerTests
    {
        private const string SeedState = "Engineering: Carol Chen; Managers: ; Sales: Alice Archer, Bob Baker; users: Alice Archer, Bob Baker, Carol Chen, Dan Drake";

        [Fact]
        public void DirectoryGroups_AllAndBySearchTerm()
        {
            using (var sandbox = new SyncSandbox())
            {
                string[] all = sandbox.Call(c => c.GetDirectoryGroups(null).Select(g => g.Key + "=" + g.Value).ToArray());
                string[] sales = sandbox.Call(c => c.GetDirectoryGroups("sales").Keys.ToArray());

                Assert.Equal(new[] { "All Staff", "Engineering", "Sales", "Sales East", "Support/Helpdesk" }, all.Select(g => g.Split('=')[0]));
                Assert.Contains("Sales=LDAP://example.com:389/CN=Sales,OU=Groups,DC=example,DC=com", all);
                Assert.Equal(new[] { "Sales", "Sales East" }, sales);
            }
        }
        [Fact]
        public void BlackBerryGroups_WithOneBadDomain_ReportsIt()
        {
            using (var sandbox = new SyncSandbox(config => config.Root.Element("realmConfig").Element("domains").Add(
                new XElement("add", new XAttribute("name", "Offline"), new XAttribute("hostname", "127.0.0.1"), new XAttribute("port", "1")))))
            {
                string[] result = sandbox.Call(c => c.GetBlackBerryGroups().Select(g => g.ToString()).Concat(c.GetBBDomainErrors()).ToArray());

                Assert.Equal(new[] { @"Domain1\Engineering", @"Domain1\Managers", @"Domain1\Sales" }, result.Take(3));
                Assert.Single(result.Skip(3));
                Assert.StartsWith("Offline - [", result[3]);
            }
        }

        [Fact]
        public void Run_Preview_WritesReportAndChangesNothing()
        {
            using (var sandbox = new SyncSandbox())
            {
                XDocument report = sandbox.Run(true);

                Assert.Equal("PREVIEW", (string)report.Root.Attribute("mode"));
                Assert.Equal("Carol Chen, Erin Evans", SyncSandbox.Users(report, "assignments"));
                Assert.Equal("Bob Baker", SyncSandbox.Users(report, "unassignments"));
                Assert.Equal(SeedState, sandbox.ServerState());
            }
        }

        /// <summary>The sample mapping (Sales with its children) run as a user runs it; the disabled Dave Dunn is skipped.</summary>
        [Fact]
        public void Run_Execute_AssignsAndUnassigns()
        {
            using (var sandbox = new SyncSandbox())
            {
                XDocument report = sandbox.Run(false);

                Assert.Equal("EXECUTE", (string)report.Root.Attribute("mode"));
                Assert.Equal("Carol Chen, Erin Evans", SyncSandbox.Users(report, "assignments"));
                Assert.Contains("not found", report.Descendants("user").Single(u => (string)u.Attribute("displayName") == "Erin Evans").Value);
                Assert.Equal("Bob Baker", SyncSandbox.Users(report, "unassignments"));
                Assert.DoesNotContain("Dave Dunn", report.ToString());
                Assert.Equal("Engineering: Carol Chen; Managers: ; Sales: Alice Archer, Carol Chen; users: Alice Archer, Bob Baker, Carol Chen, Dan Drake",
                    sandbox.ServerState());
            }
        }

        [Fact]
        public void Run_NestedGroup_FollowsMaxNestingLevel()
        {
            using (var sandbox = new SyncSandbox(config =>
            {
                SyncSandbox.Mapping(config, "All Staff", true, "Managers");
                SyncSandbox.AppSetting(config, "maxNestingLevel", "1");
            }))
            {
                XDocument report = sandbox.Run(false);

                Assert.Equal("Alice Archer, Bob Baker, Carol Chen, Frank Fox", SyncSandbox.Users(report, "assignments"));
                Assert.Equal("Engineering: Carol Chen; Managers: Alice Archer, Bob Baker, Carol Chen; Sales: Alice Archer, Bob Baker; users: Alice Archer, Bob Baker, Carol Chen, Dan Drake",
                    sandbox.ServerState());
            }
        }

        /// <summary>
        /// With the server's users cached, a directory user without e-mail (Sync Admin) is looked up by
        /// its directory id, not matched to the server user without e-mail (Dan Drake).
        /// </summary>
        [Fact]
        public void Run_CachedUsers_FindsUserByDirectoryId()
        {
            using (var sandbox = new SyncSandbox(config =>
            {
                SyncSandbox.Mapping(config, @"Support\/Helpdesk", false, "Managers");
                SyncSandbox.AppSetting(config, "bbUserCacheThreshold", "1");
            }))
            {
                XDocument report = sandbox.Run(false);

                Assert.Equal(2, report.Descendants("assignments").Elements("user").Count(u => u.Value.Contains("not found")));
                Assert.Equal(SeedState, sandbox.ServerState());
            }
        }

        /// <summary>
        /// Erin Evans is created (Alice Archer and Carol Chen, device enabled already, only warned about); Bob Baker
        /// is de-provisioned; Dan Drake (no e-mail, no directory id) only warned about. A second run finds Erin Evans
        /// by her directory id and creates no one.
        /// </summary>
        [Theory]
        [InlineData(DeprovisioningAction.LogOnly, "Alice Archer, Bob Baker, Carol Chen, Dan Drake, Erin Evans")]
        [InlineData(DeprovisioningAction.Delete, "Alice Archer, Carol Chen, Dan Drake, Erin Evans")]
        public void Run_Provisioning_CreatesAndDeprovisions(DeprovisioningAction action, string usersAfter)
        {
            using (var sandbox = new SyncSandbox(config =>
            {
                SyncSandbox.Mapping(config, "Sales", true, BBGroupInfo.UserProvisioningGroupName);
                XElement section = config.Root.Element("directorySyncConfig");
                section.SetAttributeValue("isProvisioningEnabled", true);
                section.SetAttributeValue("isDeprovisioningEnabled", true);
                section.SetAttributeValue("deprovisioningAction", action);
            }))
            {
                XDocument report = sandbox.Run(false);

                Assert.Equal(usersAfter, sandbox.ServerState().Split(new[] { "users: " }, StringSplitOptions.None)[1]);
                Assert.Equal("Alice Archer, Carol Chen, Erin Evans", SyncSandbox.Users(report, "nonDeviceEnabledCreates"));
                Assert.Equal("Bob Baker, Dan Drake", SyncSandbox.Users(report, "deprovision"));
                Assert.Equal("Alice Archer, Carol Chen", SyncSandbox.Users(sandbox.Run(false), "nonDeviceEnabledCreates"));
            }
        }

        [Theory]
        [InlineData("Sync-Pass1", true)]
        [InlineData("Wrong-Pass1", false)]
        public void ValidateCredentials_ChecksThemInTheDirectory(string password, bool signedIn)
        {
            using (var sandbox = new SyncSandbox(config =>
            {
                config.Root.Element("realmAuthConfig").SetAttributeValue("validate", true);
                config.Root.Element("realmAuthConfig").SetAttributeValue("password", password);
            }))
            {
                string[] result = sandbox.Call(c => new[] { (c.GetBlackBerryGroups() != null).ToString(), c.GetBBDomainErrors().Count.ToString() });

                Assert.Equal(new[] { signedIn.ToString(), "0" }, result);
            }
        }
        /// <summary>
        /// Each provider saved as its dialog saves it; after each save a new controller reads the
        /// whole file back: the settings saved and everything else.
        /// </summary>
        [Fact]
        public void SaveChanges_EachProvider_LeavesAConfigTheNextStartReadsWhole()
        {
            using (var sandbox = new SyncSandbox())
            {
                string start = sandbox.Call(Settings);
                string port = start.Split(new[] { "Domain1:127.0.0.1:" }, StringSplitOptions.None)[1].Split(' ')[0];

                sandbox.Call(c =>
                {
                    ILdapConfigProvider ldap = c.LdapConfigProvider;
                    ldap.LdapAutoDiscover = true;
                    ldap.LdapServer = string.Empty;
                    ldap.LdapPort = 0;
                    ldap.LdapMaxResults = 50;
                    ldap.LdapAutoGroupSearch = false;
                    ldap.SaveChanges();
                    return 0;
                });
                string expected = start.Replace("ldap False example.com 389 DC=example,DC=com 1000 True", "ldap True  0 DC=example,DC=com 50 False");
                Assert.Equal(expected, sandbox.Call(Settings));

                sandbox.Call(c =>
                {
                    IRealmConfigProvider realm = c.RealmConfigProvider;
                    int domainPort = realm.Domains.Single().Port;
                    realm.AuthType = VelneTro.Brk.RealmLib.AuthType.Bas;
                    realm.UserName = "admin";
                    realm.Password = "Admin-Pass1";
                    realm.ClearDomains();
                    realm.AddDomain(new BBDomainSettings("Domain1", "127.0.0.1", domainPort));
                    realm.AddDomain(new BBDomainSettings("Domain2", "localhost", 0));
                    c.GroupMappingProvider.IsProvisioningEnabled = true;
                    c.GroupMappingProvider.IsDeprovisioningEnabled = true;
                    c.GroupMappingProvider.DeprovisioningAction = DeprovisioningAction.Delete;
                    realm.SaveChanges();
                    return 0;
                });
                expected = expected.Replace("ActiveDirectory syncadmin Sync-Pass1", "Bas admin Admin-Pass1")
                    .Replace("Domain1:127.0.0.1:" + port, "Domain1:127.0.0.1:" + port + ",Domain2:localhost:-1")
                    .Replace("False False LogOnly", "True True Delete");
                Assert.Equal(expected, sandbox.Call(Settings));

                sandbox.Call(c =>
                {
                    c.DirectorySyncSettingsProvider.SuppressNotFoundWarnings = true;
                    c.DirectorySyncSettingsProvider.SaveChanges();
                    return 0;
                });
                expected = expected.Replace("suppress False", "suppress True");
                Assert.Equal(expected, sandbox.Call(Settings));

                sandbox.Call(c =>
                {
                    c.GroupMappingProvider.AddMapping(new GroupMapping("LDAP://example.com:389/CN=Engineering,OU=Groups,DC=example,DC=com", false, "Domain2", "Managers"));
                    c.GroupMappingProvider.SaveChanges();
                    return 0;
                });
                expected = expected.Replace(" suppress", ",LDAP://example.com:389/CN=Engineering,OU=Groups,DC=example,DC=com>Domain2\\Managers:False:True suppress");
                Assert.Equal(expected, sandbox.Call(Settings));
            }
        }

        private static string Settings(DirectorySyncController c)
        {
            ILdapConfigProvider ldap = c.LdapConfigProvider;
            IRealmConfigProvider realm = c.RealmConfigProvider;
            IGroupMappingProvider mapping = c.GroupMappingProvider;
            return string.Join(" ", "ldap", ldap.LdapAutoDiscover, ldap.LdapServer, ldap.LdapPort, ldap.LdapBasePath, ldap.LdapMaxResults, ldap.LdapAutoGroupSearch,
                "realm", realm.AuthType, realm.UserName, realm.Password, realm.LogOnDomain, realm.ValidateCredentials, realm.UseBasSso,
                string.Join(",", realm.Domains.Select(d => d.Name + ":" + d.HostName + ":" + d.Port)),
                "provisioning", mapping.IsProvisioningEnabled, mapping.IsDeprovisioningEnabled, mapping.DeprovisioningAction,
                "mappings", string.Join(",", mapping.Mappings.Select(m => m.DirectoryGroup.LdapPath + ">" + m.BBGroup + ":" + m.DirectoryGroup.IncludeChildren + ":" + m.Enabled)),
                "suppress", c.DirectorySyncSettingsProvider.SuppressNotFoundWarnings, c.DirectorySyncSettingsProvider.ChangeDelay);
        }
    }
}
