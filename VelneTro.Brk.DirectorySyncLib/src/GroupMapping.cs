using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a mapping from an Active Directory group to a BlackBerry Domain security group.
    /// </summary>
    public class GroupMapping
    {
        /// <summary>
        /// Initializes a new instance of the GroupMapping class
        /// </summary>
        public GroupMapping()
        {
        }

        /// <summary>
        /// Creates a new group mapping instance for the specified directory group and bb group.
        /// </summary>
        /// <param name="ldapPath">Ldap path for the directory group</param>
        /// <param name="includeChildren">Indicates whether or not child directories of the directory group should be searched.</param>
        /// <param name="bbDomain">Name of the BlackBerry domain to map to</param>
        /// <param name="bbGroupName">Name of the BlackBerry group to map to</param>
        public GroupMapping(string ldapPath, bool includeChildren, string bbDomain, string bbGroupName)
        {
            // Only this constructor sets Enabled; the parameterless one leaves it false, so such
            // mappings are skipped during consolidation unless set afterwards.
            Enabled = true;
            DirectoryGroup = new DirectoryGroupInfo(ldapPath, includeChildren);
            // Throws ArgumentException when bbDomain or bbGroupName is null or empty.
            BBGroup = new BBGroupInfo(bbDomain, bbGroupName);
        }

        /// <summary>
        /// Gets or sets the directory group for this mapping.
        /// </summary>
        public DirectoryGroupInfo DirectoryGroup { get; set; }

        /// <summary>
        /// Gets or sets the BlackBerry group for this mapping.
        /// </summary>
        public BBGroupInfo BBGroup { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not this mapping is enabled.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether or not this group mapping represents a mapping for provisioning.
        /// </summary>
        public bool IsProvisioningMapping
        {
            get
            {
                // Throws NullReferenceException when BBGroup has not been set, as with the
                // parameterless constructor.
                return BBGroup.IsProvisioningGroup;
            }
        }

        /// <summary>
        /// Returns ProvisioningType.None for ordinary group mappings.
        /// </summary>
        public ProvisioningType ProvisioningType
        {
            get
            {
                return BBGroup.ProvisioningType;
            }
        }
    }
}
