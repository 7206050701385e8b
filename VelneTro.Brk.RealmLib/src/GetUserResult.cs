/*
 * Extends a search result with detailed per-user settings, message counters, and device, policy
 * and authenticator data. The constructors forward to the base, so Domain is always set and Email
 * can only be set through its property. Scalar fields keep their default values (false, 0,
 * DateTime.MinValue, null) until a caller fills them. The two collections are created empty for
 * each instance and are filled in place, since they have no setter.
 */
using System;
using System.Collections.Generic;

namespace VelneTro.Brk.RealmLib
{
    public class GetUserResult : FindUserResult
    {
        public GetUserResult(string domain)
            : base(domain)
        {
        }

        public GetUserResult(string domain, string userId, string displayName)
            : base(domain, userId, displayName)
        {
        }

        public bool RedirectToBlackBerryDevice
        {
            get;
            set;
        }

        public bool RichContentEnabled
        {
            get;
            set;
        }

        public bool SaveCopyInSentFolder
        {
            get;
            set;
        }

        public bool InlineImagesEnabled
        {
            get;
            set;
        }

        public string AutoSignature
        {
            get;
            set;
        }

        public string Mailbox
        {
            get;
            set;
        }

        public string MailUserName
        {
            get;
            set;
        }

        public bool WirelessCalendarEnabled
        {
            get;
            set;
        }

        public bool WirelessMessageReconciliationEnabled
        {
            get;
            set;
        }

        public DateTime DispatcherAssociationDate
        {
            get;
            set;
        }

        public bool ExternalServicesEnabled
        {
            get;
            set;
        }

        public bool GenerateKeysAutomatically
        {
            get;
            set;
        }

        /// <summary>
        /// No range is enforced, so any int, including 0 or a negative number, is stored as given.
        /// </summary>
        public int MaxKeyGenerationAttempts
        {
            get;
            set;
        }

        public string LastXPAction
        {
            get;
            set;
        }

        public DateTime TimeLastMessageReceivedByDevice
        {
            get;
            set;
        }

        public DateTime TimeLastMessageSentFromDevice
        {
            get;
            set;
        }

        /// <summary>
        /// The counters are plain ints with no overflow or negativity checks. An unset counter
        /// reads as 0, which looks the same as a real zero.
        /// </summary>
        public int TotalMessagesExpired
        {
            get;
            set;
        }

        public int TotalMessagesFailed
        {
            get;
            set;
        }

        public int TotalMessagesFiltered
        {
            get;
            set;
        }

        public int TotalMessagesForwarded
        {
            get;
            set;
        }

        public int TotalMessagesPending
        {
            get;
            set;
        }

        public int TotalMessagesSentFromDevice
        {
            get;
            set;
        }

        public string AppsVersion
        {
            get;
            set;
        }

        public string PlatformVersion
        {
            get;
            set;
        }

        public string SerialNumber
        {
            get;
            set;
        }

        public string SimId
        {
            get;
            set;
        }

        /// <summary>
        /// Created with the object so ResolvedGroupNames never returns null. Callers add group
        /// names directly to this list.
        /// </summary>
        private IList<string> resolvedGroupNames = new List<string>();
        public IList<string> ResolvedGroupNames
        {
            get
            {
                return resolvedGroupNames;
            }
        }

        public string PolicyAssigned
        {
            get;
            set;
        }

        public string PolicyOnDevice
        {
            get;
            set;
        }

        /// <summary>
        /// A DateTime field that is never assigned reads as DateTime.MinValue, which is the only
        /// sign that no time was set.
        /// </summary>
        public DateTime PolicyEffectiveTime
        {
            get;
            set;
        }

        public DateTime PolicySentTime
        {
            get;
            set;
        }

        public DateTime PolicyReceivedTime
        {
            get;
            set;
        }

        public string PolicyStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Holds at most one entry per AuthType. Setting an existing key through the indexer
        /// replaces its value, while Add with a duplicate key throws. It is created for each
        /// instance, so Authenticators is never null.
        /// </summary>
        private IDictionary<AuthType, string> authenticators = new Dictionary<AuthType, string>();
        public IDictionary<AuthType, string> Authenticators
        {
            get
            {
                return authenticators;
            }
        }
    }
}
