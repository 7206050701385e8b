namespace VelneTro.Brk.DirectorySyncLib
{
    using System.Collections.Generic;

    /// <summary>
    /// Compares two userIdentity instances together by object GUID
    /// </summary>
    public class UserIdentityGuidHashComparer : IEqualityComparer<UserIdentity>
    {
        #region IEqualityComparer<UserIdentity>

        /// <inheritdoc/>
        public bool Equals(UserIdentity x, UserIdentity y)
        {
            // Equality follows UserIdentity.Equals among users with the same ObjectGuid, the one
            // field that the hash uses.
            return x.Equals(y) && string.Equals(x.ObjectGuid, y.ObjectGuid, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <inheritdoc/>
        public int GetHashCode(UserIdentity obj)
        {
            // Users without an ObjectGuid all hash to 0, so two of them still reach Equals and can
            // match by Email.
            if (obj.ObjectGuid != null)
            {
                return obj.ObjectGuid.ToUpperInvariant().GetHashCode();
            }

            return 0;
        }

        #endregion
    }
}
