namespace VelneTro.Brk.DirectorySyncLib
{
    using System.Collections.Generic;

    /// <summary>
    /// Compares two userIdentity instances together by email
    /// </summary>
    public class UserIdentityEmailHashComparer : IEqualityComparer<UserIdentity>
    {
        #region IEqualityComparer<UserIdentity>

        /// <inheritdoc/>
        public bool Equals(UserIdentity x, UserIdentity y)
        {
            // Equality follows UserIdentity.Equals, GUID first then Email, among users with the
            // same Email, the one field that the hash uses.
            return x.Equals(y) && string.Equals(x.Email, y.Email, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <inheritdoc/>
        public int GetHashCode(UserIdentity obj)
        {
            // Users without an Email all hash to 0, so they still reach Equals and can match by
            // GUID.
            if (obj.Email != null)
            {
                return obj.Email.ToUpperInvariant().GetHashCode();
            }

            return 0;
        }

        #endregion
    }
}
