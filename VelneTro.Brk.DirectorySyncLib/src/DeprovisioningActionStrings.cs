namespace VelneTro.Brk.DirectorySyncLib
{
    using System;
    using global::VelneTro.Brk.RealmLib;

    /// <summary>
    /// Returns a string value for a corresponding DeprovisioningAction enum
    /// </summary>
    public static class DeprovisioningActionStrings
    {
        /// <summary>
        /// Returns corresponding string value for the given DeprovisioningAction
        /// </summary>
        /// <param name="type">Enumeration to return string value for</param>
        /// <returns>String value of the corresponding enumeration</returns>
        public static string GetString(DeprovisioningAction type)
        {
            // Any value other than LogOnly and Delete throws, so a new DeprovisioningAction member
            // needs a string here before it reaches the report.
            switch (type)
            {
            case DeprovisioningAction.LogOnly:
                return "Log only";
            case DeprovisioningAction.Delete:
                return "Delete users";
            default:
                throw new OverflowException("Unknown DeprovisioningAction value");
            }
        }
    }
}
