/*
 * Defines the authentication kinds with fixed numeric values and maps each kind to a display
 * label. An undefined value, such as one cast from an unlisted integer, throws.
 */
using System;
namespace VelneTro.Brk.RealmLib
{
    public enum AuthType
    {
        Bas = 0,
        ActiveDirectory = 111,
        DominoMailbox = 101,
        GroupWiseMailbox = 102
    }

    /// <summary>
    /// A Class to get String descriptions for AuthType objects
    /// </summary>
    public static class AuthTypeStrings
    {
        public static string GetString(AuthType type)
        {
            switch (type)
            {
                case AuthType.Bas:
                    return "BlackBerry Administration Service";
                case AuthType.ActiveDirectory:
                    return "Active Directory";
                case AuthType.DominoMailbox:
                    return "Domino Mailbox";
                case AuthType.GroupWiseMailbox:
                    return "GroupWise Mailbox";
                default:
                    // Only values outside the four members reach here, for example (AuthType)5.
                    // These throw OverflowException instead of returning a blank label.
                    throw new OverflowException("Unknown AuthType value");
            }
        }
    }
}
