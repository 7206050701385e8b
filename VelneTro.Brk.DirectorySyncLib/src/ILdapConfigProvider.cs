/*
 * Settable LDAP connection settings plus two read-only or commit members, LdapConfigured and
 * SaveChanges. The auto-discover, server, port and base path settings match the parameters of
 * LdapDirectoryHelper.GenerateLdapPath.
 */
using System.Diagnostics.CodeAnalysis;

namespace VelneTro.Brk.DirectorySyncLib
{
    public interface ILdapConfigProvider
    {
        bool LdapAutoDiscover { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings",
            Justification = "Not a URI")]
        string LdapServer { get; set; }

        int LdapPort { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings",
            Justification = "Not a URI")]
        string LdapBasePath { get; set; }

        uint LdapMaxResults { get; set; }

        bool LdapConfigured { get; }

        void SaveChanges();

        bool LdapAutoGroupSearch { get; set; }
    }
}
