namespace VelneTro.Brk.DirectorySyncLib
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A comparer for BBGroupInfo objects
    /// </summary>
    public class BBGroupInfoComparer : IComparer<BBGroupInfo>
    {
        /// <summary>
        /// Compares two BBGroupInfo instances
        /// </summary>
        /// <param name="x">instance to compare</param>
        /// <param name="y">instance to compare</param>
        /// <returns>0 if x = y, value less than 0 if x &lt; y and value greater than 0 if x > y</returns>
        public int Compare(BBGroupInfo x, BBGroupInfo y)
        {
            // Case-insensitive, unlike the case-sensitive consolidation key, so two groups can
            // compare equal here yet still be consolidated separately.
            return string.Compare(x.ToString(), y.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
