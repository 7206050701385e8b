/*
 * Tests the domain collection and single domains against two HTTPS SOAP servers that
 * BwsServerFixture starts once for the class. Every test shares those servers. Each test builds a
 * fresh collection from the fixture's ports and signs in as admin. Failures are checked through
 * LastError rather than exceptions: it is asserted null after success and by prefix after failure.
 * Tests that change server data also undo the change, because later tests read the same users and
 * groups.
 */
using System;
using System.Linq;
using System.Net;
using VelneTro.Brk.RealmLib;
using Xunit;

namespace Program.Tests.RealmLib
{
    /// <summary>
    /// RealmLib's server jobs through BBDomainCollection / BwsDomain and the BWSProxy client, against
    /// the server stand-in (HTTPS SOAP) started by the fixture.
    /// </summary>
    public class BwsDomainTests : IClassFixture<BwsServerFixture>
    {
        /// <summary>
        /// The fixture owns the server processes and their ports; tests use it only to build domain
        /// collections.
        /// </summary>
        private readonly BwsServerFixture servers;

        public BwsDomainTests(BwsServerFixture servers)
        {
            this.servers = servers;
        }

        /// <summary>
        /// Ports map to the names "first" and "second" in the order given. SetupAuthentication
        /// returns how many domains signed in, and asserting that this equals ports.Length stops a
        /// test from going on half signed in.
        /// </summary>
        private BBDomainCollection SignedIn(params int[] ports)
        {
            BBDomainCollection domains = servers.Domains(ports);
            Assert.Equal(ports.Length, domains.SetupAuthentication(AuthType.Bas, "admin", "Admin-Pass1", null, false));
            return domains;
        }

        [Theory]
        [InlineData(AuthType.Bas, "admin", "Admin-Pass1", null, 1, null)]
        [InlineData(AuthType.ActiveDirectory, "syncadmin", "Sync-Pass1", "EXAMPLE", 1, null)]
        [InlineData(AuthType.ActiveDirectory, "syncadmin", "wrong", "EXAMPLE", 0, "The request failed with HTTP status")]
        public void SignInChecksTheCredentialsAndReadsTheServerProperties(
            AuthType authType, string user, string password, string logOnDomain, int signedIn, string error)
        {
            // Signed in as admin first: a second sign-in replaces it.
            BBDomainCollection domains = SignedIn(servers.FirstPort);

            Assert.Equal(signedIn, domains.SetupAuthentication(authType, user, password, logOnDomain, false));

            BBDomain domain = domains["first"];
            // In the failing row this is false even though admin was signed in before, so a failed
            // sign-in does not keep the earlier session.
            Assert.Equal(signedIn == 1, domain.Authenticated);
            if (error == null)
            {
                Assert.Null(domain.LastError);
                Assert.True(domain.IsEmailUnique);
                Assert.True(domain.IsExternalUserUidSearchable);
            }
            else
            {
                Assert.StartsWith(error, domain.LastError);
                // Without a valid session, GetGroupNames gives an empty result rather than
                // throwing.
                Assert.Empty(domain.GetGroupNames());
            }
        }

        [Fact]
        public void OnlyTheServerRequestsIgnoreItsUntrustedRoot()
        {
            SignedIn(servers.FirstPort);
            // A separate connection group stops this request from reusing a pooled connection
            // opened by the domain client, so it must do its own TLS handshake.
            HttpWebRequest other = (HttpWebRequest)WebRequest.Create("https://127.0.0.1:" + servers.FirstPort + "/");
            other.ConnectionGroupName = "other";

            WebException refused = Assert.Throws<WebException>(() => other.GetResponse().Close());

            // Any status other than ProtocolError means the request failed before an HTTP response
            // came back. So the server's certificate is still refused outside the domain client.
            Assert.NotEqual(WebExceptionStatus.ProtocolError, refused.Status);
        }

        [Fact]
        public void GroupPolicyAndServerNamesComeFromBothDomains()
        {
            BBDomainCollection domains = SignedIn(servers.FirstPort, servers.SecondPort);

            var groups = domains.GetGroupNamesWithDomins();

            // The second server renames Sales to Field Sales. Engineering is therefore on both
            // domains, and Sales and Field Sales are each on one. Keys come back in sorted order.
            Assert.Equal(new[] { "Engineering", "Field Sales", "Managers", "Sales" }, groups.Keys);
            Assert.Equal(new[] { "first", "second" }, groups["Engineering"].OrderBy(d => d));
            Assert.Equal(new[] { "second" }, groups["Field Sales"]);
            Assert.Equal(new[] { "first" }, groups["Sales"]);
            // Policy and server names are merged across both domains, with each name listed once.
            Assert.Equal(new[] { "Default", "Managers" }, domains.GetPolicyNames());
            Assert.Equal(new[] { "POOL01" }, domains.GetServerNames());
        }

        [Theory]
        [InlineData(SearchCriteria.Name, "\"Bob Baker\"", "Bob Baker")]
        [InlineData(SearchCriteria.Email, "\"carol.chen@example.com\"", "Carol Chen")]
        [InlineData(SearchCriteria.ExternalUserUid, "3f2a9c1e8b7d4e6fa1b2c3d4e5f60718", "Alice Archer")]
        [InlineData(SearchCriteria.Policy, "Managers", "Alice Archer")]
        public void FindUsersSearchesByTheCriterion(SearchCriteria criteria, string term, string names)
        {
            BBDomainCollection domains = SignedIn(servers.FirstPort);

            // Name and email terms are quoted in the data rows while the UID and policy terms are
            // bare. Joining the results with commas makes any extra match fail the assert.
            var found = domains.FindUsers(criteria, term, 10);

            Assert.Equal(names, string.Join(",", found.Select(u => u.Name)));
            Assert.Null(domains["first"].LastError);
        }

        [Fact]
        public void AGroupOnTheSecondDomainOnlyStillGivesItsUsers()
        {
            BBDomainCollection domains = SignedIn(servers.FirstPort, servers.SecondPort);

            // Field Sales exists only on the second server. Both lookups must return only that
            // domain's users, tagged through Domain.
            Assert.Equal(new[] { "second:Alice Archer", "second:Bob Baker" }, domains.FindUsers(SearchCriteria.Group, "Field Sales", 10).Select(u => u.Domain + ":" + u.Name));
            Assert.Equal(new[] { "second:Alice Archer", "second:Bob Baker" }, domains.GetGroupMembers("Field Sales").Select(u => u.Domain + ":" + u.Name));
        }

        [Fact]
        public void FindUsersReadsEveryPageOfTwoThousand()
        {
            BBDomain second = SignedIn(servers.FirstPort, servers.SecondPort)["second"];

            // An empty name term matches every user, and uint.MaxValue sets no practical cap on
            // the count.
            var all = second.FindUsers(SearchCriteria.Name, string.Empty, uint.MaxValue);

            // The 2001 added users plus the seed's users give 2005, which needs more than one page
            // of two thousand. Counting distinct UIDs also catches a page that is read twice.
            Assert.Equal(2005, all.Select(u => u.UserUid).Distinct().Count());
        }

        [Fact]
        public void GetUserReadsDetailGroupsAuthenticatorAndDevice()
        {
            BBDomain domain = SignedIn(servers.FirstPort)["first"];

            GetUserResult alice = domain.GetUser("1");

            Assert.Null(domain.LastError);
            Assert.Equal("Alice Archer", alice.Name);
            Assert.Equal("alice.archer@example.com", alice.Email);
            Assert.Equal("POOL01", alice.Server);
            Assert.Equal(new[] { "Sales" }, alice.ResolvedGroupNames);
            Assert.Equal("3f2a9c1e8b7d4e6fa1b2c3d4e5f60718", alice.Authenticators[AuthType.ActiveDirectory]);
            Assert.Equal("2A0B3C4D", alice.Pin);
            Assert.Equal("EX-100", alice.Device);
            Assert.Equal("ExampleTel", alice.Carrier);
            Assert.Equal("RUNNING", alice.State);
            Assert.Equal("Managers", alice.PolicyAssigned);
            Assert.Equal("APPLIED_SUCCESSFULLY", alice.PolicyStatus);
            Assert.Equal(new DateTime(2026, 11, 1, 9, 1, 10), alice.PolicyReceivedTime);
            Assert.Equal("DELIVERED_TO_DEVICE", alice.LastXPAction);
            Assert.Equal(97, alice.TotalMessagesSentFromDevice);
            // An unknown UID gives null rather than throwing, with the server's fault code left in
            // LastError.
            Assert.Null(domain.GetUser("999"));
            Assert.StartsWith("INVALID_PARAMETER", domain.LastError);
        }

        [Fact]
        public void AssignThenUnassignChangesTheGroupMembers()
        {
            BBDomainCollection domains = SignedIn(servers.FirstPort);
            BBDomain domain = domains["first"];

            // User "3" joins Sales and is removed again, so the group ends as it began for the
            // other tests.
            Assert.True(domain.AssignUserToGroup("3", "Sales"));
            Assert.Equal(new[] { "Alice Archer", "Bob Baker", "Carol Chen" }, domains.GetGroupMembers("Sales").Select(u => u.Name));
            Assert.True(domain.UnassignUserFromGroup("3", "Sales"));
            Assert.Equal(new[] { "Alice Archer", "Bob Baker" }, domains.GetGroupMembers("Sales").Select(u => u.Name));

            // An unknown group gives exactly GROUP_NOT_FOUND. Removing a user who is no longer a
            // member gives an INVALID_PARAMETER message instead.
            Assert.False(domain.AssignUserToGroup("3", "No Such Group"));
            Assert.Equal("GROUP_NOT_FOUND", domain.LastError);
            Assert.False(domain.UnassignUserFromGroup("3", "Sales"));
            Assert.StartsWith("INVALID_PARAMETER", domain.LastError);
        }

        [Fact]
        public void CreateThenDeleteAUser()
        {
            BBDomainCollection domains = SignedIn(servers.FirstPort);
            BBDomain domain = domains["first"];

            Assert.True(domain.CreateDeviceEnabledUser("erin.east@example.com", "CN=Erin East,OU=Staff,DC=example,DC=com", "eeast", "EXAMPLE", "Erin East"));
            FindUserResult erin = domain.FindUsers(SearchCriteria.Email, "\"erin.east@example.com\"", 10).Single();
            Assert.Equal("Erin East", erin.Name);
            Assert.True(erin.IsDeviceEnabled);
            // The email is already taken, so creation fails even with a different login name.
            Assert.False(domain.CreateDeviceEnabledUser("erin.east@example.com", null, "eeast2", "EXAMPLE", "Erin Again"));
            Assert.StartsWith("INVALID_PARAMETER", domain.LastError);

            Assert.True(domain.DeleteUser(erin.UserUid));
            Assert.Empty(domain.FindUsers(SearchCriteria.Name, "Erin", 10));
            // Deleting a UID that is already gone returns false.
            Assert.False(domain.DeleteUser(erin.UserUid));
        }
    }
}
