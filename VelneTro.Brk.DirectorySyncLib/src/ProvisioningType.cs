/*
 * Kind of account to provision: none, a user, or a device-enabled user.
 */
namespace VelneTro.Brk.DirectorySyncLib
{
    public enum ProvisioningType
    {
        None,
        User,
        DeviceEnabledUser
    }
}
