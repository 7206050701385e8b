namespace VelneTro.Brk.DirectorySyncLib
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents multiple provisioning mappings that contain a specific BlackBerry domain. This class represents the BlackBerry side of a many-to-many relationship.
    /// </summary>
    internal class ConsolidatedProvisioningMapping
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidatedProvisioningMapping"/> class.
        /// </summary>
        /// <param name="bbDomain">BlackBerry domain for this mapping</param>
        public ConsolidatedProvisioningMapping(string bbDomain)
        {
            // Both group lists start empty and are filled by the caller; the collections
            // themselves cannot be replaced.
            this.BBDomain = bbDomain;
            this.UserProvisioningGroups = new List<DirectoryGroupInfo>();
            this.DeviceProvisioningGroups = new List<DirectoryGroupInfo>();
        }

        #region Public Properties

        /// <summary>
        /// Gets the collection of user provisioning groups contained in this mapping.
        /// </summary>
        public ICollection<DirectoryGroupInfo> UserProvisioningGroups
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the collection of device provisioning groups contained in this mapping.
        /// </summary>
        public ICollection<DirectoryGroupInfo> DeviceProvisioningGroups
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the BlackBerry domain that this mapping pertains to
        /// </summary>
        public string BBDomain
        {
            get;
            private set;
        }
      
        #endregion
    }
}
