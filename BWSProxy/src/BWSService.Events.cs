/*
 * Declares how completion notifications are delivered for a set of asynchronous operations: one
 * delegate per operation, plus a result-args class for most of them. Each delegate takes the
 * object that raised the notification and an args value. For the assign, clear, create, delete,
 * echo, get and set operations, that value is a dedicated class deriving from
 * System.ComponentModel.AsyncCompletedEventArgs, while the six unassign operations use the base
 * class directly. Every dedicated class is built through an internal constructor that takes a
 * results array, an exception, a cancelled flag and a caller-supplied state object, and hands the
 * last three to the base, which exposes them as Error, Cancelled and UserState.
 */
namespace BWSProxy {

    /// <summary>
    /// One method with the signature (object, System.ComponentModel.AsyncCompletedEventArgs) can be
    /// bound to this delegate and to every other one here, because each args type derives from that
    /// class and C# method-group conversion accepts a less derived parameter type; a method taking
    /// assignGroupsToGroupCompletedEventArgs binds only to this delegate.
    /// </summary>
    public delegate void assignGroupsToGroupCompletedEventHandler(object sender, assignGroupsToGroupCompletedEventArgs e);
    
    /// <summary>
    /// Delegates are multicast: when several handlers are combined on one of these and one of them
    /// throws, the handlers after it in the invocation list do not run, and the exception
    /// propagates to whatever code invoked the delegate.
    /// </summary>
    public delegate void assignSWConfigsToGroupCompletedEventHandler(object sender, assignSWConfigsToGroupCompletedEventArgs e);
    
    public delegate void assignSWConfigsToUserCompletedEventHandler(object sender, assignSWConfigsToUserCompletedEventArgs e);
    
    public delegate void assignUsersToGroupCompletedEventHandler(object sender, assignUsersToGroupCompletedEventArgs e);
    
    public delegate void assignVPNConfigsToGroupCompletedEventHandler(object sender, assignVPNConfigsToGroupCompletedEventArgs e);
    
    public delegate void assignWLANConfigsToGroupCompletedEventHandler(object sender, assignWLANConfigsToGroupCompletedEventArgs e);
    
    /// <summary>
    /// The return type is void, as for every delegate here, so invoking a combined list yields no
    /// values to collect; handlers report back only through their own side effects.
    /// </summary>
    public delegate void clearGroupsITPolicyCompletedEventHandler(object sender, clearGroupsITPolicyCompletedEventArgs e);
    
    public delegate void clearUsersITPolicyCompletedEventHandler(object sender, clearUsersITPolicyCompletedEventArgs e);
    
    /// <summary>
    /// All handlers in a combined invocation list receive the same args instance, and
    /// AsyncCompletedEventArgs exposes Error, Cancelled and UserState as read-only properties, so
    /// one handler cannot change what the next one sees through them.
    /// </summary>
    public delegate void createGroupsCompletedEventHandler(object sender, createGroupsCompletedEventArgs e);
    
    public delegate void createUserEmailProfilesCompletedEventHandler(object sender, createUserEmailProfilesCompletedEventArgs e);
    
    public delegate void createUsersCompletedEventHandler(object sender, createUsersCompletedEventArgs e);
    
    public delegate void deleteGroupsCompletedEventHandler(object sender, deleteGroupsCompletedEventArgs e);
    
    public delegate void deleteUserEmailProfilesCompletedEventHandler(object sender, deleteUserEmailProfilesCompletedEventArgs e);
    
    public delegate void deleteUsersCompletedEventHandler(object sender, deleteUsersCompletedEventArgs e);
    
    public delegate void deleteUsersEmailStatsCompletedEventHandler(object sender, deleteUsersEmailStatsCompletedEventArgs e);
    
    /// <summary>
    /// The delegates sit at namespace level rather than nested in a class, so subscribers name them
    /// as BWSProxy.echoCompletedEventHandler and so on without qualifying them by a containing
    /// type.
    /// </summary>
    public delegate void echoCompletedEventHandler(object sender, echoCompletedEventArgs e);
    
    public delegate void getBESHAPoolsCompletedEventHandler(object sender, getBESHAPoolsCompletedEventArgs e);
    
    public delegate void getCapabilityDefinitionsCompletedEventHandler(object sender, getCapabilityDefinitionsCompletedEventArgs e);
    
    public delegate void getDeviceOSBundlesCompletedEventHandler(object sender, getDeviceOSBundlesCompletedEventArgs e);
    
    public delegate void getDevicesDetailCompletedEventHandler(object sender, getDevicesDetailCompletedEventArgs e);
    
    public delegate void getEmailProfilesCompletedEventHandler(object sender, getEmailProfilesCompletedEventArgs e);
    
    public delegate void getGroupsCompletedEventHandler(object sender, getGroupsCompletedEventArgs e);
    
    public delegate void getGroupsDetailCompletedEventHandler(object sender, getGroupsDetailCompletedEventArgs e);
    
    /// <summary>
    /// Naming follows one pattern throughout: the operation name plus CompletedEventHandler, paired
    /// with the operation name plus CompletedEventArgs; keeping each pair aligned matters because
    /// the delegate's second parameter type is what ties a handler to one operation's args.
    /// </summary>
    public delegate void getITPoliciesCompletedEventHandler(object sender, getITPoliciesCompletedEventArgs e);
    
    public delegate void getMailStoreUsersCompletedEventHandler(object sender, getMailStoreUsersCompletedEventArgs e);
    
    public delegate void getPolicyRuleDefinitionsCompletedEventHandler(object sender, getPolicyRuleDefinitionsCompletedEventArgs e);
    
    public delegate void getRolesCompletedEventHandler(object sender, getRolesCompletedEventArgs e);
    
    public delegate void getRolesDetailCompletedEventHandler(object sender, getRolesDetailCompletedEventArgs e);
    
    public delegate void getSWConfigApplicationsCompletedEventHandler(object sender, getSWConfigApplicationsCompletedEventArgs e);
    
    public delegate void getSWConfigsCompletedEventHandler(object sender, getSWConfigsCompletedEventArgs e);
    
    public delegate void getServersCompletedEventHandler(object sender, getServersCompletedEventArgs e);
    
    public delegate void getServersDetailCompletedEventHandler(object sender, getServersDetailCompletedEventArgs e);
    
    public delegate void getSystemInfoCompletedEventHandler(object sender, getSystemInfoCompletedEventArgs e);
    
    public delegate void getUserActivationsCompletedEventHandler(object sender, getUserActivationsCompletedEventArgs e);
    
    public delegate void getUsersCompletedEventHandler(object sender, getUsersCompletedEventArgs e);
    
    public delegate void getUsersDetailCompletedEventHandler(object sender, getUsersDetailCompletedEventArgs e);
    
    public delegate void getUsersReconciledApplicationsCompletedEventHandler(object sender, getUsersReconciledApplicationsCompletedEventArgs e);
    
    public delegate void getVPNConfigsCompletedEventHandler(object sender, getVPNConfigsCompletedEventArgs e);
    
    public delegate void getWLANConfigsCompletedEventHandler(object sender, getWLANConfigsCompletedEventArgs e);
    
    /// <summary>
    /// Adding an operation with its own result type means adding a delegate here and an args class
    /// below with the same four-parameter internal constructor; an operation with no result type
    /// can use the base args class instead, as the unassign delegates do.
    /// </summary>
    public delegate void setDevicesEmailRedirectionCompletedEventHandler(object sender, setDevicesEmailRedirectionCompletedEventArgs e);
    
    public delegate void setDevicesLockCompletedEventHandler(object sender, setDevicesLockCompletedEventArgs e);
    
    public delegate void setDevicesOwnerInfoCompletedEventHandler(object sender, setDevicesOwnerInfoCompletedEventArgs e);
    
    public delegate void setDevicesPasswordCompletedEventHandler(object sender, setDevicesPasswordCompletedEventArgs e);
    
    public delegate void setDevicesSyncCalendarCompletedEventHandler(object sender, setDevicesSyncCalendarCompletedEventArgs e);
    
    public delegate void setDevicesWipeCompletedEventHandler(object sender, setDevicesWipeCompletedEventArgs e);
    
    public delegate void setGroupsITPolicyCompletedEventHandler(object sender, setGroupsITPolicyCompletedEventArgs e);
    
    public delegate void setGroupsSendMessageCompletedEventHandler(object sender, setGroupsSendMessageCompletedEventArgs e);
    
    /// <summary>
    /// Every delegate here returns void and takes a sender and an args value derived from
    /// EventArgs, so it fits the standard .NET event pattern and can serve as the type of a C#
    /// event, for which the compiler generates add and remove accessors that combine and remove
    /// handlers.
    /// </summary>
    public delegate void setUsersActivationPasswordCompletedEventHandler(object sender, setUsersActivationPasswordCompletedEventArgs e);
    
    public delegate void setUsersAutoSignatureCompletedEventHandler(object sender, setUsersAutoSignatureCompletedEventArgs e);
    
    public delegate void setUsersEmailFilterRulesCompletedEventHandler(object sender, setUsersEmailFilterRulesCompletedEventArgs e);
    
    public delegate void setUsersFolderRedirectionCompletedEventHandler(object sender, setUsersFolderRedirectionCompletedEventArgs e);
    
    public delegate void setUsersITPolicyCompletedEventHandler(object sender, setUsersITPolicyCompletedEventArgs e);
    
    public delegate void setUsersPIMSyncConfigsCompletedEventHandler(object sender, setUsersPIMSyncConfigsCompletedEventArgs e);
    
    public delegate void setUsersResendITPolicyCompletedEventHandler(object sender, setUsersResendITPolicyCompletedEventArgs e);
    
    public delegate void setUsersResendReconciledApplicationsCompletedEventHandler(object sender, setUsersResendReconciledApplicationsCompletedEventArgs e);
    
    public delegate void setUsersResendServiceBooksCompletedEventHandler(object sender, setUsersResendServiceBooksCompletedEventArgs e);
    
    public delegate void setUsersSendMessageCompletedEventHandler(object sender, setUsersSendMessageCompletedEventArgs e);
    
    /// <summary>
    /// Last delegate with a dedicated args type; its matching class is the final one in this file.
    /// </summary>
    public delegate void setUsersServerCompletedEventHandler(object sender, setUsersServerCompletedEventArgs e);
    
    /// <summary>
    /// From here on, the second parameter is the base AsyncCompletedEventArgs itself, so handlers
    /// for the unassign operations get only Error, Cancelled and UserState, and no typed args class
    /// is declared for them.
    /// </summary>
    public delegate void unassignGroupsFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void unassignSWConfigsFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void unassignSWConfigsFromUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void unassignUsersFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void unassignVPNConfigsFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// These six share one signature, so a single method can serve all of them; it can then tell
    /// which operation finished only through UserState or by which event it was attached to.
    /// </summary>
    public delegate void unassignWLANConfigsFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public partial class assignGroupsToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Internal, so only code in this assembly can construct these args, and subscribers
        /// elsewhere only receive them. The base call passes exception, cancelled and userState in
        /// the order of the base constructor's (error, cancelled, userState) parameters; results is
        /// not passed on to the base.
        /// </summary>
        internal assignGroupsToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class assignSWConfigsToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Worked case for success: exception null, cancelled false, userState the integer 7. A
        /// handler then sees Error as null, Cancelled as false and UserState as a boxed 7, and
        /// RaiseExceptionIfNecessary returns without throwing.
        /// </summary>
        internal assignSWConfigsToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class assignSWConfigsToUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Worked case for failure: with a non-null exception, Error returns that exception and
        /// RaiseExceptionIfNecessary throws a System.Reflection.TargetInvocationException whose
        /// InnerException is it, so code calling that method must catch the wrapper rather than the
        /// original exception type.
        /// </summary>
        internal assignSWConfigsToUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class assignUsersToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Worked case for cancellation: exception null and cancelled true makes
        /// RaiseExceptionIfNecessary throw InvalidOperationException. If a non-null exception and
        /// cancelled true are both supplied, the Error check runs first, so the
        /// TargetInvocationException is what gets thrown.
        /// </summary>
        internal assignUsersToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class assignVPNConfigsToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// userState may be null and is kept as given; the base class only returns it from
        /// UserState, so a handler can compare it against a token it recorded earlier to tell
        /// overlapping completions of the same operation apart.
        /// </summary>
        internal assignVPNConfigsToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class assignWLANConfigsToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Swapping arguments in the base call is mostly caught at compile time: an object cannot
        /// be passed where an Exception is required, so exception and userState cannot trade
        /// places, and cancelled is the only bool.
        /// </summary>
        internal assignWLANConfigsToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class clearGroupsITPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The class is partial, so other declarations of the same name in this assembly and
        /// namespace merge with it; this declaration adds only the constructor and inherits every
        /// public member from the base.
        /// </summary>
        internal clearGroupsITPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class clearUsersITPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// With no public constructor, other assemblies and tests cannot create this args type by
        /// calling a constructor; instances come from code inside this assembly.
        /// </summary>
        internal clearUsersITPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class createGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The constructor neither checks results for null nor reads its length, so a null array,
        /// an empty array and an array of any size all produce the same args.
        /// </summary>
        internal createGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class createUserEmailProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal createUserEmailProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class createUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal createUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class deleteGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal deleteGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class deleteUserEmailProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal deleteUserEmailProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class deleteUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal deleteUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class deleteUsersEmailStatsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal deleteUsersEmailStatsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class echoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Like every constructor here, this one runs no logic of its own; all state the args
        /// expose after construction comes from the base class.
        /// </summary>
        internal echoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getBESHAPoolsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getBESHAPoolsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getCapabilityDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A true cancelled flag is kept as given even when an exception is also supplied; the two
        /// are only ordered when RaiseExceptionIfNecessary checks Error before Cancelled.
        /// </summary>
        internal getCapabilityDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getDeviceOSBundlesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getDeviceOSBundlesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getDevicesDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getDevicesDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getEmailProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getEmailProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A non-null Error is the only failure signal these args carry, because the constructor
        /// records the outcome nowhere else; a handler should check it, and Cancelled, before
        /// acting on the notification.
        /// </summary>
        internal getGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getGroupsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getGroupsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getITPoliciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getITPoliciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getMailStoreUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getMailStoreUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getPolicyRuleDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getPolicyRuleDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A handler that only records outcomes can read Error and Cancelled directly instead of
        /// calling RaiseExceptionIfNecessary, which throws on failure or cancellation rather than
        /// returning a status.
        /// </summary>
        internal getRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getRolesDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getRolesDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getSWConfigApplicationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getSWConfigApplicationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getSWConfigsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getSWConfigsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getServersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// AsyncCompletedEventArgs derives from EventArgs, so these args can be handed to code that
        /// accepts plain EventArgs, though the completion details are then reachable only after a
        /// cast back.
        /// </summary>
        internal getServersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getServersDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getServersDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getSystemInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getSystemInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getUserActivationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getUserActivationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// cancelled is a plain bool with no default, so the creator must state it explicitly;
        /// passing false together with a null exception is what marks a completed, successful
        /// operation.
        /// </summary>
        internal getUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getUsersDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getUsersDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getUsersReconciledApplicationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getUsersReconciledApplicationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getVPNConfigsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getVPNConfigsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class getWLANConfigsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getWLANConfigsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setDevicesEmailRedirectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Constructing these args raises nothing; it only packages the outcome. Invoking
        /// setDevicesEmailRedirectionCompletedEventHandler with the instance is a separate step
        /// taken by whatever code holds the delegate.
        /// </summary>
        internal setDevicesEmailRedirectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setDevicesLockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setDevicesLockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setDevicesOwnerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setDevicesOwnerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setDevicesPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setDevicesPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setDevicesSyncCalendarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setDevicesSyncCalendarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setDevicesWipeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The constructor does not validate the combination of its arguments, so these args report
        /// success (null exception, cancelled false) regardless of what results contains.
        /// </summary>
        internal setDevicesWipeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setGroupsITPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setGroupsITPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setGroupsSendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setGroupsSendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersActivationPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersActivationPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersAutoSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersAutoSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersEmailFilterRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersEmailFilterRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersFolderRedirectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersFolderRedirectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersITPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The class is not sealed, so another class in this assembly could derive from it; a
        /// subclass declared in a different assembly could not, because its constructor would have
        /// to call this internal one.
        /// </summary>
        internal setUsersITPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersPIMSyncConfigsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersPIMSyncConfigsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersResendITPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersResendITPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersResendReconciledApplicationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersResendReconciledApplicationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersResendServiceBooksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersResendServiceBooksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersSendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal setUsersSendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class setUsersServerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Last of the typed args classes; it follows the same pattern as the rest, so a handler
        /// for setUsersServerCompletedEventHandler reads the outcome through the inherited Error,
        /// Cancelled and UserState.
        /// </summary>
        internal setUsersServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
