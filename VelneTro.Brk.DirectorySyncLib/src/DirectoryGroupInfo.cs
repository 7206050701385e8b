namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Contains infomation about a Directory Group used in a mapping
    /// </summary>
    public class DirectoryGroupInfo
    {
        /// <summary>
        /// Gets or sets a value representing the LDAP path to the directory group
        /// </summary>
        public string LdapPath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include child groups in the provisioning.
        /// </summary>
        public bool IncludeChildren { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryGroupInfo"/> class.
        /// </summary>
        /// <param name="path">LDAP path of this directory group</param>
        /// <param name="includeChildren">flag to indicate if child groups should also be included during processing</param>
        public DirectoryGroupInfo(string path, bool includeChildren)
        {
            // IncludeChildren is passed to the directory lookup to also read members of nested
            // groups.
            LdapPath = path;
            IncludeChildren = includeChildren;
        }
    }
}
