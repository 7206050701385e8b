using System.Collections.Generic;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a consolidated mapping to a BlackBerry group.  A consolidated mapping is a mapping with multiple
    /// directory groups.
    /// </summary>
    internal class ConsolidatedGroupMapping
    {
        /// <summary>
        /// Creates a new consolidated group mapping.
        /// </summary>
        /// <param name="bbGroup">The BlackBerry group this mapping represents</param>
        public ConsolidatedGroupMapping(BBGroupInfo bbGroup)
        {
            // The list starts empty and only grows; ConsolidatedMappingView appends every enabled
            // directory group that maps to this BlackBerry group, so duplicates are kept as added.
            DirectoryGroups = new List<DirectoryGroupInfo>();
            // Held by reference, so later changes to the BBGroupInfo's settable properties show
            // through here.
            BBGroup = bbGroup;
        }

        /// <summary>
        /// Gets a list of directory groups
        /// </summary>
        public ICollection<DirectoryGroupInfo> DirectoryGroups { get; private set; }

        /// <summary>
        /// Gets the mapped BlackBerry group
        /// </summary>
        public BBGroupInfo BBGroup { get; private set; }
    }
}
