namespace VelneTro.Brk.DirectorySyncLib
{
    using System;

    /// <summary>
    /// Represents a user's identity and securely identifies the user.
    /// </summary>
    public class UserIdentity : IEquatable<UserIdentity>, IComparable<UserIdentity>
    {
        /// <summary>
        /// Gets or sets a value representing the email address of the user.
        /// </summary>
        public string Email
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing the display name of the user.
        /// </summary>
        public string DisplayName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing the user's object GUID.
        /// </summary>
        public string ObjectGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing the user's source group.
        /// </summary>
        public string SourceGroupName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing the user's AD object distinguishedName.
        /// </summary>
        public string DistinguishedName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing the user's LogOn name.
        /// </summary>
        public string LogOnName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing the user's LogOn domain.
        /// </summary>
        public string LogOnDomain
        {
            get;
            set;
        }

        /// <summary>
        /// Checks the current instance to see if it properly identifies a user.
        /// </summary>
        /// <param name="canIdentifyByEmail">indicates if this instance can identify a user by Email</param>
        /// <returns>True if the current instance can properly identify a user, false otherwise</returns>
        public bool IsUniquelyIdentifiable(bool canIdentifyByEmail)
        {
            // A non-empty ObjectGuid always identifies the user; Email counts only when the caller
            // says emails are unique in the domain.
            bool result = !string.IsNullOrEmpty(this.ObjectGuid);

            if (canIdentifyByEmail)
            {
                result = result || !string.IsNullOrEmpty(this.Email);
            }

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserIdentity"/> class.
        /// </summary>
        /// <param name="email">Email address of the user</param>
        /// <param name="displayName">Display name of the user</param>
        /// <param name="objectGuid">Object GUID of the user</param>
        /// <param name="distinguishedName">AD distinguishedName of the user</param>
        /// <param name="logOnName">LogOn name of the user</param>
        /// <param name="logOnDomain">LogOn domain of the user</param>
        /// <param name="sourceGroupName">Source group name</param>
        public UserIdentity(string email, string displayName, string objectGuid, string distinguishedName, string logOnName, string logOnDomain, string sourceGroupName)
        {
            // LogOnName, LogOnDomain and SourceGroupName are not identifiers, so an instance
            // holding only those is rejected.
            if (string.IsNullOrEmpty(email) &&
                string.IsNullOrEmpty(displayName) &&
                string.IsNullOrEmpty(objectGuid) &&
                string.IsNullOrEmpty(distinguishedName))
            {
                throw new ArgumentException("Must provide at least one valid identifier");
            }

            this.Email = email;
            this.DisplayName = displayName;
            this.ObjectGuid = objectGuid;
            this.DistinguishedName = distinguishedName;
            this.LogOnName = logOnName;
            this.LogOnDomain = logOnDomain;
            this.SourceGroupName = sourceGroupName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserIdentity"/> class.
        /// </summary>
        /// <param name="email">Email address of the user</param>
        /// <param name="displayName">Display name of the user</param>
        /// <param name="objectGuid">Object GUID of the user</param>
        public UserIdentity(string email, string displayName, string objectGuid)
            : this(email, displayName, objectGuid, null, null, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserIdentity"/> class.
        /// </summary>
        /// <param name="email">Email address of the user</param>
        /// <param name="displayName">Display name of the user</param>
        public UserIdentity(string email, string displayName)
            : this(email, displayName, null)
        {
        }

        #region String Methods

        /// <inheritdoc/>
        public override string ToString()
        {
            // Falls back from Email to DisplayName to DistinguishedName to ObjectGuid, so reports
            // show the most readable value present; may return null if all are empty.
            if (!string.IsNullOrEmpty(this.Email))
            {
                return this.Email;
            }
            else if (!string.IsNullOrEmpty(this.DisplayName))
            {
                return this.DisplayName;
            }
            else if (!string.IsNullOrEmpty(this.DistinguishedName))
            {
                return this.DistinguishedName;
            }

            return this.ObjectGuid;
        }

        #endregion

        #region Equality

        /// <summary>
        /// Check if the given user has the same logical identity as this current instance.
        /// </summary>
        /// <param name="other">A second user to check against this instance</param>
        /// <returns>True if the users are equal, false otherwise</returns>
        /// <remarks>
        /// Equality is defined by the ObjectGuid and Email.
        /// ObjectGuid always takes precedence.
        /// </remarks>
        public bool Equals(UserIdentity other)
        {
            // ObjectGuid decides only when both sides have one; otherwise Email decides. A user
            // with a GUID and one with only the same email compare equal by email.
            if (!string.IsNullOrEmpty(this.ObjectGuid) && !string.IsNullOrEmpty(other.ObjectGuid))
            {
                return string.Equals(this.ObjectGuid, other.ObjectGuid, StringComparison.OrdinalIgnoreCase);
            }
            else if (!string.IsNullOrEmpty(this.Email) && !string.IsNullOrEmpty(other.Email))
            {
                return string.Equals(this.Email, other.Email, StringComparison.OrdinalIgnoreCase);
            }

            // Two users sharing nothing comparable are never equal, even if both are fully empty,
            // so Equals is not reflexive for such instances.
            return false;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Hashes the field that Equals decides by: the ObjectGuid when there is one, otherwise
            // the Email, so users with the same GUID hash alike whatever their other fields.
            // A user with a GUID and one with only the same email still hash differently.
            if (!string.IsNullOrEmpty(this.ObjectGuid))
            {
                return this.ObjectGuid.ToUpperInvariant().GetHashCode();
            }

            return this.Email == null ? 0 : this.Email.ToUpperInvariant().GetHashCode();
        }

        #endregion

        #region Ordering

        /// <summary>
        /// Compares this UserIdentity with another object and determines their relative order within the sort order.
        /// </summary>
        /// <param name="other">A second object to be compared with this instance</param>
        /// <returns>Less than zero if this object sorts before the 'other' object,
        ///          Zero if this object sorts in the same position as the 'other' object,
        ///          Greater than zero if this object sorts after the 'other' object</returns>
        /// <remarks>
        /// The integer computed by this method is based entirely on the UserIdentity.Email value if it is available.
        /// Otherwise, it is based entirely on the UserIdentity.DisplayName value.
        /// This method is intended to provide a consistent ordering for UserIdentity objects for insert safety.
        /// For other comparison needs, create a custom IComparer.
        /// </remarks>
        public int CompareTo(UserIdentity other)
        {
            // Orders by Email when this side has one; a side without Email is treated as the empty
            // string, so users without Email sort before those with it.
            if (!string.IsNullOrEmpty(this.Email))
            {
                return string.Compare(this.Email, other.Email, StringComparison.OrdinalIgnoreCase);
            }
            else if (!string.IsNullOrEmpty(other.Email))
            {
                return string.Compare(string.Empty, other.Email, StringComparison.OrdinalIgnoreCase);
            }
            else if (!string.IsNullOrEmpty(this.DisplayName))
            {
                // DisplayName is used only when neither side has an Email.
                return string.Compare(this.DisplayName, other.DisplayName, StringComparison.OrdinalIgnoreCase);
            }

            return string.Compare(string.Empty, other.DisplayName, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
