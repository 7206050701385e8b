/*
 * Holds the set of GroupMapping entries, which can be added, deleted or cleared. It also holds the
 * provisioning and deprovisioning switches and the deprovisioning action. SaveChanges commits the
 * changes.
 */
using System.Collections.Generic;

namespace VelneTro.Brk.DirectorySyncLib
{
    public interface IGroupMappingProvider
    {
        // Methods
        
        void AddMapping(GroupMapping mapping);

        void DeleteMapping(GroupMapping mapping);
        
        void ClearMappings();

        // Properties

        ICollection<GroupMapping> Mappings { get; }

        bool IsProvisioningEnabled { get; set; }

        bool IsDeprovisioningEnabled { get; set; }

        DeprovisioningAction DeprovisioningAction { get; set; }

        void SaveChanges();
    }
}
