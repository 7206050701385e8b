using System.Configuration;

namespace VelneTro.Brk.RealmLib
{
    /// <summary>
    /// Lists the configured servers from the "realmConfig" section. Config is null if that section
    /// is missing.
    /// </summary>
    public class RealmConfiguration : ConfigurationSection
    {
        [ConfigurationProperty("domains")]
        public RealmConfigurationDomainCollection Domains
        {
            get
            {
                return this["domains"] as RealmConfigurationDomainCollection;
            }
        }

        public static RealmConfiguration Config
        {
            get
            {
                return ConfigurationManager.GetSection("realmConfig") as RealmConfiguration;
            }
        }
    }
}
