/*
 * Calls a SOAP admin service to assign groups, users, SW, VPN and WLAN configurations, clear IT
 * policy for groups or users, create groups and create user email profiles. Each operation sends
 * one request object as the literal, bare document body and casts the first returned value to its
 * typed response. It can be called as a blocking Invoke, as a BeginInvoke/EndInvoke pair, or in an
 * event-based form built on InvokeAsync. In the event-based form, a per-operation
 * SendOrPostCallback field is built on first use and reused, and a private handler turns the
 * untyped completion arguments into a typed event when someone has subscribed.
 */
#pragma warning disable 1591

namespace BWSProxy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    public partial class BWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AssignGroupsToGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public AssignGroupsToGroupResponse assignGroupsToGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] AssignGroupsToGroupRequest AssignGroupsToGroupRequest) {
            // Invoke finds the SOAP metadata by looking up this class's method under the given
            // string, so the string must stay identical to the method name. The request goes in a
            // one-element array because the bare parameter style sends that single object as the
            // whole body element. The call blocks until the response arrives, and a fault from the
            // service surfaces as a SoapException.
            object[] results = this.Invoke("assignGroupsToGroup", new object[] {
                        AssignGroupsToGroupRequest});
            // The response element is the only entry in results. Because the element is declared
            // nullable, a nil response comes back as null here, so callers should expect a null
            // response object.
            return ((AssignGroupsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginassignGroupsToGroup(AssignGroupsToGroupRequest AssignGroupsToGroupRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same operation and returns at once. callback runs when the call finishes,
            // and asyncState is carried on the returned IAsyncResult, which the caller must later
            // hand to EndassignGroupsToGroup to collect the response.
            return this.BeginInvoke("assignGroupsToGroup", new object[] {
                        AssignGroupsToGroupRequest}, callback, asyncState);
        }

        /// <remarks/>
        public AssignGroupsToGroupResponse EndassignGroupsToGroup(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error it hit, so
            // failures of the Begin call appear here rather than in the Begin method itself.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form: index 0 holds the deserialised response, possibly
            // null.
            return ((AssignGroupsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public void assignGroupsToGroupAsync(AssignGroupsToGroupRequest AssignGroupsToGroupRequest) {
            // Forwards with a null user state, so the completion event's UserState will be null;
            // use the two-argument overload to tell several pending calls apart.
            this.assignGroupsToGroupAsync(AssignGroupsToGroupRequest, null);
        }

        /// <remarks/>
        public void assignGroupsToGroupAsync(AssignGroupsToGroupRequest AssignGroupsToGroupRequest, object userState) {
            // The callback delegate is built once per client instance and then reused by every
            // later event-based call, pointing at OnassignGroupsToGroupOperationCompleted.
            if ((this.assignGroupsToGroupOperationCompleted == null)) {
                this.assignGroupsToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignGroupsToGroupOperationCompleted);
            }
            // InvokeAsync returns without waiting. When the call ends, the base class hands an
            // InvokeCompletedEventArgs to the stored callback, posted through the synchronization
            // context captured at this call; it carries the results, error, cancellation flag and
            // this userState.
            this.InvokeAsync("assignGroupsToGroup", new object[] {
                        AssignGroupsToGroupRequest}, this.assignGroupsToGroupOperationCompleted, userState);
        }
        
        private void OnassignGroupsToGroupOperationCompleted(object arg) {
            // With no subscriber nothing is raised, so the outcome and any error go unobserved.
            if ((this.assignGroupsToGroupCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync built for this
                // call, passed as object by the SendOrPostCallback signature.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the untyped results array, error, cancellation flag and user state into
                // this operation's own event-args type so handlers can read the response typed;
                // the sender is this client.
                this.assignGroupsToGroupCompleted(this, new assignGroupsToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AssignSWConfigsToGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public AssignSWConfigsToGroupResponse assignSWConfigsToGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] AssignSWConfigsToGroupRequest AssignSWConfigsToGroupRequest) {
            // One request in, the first result out, as in the other operations. Timeouts and
            // transport failures of the underlying HTTP call are thrown from here as exceptions.
            object[] results = this.Invoke("assignSWConfigsToGroup", new object[] {
                        AssignSWConfigsToGroupRequest});
            // The array has no entries beyond index 0 because the operation returns a single bare
            // element and has no out parameters.
            return ((AssignSWConfigsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginassignSWConfigsToGroup(AssignSWConfigsToGroupRequest AssignSWConfigsToGroupRequest, System.AsyncCallback callback, object asyncState) {
            // callback may be null when the caller means to wait on the IAsyncResult's wait handle
            // or to call EndassignSWConfigsToGroup directly.
            return this.BeginInvoke("assignSWConfigsToGroup", new object[] {
                        AssignSWConfigsToGroupRequest}, callback, asyncState);
        }

        /// <remarks/>
        public AssignSWConfigsToGroupResponse EndassignSWConfigsToGroup(System.IAsyncResult asyncResult) {
            // Blocks until the call started by BeginassignSWConfigsToGroup completes; pass exactly
            // the IAsyncResult that call returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignSWConfigsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public void assignSWConfigsToGroupAsync(AssignSWConfigsToGroupRequest AssignSWConfigsToGroupRequest) {
            this.assignSWConfigsToGroupAsync(AssignSWConfigsToGroupRequest, null);
        }

        /// <remarks/>
        public void assignSWConfigsToGroupAsync(AssignSWConfigsToGroupRequest AssignSWConfigsToGroupRequest, object userState) {
            // On the first event-based call the field is still null, so the delegate is created
            // and stored; after that, every call on this client reuses it.
            if ((this.assignSWConfigsToGroupOperationCompleted == null)) {
                this.assignSWConfigsToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignSWConfigsToGroupOperationCompleted);
            }
            // userState comes back unchanged as UserState on the completion event. For example,
            // passing 42 lets the handler match an event whose UserState is 42 to this request.
            this.InvokeAsync("assignSWConfigsToGroup", new object[] {
                        AssignSWConfigsToGroupRequest}, this.assignSWConfigsToGroupOperationCompleted, userState);
        }
        
        private void OnassignSWConfigsToGroupOperationCompleted(object arg) {
            // The event field is read only when the call completes, so a handler subscribed after
            // the call started still receives it.
            if ((this.assignSWConfigsToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled reports a call that was cancelled before finishing, and Error holds
                // the failure if it failed. Handlers should check both before trusting the
                // results.
                this.assignSWConfigsToGroupCompleted(this, new assignSWConfigsToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AssignSWConfigsToUserResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public AssignSWConfigsToUserResponse assignSWConfigsToUser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] AssignSWConfigsToUserRequest AssignSWConfigsToUserRequest) {
            // The body element is AssignSWConfigsToUserRequest in the admin namespace named by the
            // parameter attribute. The response element name comes from the return attribute.
            object[] results = this.Invoke("assignSWConfigsToUser", new object[] {
                        AssignSWConfigsToUserRequest});
            return ((AssignSWConfigsToUserResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginassignSWConfigsToUser(AssignSWConfigsToUserRequest AssignSWConfigsToUserRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the user-level SW assignment in the background. The returned IAsyncResult is
            // the only handle for collecting its outcome.
            return this.BeginInvoke("assignSWConfigsToUser", new object[] {
                        AssignSWConfigsToUserRequest}, callback, asyncState);
        }

        /// <remarks/>
        public AssignSWConfigsToUserResponse EndassignSWConfigsToUser(System.IAsyncResult asyncResult) {
            // Errors raised during the call are thrown here by EndInvoke, not by
            // BeginassignSWConfigsToUser.
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignSWConfigsToUserResponse)(results[0]));
        }

        /// <remarks/>
        public void assignSWConfigsToUserAsync(AssignSWConfigsToUserRequest AssignSWConfigsToUserRequest) {
            // Equivalent to assignSWConfigsToUserAsync(request, null); the completion event then
            // reports a null UserState.
            this.assignSWConfigsToUserAsync(AssignSWConfigsToUserRequest, null);
        }

        /// <remarks/>
        public void assignSWConfigsToUserAsync(AssignSWConfigsToUserRequest AssignSWConfigsToUserRequest, object userState) {
            if ((this.assignSWConfigsToUserOperationCompleted == null)) {
                this.assignSWConfigsToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignSWConfigsToUserOperationCompleted);
            }
            // Several requests on one client may overlap. Each completion comes back through the
            // shared callback with its own InvokeCompletedEventArgs, told apart only by userState.
            this.InvokeAsync("assignSWConfigsToUser", new object[] {
                        AssignSWConfigsToUserRequest}, this.assignSWConfigsToUserOperationCompleted, userState);
        }
        
        private void OnassignSWConfigsToUserOperationCompleted(object arg) {
            if ((this.assignSWConfigsToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results array; the response object itself sits at
                // index 0 of that array.
                this.assignSWConfigsToUserCompleted(this, new assignSWConfigsToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AssignUsersToGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public AssignUsersToGroupResponse assignUsersToGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] AssignUsersToGroupRequest AssignUsersToGroupRequest) {
            // Sends AssignUsersToGroupRequest as the body and waits for the
            // AssignUsersToGroupResponse element declared on the return attribute.
            object[] results = this.Invoke("assignUsersToGroup", new object[] {
                        AssignUsersToGroupRequest});
            // A nil response element yields null rather than an exception.
            return ((AssignUsersToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginassignUsersToGroup(AssignUsersToGroupRequest AssignUsersToGroupRequest, System.AsyncCallback callback, object asyncState) {
            // asyncState is not sent to the service; it only rides on the IAsyncResult for the
            // caller's own bookkeeping.
            return this.BeginInvoke("assignUsersToGroup", new object[] {
                        AssignUsersToGroupRequest}, callback, asyncState);
        }

        /// <remarks/>
        public AssignUsersToGroupResponse EndassignUsersToGroup(System.IAsyncResult asyncResult) {
            // Completes the Begin call, waiting if needed; calling this a second time for the same
            // IAsyncResult is not supported by the base class.
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignUsersToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public void assignUsersToGroupAsync(AssignUsersToGroupRequest AssignUsersToGroupRequest) {
            this.assignUsersToGroupAsync(AssignUsersToGroupRequest, null);
        }

        /// <remarks/>
        public void assignUsersToGroupAsync(AssignUsersToGroupRequest AssignUsersToGroupRequest, object userState) {
            // The lazily stored delegate is shared by all assignUsersToGroup event-based calls on
            // this instance.
            if ((this.assignUsersToGroupOperationCompleted == null)) {
                this.assignUsersToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignUsersToGroupOperationCompleted);
            }
            // The operation-name string also selects the SOAP metadata on the asynchronous path,
            // so it must match the blocking method's name.
            this.InvokeAsync("assignUsersToGroup", new object[] {
                        AssignUsersToGroupRequest}, this.assignUsersToGroupOperationCompleted, userState);
        }
        
        private void OnassignUsersToGroupOperationCompleted(object arg) {
            if ((this.assignUsersToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised through the SendOrPostCallback, so it runs in the context
                // captured when assignUsersToGroupAsync was called.
                this.assignUsersToGroupCompleted(this, new assignUsersToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AssignVPNConfigsToGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public AssignVPNConfigsToGroupResponse assignVPNConfigsToGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] AssignVPNConfigsToGroupRequest AssignVPNConfigsToGroupRequest) {
            // Blocking VPN-configuration assignment; the request object travels as the literal
            // body element with no wrapper.
            object[] results = this.Invoke("assignVPNConfigsToGroup", new object[] {
                        AssignVPNConfigsToGroupRequest});
            return ((AssignVPNConfigsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginassignVPNConfigsToGroup(AssignVPNConfigsToGroupRequest AssignVPNConfigsToGroupRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form of assignVPNConfigsToGroup; pair it with EndassignVPNConfigsToGroup,
            // passing the returned IAsyncResult.
            return this.BeginInvoke("assignVPNConfigsToGroup", new object[] {
                        AssignVPNConfigsToGroupRequest}, callback, asyncState);
        }

        /// <remarks/>
        public AssignVPNConfigsToGroupResponse EndassignVPNConfigsToGroup(System.IAsyncResult asyncResult) {
            // Any exception from the remote call is rethrown here, after the operation finishes.
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignVPNConfigsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public void assignVPNConfigsToGroupAsync(AssignVPNConfigsToGroupRequest AssignVPNConfigsToGroupRequest) {
            // Overload for callers that need no correlation value; the completion event's
            // UserState will be null.
            this.assignVPNConfigsToGroupAsync(AssignVPNConfigsToGroupRequest, null);
        }

        /// <remarks/>
        public void assignVPNConfigsToGroupAsync(AssignVPNConfigsToGroupRequest AssignVPNConfigsToGroupRequest, object userState) {
            // Null only before the first event-based VPN call on this client.
            if ((this.assignVPNConfigsToGroupOperationCompleted == null)) {
                this.assignVPNConfigsToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignVPNConfigsToGroupOperationCompleted);
            }
            // Returns immediately. The result arrives only through
            // assignVPNConfigsToGroupCompleted, which must be subscribed if the caller needs the
            // outcome or any error.
            this.InvokeAsync("assignVPNConfigsToGroup", new object[] {
                        AssignVPNConfigsToGroupRequest}, this.assignVPNConfigsToGroupOperationCompleted, userState);
        }
        
        private void OnassignVPNConfigsToGroupOperationCompleted(object arg) {
            if ((this.assignVPNConfigsToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation and user state into
                // assignVPNConfigsToGroupCompletedEventArgs for typed access.
                this.assignVPNConfigsToGroupCompleted(this, new assignVPNConfigsToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AssignWLANConfigsToGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public AssignWLANConfigsToGroupResponse assignWLANConfigsToGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] AssignWLANConfigsToGroupRequest AssignWLANConfigsToGroupRequest) {
            // Blocking WLAN-configuration assignment, with the same single-element request array
            // and first-result response as the other operations.
            object[] results = this.Invoke("assignWLANConfigsToGroup", new object[] {
                        AssignWLANConfigsToGroupRequest});
            return ((AssignWLANConfigsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginassignWLANConfigsToGroup(AssignWLANConfigsToGroupRequest AssignWLANConfigsToGroupRequest, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here carries asyncState back to the caller in its
            // AsyncState property.
            return this.BeginInvoke("assignWLANConfigsToGroup", new object[] {
                        AssignWLANConfigsToGroupRequest}, callback, asyncState);
        }

        /// <remarks/>
        public AssignWLANConfigsToGroupResponse EndassignWLANConfigsToGroup(System.IAsyncResult asyncResult) {
            // Waits on and completes the BeginassignWLANConfigsToGroup call, rethrowing its error
            // if it failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignWLANConfigsToGroupResponse)(results[0]));
        }

        /// <remarks/>
        public void assignWLANConfigsToGroupAsync(AssignWLANConfigsToGroupRequest AssignWLANConfigsToGroupRequest) {
            this.assignWLANConfigsToGroupAsync(AssignWLANConfigsToGroupRequest, null);
        }

        /// <remarks/>
        public void assignWLANConfigsToGroupAsync(AssignWLANConfigsToGroupRequest AssignWLANConfigsToGroupRequest, object userState) {
            // The first call creates the completion delegate; later calls skip this and reuse it.
            if ((this.assignWLANConfigsToGroupOperationCompleted == null)) {
                this.assignWLANConfigsToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignWLANConfigsToGroupOperationCompleted);
            }
            // InvokeAsync sends the request in the background and later posts the outcome to
            // assignWLANConfigsToGroupOperationCompleted along with this userState.
            this.InvokeAsync("assignWLANConfigsToGroup", new object[] {
                        AssignWLANConfigsToGroupRequest}, this.assignWLANConfigsToGroupOperationCompleted, userState);
        }
        
        private void OnassignWLANConfigsToGroupOperationCompleted(object arg) {
            // The completion is discarded when assignWLANConfigsToGroupCompleted has no handlers.
            if ((this.assignWLANConfigsToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.assignWLANConfigsToGroupCompleted(this, new assignWLANConfigsToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearGroupsITPolicyResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public ClearGroupsITPolicyResponse clearGroupsITPolicy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] ClearGroupsITPolicyRequest ClearGroupsITPolicyRequest) {
            // Blocking call that sends ClearGroupsITPolicyRequest and returns the typed response.
            // Errors and faults are thrown directly from here.
            object[] results = this.Invoke("clearGroupsITPolicy", new object[] {
                        ClearGroupsITPolicyRequest});
            return ((ClearGroupsITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public void clearGroupsITPolicyAsync(ClearGroupsITPolicyRequest ClearGroupsITPolicyRequest, object userState) {
            // Builds the completion delegate on the first event-based call; it is then kept for
            // every later clearGroupsITPolicy call on this client.
            if ((this.clearGroupsITPolicyOperationCompleted == null)) {
                this.clearGroupsITPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearGroupsITPolicyOperationCompleted);
            }
            // The userState given here reappears as UserState on clearGroupsITPolicyCompleted, for
            // example letting a caller tag each group batch it clears.
            this.InvokeAsync("clearGroupsITPolicy", new object[] {
                        ClearGroupsITPolicyRequest}, this.clearGroupsITPolicyOperationCompleted, userState);
        }

        /// <remarks/>
        public System.IAsyncResult BeginclearGroupsITPolicy(ClearGroupsITPolicyRequest ClearGroupsITPolicyRequest, System.AsyncCallback callback, object asyncState) {
            // Starts clearGroupsITPolicy asynchronously; the response is read only through
            // EndclearGroupsITPolicy.
            return this.BeginInvoke("clearGroupsITPolicy", new object[] {
                        ClearGroupsITPolicyRequest}, callback, asyncState);
        }

        /// <remarks/>
        public ClearGroupsITPolicyResponse EndclearGroupsITPolicy(System.IAsyncResult asyncResult) {
            // Blocks until the operation ends and then returns results, or throws the call's
            // error.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClearGroupsITPolicyResponse)(results[0]));
        }

        /// <remarks/>
        public void clearGroupsITPolicyAsync(ClearGroupsITPolicyRequest ClearGroupsITPolicyRequest) {
            // Convenience overload with a null user state.
            this.clearGroupsITPolicyAsync(ClearGroupsITPolicyRequest, null);
        }
        
        /// <remarks/>
        private void OnclearGroupsITPolicyOperationCompleted(object arg) {
            // The event field is checked at completion time, not at call time.
            if ((this.clearGroupsITPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped completion data is re-wrapped as
                // clearGroupsITPolicyCompletedEventArgs before the event is raised.
                this.clearGroupsITPolicyCompleted(this, new clearGroupsITPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearUsersITPolicyResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public ClearUsersITPolicyResponse clearUsersITPolicy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] ClearUsersITPolicyRequest ClearUsersITPolicyRequest) {
            // Sends ClearUsersITPolicyRequest and waits for ClearUsersITPolicyResponse, following
            // the same bare document style as the group variant.
            object[] results = this.Invoke("clearUsersITPolicy", new object[] {
                        ClearUsersITPolicyRequest});
            return ((ClearUsersITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public void clearUsersITPolicyAsync(ClearUsersITPolicyRequest ClearUsersITPolicyRequest, object userState) {
            // The delegate field is specific to clearUsersITPolicy, so its completions never reach
            // another operation's handler.
            if ((this.clearUsersITPolicyOperationCompleted == null)) {
                this.clearUsersITPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearUsersITPolicyOperationCompleted);
            }
            // Non-blocking form; the outcome is delivered later through
            // OnclearUsersITPolicyOperationCompleted.
            this.InvokeAsync("clearUsersITPolicy", new object[] {
                        ClearUsersITPolicyRequest}, this.clearUsersITPolicyOperationCompleted, userState);
        }

        /// <remarks/>
        public System.IAsyncResult BeginclearUsersITPolicy(ClearUsersITPolicyRequest ClearUsersITPolicyRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of the callback-style pattern; callback fires once the call has finished.
            return this.BeginInvoke("clearUsersITPolicy", new object[] {
                        ClearUsersITPolicyRequest}, callback, asyncState);
        }

        /// <remarks/>
        public ClearUsersITPolicyResponse EndclearUsersITPolicy(System.IAsyncResult asyncResult) {
            // The error of the background call, if any, is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClearUsersITPolicyResponse)(results[0]));
        }

        /// <remarks/>
        public void clearUsersITPolicyAsync(ClearUsersITPolicyRequest ClearUsersITPolicyRequest) {
            // Passes null as the user state, so events from overlapping calls cannot be told apart
            // by UserState.
            this.clearUsersITPolicyAsync(ClearUsersITPolicyRequest, null);
        }
        
        /// <remarks/>
        private void OnclearUsersITPolicyOperationCompleted(object arg) {
            // Raising is skipped when no handler is attached.
            if ((this.clearUsersITPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearUsersITPolicyCompleted(this, new clearUsersITPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateGroupsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public CreateGroupsResponse createGroups([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] CreateGroupsRequest CreateGroupsRequest) {
            // Sends CreateGroupsRequest and blocks until CreateGroupsResponse arrives, or throws
            // on a fault or transport failure.
            object[] results = this.Invoke("createGroups", new object[] {
                        CreateGroupsRequest});
            return ((CreateGroupsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createGroupsAsync(CreateGroupsRequest CreateGroupsRequest, object userState) {
            // The completion delegate for createGroups is created on first use and kept on this
            // instance.
            if ((this.createGroupsOperationCompleted == null)) {
                this.createGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateGroupsOperationCompleted);
            }
            // The request is sent in the background; cancellation, errors and the result are all
            // reported through createGroupsCompleted.
            this.InvokeAsync("createGroups", new object[] {
                        CreateGroupsRequest}, this.createGroupsOperationCompleted, userState);
        }

        /// <remarks/>
        public System.IAsyncResult BegincreateGroups(CreateGroupsRequest CreateGroupsRequest, System.AsyncCallback callback, object asyncState) {
            // Starts createGroups without blocking; keep the returned IAsyncResult for
            // EndcreateGroups.
            return this.BeginInvoke("createGroups", new object[] {
                        CreateGroupsRequest}, callback, asyncState);
        }

        /// <remarks/>
        public CreateGroupsResponse EndcreateGroups(System.IAsyncResult asyncResult) {
            // Waits for completion and returns the response, or throws the call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateGroupsResponse)(results[0]));
        }

        /// <remarks/>
        public void createGroupsAsync(CreateGroupsRequest CreateGroupsRequest) {
            // Forwards with a null user state.
            this.createGroupsAsync(CreateGroupsRequest, null);
        }
        
        /// <remarks/>
        private void OncreateGroupsOperationCompleted(object arg) {
            if ((this.createGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into createGroupsCompletedEventArgs, preserving UserState
                // so overlapping calls can be matched.
                this.createGroupsCompleted(this, new createGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateUserEmailProfilesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public CreateUserEmailProfilesResponse createUserEmailProfiles([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] CreateUserEmailProfilesRequest CreateUserEmailProfilesRequest) {
            // Sends CreateUserEmailProfilesRequest as the bare body and blocks for the
            // CreateUserEmailProfilesResponse element.
            object[] results = this.Invoke("createUserEmailProfiles", new object[] {
                        CreateUserEmailProfilesRequest});
            // Returns the deserialised response, or null when the service sends a nil element.
            return ((CreateUserEmailProfilesResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegincreateUserEmailProfiles(CreateUserEmailProfilesRequest CreateUserEmailProfilesRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of createUserEmailProfiles; finish it with
            // EndcreateUserEmailProfiles.
            return this.BeginInvoke("createUserEmailProfiles", new object[] {
                        CreateUserEmailProfilesRequest}, callback, asyncState);
        }

        /// <remarks/>
        public CreateUserEmailProfilesResponse EndcreateUserEmailProfiles(System.IAsyncResult asyncResult) {
            // Waits on the started call and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateUserEmailProfilesResponse)(results[0]));
        }

        /// <remarks/>
        public void createUserEmailProfilesAsync(CreateUserEmailProfilesRequest CreateUserEmailProfilesRequest) {
            // Forwards to the two-argument overload with a null user state, so completion cannot
            // be matched to this call by UserState.
            this.createUserEmailProfilesAsync(CreateUserEmailProfilesRequest, null);
        }
    }
}

#pragma warning restore 1591
