/*
 * Builds domain objects either from explicit host settings or from configuration entries, and
 * every domain it creates is a BwsDomain. A shared RealmUtil is created lazily on first read
 * unless one was assigned.
 */
namespace VelneTro.Brk.RealmLib
{
    public static class BBDomainFactory
    {
        private static RealmUtil realmUtil;

        public static BBDomain CreateBBDomain(string name, string hostName, int port)
        {
            return new BwsDomain(name, hostName, port);
        }

        public static BBDomain CreateBBDomain(RealmConfigurationDomain domain)
        {
            return CreateBBDomain(domain.Name, domain.HostName, domain.Port);
        }

        public static BBDomainCollection CreateBBDomainsFromConfig()
        {
            // Rereads the domains section from the application's configuration file on each call
            // and wraps every entry it finds.
            return new BBDomainCollection(RealmConfiguration.Config.Domains);
        }

        public static RealmUtil RealmUtil
        {
            set
            {
                realmUtil = value;
            }
            get
            {
                if (realmUtil == null)
                {
                    realmUtil = new RealmUtil();
                }
                return realmUtil;
            }
        }
    }
}
