using System;
using System.Linq;
using System.Text;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents a BlackBerry Group argument to the management tool. Not that this is a case sensitive operation, therefore
    /// '&lt;Provision User&gt;' will represent a user provisioning group mapping. '&lt;provision user&gt;' will not.
    /// </summary>
    public class BBGroupInfo
    {
        /// <summary>
        /// Special group name signifying a user provisioning group mapping
        /// </summary>
        public const string UserProvisioningGroupName = "<Provision User>";

        /// <summary>
        /// Special group name signifying a device provisioning group mapping
        /// </summary>
        public const string DeviceProvisioningGroupName = "<Provision User as Device Enabled>";

        /// <summary>
        /// Creates a new BlackBerry group information instance from the specified parameters.
        /// </summary>
        /// <param name="bbDomain">Name of the BlackBerry Domain containing this group</param>
        /// <param name="bbGroupName">Name of the group or mapping type</param>
        public BBGroupInfo(string bbDomain, string bbGroupName)
        {
            // Whitespace-only names get through this check; only null and empty are rejected.
            if (string.IsNullOrEmpty(bbDomain) || string.IsNullOrEmpty(bbGroupName))
            {
                throw new ArgumentException("Must provide both domain name and group name");
            }

            BBDomain = bbDomain;
            BBGroupName = bbGroupName;
        }

        /// <summary>
        /// Returns a string representation of the BlackBerry group and domain.
        /// </summary>
        /// <returns>BlackBerry domain\blackberry group</returns>
        public override string ToString()
        {
            // Produces "domain\group"; ConsolidatedMappingView uses this string as its merge key.
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(BBDomain);
            stringBuilder.Append("\\");
            stringBuilder.Append(BBGroupName);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets or sets the BlackBerry domain.
        /// </summary>
        public string BBDomain { get; set; }

        /// <summary>
        /// Gets or sets the BlackBerry group name.
        /// </summary>
        public string BBGroupName { get; set; }

        /// <summary>
        /// Gets a value indicating whether or not this BlackBerry group represents a provisioning action.
        /// </summary>
        public bool IsProvisioningGroup
        {
            get
            {
                return BBGroupName == UserProvisioningGroupName || BBGroupName == DeviceProvisioningGroupName;
            }
        }

        /// <summary>
        /// Indicates whether or not this group info represents provisioning and as which type of user
        /// </summary>
        public ProvisioningType ProvisioningType
        {
            get
            {
                if (BBGroupName == UserProvisioningGroupName)
                {
                    return ProvisioningType.User;
                }

                if (BBGroupName == DeviceProvisioningGroupName)
                {
                    return ProvisioningType.DeviceEnabledUser;
                }

                return ProvisioningType.None;
            }
        }
    }
}
