using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using VelneTro.Brk.RealmLib;

namespace Program.Tests.RealmLib
{
    /// <summary>
    /// Starts two server stand-ins (stubs/BwsServer) on free ports as the README does: "first" on the
    /// shipped seed, "second" on a copy whose Sales group is named Field Sales and which holds 2001
    /// more users (more than one page of getUsers). Domains come from a
    /// realmConfig section read through System.Configuration, as the program reads its own.
    /// </summary>
    public sealed class BwsServerFixture : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bws-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Process[] servers;

        public BwsServerFixture()
        {
            Directory.CreateDirectory(dir);
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            XDocument second = XDocument.Load(seed);
            second.Root.Elements("group").Single(g => (string)g.Attribute("name") == "Sales").SetAttributeValue("name", "Field Sales");
            second.Root.Add(Enumerable.Range(1, 2001).Select(i => new XElement("user", new XAttribute("uid", 1000 + i),
                new XAttribute("displayName", "Paged User " + i), new XAttribute("authenticator", "0"), new XAttribute("loginName", "paged" + i))));
            second.Save(Path.Combine(dir, "second.xml"));
            servers = new[] { Start(seed, out FirstPort), Start(Path.Combine(dir, "second.xml"), out SecondPort) };
        }

        public readonly int FirstPort;
        public readonly int SecondPort;

        /// <summary>Starts one server stand-in on a free port with the given seed.</summary>
        internal static Process Start(string seed, out int port)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BwsServer.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + seed + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true
            };
            Process server = Process.Start(psi);
            string line = server.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("Listening"))
            {
                throw new InvalidOperationException("server stand-in did not start: " + line);
            }
            return server;
        }

        /// <summary>A domain collection named "first", "second" (in that order) for the given ports.</summary>
        public BBDomainCollection Domains(params int[] ports)
        {
            string file = Path.Combine(dir, "realm.config");
            File.WriteAllText(file,
                "<configuration><configSections><section name=\"realmConfig\" type=\"VelneTro.Brk.RealmLib.RealmConfiguration, VelneTro.Brk.RealmLib\" />" +
                "</configSections><realmConfig><domains>" +
                string.Concat(ports.Select((p, i) => "<add name=\"" + (i == 0 ? "first" : "second") + "\" hostname=\"127.0.0.1\" port=\"" + p + "\" />")) +
                "</domains></realmConfig></configuration>");
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
            return new BBDomainCollection(((RealmConfiguration)config.GetSection("realmConfig")).Domains);
        }

        public void Dispose()
        {
            foreach (Process server in servers)
            {
                server.Kill();
                server.WaitForExit();
                server.Dispose();
            }
            Directory.Delete(dir, true);
        }
    }
}
