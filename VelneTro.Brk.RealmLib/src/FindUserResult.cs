/*
 * Carries one user's search result, and every field can be set after construction. The
 * constructors chain so each sets Domain; the three-argument one adds the UID and display name,
 * and the four-argument one adds the email. Fields that are not passed stay null, false, or
 * DateTime.MinValue.
 */
using System;
namespace VelneTro.Brk.RealmLib
{
    public class FindUserResult
    {
        public string Name { get; set; }
        public string UserUid { get; set; }
        public string ExternalUserUid { get; set; }
        public string Pin { get; set; }
        public string Email { get; set; }
        public string Domain { get; set; }
        public string Carrier { get; set; }
        public string Policy { get; set; }
        public string Device { get; set; }
        public string State { get; set; }
        public string Phone { get; set; }
        public string Server { get; set; }
        public DateTime LastContact { get; set; }
        public string MailServer { get; set; }
        public bool IsDeviceEnabled { get; set; }

        public FindUserResult(string domain)
        {
            Domain = domain;
        }

        public FindUserResult(string domain, string userUid, string displayName)
            : this(domain)
        {
            UserUid = userUid;
            Name = displayName;
        }

        public FindUserResult(string domain, string userUid, string email, string displayName)
            : this(domain, userUid, displayName)
        {
            Email = email;
        }
    }
}
