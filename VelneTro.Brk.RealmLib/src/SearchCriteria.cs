/*
 * Lists the fields a user search can match on, with implicit values 0 to 11, and maps each field
 * to a display label.
 */
using System;
namespace VelneTro.Brk.RealmLib
{
    public enum SearchCriteria
    {
        Name,
        UserUid,
        Policy,
        Pin,
        Device,
        Carrier,
        Phone,
        Group,
        Server,
        Email,
        MailServer,
        ExternalUserUid
    }

    public static class SearchCriteriaStrings
    {
        public static string GetString(SearchCriteria type)
        {
            switch (type)
            {
                // These three labels are the member names themselves; for example, Pin gives
                // "Pin".
                case SearchCriteria.Pin:
                case SearchCriteria.Carrier:
                case SearchCriteria.Group:
                    return type.ToString();
                case SearchCriteria.Device:
                    return "Device Model";
                case SearchCriteria.Name:
                    return "Display Name";
                case SearchCriteria.UserUid:
                    return "User UID";
                case SearchCriteria.Policy:
                    return "IT Policy";
                case SearchCriteria.Phone:
                    return "Phone Number";
                case SearchCriteria.Server:
                    return "Server";
                case SearchCriteria.Email:
                    return "Email Address";
                case SearchCriteria.MailServer:
                    return "Messaging Server";
                case SearchCriteria.ExternalUserUid:
                    return "External User UID";
                default:
                    // Only a value outside the twelve members, such as (SearchCriteria)12, reaches
                    // this branch and throws.
                    throw new OverflowException("Unknown SearchCriteria value");
            }
        }
    }
}
