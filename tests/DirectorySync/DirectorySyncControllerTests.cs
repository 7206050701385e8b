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
        internal const string SeedState = "Engineering: Carol Chen; Managers: ; Sales: Alice Archer, Bob Baker; users: Alice Archer, Bob Baker, Carol Chen, Dan Drake";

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
        /// Erin Evans is created (as device enabled, or as a user only; Alice Archer and Carol Chen, device
        /// enabled already, are then only warned about); Bob Baker is de-provisioned; Dan Drake (no e-mail, no
        /// directory id) only warned about. A second run finds Erin Evans and does not create her again.
        /// </summary>
        [Theory]
        [InlineData(DeprovisioningAction.LogOnly, BBGroupInfo.DeviceProvisioningGroupName, "deviceEnabledCreates", "Erin Evans",
            "Alice Archer, Bob Baker, Carol Chen, Dan Drake, Erin Evans")]
        [InlineData(DeprovisioningAction.Delete, BBGroupInfo.UserProvisioningGroupName, "nonDeviceEnabledCreates", "Alice Archer, Carol Chen, Erin Evans",
            "Alice Archer, Carol Chen, Dan Drake, Erin Evans")]
        public void Run_Provisioning_CreatesAndDeprovisions(DeprovisioningAction action, string provisioningGroup, string creates, string created, string usersAfter)
        {
            using (var sandbox = new SyncSandbox(config =>
            {
                SyncSandbox.Mapping(config, "Sales", true, provisioningGroup);
                XElement section = config.Root.Element("directorySyncConfig");
                section.SetAttributeValue("isProvisioningEnabled", true);
                section.SetAttributeValue("isDeprovisioningEnabled", true);
                section.SetAttributeValue("deprovisioningAction", action);
            }))
            {
                XDocument report = sandbox.Run(false);

                Assert.Equal(usersAfter, sandbox.ServerState().Split(new[] { "users: " }, StringSplitOptions.None)[1]);
                Assert.Equal(created, SyncSandbox.Users(report, creates));
                Assert.Equal("Bob Baker, Dan Drake", SyncSandbox.Users(report, "deprovision"));
                Assert.DoesNotContain("Erin Evans", SyncSandbox.Users(sandbox.Run(false), creates));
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
    }
}
