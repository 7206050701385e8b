// In-memory store of the device-management server stand-in (see BwsServer.cs): loaded from the seed
// file (accounts, authenticators, properties, IT policies, server pools, users with their devices,
// groups with their members) and changed by assign, unassign, create and delete for the life of the
// process. Each public method answers the operation whose request type it takes. A created Active
// Directory user gets the externalUid of its account in the directory stand-in (stubs/DirectoryServices,
// LDIF named by DIRECTORY_STANDIN_LDIF), as a server takes it from the directory.
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using BWSProxy;

namespace BwsServer
{
    public class Store
    {
        public const string Ns = "http://ws.torrora.com/enterprise/admin";
        private const string Success = "SUCCESS";
        private const string Failures = "ONE_OR_MORE_FAILURES";
        private const string GroupNotFound = "GROUP_NOT_FOUND";
        private const string Invalid = "INVALID_PARAMETER";
        private const int MaxPageSize = 2000;
        private readonly XElement seed;
        private readonly object gate = new object();
        private int lastUid;

        public Store(XElement seed)
        {
            this.seed = seed;
            this.lastUid = All("user").Select(u => { int i; return int.TryParse(A(u, "uid"), out i) ? i : 0; }).DefaultIfEmpty(0).Max();
        }

        // The encoded user name names the authenticator, the domain and the user; echo and every
        // other core call must come with it and the account's password (HTTP Basic).
        public bool CheckCredentials(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            try
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
                int colon = pair.IndexOf(':');
                string[] user = Encoding.UTF8.GetString(Convert.FromBase64String(pair.Substring(0, Math.Max(colon, 0)))).Split('\n');
                lock (this.gate)
                {
                    return colon > 0 && user.Length == 3 && All("account").Any(a => A(a, "authenticator") == user[0] &&
                        Eq(A(a, "domain") ?? "", user[1]) && Eq(A(a, "username"), user[2]) && A(a, "password") == pair.Substring(colon + 1));
                }
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public GetAuthenticatorsResponse getAuthenticators(GetAuthenticatorsRequest r)
        {
            lock (this.gate)
            {
                return new GetAuthenticatorsResponse
                {
                    returnStatus = Status(Success),
                    authenticators = All("authenticator").Select(a => new Authenticator { uid = A(a, "uid"), name = A(a, "name") }).ToArray()
                };
            }
        }

        public GetEncodedUsernameResponse getEncodedUsername(GetEncodedUsernameRequest r)
        {
            lock (this.gate)
            {
                XElement auth = Find("authenticator", r.authenticator == null ? null : r.authenticator.uid);
                if (auth == null || string.IsNullOrEmpty(r.username))
                {
                    return new GetEncodedUsernameResponse { returnStatus = Status(Invalid, "unknown authenticator or no user name") };
                }
                string name = A(auth, "uid") + "\n" + (r.domain ?? "") + "\n" + r.username;
                return new GetEncodedUsernameResponse
                {
                    returnStatus = Status(Success), encodedUsername = Convert.ToBase64String(Encoding.UTF8.GetBytes(name))
                };
            }
        }

        public EchoResponse echo(EchoRequest r)
        {
            return new EchoResponse { returnStatus = Status(Success), text = r.text };
        }

        public GetSystemInfoResponse getSystemInfo(GetSystemInfoRequest r)
        {
            lock (this.gate)
            {
                return new GetSystemInfoResponse
                {
                    returnStatus = Status(Success),
                    properties = All("property").Select(p => new Property { name = A(p, "name"), value = A(p, "value") }).ToArray()
                };
            }
        }

        public GetITPoliciesResponse getITPolicies(GetITPoliciesRequest r)
        {
            lock (this.gate)
            {
                return new GetITPoliciesResponse
                {
                    returnStatus = Status(Success),
                    itPolicies = All("itPolicy").Where(p => Matches(A(p, "name"), r.name))
                        .Select(p => new ITPolicy { policy = new Policy { uid = A(p, "uid"), name = A(p, "name") } }).ToArray()
                };
            }
        }

        public GetBESHAPoolsResponse getBESHAPools(GetBESHAPoolsRequest r)
        {
            lock (this.gate)
            {
                return new GetBESHAPoolsResponse
                {
                    returnStatus = Status(Success),
                    besHAPools = All("pool").Where(p => Matches(A(p, "name"), r.name))
                        .Select(p => new BESHAPool { uid = A(p, "uid"), name = A(p, "name") }).ToArray()
                };
            }
        }

        public GetGroupsResponse getGroups(GetGroupsRequest r)
        {
            lock (this.gate)
            {
                return new GetGroupsResponse
                {
                    returnStatus = Status(Success),
                    groups = All("group").Where(g => Matches(A(g, "name"), r.name)).Select(g => ToGroup(g, r.metadata)).ToArray()
                };
            }
        }

        public GetGroupsDetailResponse getGroupsDetail(GetGroupsDetailRequest r)
        {
            lock (this.gate)
            {
                GetGroupsDetailIndividualResponse[] answers = (r.groups ?? new Group[0]).Select(group =>
                {
                    XElement g = Find("group", group == null ? null : group.uid);
                    return g == null
                        ? new GetGroupsDetailIndividualResponse { returnStatus = Status(GroupNotFound) }
                        : new GetGroupsDetailIndividualResponse
                        {
                            returnStatus = Status(Success),
                            groupDetail = new GroupDetail { directUsers = r.loadUsers ? Members(g).Select(ToUser).ToArray() : null }
                        };
                }).ToArray();
                return new GetGroupsDetailResponse { returnStatus = Overall(answers.Select(a => a.returnStatus)), individualResponses = answers };
            }
        }

        // Search: every criterion given must hold; text in double quotes matches the whole value,
        // other text any part of it (case ignored). Users come sorted by display name, a page at a
        // time: the next page starts after lastUserUid.
        public GetUsersResponse getUsers(GetUsersRequest r)
        {
            if (r.pageSize < 1 || r.pageSize > MaxPageSize)
            {
                return new GetUsersResponse { returnStatus = Status(Invalid, "pageSize must be 1 to " + MaxPageSize) };
            }
            lock (this.gate)
            {
                GetUsersSearchCriteria c = r.searchCriteria ?? new GetUsersSearchCriteria();
                List<XElement> found = All("user").Where(u => UserMatches(u, c))
                    .OrderBy(u => A(u, "displayName"), StringComparer.OrdinalIgnoreCase).ThenBy(u => A(u, "uid"), StringComparer.Ordinal).ToList();
                if (!r.sortAscending)
                {
                    found.Reverse();
                }
                int start = r.lastUserUid == null ? 0 : found.FindIndex(u => A(u, "uid") == r.lastUserUid) + 1;
                if (start == 0 && r.lastUserUid != null)
                {
                    return new GetUsersResponse { returnStatus = Status(Invalid, "lastUserUid not in the results: " + r.lastUserUid) };
                }
                return new GetUsersResponse { returnStatus = Status(Success), users = found.Skip(start).Take(r.pageSize).Select(ToUser).ToArray() };
            }
        }

        public GetUsersDetailResponse getUsersDetail(GetUsersDetailRequest r)
        {
            lock (this.gate)
            {
                GetUsersDetailIndividualResponse[] answers = (r.users ?? new User[0]).Select(user =>
                {
                    XElement u = Find("user", user == null ? null : user.uid);
                    return u == null
                        ? new GetUsersDetailIndividualResponse { returnStatus = Status(Invalid, "no such user") }
                        : new GetUsersDetailIndividualResponse { returnStatus = Status(Success), userDetail = ToUserDetail(u, r) };
                }).ToArray();
                return new GetUsersDetailResponse { returnStatus = Overall(answers.Select(a => a.returnStatus)), individualResponses = answers };
            }
        }

        public GetDevicesDetailResponse getDevicesDetail(GetDevicesDetailRequest r)
        {
            lock (this.gate)
            {
                // Its individual responses carry only the detail: a device not found has none.
                GetDevicesDetailIndividualResponse[] answers = (r.devices ?? new Device[0]).Select(device =>
                {
                    XElement d = All("user").SelectMany(u => u.Elements("device")).FirstOrDefault(e => device != null && A(e, "pin") == device.pin);
                    return new GetDevicesDetailIndividualResponse { deviceDetail = d == null ? null : ToDeviceDetail(d, r.loadServiceAttributes) };
                }).ToArray();
                return new GetDevicesDetailResponse
                {
                    returnStatus = Overall(answers.Select(a => Status(a.deviceDetail == null ? Invalid : Success))), individualResponses = answers
                };
            }
        }

        public AssignUsersToGroupResponse assignUsersToGroup(AssignUsersToGroupRequest r)
        {
            IndividualResponse[] answers;
            ReturnStatus status = this.ChangeMembers(r.group, r.users, true, out answers);
            return new AssignUsersToGroupResponse { returnStatus = status, individualResponses = answers };
        }

        public UnassignUsersFromGroupResponse unassignUsersFromGroup(UnassignUsersFromGroupRequest r)
        {
            IndividualResponse[] answers;
            ReturnStatus status = this.ChangeMembers(r.group, r.users, false, out answers);
            return new UnassignUsersFromGroupResponse { returnStatus = status, individualResponses = answers };
        }

        private ReturnStatus ChangeMembers(Group group, User[] users, bool assign, out IndividualResponse[] answers)
        {
            lock (this.gate)
            {
                XElement g = Find("group", group == null ? null : group.uid);
                if (g == null)
                {
                    answers = null;
                    return Status(GroupNotFound);
                }
                answers = (users ?? new User[0]).Select(user =>
                {
                    XElement u = Find("user", user == null ? null : user.uid);
                    XElement member = u == null ? null : g.Elements("member").FirstOrDefault(m => A(m, "user") == A(u, "uid"));
                    if (u == null || (!assign && member == null))
                    {
                        return Individual(Invalid, u == null ? "no such user" : "user is not a member of the group");
                    }
                    if (!assign)
                    {
                        member.Remove();
                    }
                    else if (member == null)
                    {
                        g.Add(new XElement("member", new XAttribute("user", A(u, "uid"))));
                    }
                    return Individual(Success, null);
                }).ToArray();
                return Overall(answers.Select(a => a.returnStatus));
            }
        }

        public CreateUsersResponse createUsers(CreateUsersRequest r)
        {
            lock (this.gate)
            {
                IndividualResponse[] answers = (r.newUsers ?? new NewUser[0]).Select(this.Create).ToArray();
                return new CreateUsersResponse { returnStatus = Overall(answers.Select(a => a.returnStatus)), individualResponses = answers };
            }
        }

        private IndividualResponse Create(NewUser n)
        {
            UserAttributes a = n == null ? null : n.userAttributes;
            XElement auth = Find("authenticator", a == null || a.authenticator == null ? null : a.authenticator.uid);
            string email = n == null || n.accountAttributes == null ? null : n.accountAttributes.emailAddress;
            if (auth == null || string.IsNullOrEmpty(a.loginName))
            {
                return Individual(Invalid, "a new user needs an authenticator and a login name");
            }
            if (All("user").Any(u => A(u, "authenticator") == A(auth, "uid") && Eq(A(u, "loginName"), a.loginName) && Eq(A(u, "domain") ?? "", a.domain ?? "")))
            {
                return Individual(Invalid, "the user exists: " + a.loginName);
            }
            if (!string.IsNullOrEmpty(email) && Eq(Property("Email Address Is Unique"), "Yes") && All("user").Any(u => Eq(A(u, "email"), email)))
            {
                return Individual(Invalid, "the e-mail address is in use: " + email);
            }
            bool deviceEnabled = n.accountAttributes != null;
            this.seed.Add(new XElement("user",
                new XAttribute("uid", ++this.lastUid),
                new XAttribute("displayName", string.IsNullOrEmpty(a.displayName) ? a.loginName : a.displayName),
                new XAttribute("authenticator", A(auth, "uid")),
                new XAttribute("loginName", a.loginName),
                Attribute("domain", a.domain),
                Attribute("externalUid", Eq(A(auth, "name"), "Active Directory") ? DirectoryGuid(a.domain, a.loginName) : null),
                Attribute("email", email),
                Attribute("userDN", deviceEnabled ? n.accountAttributes.userDistinguishedName : null),
                Attribute("pool", deviceEnabled ? A(All("pool").FirstOrDefault(), "uid") : null)));
            return Individual(Success, null);
        }

        // The objectGUID, in hex as the seed's externalUid values, of the account with that sAMAccountName
        // in the directory stand-in's domain; null when the directory has none.
        private static string DirectoryGuid(string domain, string loginName)
        {
            try
            {
                SearchResult account = new DirectorySearcher(new DirectoryEntry("LDAP://" + domain), "(sAMAccountName=" + loginName + ")").FindOne();
                return account == null ? null : BitConverter.ToString((byte[])account.Properties["objectGUID"][0]).Replace("-", "").ToLowerInvariant();
            }
            catch (COMException)
            {
                return null;
            }
        }

        public DeleteUsersResponse deleteUsers(DeleteUsersRequest r)
        {
            lock (this.gate)
            {
                IndividualResponse[] answers = (r.users ?? new User[0]).Select(user =>
                {
                    XElement u = Find("user", user == null ? null : user.uid);
                    if (u == null)
                    {
                        return Individual(Invalid, "no such user");
                    }
                    All("group").SelectMany(g => g.Elements("member")).Where(m => A(m, "user") == A(u, "uid")).Remove();
                    u.Remove();
                    return Individual(Success, null);
                }).ToArray();
                return new DeleteUsersResponse { returnStatus = Overall(answers.Select(a => a.returnStatus)), individualResponses = answers };
            }
        }

        private bool UserMatches(XElement u, GetUsersSearchCriteria c)
        {
            bool deviceCriteria = c.devicePIN != null || c.deviceModel != null || c.deviceCarrier != null ||
                c.devicePhoneNumber != null || c.itPolicyUid != null;
            return Matches(A(u, "displayName"), c.displayName) && Matches(A(u, "email"), c.emailAddress) &&
                Matches(A(u, "externalUid"), c.externalUserUid) && Matches(A(u, "mailServer"), c.mailServerName) &&
                (c.userUid == null || A(u, "uid") == c.userUid) && (c.besHAPoolUid == null || A(u, "pool") == c.besHAPoolUid) &&
                (c.groupUid == null || Members(Find("group", c.groupUid)).Contains(u)) &&
                (!deviceCriteria || u.Elements("device").Any(d => Matches(A(d, "pin"), c.devicePIN) &&
                    Matches(A(d, "model"), c.deviceModel) && Matches(A(d, "carrier"), c.deviceCarrier) &&
                    Matches(A(d, "phoneNumber"), c.devicePhoneNumber) && (c.itPolicyUid == null || A(d, "itPolicy") == c.itPolicyUid)));
        }

        private User ToUser(XElement u)
        {
            string email = A(u, "email");
            return new User
            {
                uid = A(u, "uid"),
                displayName = A(u, "displayName"),
                externalUserUid = A(u, "externalUid"),
                besHAPoolName = this.Name("pool", A(u, "pool")),
                deviceEnabled = email != null,
                emailAddresses = email == null ? null : new[] { email },
                lastContactDate = A(u, "lastContact"),
                devices = u.Elements("device").Any() ? u.Elements("device").Select(this.ToDevice).ToArray() : null
            };
        }

        private Device ToDevice(XElement d)
        {
            return new Device
            {
                pin = A(d, "pin"), model = A(d, "model"), carrier = A(d, "carrier"), phoneNumber = A(d, "phoneNumber"),
                itPolicyName = this.Name("itPolicy", A(d, "itPolicy")), state = Flags<DeviceState>(A(d, "state"))
            };
        }

        private UserDetail ToUserDetail(XElement u, GetUsersDetailRequest r)
        {
            string email = A(u, "email");
            XElement auth = Find("authenticator", A(u, "authenticator"));
            return new UserDetail
            {
                uid = A(u, "uid"),
                displayName = A(u, "displayName"),
                externalUserUid = A(u, "externalUid"),
                deviceEnabled = email != null,
                authenticators = auth == null ? null : new[] { new Authenticator { uid = A(auth, "uid"), name = A(auth, "name"), externalUid = A(u, "externalUid") } },
                accounts = !r.loadAccounts || email == null ? null : new[]
                {
                    new Account
                    {
                        emailAddress = email, mailServerDN = A(u, "mailServer"), mailboxDN = A(u, "userDN"), mailboxDisplayName = A(u, "displayName"),
                        accountServiceAttributes = new AccountServiceAttributes { besServiceAttributes = new BESServiceAttributes { name = this.Name("pool", A(u, "pool")) } }
                    }
                },
                devices = r.loadDevices && u.Elements("device").Any() ? u.Elements("device").Select(this.ToDevice).ToArray() : null,
                directGroups = r.loadGroups ? All("group").Where(g => Members(g).Contains(u)).Select(g => ToGroup(g, r.metadata)).ToArray() : null
            };
        }

        // The seed's device attributes carry the detail fields under their own names.
        private DeviceDetail ToDeviceDetail(XElement d, bool loadServiceAttributes)
        {
            DeviceDetail detail = Fill(new DeviceDetail { activeCarrier = A(d, "carrier"), state = Flags<DeviceState>(A(d, "state")) }, d);
            if (loadServiceAttributes)
            {
                string policy = this.Name("itPolicy", A(d, "itPolicy"));
                detail.serviceAttributes = new DeviceServiceAttributes
                {
                    policyServiceAttributes = Fill(new PolicyServiceAttributes
                    {
                        itPolicyName = policy,
                        itPolicyNameOnDevice = A(d, "dateReceived") == null ? null : policy,
                        status = Flags<DevicePolicyStatusType>(A(d, "policyStatus"))
                    }, d),
                    emailServiceAttributes = Fill(new EmailServiceAttributes { lastAction = Flags<DeviceLastActionType>(A(d, "lastAction")) }, d)
                };
            }
            return detail;
        }

        private static T Fill<T>(T target, XElement e)
        {
            foreach (XAttribute a in e.Attributes())
            {
                PropertyInfo p = typeof(T).GetProperty(a.Name.LocalName);
                if (p != null && p.CanWrite && (p.PropertyType == typeof(string) || p.PropertyType == typeof(int) || p.PropertyType == typeof(bool)))
                {
                    p.SetValue(target, Convert.ChangeType(a.Value, p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return target;
        }

        // Enumeration-like types: one bool per value, and the value's name.
        private static T Flags<T>(string value) where T : class, new()
        {
            if (value == null)
            {
                return null;
            }
            T flags = new T();
            PropertyInfo flag = typeof(T).GetProperty(value);
            if (flag != null && flag.PropertyType == typeof(bool))
            {
                flag.SetValue(flags, true);
            }
            typeof(T).GetProperty("value").SetValue(flags, value);
            return flags;
        }

        private static Group ToGroup(XElement g, RequestMetadata metadata)
        {
            return new Group
            {
                uid = A(g, "uid"),
                localeNameAndDescription = new[]
                {
                    new LocaleNameAndDescription { locale = metadata == null || metadata.locale == null ? "en_US" : metadata.locale, name = A(g, "name") }
                }
            };
        }

        private IEnumerable<XElement> Members(XElement g)
        {
            return g == null ? Enumerable.Empty<XElement>() : g.Elements("member").Select(m => Find("user", A(m, "user"))).Where(u => u != null);
        }

        private IEnumerable<XElement> All(string kind)
        {
            return this.seed.Elements(kind);
        }

        private XElement Find(string kind, string uid)
        {
            return uid == null ? null : All(kind).FirstOrDefault(e => A(e, "uid") == uid);
        }

        private string Name(string kind, string uid)
        {
            return A(Find(kind, uid), "name");
        }

        private string Property(string name)
        {
            return A(All("property").FirstOrDefault(p => A(p, "name") == name), "value");
        }

        private static string A(XElement e, string name)
        {
            return e == null ? null : (string)e.Attribute(name);
        }

        private static XAttribute Attribute(string name, string value)
        {
            return string.IsNullOrEmpty(value) ? null : new XAttribute(name, value);
        }

        private static bool Eq(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Matches(string value, string term)
        {
            if (string.IsNullOrEmpty(term))
            {
                return true;
            }
            if (term.Length > 1 && term.StartsWith("\"") && term.EndsWith("\""))
            {
                return Eq(value, term.Substring(1, term.Length - 2));
            }
            return value != null && value.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static ReturnStatus Status(string code, string message = null)
        {
            return new ReturnStatus { code = code, message = message };
        }

        private static IndividualResponse Individual(string code, string message)
        {
            return new IndividualResponse { returnStatus = Status(code, message) };
        }

        private static ReturnStatus Overall(IEnumerable<ReturnStatus> statuses)
        {
            return Status(statuses.All(s => s.code == Success) ? Success : Failures);
        }
    }
}
