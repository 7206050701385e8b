using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Program.Tests.RealmLib;
using VelneTro.Brk.DirectorySyncLib;
using VelneTro.Brk.RealmLib;

namespace Program.Tests.DirectorySync
{
    /// <summary>
    /// The DirectorySync library run as the program runs it, against both stand-ins: the server
    /// stand-in (stubs/BwsServer) on a free port with its shipped seed, and the directory stand-in on
    /// its sample directory. The program's App.config (VelneTro.Brk.DirectorySyncGUI) is copied, pointed at that port and edited
    /// per test; each controller lives in an AppDomain whose configuration file is that copy, as the
    /// program's exe config is, so every controller reads the file afresh.
    /// </summary>
    internal sealed class SyncSandbox : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dirsync-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public SyncSandbox(Action<XDocument> edit = null)
        {
            Directory.CreateDirectory(dir);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            int port;
            server = BwsServerFixture.Start(Path.Combine(bin, "seed.xml"), out port);

            XDocument config = XDocument.Load(Path.Combine(bin, "DirectorySync.config"));
            config.Root.Element("realmConfig").Element("domains").Element("add").SetAttributeValue("port", port);
            if (edit != null)
            {
                edit(config);
            }
            ConfigFile = Path.Combine(dir, "DirectorySync.exe.config");
            config.Save(ConfigFile);
        }

        public string ConfigFile { get; private set; }

        /// <summary>Runs f (which must capture nothing) on a new controller in a program start of its own.</summary>
        public T Call<T>(Func<DirectorySyncController, T> f)
        {
            return (T)FormDriver.InDomain(ConfigFile, new Func<Func<DirectorySyncController, T>, T>(OnNewController), f);
        }

        private static T OnNewController<T>(Func<DirectorySyncController, T> f)
        {
            return f(new DirectorySyncController());
        }

        /// <summary>Runs the sync and returns the report it wrote.</summary>
        public XDocument Run(bool preview)
        {
            return XDocument.Parse(preview
                ? Call(c => { c.Run(true, false); return File.ReadAllText(c.LastReportFile); })
                : Call(c => { c.Run(false, false); return File.ReadAllText(c.LastReportFile); }));
        }

        /// <summary>What the server holds now: "group: member, ..." per group, then "users: ...".</summary>
        public string ServerState()
        {
            return Call(c =>
            {
                BBDomainCollection domains = BBDomainFactory.CreateBBDomainsFromConfig();
                domains.SetupAuthentication(AuthType.Bas, "admin", "Admin-Pass1", null, false);
                BBDomain domain = domains["Domain1"];
                return string.Join("; ", domain.GetGroupNames().OrderBy(g => g).Select(g => g + ": " + string.Join(", ", domain.GetGroupMembers(g).Select(u => u.Name).OrderBy(n => n))))
                    + "; users: " + string.Join(", ", domain.FindUsers(SearchCriteria.Name, string.Empty, 100).Select(u => u.Name).OrderBy(n => n));
            });
        }

        /// <summary>Display names of the report's users under the elements named, in report order.</summary>
        public static string Users(XDocument report, string element)
        {
            return string.Join(", ", report.Descendants(element).Elements("user").Select(u => (string)u.Attribute("displayName")));
        }

        public static void Mapping(XDocument config, string directoryGroup, bool includeChildren, string bbGroup)
        {
            config.Root.Element("directorySyncConfig").Element("groupMappings").ReplaceNodes(new XElement("add",
                new XAttribute("directoryPath", "LDAP://example.com:389/CN=" + directoryGroup + ",OU=Groups,DC=example,DC=com"),
                new XAttribute("includeChildren", includeChildren), new XAttribute("bbDomain", "Domain1"),
                new XAttribute("basGroupName", bbGroup), new XAttribute("enabled", true)));
        }

        public static void AppSetting(XDocument config, string key, string value)
        {
            config.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value)));
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            server.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
