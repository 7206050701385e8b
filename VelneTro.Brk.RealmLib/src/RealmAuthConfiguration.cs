/*
 * Exposes a configuration section of authentication settings whose fields match the parameters of
 * BBDomainCollection.SetupAuthentication, plus an SSO flag. Each property reads and writes the
 * attribute of the same name through the section's indexer, and Config fetches the registered
 * section by name.
 */
using System.Configuration;

namespace VelneTro.Brk.RealmLib
{
    public class RealmAuthConfiguration : ConfigurationSection
    {
        /// <summary>
        /// When the attribute is absent the value is ActiveDirectory. Attribute text that is not an
        /// AuthType member name makes loading the section fail.
        /// </summary>
        [ConfigurationProperty("authType", DefaultValue = AuthType.ActiveDirectory, IsRequired=false)]
        public AuthType AuthType
        {
            get
            {
                return (AuthType)this["authType"];
            }
            set
            {
                this["authType"] = value;
            }
        }

        [ConfigurationProperty("username", IsRequired=false)]
        public string UserName
        {
            get
            {
                return this["username"] as string;
            }
            set
            {
                this["username"] = value;
            }
        }

        [ConfigurationProperty("password", IsRequired=false)]
        public string Password
        {
            get
            {
                return this["password"] as string;
            }
            set
            {
                this["password"] = value;
            }
        }

        [ConfigurationProperty("logOnDomain", IsRequired=false)]
        public string LogOnDomain
        {
            get
            {
                return this["logOnDomain"] as string;
            }
            set
            {
                this["logOnDomain"] = value;
            }
        }

        /// <summary>
        /// Defaults to false when the attribute is absent, so the unboxing cast always finds a
        /// bool.
        /// </summary>
        [ConfigurationProperty("validate", DefaultValue=false, IsRequired=false)]
        public bool Validate
        {
            get
            {
                return (bool) this["validate"];
            }
            set
            {
                this["validate"] = value;
            }
        }

        [ConfigurationProperty("useBasSso", DefaultValue=false, IsRequired=false)]
        public bool UseBasSso
        {
            get
            {
                return (bool)this["useBasSso"];
            }
            set
            {
                this["useBasSso"] = value;
            }
        }

        public static RealmAuthConfiguration Config
        {
            get
            {
                // The 'as' cast returns null when no section named realmAuthConfig is registered
                // or the section has another type, so callers must handle a null Config.
                return ConfigurationManager.GetSection("realmAuthConfig") as RealmAuthConfiguration;
            }
        }
    }
}
