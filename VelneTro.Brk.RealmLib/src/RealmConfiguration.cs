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
                // Read from the file each time: Mono's ConfigurationManager.RefreshSection does not reload a saved section.
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("realmConfig") as RealmConfiguration;
            }
        }
    }
}
