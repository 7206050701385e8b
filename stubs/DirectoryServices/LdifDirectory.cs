// Stand-in for Active Directory reached through ADSI (System.DirectoryServices): the directory itself.
// It is read from the LDIF file named by the environment variable DIRECTORY_STANDIN_LDIF (default:
// directory.ldif in the program's folder), once per file name. Values are strings, except
// base64 ("attr:: ...") values, which are byte arrays, and userAccountControl, which is an int, as AD
// gives them. The structural class is the last objectClass value; objectCategory is that class.
// A path is LDAP://[server[:port]/][DN]; the server must be a domain's DNS name, its first label
// (the NetBIOS-style name), localhost or 127.0.0.1; no DN means the domain root (domainDNS).
// Errors are COMExceptions with ADSI's codes.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace System.DirectoryServices
{
    /// <summary>
    /// Keeps the parsed LDIF as entries indexed by a lower-cased, blank-trimmed DN key and reparses
    /// only when the file name changes. Bind matches the path's server to the domainDNS entries,
    /// looks up the DN in that domain, and checks a user name and password against the user entries
    /// themselves. Several things differ from Active Directory, and those are the only ones noted
    /// below.
    /// </summary>
    internal class LdifEntry
    {
        public string Dn;
        public string Key;
        public readonly Dictionary<string, List<object>> Attributes =
            new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);

        public List<object> Values(string name)
        {
            List<object> values;
            if (string.Equals(name, "objectCategory", StringComparison.OrdinalIgnoreCase))
                return new List<object> { ClassName };
            return Attributes.TryGetValue(name, out values) ? values : new List<object>();
        }

        public string ClassName
        {
            get { var c = Values("objectClass"); return c.Count > 0 ? (string)c[c.Count - 1] : null; }
        }

        /// <summary>The first RDN as stored, e.g. "CN=Sales".</summary>
        public string Rdn
        {
            get { return LdifDirectory.SplitDn(Dn)[0]; }
        }
    }

    /// <summary>A bound path: the entry and the path prefix ("LDAP://" or "LDAP://server:port/").</summary>
    internal class LdifBinding
    {
        public LdifEntry Entry;
        public string Prefix;
    }

    internal static class LdifDirectory
    {
        public const string PathVariable = "DIRECTORY_STANDIN_LDIF";
        public const int NoSuchObject = unchecked((int)0x80072030);
        private const int BadPathName = unchecked((int)0x80005000);
        private const int ServerDown = unchecked((int)0x8007203A);
        private const int LogonFailure = unchecked((int)0x8007052E);

        private static readonly object sync = new object();
        private static string loadedFile;
        private static List<LdifEntry> entries;
        private static Dictionary<string, LdifEntry> byKey;
        private static List<LdifEntry> domainRoots;

        public static string FileName
        {
            get
            {
                var file = Environment.GetEnvironmentVariable(PathVariable);
                return string.IsNullOrEmpty(file)
                    ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "directory.ldif") : file;
            }
        }

        public static List<LdifEntry> Entries
        {
            get
            {
                lock (sync)
                {
                    var file = FileName;
                    if (!File.Exists(file))
                        throw new COMException("The server is not operational. (no directory file " + file + ")", ServerDown);
                    if (entries == null || file != loadedFile)
                    {
                        entries = Parse(File.ReadAllLines(file));
                        byKey = new Dictionary<string, LdifEntry>();
                        foreach (var e in entries)
                            byKey[e.Key] = e;
                        domainRoots = entries.Where(e => e.ClassName == "domainDNS").ToList();
                        loadedFile = file;
                    }
                    return entries;
                }
            }
        }

        private static List<LdifEntry> Parse(string[] lines)
        {
            var result = new List<LdifEntry>();
            var logical = new List<string>();
            foreach (var line in lines)
            {
                if (line.StartsWith(" ", StringComparison.Ordinal) && logical.Count > 0)
                    logical[logical.Count - 1] += line.Substring(1);
                else if (!line.StartsWith("#", StringComparison.Ordinal))
                    logical.Add(line.TrimEnd());
            }

            LdifEntry entry = null;
            foreach (var line in logical)
            {
                if (line.Length == 0)
                {
                    entry = null;
                    continue;
                }
                int colon = line.IndexOf(':');
                if (colon <= 0)
                    continue;
                string name = line.Substring(0, colon);
                object value;
                if (line.Length > colon + 1 && line[colon + 1] == ':')
                    value = Convert.FromBase64String(line.Substring(colon + 2).Trim());
                else
                    value = line.Substring(colon + 1).Trim();

                if (string.Equals(name, "dn", StringComparison.OrdinalIgnoreCase))
                {
                    entry = new LdifEntry { Dn = value as string ?? Encoding.UTF8.GetString((byte[])value) };
                    entry.Key = Key(entry.Dn);
                    result.Add(entry);
                }
                else if (entry != null)
                {
                    if (string.Equals(name, "userAccountControl", StringComparison.OrdinalIgnoreCase))
                        value = int.Parse((string)value);
                    if (!entry.Attributes.ContainsKey(name))
                        entry.Attributes[name] = new List<object>();
                    entry.Attributes[name].Add(value);
                }
            }
            return result;
        }

        /// <summary>Splits a DN into its RDNs at the commas that are not escaped.</summary>
        public static List<string> SplitDn(string dn)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            for (int i = 0; i < dn.Length; i++)
            {
                if (dn[i] == '\\' && i + 1 < dn.Length)
                {
                    current.Append(dn[i]).Append(dn[++i]);
                }
                else if (dn[i] == ',')
                {
                    parts.Add(current.ToString().Trim());
                    current.Clear();
                }
                else
                {
                    current.Append(dn[i]);
                }
            }
            parts.Add(current.ToString().Trim());
            return parts;
        }

        /// <summary>A DN in the form used to compare: "\/" of ADSI paths as "/", no blanks around '=', lower case.</summary>
        public static string Key(string dn)
        {
            return string.Join(",", SplitDn(dn.Replace("\\/", "/")).Select(rdn =>
            {
                int eq = rdn.IndexOf('=');
                return eq < 0 ? rdn : rdn.Substring(0, eq).Trim() + "=" + rdn.Substring(eq + 1).Trim();
            })).ToLowerInvariant();
        }

        public static string ParentDn(string dn)
        {
            return string.Join(",", SplitDn(dn).Skip(1));
        }

        /// <summary>The domain's DNS name from the DC parts of its DN, e.g. "corp.example".</summary>
        public static string DnsName(LdifEntry domain)
        {
            return string.Join(".", SplitDn(domain.Dn).Select(rdn => rdn.Split('=')).Where(p => p[0].Trim().Equals("DC", StringComparison.OrdinalIgnoreCase)).Select(p => p[1].Trim()));
        }

        private static bool NamesDomain(string name, LdifEntry domain)
        {
            string dns = DnsName(domain);
            return string.Equals(name, dns, StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, dns.Split('.')[0], StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsUnder(LdifEntry entry, LdifEntry root)
        {
            return entry.Key == root.Key || entry.Key.EndsWith("," + root.Key, StringComparison.Ordinal);
        }

        /// <summary>Binds to a path as ADSI does: finds the server's domain, checks the credentials, finds the object.</summary>
        public static LdifBinding Bind(string path, string userName, string password)
        {
            var all = Entries;
            string server = null, dn = null, prefix = "LDAP://";
            if (!string.IsNullOrEmpty(path))
            {
                if (!path.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
                    throw new COMException("Unknown error (0x80005000)", BadPathName);
                string rest = path.Substring(7);
                int slash = -1;
                for (int i = 0; i < rest.Length && slash < 0; i++)
                {
                    if (rest[i] == '\\') i++;
                    else if (rest[i] == '/') slash = i;
                }
                if (slash >= 0)
                {
                    server = rest.Substring(0, slash);
                    dn = rest.Substring(slash + 1);
                    prefix = "LDAP://" + server + "/";
                }
                else if (rest.Contains("="))
                {
                    dn = rest;
                }
                else if (rest.Length > 0)
                {
                    server = rest;
                    prefix = "LDAP://" + server + "/";
                }
            }

            var domains = domainRoots;
            if (!string.IsNullOrEmpty(server))
            {
                string host = server.Split(':')[0];
                if (host != "localhost" && host != "127.0.0.1")
                    domains = domains.Where(d => NamesDomain(host, d)).ToList();
            }
            if (domains.Count == 0)
                throw new COMException("The server is not operational.", ServerDown);

            LdifEntry entry;
            LdifEntry domain;
            if (string.IsNullOrEmpty(dn))
            {
                entry = domain = domains[0];
            }
            else
            {
                byKey.TryGetValue(Key(dn), out entry);
                domain = domains.FirstOrDefault(d => entry != null && IsUnder(entry, d)) ?? domains[0];
                if (entry == null || !IsUnder(entry, domain))
                    throw new COMException("There is no such object on the server.", NoSuchObject);
            }

            if (userName != null && !CredentialsValid(all, domain, userName, password))
                throw new COMException("The user name or password is incorrect.", LogonFailure);

            return new LdifBinding { Entry = entry, Prefix = prefix };
        }

        /// <summary>DOMAIN\user (or user): an enabled user of the domain whose userPassword is the password.</summary>
        private static bool CredentialsValid(List<LdifEntry> all, LdifEntry domain, string userName, string password)
        {
            string account = userName;
            int backslash = userName.IndexOf('\\');
            if (backslash >= 0)
            {
                if (!NamesDomain(userName.Substring(0, backslash), domain))
                    return false;
                account = userName.Substring(backslash + 1);
            }
            // In this stub a logon succeeds when the password equals a readable userPassword value
            // and the disabled bit 0x2 is clear. Active Directory checks a bind against the
            // account's stored secret and also refuses accounts that are locked out or have
            // expired passwords.
            return all.Any(e => e.ClassName == "user" && IsUnder(e, domain)
                && e.Values("sAMAccountName").Any(v => string.Equals((string)v, account, StringComparison.OrdinalIgnoreCase))
                && e.Values("userPassword").Any(v => (string)v == password)
                && !e.Values("userAccountControl").Any(v => ((int)v & 0x2) != 0));
        }
    }
}
