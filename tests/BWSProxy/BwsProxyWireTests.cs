using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using BWSProxy;
using VelneTro.Brk.RealmLib;
using Xunit;

namespace Program.Tests.Bws
{
    // Calls go through RealmLib's wrappers and the proxy to a one-shot loopback HTTP listener, which records
    // the SOAP body sent and answers with the literal body given, as the server's XML has it.
    public class BwsProxyWireTests
    {
        private const string Ns = "http://ws.torrora.com/enterprise/admin";
        private static readonly XNamespace A = Ns;

        private static XElement Exchange(string responseBody, Action<Uri> call)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            string request = null;
            Task server = Task.Run(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                using (var reader = new StreamReader(ctx.Request.InputStream)) request = reader.ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + responseBody + "</soap:Body></soap:Envelope>");
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            try
            {
                call(new Uri(prefix + "enterprise/admin/ws"));
                server.Wait(10000);
            }
            finally
            {
                listener.Close();
            }
            return XElement.Parse(request).Descendants().First(e => e.Name.LocalName == "Body").Elements().Single();
        }

        private static BwsCoreWrapper Core(Uri url) => new BwsCoreWrapper { Url = url };

        [Fact]
        public void GetUsers_SendsCriteriaAndPaging_ReadsRepeatedUsers()
        {
            GetUsersResponse resp = null;
            XElement sent = Exchange(
                "<GetUsersResponse xmlns='" + Ns + "'><returnStatus><code>SUCCESS</code></returnStatus>"
                + "<users><uid>u1</uid><displayName>Ann</displayName><deviceEnabled>true</deviceEnabled>"
                + "<devices><pin>2A</pin><state><value>RUNNING</value></state></devices>"
                + "<emailAddresses>ann@x</emailAddresses><emailAddresses>a2@x</emailAddresses></users>"
                + "<users><uid>u2</uid><displayName>Bob</displayName></users></GetUsersResponse>",
                url => resp = Core(url).GetUsers(new GetUsersRequest
                {
                    metadata = new RequestMetadata { locale = "en_US" },
                    searchCriteria = new GetUsersSearchCriteria { displayName = "A*" },
                    sortBy = new GetUsersSortBy { DISPLAY_NAME = true, value = "DISPLAY_NAME" },
                    pageSize = 2000,
                    lastUserUid = "u0",
                }));

            Assert.Equal(A + "GetUsersRequest", sent.Name);
            Assert.Equal("en_US", (string)sent.Element(A + "metadata").Element(A + "locale"));
            Assert.Equal("A*", (string)sent.Element(A + "searchCriteria").Element(A + "displayName"));
            Assert.Equal("DISPLAY_NAME", (string)sent.Element(A + "sortBy").Element(A + "value"));
            Assert.Equal("2000", (string)sent.Element(A + "pageSize"));
            Assert.Equal("u0", (string)sent.Element(A + "lastUserUid"));

            Assert.Equal("SUCCESS", resp.returnStatus.code);
            Assert.Equal(new[] { "u1", "u2" }, resp.users.Select(u => u.uid));
            Assert.True(resp.users[0].deviceEnabled);
            Assert.Equal("2A", resp.users[0].devices[0].pin);
            Assert.Equal("RUNNING", resp.users[0].devices[0].state.value);
            Assert.Equal(new[] { "ann@x", "a2@x" }, resp.users[0].emailAddresses);
        }

        [Fact]
        public void GetGroupsDetail_SendsRepeatedGroups_ReadsDirectUsers()
        {
            GetGroupsDetailResponse resp = null;
            XElement sent = Exchange(
                "<GetGroupsDetailResponse xmlns='" + Ns + "'><returnStatus><code>SUCCESS</code></returnStatus>"
                + "<individualResponses><returnStatus><code>SUCCESS</code></returnStatus><groupDetail>"
                + "<directUsers><uid>u1</uid></directUsers><directUsers><uid>u2</uid></directUsers>"
                + "</groupDetail></individualResponses></GetGroupsDetailResponse>",
                url => resp = Core(url).GetGroupsDetail(new GetGroupsDetailRequest
                {
                    groups = new[] { new Group { uid = "g1" }, new Group { uid = "g2" } },
                    loadUsers = true,
                }));

            Assert.Equal(A + "GetGroupsDetailRequest", sent.Name);
            Assert.Equal(new[] { "g1", "g2" }, sent.Elements(A + "groups").Select(g => (string)g.Element(A + "uid")));
            Assert.Equal("true", (string)sent.Element(A + "loadUsers"));
            Assert.Equal("SUCCESS", resp.individualResponses[0].returnStatus.code);
            Assert.Equal(new[] { "u1", "u2" }, resp.individualResponses[0].groupDetail.directUsers.Select(u => u.uid));
        }

        [Fact]
        public void GetEncodedUsername_SendsAuthenticatorAndCredentialType_ReadsEncodedName()
        {
            GetEncodedUsernameResponse resp = null;
            XElement sent = Exchange(
                "<GetEncodedUsernameResponse xmlns='" + Ns + "'><returnStatus><code>SUCCESS</code></returnStatus>"
                + "<encodedUsername>ZW5j</encodedUsername></GetEncodedUsernameResponse>",
                url => resp = new BwsUtilWrapper { Url = url }.GetEncodedUsername(new GetEncodedUsernameRequest
                {
                    username = "admin",
                    domain = "CORP",
                    authenticator = new Authenticator { uid = "AD", name = "Active Directory" },
                    credentialType = new CredentialType { PASSWORD = true },
                }));

            Assert.Equal(A + "GetEncodedUsernameRequest", sent.Name);
            Assert.Equal("admin", (string)sent.Element(A + "username"));
            Assert.Equal("CORP", (string)sent.Element(A + "domain"));
            Assert.Equal("Active Directory", (string)sent.Element(A + "authenticator").Element(A + "name"));
            Assert.Equal("true", (string)sent.Element(A + "credentialType").Element(A + "PASSWORD"));
            Assert.Equal("ZW5j", resp.encodedUsername);
        }

        [Fact]
        public void GetUsersDetail_ReadsNestedAccountGroupsAndDevices()
        {
            GetUsersDetailResponse resp = null;
            XElement sent = Exchange(
                "<GetUsersDetailResponse xmlns='" + Ns + "'><returnStatus><code>SUCCESS</code></returnStatus>"
                + "<individualResponses><returnStatus><code>SUCCESS</code></returnStatus><userDetail><uid>u1</uid>"
                + "<accounts><accountServiceAttributes><besServiceAttributes><name>Pool1</name></besServiceAttributes>"
                + "</accountServiceAttributes><emailAddress>ann@x</emailAddress><richContentEnabled>true</richContentEnabled>"
                + "<accountConfiguration><autoSignature>sig</autoSignature></accountConfiguration></accounts>"
                + "<directGroups><localeNameAndDescription><name>G</name><locale>en_US</locale></localeNameAndDescription></directGroups>"
                + "<authenticators><uid>Bas</uid><externalUid>e1</externalUid></authenticators>"
                + "<devices><pin>2A</pin></devices></userDetail></individualResponses></GetUsersDetailResponse>",
                url => resp = Core(url).GetUsersDetail(new GetUsersDetailRequest { users = new[] { new User { uid = "u1" } }, loadAccounts = true }));

            Assert.Equal("u1", (string)sent.Element(A + "users").Element(A + "uid"));
            Assert.Equal("true", (string)sent.Element(A + "loadAccounts"));
            UserDetail d = resp.individualResponses[0].userDetail;
            Assert.Equal("Pool1", d.accounts[0].accountServiceAttributes.besServiceAttributes.name);
            Assert.Equal("ann@x", d.accounts[0].emailAddress);
            Assert.True(d.accounts[0].richContentEnabled);
            Assert.Equal("sig", d.accounts[0].accountConfiguration.autoSignature);
            Assert.Equal("en_US", d.directGroups[0].localeNameAndDescription[0].locale);
            Assert.Equal("e1", d.authenticators[0].externalUid);
            Assert.Equal("2A", d.devices[0].pin);
        }
    }
}
