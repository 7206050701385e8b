#pragma warning disable 1591

namespace BWSProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal with a bare parameter style means the request object itself becomes the
        /// SOAP body element, not a wrapper named after the method, and the reply is read from the
        /// GetGroupsDetailResponse element. IsNullable set to true makes a null request go out as
        /// an element marked nil instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGroupsDetailResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetGroupsDetailResponse getGroupsDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetGroupsDetailRequest GetGroupsDetailRequest) {
            // Invoke serializes the request, sends it over HTTP to the proxy's Url and blocks
            // until the reply is parsed. A SOAP fault comes back as a SoapException, and a
            // transport failure comes back as a WebException. The name string has to match this
            // method's name, because the base class finds the attribute metadata by that name, so
            // renaming one without the other breaks the call.
            object[] results = this.Invoke("getGroupsDetail", new object[] {
                        GetGroupsDetailRequest});
            // The reply holds one return value and no out parameters, so the results array has
            // length 1 and index 0 is the response object. A nil response element deserializes to
            // null, and the cast then yields null rather than throwing.
            return ((GetGroupsDetailResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// reply has arrived, and asyncState comes back to the caller as the AsyncState of the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetGroupsDetail(GetGroupsDetailRequest GetGroupsDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getGroupsDetail", new object[] {
                        GetGroupsDetailRequest}, callback, asyncState);
        }
        
        public GetGroupsDetailResponse EndgetGroupsDetail(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and throws any fault or transport error
            // that happened in the background. It gives back the same kind of result array as the
            // blocking path, so index 0 again holds the response.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetGroupsDetailResponse)(results[0]));
        }
        
        public void getGroupsDetailAsync(GetGroupsDetailRequest GetGroupsDetailRequest) {
            // Convenience overload that passes a null userState, which leaves the caller unable to
            // tell several pending calls of this operation apart in the completion event.
            this.getGroupsDetailAsync(GetGroupsDetailRequest, null);
        }
        
        public void getGroupsDetailAsync(GetGroupsDetailRequest GetGroupsDetailRequest, object userState) {
            // The delegate is created on first use and then kept in the field, so later async
            // calls on the same proxy instance reuse it instead of allocating a new one each time.
            if ((this.getGroupsDetailOperationCompleted == null)) {
                this.getGroupsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupsDetailOperationCompleted);
            }
            // InvokeAsync records the caller's synchronization context and posts the callback back
            // to it, so a handler attached from a UI thread runs on that thread. The userState
            // travels with the call and is the key CancelAsync uses to cancel it.
            this.InvokeAsync("getGroupsDetail", new object[] {
                        GetGroupsDetailRequest}, this.getGroupsDetailOperationCompleted, userState);
        }
        
        private void OngetGroupsDetailOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, and any error from the call goes
            // unseen, so attach the handler before starting the call.
            if ((this.getGroupsDetailCompleted != null)) {
                // The base class passes its completion data as an object, so it is cast back to
                // InvokeCompletedEventArgs to reach the results array, error, cancel flag and user
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, error, cancel flag and user state are copied into the
                // operation's own event-args type, and the proxy itself is the sender. This lets
                // the handler check Error or Cancelled before it touches the response.
                this.getGroupsDetailCompleted(this, new getGroupsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations, so only the element names differ.
        /// Changing Use or ParameterStyle changes the XML on the wire, and the service would no
        /// longer match it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetITPoliciesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetITPoliciesResponse getITPolicies([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetITPoliciesRequest GetITPoliciesRequest) {
            // One request object in, so the argument array has length 1; its order must follow the
            // method's parameter order for the serializer to map it.
            object[] results = this.Invoke("getITPolicies", new object[] {
                        GetITPoliciesRequest});
            // Index 0 holds the deserialized GetITPoliciesResponse; no out parameters follow it.
            return ((GetITPoliciesResponse)(results[0]));
        }
        
        /// <summary>
        /// The callback receives the IAsyncResult, and calling EndgetITPolicies from inside it is
        /// the usual way to collect the response without blocking another thread.
        /// </summary>
        public System.IAsyncResult BegingetITPolicies(GetITPoliciesRequest GetITPoliciesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getITPolicies", new object[] {
                        GetITPoliciesRequest}, callback, asyncState);
        }
        
        public GetITPoliciesResponse EndgetITPolicies(System.IAsyncResult asyncResult) {
            // Passing an IAsyncResult from a different operation's Begin call is a misuse of the
            // pair; only the one from BegingetITPolicies belongs here.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetITPoliciesResponse)(results[0]));
        }
        
        public void getITPoliciesAsync(GetITPoliciesRequest GetITPoliciesRequest) {
            this.getITPoliciesAsync(GetITPoliciesRequest, null);
        }
        
        public void getITPoliciesAsync(GetITPoliciesRequest GetITPoliciesRequest, object userState) {
            // Each operation has its own callback field. Sharing one would send every completion
            // through the same handler, and the replies would raise the wrong event.
            if ((this.getITPoliciesOperationCompleted == null)) {
                this.getITPoliciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetITPoliciesOperationCompleted);
            }
            // Returns as soon as the request is queued; the outcome is only visible through the
            // getITPoliciesCompleted event.
            this.InvokeAsync("getITPolicies", new object[] {
                        GetITPoliciesRequest}, this.getITPoliciesOperationCompleted, userState);
        }
        
        private void OngetITPoliciesOperationCompleted(object arg) {
            // The event is read once here, so subscribers added after the reply arrives miss this
            // completion.
            if ((this.getITPoliciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged from the base class
                // arguments.
                this.getITPoliciesCompleted(this, new getITPoliciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element name GetMailStoreUsersResponse must match what the service returns, or
        /// deserialization fails and the call throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMailStoreUsersResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetMailStoreUsersResponse getMailStoreUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetMailStoreUsersRequest GetMailStoreUsersRequest) {
            // The blocking call is bounded by the base class Timeout property; when it expires the
            // caller gets a WebException instead of a response.
            object[] results = this.Invoke("getMailStoreUsers", new object[] {
                        GetMailStoreUsersRequest});
            // A length-1 result array is expected here, matching the single response element.
            return ((GetMailStoreUsersResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetMailStoreUsers(GetMailStoreUsersRequest GetMailStoreUsersRequest, System.AsyncCallback callback, object asyncState) {
            // asyncState is opaque to the proxy and is only handed back to the caller, so it can
            // carry any object the callback needs.
            return this.BeginInvoke("getMailStoreUsers", new object[] {
                        GetMailStoreUsersRequest}, callback, asyncState);
        }
        
        public GetMailStoreUsersResponse EndgetMailStoreUsers(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a server fault here, on the thread that calls End, not on the
            // thread that started the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMailStoreUsersResponse)(results[0]));
        }
        
        public void getMailStoreUsersAsync(GetMailStoreUsersRequest GetMailStoreUsersRequest) {
            // Delegates to the two-argument overload with no user state.
            this.getMailStoreUsersAsync(GetMailStoreUsersRequest, null);
        }
        
        public void getMailStoreUsersAsync(GetMailStoreUsersRequest GetMailStoreUsersRequest, object userState) {
            if ((this.getMailStoreUsersOperationCompleted == null)) {
                // The delegate points at the private completion method below, which turns raw base
                // class data into the typed event.
                this.getMailStoreUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMailStoreUsersOperationCompleted);
            }
            // A second call with the same non-null userState while one is pending cannot be told
            // apart from the first in the completion event.
            this.InvokeAsync("getMailStoreUsers", new object[] {
                        GetMailStoreUsersRequest}, this.getMailStoreUsersOperationCompleted, userState);
        }
        
        private void OngetMailStoreUsersOperationCompleted(object arg) {
            // Skips all work when nothing is listening.
            if ((this.getMailStoreUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take the raw results array; the response is read from it by that
                // args class.
                this.getMailStoreUsersCompleted(this, new getMailStoreUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response types are serialized with XmlSerializer, so their public fields
        /// and properties decide the XML sent and read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPolicyRuleDefinitionsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetPolicyRuleDefinitionsResponse getPolicyRuleDefinitions([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetPolicyRuleDefinitionsRequest GetPolicyRuleDefinitionsRequest) {
            // Blocks the calling thread for the whole round trip, so avoid calling it on a UI
            // thread.
            object[] results = this.Invoke("getPolicyRuleDefinitions", new object[] {
                        GetPolicyRuleDefinitionsRequest});
            // The cast requires the deserialized object to be a GetPolicyRuleDefinitionsResponse,
            // which the return attribute's element name ensures.
            return ((GetPolicyRuleDefinitionsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetPolicyRuleDefinitions(GetPolicyRuleDefinitionsRequest GetPolicyRuleDefinitionsRequest, System.AsyncCallback callback, object asyncState) {
            // The base class starts the HTTP request and returns an IAsyncResult that can be
            // waited on through its wait handle or polled with IsCompleted.
            return this.BeginInvoke("getPolicyRuleDefinitions", new object[] {
                        GetPolicyRuleDefinitionsRequest}, callback, asyncState);
        }
        
        public GetPolicyRuleDefinitionsResponse EndgetPolicyRuleDefinitions(System.IAsyncResult asyncResult) {
            // If the operation was cancelled or failed, EndInvoke throws instead of returning
            // results.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPolicyRuleDefinitionsResponse)(results[0]));
        }
        
        public void getPolicyRuleDefinitionsAsync(GetPolicyRuleDefinitionsRequest GetPolicyRuleDefinitionsRequest) {
            // Same forwarding pattern as the other operations, with a null userState.
            this.getPolicyRuleDefinitionsAsync(GetPolicyRuleDefinitionsRequest, null);
        }
        
        public void getPolicyRuleDefinitionsAsync(GetPolicyRuleDefinitionsRequest GetPolicyRuleDefinitionsRequest, object userState) {
            if ((this.getPolicyRuleDefinitionsOperationCompleted == null)) {
                // The delegate is kept after the first call, so the event-based path allocates it
                // only once per proxy.
                this.getPolicyRuleDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPolicyRuleDefinitionsOperationCompleted);
            }
            // The completion is marshalled to the captured context before
            // OngetPolicyRuleDefinitionsOperationCompleted runs.
            this.InvokeAsync("getPolicyRuleDefinitions", new object[] {
                        GetPolicyRuleDefinitionsRequest}, this.getPolicyRuleDefinitionsOperationCompleted, userState);
        }
        
        private void OngetPolicyRuleDefinitionsOperationCompleted(object arg) {
            // Null means no handler is attached, and the cast and allocation below are skipped.
            if ((this.getPolicyRuleDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender, so one handler can serve several
                // proxy instances.
                this.getPolicyRuleDefinitionsCompleted(this, new getPolicyRuleDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameter and response elements both live in the same admin namespace; a mismatch there
        /// leaves the request unread by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRolesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetRolesResponse getRoles([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetRolesRequest GetRolesRequest) {
            // Operation name and argument array as in every wrapper; the string names the proxy
            // method, not the XML element.
            object[] results = this.Invoke("getRoles", new object[] {
                        GetRolesRequest});
            // Returns null when the service replies with a nil response element.
            return ((GetRolesResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetRoles(GetRolesRequest GetRolesRequest, System.AsyncCallback callback, object asyncState) {
            // Nothing is sent back to the caller until the callback fires or End is called.
            return this.BeginInvoke("getRoles", new object[] {
                        GetRolesRequest}, callback, asyncState);
        }
        
        public GetRolesResponse EndgetRoles(System.IAsyncResult asyncResult) {
            // Calling End before completion blocks until the reply arrives, which makes the Begin
            // call behave like a blocking one.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetRolesResponse)(results[0]));
        }
        
        public void getRolesAsync(GetRolesRequest GetRolesRequest) {
            // No user state, so CancelAsync cannot target this call individually.
            this.getRolesAsync(GetRolesRequest, null);
        }
        
        public void getRolesAsync(GetRolesRequest GetRolesRequest, object userState) {
            if ((this.getRolesOperationCompleted == null)) {
                // First async call of this operation on the instance creates the delegate; later
                // ones reuse it.
                this.getRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRolesOperationCompleted);
            }
            // Queues the call and returns; errors are reported through the event, not thrown here.
            this.InvokeAsync("getRoles", new object[] {
                        GetRolesRequest}, this.getRolesOperationCompleted, userState);
        }
        
        private void OngetRolesOperationCompleted(object arg) {
            // No subscriber means no event and no error report.
            if ((this.getRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base class arguments into the operation's typed args before raising
                // the event.
                this.getRolesCompleted(this, new getRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding mirrors the other operations; only the element names tie this method to the
        /// roles-detail messages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRolesDetailResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetRolesDetailResponse getRolesDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetRolesDetailRequest GetRolesDetailRequest) {
            // A SOAP fault from the service surfaces here as a SoapException.
            object[] results = this.Invoke("getRolesDetail", new object[] {
                        GetRolesDetailRequest});
            // Index 0 is the only slot in the result array for this operation.
            return ((GetRolesDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetRolesDetail(GetRolesDetailRequest GetRolesDetailRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns immediately with an IAsyncResult for EndgetRolesDetail.
            return this.BeginInvoke("getRolesDetail", new object[] {
                        GetRolesDetailRequest}, callback, asyncState);
        }
        
        public GetRolesDetailResponse EndgetRolesDetail(System.IAsyncResult asyncResult) {
            // Collects the result array and rethrows any failure from the background call.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetRolesDetailResponse)(results[0]));
        }
        
        public void getRolesDetailAsync(GetRolesDetailRequest GetRolesDetailRequest) {
            // Forwards with a null userState.
            this.getRolesDetailAsync(GetRolesDetailRequest, null);
        }
        
        public void getRolesDetailAsync(GetRolesDetailRequest GetRolesDetailRequest, object userState) {
            if ((this.getRolesDetailOperationCompleted == null)) {
                // Lazy creation keeps one delegate per proxy for this operation.
                this.getRolesDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRolesDetailOperationCompleted);
            }
            // userState comes back unchanged in the completion event, which lets the handler match
            // the reply to its request.
            this.InvokeAsync("getRolesDetail", new object[] {
                        GetRolesDetailRequest}, this.getRolesDetailOperationCompleted, userState);
        }
        
        private void OngetRolesDetailOperationCompleted(object arg) {
            // Checked before the cast so that no work is done when nobody listens.
            if ((this.getRolesDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result, error, cancel flag and user state all reach the handler through the
                // typed args.
                this.getRolesDetailCompleted(this, new getRolesDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlElement with IsNullable true on both parameter and return allows null to be sent and
        /// received as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSWConfigApplicationsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetSWConfigApplicationsResponse getSWConfigApplications([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetSWConfigApplicationsRequest GetSWConfigApplicationsRequest) {
            // Blocks until the applications list arrives or the call fails or times out.
            object[] results = this.Invoke("getSWConfigApplications", new object[] {
                        GetSWConfigApplicationsRequest});
            // The cast assumes the deserializer produced the declared response type from the reply
            // element.
            return ((GetSWConfigApplicationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetSWConfigApplications(GetSWConfigApplicationsRequest GetSWConfigApplicationsRequest, System.AsyncCallback callback, object asyncState) {
            // The callback may run on another thread, so shared data it touches needs its own
            // coordination.
            return this.BeginInvoke("getSWConfigApplications", new object[] {
                        GetSWConfigApplicationsRequest}, callback, asyncState);
        }
        
        public GetSWConfigApplicationsResponse EndgetSWConfigApplications(System.IAsyncResult asyncResult) {
            // Must get the IAsyncResult from BegingetSWConfigApplications.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSWConfigApplicationsResponse)(results[0]));
        }
        
        public void getSWConfigApplicationsAsync(GetSWConfigApplicationsRequest GetSWConfigApplicationsRequest) {
            // Convenience overload with no user state.
            this.getSWConfigApplicationsAsync(GetSWConfigApplicationsRequest, null);
        }
        
        public void getSWConfigApplicationsAsync(GetSWConfigApplicationsRequest GetSWConfigApplicationsRequest, object userState) {
            if ((this.getSWConfigApplicationsOperationCompleted == null)) {
                // The delegate is stored on the instance and shared by all later async calls of
                // this operation.
                this.getSWConfigApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSWConfigApplicationsOperationCompleted);
            }
            // The base class posts completion through the captured context, so the handler runs
            // where the call was started.
            this.InvokeAsync("getSWConfigApplications", new object[] {
                        GetSWConfigApplicationsRequest}, this.getSWConfigApplicationsOperationCompleted, userState);
        }
        
        private void OngetSWConfigApplicationsOperationCompleted(object arg) {
            // No handler means the reply is discarded.
            if ((this.getSWConfigApplicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender and the typed args carry the outcome.
                this.getSWConfigApplicationsCompleted(this, new getSWConfigApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal binding; the request object is the body element itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSWConfigsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetSWConfigsResponse getSWConfigs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetSWConfigsRequest GetSWConfigsRequest) {
            // Same single-argument Invoke pattern; the string must equal the method name.
            object[] results = this.Invoke("getSWConfigs", new object[] {
                        GetSWConfigsRequest});
            // Index 0 is cast to GetSWConfigsResponse; a nil reply gives null.
            return ((GetSWConfigsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetSWConfigs(GetSWConfigsRequest GetSWConfigsRequest, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the caller must later call EndgetSWConfigs to collect the reply or
            // see errors.
            return this.BeginInvoke("getSWConfigs", new object[] {
                        GetSWConfigsRequest}, callback, asyncState);
        }
        
        public GetSWConfigsResponse EndgetSWConfigs(System.IAsyncResult asyncResult) {
            // Blocks when the reply is still pending and rethrows failures.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSWConfigsResponse)(results[0]));
        }
        
        public void getSWConfigsAsync(GetSWConfigsRequest GetSWConfigsRequest) {
            // Forwards to the overload with a null userState.
            this.getSWConfigsAsync(GetSWConfigsRequest, null);
        }
        
        public void getSWConfigsAsync(GetSWConfigsRequest GetSWConfigsRequest, object userState) {
            if ((this.getSWConfigsOperationCompleted == null)) {
                // The delegate is created once and reused for this operation.
                this.getSWConfigsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSWConfigsOperationCompleted);
            }
            // Completion runs OngetSWConfigsOperationCompleted on the captured context.
            this.InvokeAsync("getSWConfigs", new object[] {
                        GetSWConfigsRequest}, this.getSWConfigsOperationCompleted, userState);
        }
        
        private void OngetSWConfigsOperationCompleted(object arg) {
            // The event fires only for attached handlers.
            if ((this.getSWConfigsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base class outcome through the typed args.
                this.getSWConfigsCompleted(this, new getSWConfigsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name selects which reply element becomes GetServersResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetServersResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetServersResponse getServers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetServersRequest GetServersRequest) {
            // Blocking round trip; faults throw SoapException and network failures throw
            // WebException.
            object[] results = this.Invoke("getServers", new object[] {
                        GetServersRequest});
            // The single response object sits at index 0.
            return ((GetServersResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetServers(GetServersRequest GetServersRequest, System.AsyncCallback callback, object asyncState) {
            // The state object is returned in the IAsyncResult for use in the callback.
            return this.BeginInvoke("getServers", new object[] {
                        GetServersRequest}, callback, asyncState);
        }
        
        public GetServersResponse EndgetServers(System.IAsyncResult asyncResult) {
            // Pairs only with BegingetServers.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetServersResponse)(results[0]));
        }
        
        public void getServersAsync(GetServersRequest GetServersRequest) {
            // No user state is passed.
            this.getServersAsync(GetServersRequest, null);
        }
        
        public void getServersAsync(GetServersRequest GetServersRequest, object userState) {
            if ((this.getServersOperationCompleted == null)) {
                // One delegate per proxy, created on the first async call.
                this.getServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServersOperationCompleted);
            }
            // Queues the request and returns; the outcome comes through getServersCompleted.
            this.InvokeAsync("getServers", new object[] {
                        GetServersRequest}, this.getServersOperationCompleted, userState);
        }
        
        private void OngetServersOperationCompleted(object arg) {
            // Skips raising when no handler is attached.
            if ((this.getServersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the proxy and the typed completion args.
                this.getServersCompleted(this, new getServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element names must match the service's messages for the detail call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetServersDetailResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetServersDetailResponse getServersDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetServersDetailRequest GetServersDetailRequest) {
            // Invoke resolves the method metadata by this name, then sends the request.
            object[] results = this.Invoke("getServersDetail", new object[] {
                        GetServersDetailRequest});
            // Returns the deserialized detail response or null for a nil element.
            return ((GetServersDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetServersDetail(GetServersDetailRequest GetServersDetailRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the background request.
            return this.BeginInvoke("getServersDetail", new object[] {
                        GetServersDetailRequest}, callback, asyncState);
        }
        
        public GetServersDetailResponse EndgetServersDetail(System.IAsyncResult asyncResult) {
            // EndInvoke finishes the pair and surfaces errors.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetServersDetailResponse)(results[0]));
        }
        
        public void getServersDetailAsync(GetServersDetailRequest GetServersDetailRequest) {
            // Forwarding overload without user state.
            this.getServersDetailAsync(GetServersDetailRequest, null);
        }
        
        public void getServersDetailAsync(GetServersDetailRequest GetServersDetailRequest, object userState) {
            if ((this.getServersDetailOperationCompleted == null)) {
                // Lazy delegate creation for the detail call.
                this.getServersDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServersDetailOperationCompleted);
            }
            // userState lets concurrent calls be distinguished in the event.
            this.InvokeAsync("getServersDetail", new object[] {
                        GetServersDetailRequest}, this.getServersDetailOperationCompleted, userState);
        }
        
        private void OngetServersDetailOperationCompleted(object arg) {
            // Nothing happens when there are no subscribers.
            if ((this.getServersDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with the proxy as sender.
                this.getServersDetailCompleted(this, new getServersDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same literal, bare binding as the rest of the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSystemInfoResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetSystemInfoResponse getSystemInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetSystemInfoRequest GetSystemInfoRequest) {
            // Blocks for the system information reply.
            object[] results = this.Invoke("getSystemInfo", new object[] {
                        GetSystemInfoRequest});
            // Index 0 holds GetSystemInfoResponse.
            return ((GetSystemInfoResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetSystemInfo(GetSystemInfoRequest GetSystemInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; the callback fires when the reply arrives.
            return this.BeginInvoke("getSystemInfo", new object[] {
                        GetSystemInfoRequest}, callback, asyncState);
        }
        
        public GetSystemInfoResponse EndgetSystemInfo(System.IAsyncResult asyncResult) {
            // Rethrows failures and returns the result array.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSystemInfoResponse)(results[0]));
        }
        
        public void getSystemInfoAsync(GetSystemInfoRequest GetSystemInfoRequest) {
            // Convenience overload with null state.
            this.getSystemInfoAsync(GetSystemInfoRequest, null);
        }
        
        public void getSystemInfoAsync(GetSystemInfoRequest GetSystemInfoRequest, object userState) {
            if ((this.getSystemInfoOperationCompleted == null)) {
                // The delegate is cached for later calls.
                this.getSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSystemInfoOperationCompleted);
            }
            // Completion is posted back to the captured context.
            this.InvokeAsync("getSystemInfo", new object[] {
                        GetSystemInfoRequest}, this.getSystemInfoOperationCompleted, userState);
        }
        
        private void OngetSystemInfoOperationCompleted(object arg) {
            // No handler means no event.
            if ((this.getSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry results and status.
                this.getSystemInfoCompleted(this, new getSystemInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request goes out as the body element itself under bare style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserActivationsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetUserActivationsResponse getUserActivations([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetUserActivationsRequest GetUserActivationsRequest) {
            // Blocking call for user activations.
            object[] results = this.Invoke("getUserActivations", new object[] {
                        GetUserActivationsRequest});
            // The response object is at index 0.
            return ((GetUserActivationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserActivations(GetUserActivationsRequest GetUserActivationsRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns the handle for End.
            return this.BeginInvoke("getUserActivations", new object[] {
                        GetUserActivationsRequest}, callback, asyncState);
        }
        
        public GetUserActivationsResponse EndgetUserActivations(System.IAsyncResult asyncResult) {
            // Waits for and returns results, or throws on failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetUserActivationsResponse)(results[0]));
        }
        
        public void getUserActivationsAsync(GetUserActivationsRequest GetUserActivationsRequest) {
            // Forwards with no user state.
            this.getUserActivationsAsync(GetUserActivationsRequest, null);
        }
        
        public void getUserActivationsAsync(GetUserActivationsRequest GetUserActivationsRequest, object userState) {
            if ((this.getUserActivationsOperationCompleted == null)) {
                // Creates the callback delegate once per proxy.
                this.getUserActivationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserActivationsOperationCompleted);
            }
            // Returns immediately; the completion event reports the outcome.
            this.InvokeAsync("getUserActivations", new object[] {
                        GetUserActivationsRequest}, this.getUserActivationsOperationCompleted, userState);
        }
        
        private void OngetUserActivationsOperationCompleted(object arg) {
            // Raised only for attached handlers.
            if ((this.getUserActivationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome into typed args and raises the event.
                this.getUserActivationsCompleted(this, new getUserActivationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is read from the GetUsersResponse element into the declared type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUsersResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetUsersResponse getUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetUsersRequest GetUsersRequest) {
            // Blocking round trip for the user list, bounded by the proxy's Timeout.
            object[] results = this.Invoke("getUsers", new object[] {
                        GetUsersRequest});
            // Index 0 is the single response; a nil reply gives null.
            return ((GetUsersResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetUsers(GetUsersRequest GetUsersRequest, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here is the one EndgetUsers expects.
            return this.BeginInvoke("getUsers", new object[] {
                        GetUsersRequest}, callback, asyncState);
        }
        
        public GetUsersResponse EndgetUsers(System.IAsyncResult asyncResult) {
            // Blocks if the reply is pending and rethrows errors.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetUsersResponse)(results[0]));
        }
        
        public void getUsersAsync(GetUsersRequest GetUsersRequest) {
            // Forwards with a null userState.
            this.getUsersAsync(GetUsersRequest, null);
        }
        
        public void getUsersAsync(GetUsersRequest GetUsersRequest, object userState) {
            if ((this.getUsersOperationCompleted == null)) {
                // The delegate field is filled on the first async call and then reused.
                this.getUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersOperationCompleted);
            }
            // Queues the getUsers call with the cached callback and user state, then returns.
            this.InvokeAsync("getUsers", new object[] {
                        GetUsersRequest}, this.getUsersOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
