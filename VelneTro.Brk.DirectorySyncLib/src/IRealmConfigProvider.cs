/*
 * Holds the realm's domain list, which can be added to, deleted from by name, or cleared. It also
 * holds the credentials and authentication options. RealmConfigured is read-only, and SaveChanges
 * commits the changes.
 */
using System.Collections.Generic;
using VelneTro.Brk.RealmLib;

namespace VelneTro.Brk.DirectorySyncLib
{
    public interface IRealmConfigProvider
    {
        // Methods

        void AddDomain(BBDomainSettings domainSettings);

        void DeleteDomain(string name);
        
        void ClearDomains();
        
        // Properties

        ICollection<BBDomainSettings> Domains { get; }

        AuthType AuthType { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        string LogOnDomain { get; set; }

        bool ValidateCredentials { get; set; }

        bool UseBasSso { get; set; }

        bool RealmConfigured { get; }

        // Commit changes

        void SaveChanges();
    }
}
