/*
 * Exposes a series of remote SOAP operations, each named by a string, as methods on a client
 * proxy, so callers work with typed request and response objects instead of raw XML. Each
 * operation comes in three calling styles that all go through the base protocol class: a blocking
 * call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based pair
 * through InvokeAsync. The event-based style keeps two pieces of per-operation state on the
 * instance: a cached SendOrPostCallback field built on first use, and a public completion event
 * that the callback raises. Every response is read from the first slot of the result array and
 * cast to that operation's response type.
 */
namespace BWSProxy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    

    public partial class BWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the event-based getUsers call. The base class hands it the raw
        /// InvokeCompletedEventArgs, and it repackages results, error, cancellation flag and user
        /// state into the operation-specific event args so subscribers receive them together.
        /// </summary>
        private void OngetUsersOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any error, so a failed
            // asynchronous call with no handler goes unnoticed.
            if ((this.getUsersCompleted != null)) {
                // The cast holds because InvokeAsync always passes this argument type to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsersCompleted(this, new getUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUsersDetailResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetUsersDetailResponse getUsersDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetUsersDetailRequest GetUsersDetailRequest) {
            // Invoke blocks until the reply arrives. It finds this method's SOAP attributes by the
            // name string, so the string must stay identical to the method's own name. With the
            // Bare parameter style the request object is serialized directly as the body element,
            // with no wrapper element.
            object[] results = this.Invoke("getUsersDetail", new object[] {
                        GetUsersDetailRequest});
            // Slot 0 holds the deserialized return element. Because the return element is marked
            // nullable, a reply whose element is flagged nil comes back as null and the cast
            // passes that null through.
            return ((GetUsersDetailResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUsersDetail(GetUsersDetailRequest GetUsersDetailRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the call finishes,
            // and asyncState is carried in the returned IAsyncResult so the callback can tell
            // calls apart.
            return this.BeginInvoke("getUsersDetail", new object[] {
                        GetUsersDetailRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetUsersDetailResponse EndgetUsersDetail(System.IAsyncResult asyncResult) {
            // Expects the IAsyncResult returned by BegingetUsersDetail on this same instance. If
            // the call is still running it blocks, and any failure from the transport or a SOAP
            // fault is thrown here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetUsersDetailResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getUsersDetailAsync(GetUsersDetailRequest GetUsersDetailRequest) {
            // Passes null as the user state, so the completion event cannot tell this call apart
            // from other calls that also passed null.
            this.getUsersDetailAsync(GetUsersDetailRequest, null);
        }
        
        /// <remarks/>
        public void getUsersDetailAsync(GetUsersDetailRequest GetUsersDetailRequest, object userState) {
            // The delegate is created once and kept in the field, so repeated calls reuse it
            // instead of allocating a new callback each time.
            if ((this.getUsersDetailOperationCompleted == null)) {
                this.getUsersDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersDetailOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when it starts. The
            // completion callback is then posted back to that context, for example a UI thread,
            // instead of running on the thread that received the reply.
            this.InvokeAsync("getUsersDetail", new object[] {
                        GetUsersDetailRequest}, this.getUsersDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the cached delegate once the getUsersDetail call finishes, fails or is
        /// cancelled. The Results array it forwards is the same shape the blocking call reads, with
        /// the response in slot 0.
        /// </summary>
        private void OngetUsersDetailOperationCompleted(object arg) {
            // If nobody has subscribed, the call's result and any error are dropped here.
            if ((this.getUsersDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsersDetailCompleted(this, new getUsersDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUsersReconciledApplicationsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetUsersReconciledApplicationsResponse getUsersReconciledApplications([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetUsersReconciledApplicationsRequest GetUsersReconciledApplicationsRequest) {
            // Same blocking pattern as getUsersDetail. The operation name passed in is matched
            // against this method's name to find the SOAP mapping, and the single request object
            // becomes the whole body.
            object[] results = this.Invoke("getUsersReconciledApplications", new object[] {
                        GetUsersReconciledApplicationsRequest});
            // A nil response element yields null here, so callers should check for null before
            // using the response.
            return ((GetUsersReconciledApplicationsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUsersReconciledApplications(GetUsersReconciledApplicationsRequest GetUsersReconciledApplicationsRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of the callback-style pair. Nothing is sent back until
            // EndgetUsersReconciledApplications is called with the result returned here.
            return this.BeginInvoke("getUsersReconciledApplications", new object[] {
                        GetUsersReconciledApplicationsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetUsersReconciledApplicationsResponse EndgetUsersReconciledApplications(System.IAsyncResult asyncResult) {
            // Calling End twice with the same IAsyncResult, or passing one from a different
            // operation, is outside the pattern that BeginInvoke and EndInvoke expect.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetUsersReconciledApplicationsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getUsersReconciledApplicationsAsync(GetUsersReconciledApplicationsRequest GetUsersReconciledApplicationsRequest) {
            // Convenience overload that forwards to the userState version with null.
            this.getUsersReconciledApplicationsAsync(GetUsersReconciledApplicationsRequest, null);
        }
        
        /// <remarks/>
        public void getUsersReconciledApplicationsAsync(GetUsersReconciledApplicationsRequest GetUsersReconciledApplicationsRequest, object userState) {
            // This lazy initialization runs only on the first asynchronous call for this
            // operation; every later call skips it and reuses the stored callback.
            if ((this.getUsersReconciledApplicationsOperationCompleted == null)) {
                this.getUsersReconciledApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersReconciledApplicationsOperationCompleted);
            }
            // Returns at once. The outcome arrives only through
            // getUsersReconciledApplicationsCompleted, so a caller that never subscribes never
            // sees the response.
            this.InvokeAsync("getUsersReconciledApplications", new object[] {
                        GetUsersReconciledApplicationsRequest}, this.getUsersReconciledApplicationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's generic completion notification to this operation's typed event
        /// args.
        /// </summary>
        private void OngetUsersReconciledApplicationsOperationCompleted(object arg) {
            if ((this.getUsersReconciledApplicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy instance, so one handler can
                // serve several proxies by inspecting the sender.
                this.getUsersReconciledApplicationsCompleted(this, new getUsersReconciledApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVPNConfigsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetVPNConfigsResponse getVPNConfigs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetVPNConfigsRequest GetVPNConfigsRequest) {
            // The XmlElement attribute on the parameter puts the request element in the service
            // namespace and allows it to be sent as nil when the request is null.
            object[] results = this.Invoke("getVPNConfigs", new object[] {
                        GetVPNConfigsRequest});
            // The result array has one entry because the operation declares a single return
            // element and no out parameters.
            return ((GetVPNConfigsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVPNConfigs(GetVPNConfigsRequest GetVPNConfigsRequest, System.AsyncCallback callback, object asyncState) {
            // Starts getVPNConfigs asynchronously. The request array is built the same way as in
            // the blocking call, so both styles send an identical message.
            return this.BeginInvoke("getVPNConfigs", new object[] {
                        GetVPNConfigsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetVPNConfigsResponse EndgetVPNConfigs(System.IAsyncResult asyncResult) {
            // Blocks until the getVPNConfigs reply is in if it is not already, then surfaces any
            // failure as an exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetVPNConfigsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getVPNConfigsAsync(GetVPNConfigsRequest GetVPNConfigsRequest) {
            // Forwards with a null user state.
            this.getVPNConfigsAsync(GetVPNConfigsRequest, null);
        }
        
        /// <remarks/>
        public void getVPNConfigsAsync(GetVPNConfigsRequest GetVPNConfigsRequest, object userState) {
            // The null check keeps one delegate per operation for the life of the proxy instance.
            if ((this.getVPNConfigsOperationCompleted == null)) {
                this.getVPNConfigsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVPNConfigsOperationCompleted);
            }
            // Starts the call with the cached callback. The userState given here comes back
            // unchanged in the completed event args.
            this.InvokeAsync("getVPNConfigs", new object[] {
                        GetVPNConfigsRequest}, this.getVPNConfigsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context when getVPNConfigs finishes.
        /// </summary>
        private void OngetVPNConfigsOperationCompleted(object arg) {
            if ((this.getVPNConfigsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each completed event args instance wraps the raw Results array; the response
                // sits in slot 0 just as in the blocking method.
                this.getVPNConfigsCompleted(this, new getVPNConfigsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetWLANConfigsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetWLANConfigsResponse getWLANConfigs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetWLANConfigsRequest GetWLANConfigsRequest) {
            // Blocking call for getWLANConfigs. Timeouts, HTTP errors and SOAP faults raised by
            // Invoke propagate directly to the caller.
            object[] results = this.Invoke("getWLANConfigs", new object[] {
                        GetWLANConfigsRequest});
            // Cast to the declared response type; a reply deserialized as a different type would
            // fail here with an invalid cast.
            return ((GetWLANConfigsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetWLANConfigs(GetWLANConfigsRequest GetWLANConfigsRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of getWLANConfigs. The callback may run on a worker thread,
            // because this style does not post back to a synchronization context.
            return this.BeginInvoke("getWLANConfigs", new object[] {
                        GetWLANConfigsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetWLANConfigsResponse EndgetWLANConfigs(System.IAsyncResult asyncResult) {
            // Must be paired with BegingetWLANConfigs. The cast mirrors the blocking method so
            // both styles return the same type.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetWLANConfigsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getWLANConfigsAsync(GetWLANConfigsRequest GetWLANConfigsRequest) {
            // Forwards to the overload that takes a user state, passing null.
            this.getWLANConfigsAsync(GetWLANConfigsRequest, null);
        }
        
        /// <remarks/>
        public void getWLANConfigsAsync(GetWLANConfigsRequest GetWLANConfigsRequest, object userState) {
            // Created lazily on first use and reused by every later call for this operation.
            if ((this.getWLANConfigsOperationCompleted == null)) {
                this.getWLANConfigsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWLANConfigsOperationCompleted);
            }
            // Event-based start of getWLANConfigs. The result is delivered through
            // getWLANConfigsCompleted.
            this.InvokeAsync("getWLANConfigs", new object[] {
                        GetWLANConfigsRequest}, this.getWLANConfigsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion notification for getWLANConfigs into its typed event.
        /// </summary>
        private void OngetWLANConfigsOperationCompleted(object arg) {
            if ((this.getWLANConfigsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through the base class's
                // cancellation, and in that case Results carries no usable response.
                this.getWLANConfigsCompleted(this, new getWLANConfigsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDevicesEmailRedirectionResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetDevicesEmailRedirectionResponse setDevicesEmailRedirection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetDevicesEmailRedirectionRequest SetDevicesEmailRedirectionRequest) {
            // Sends the email redirection request and waits for the reply. Like every operation
            // here, an empty SOAPAction is used, so the server dispatches on the body element
            // name.
            object[] results = this.Invoke("setDevicesEmailRedirection", new object[] {
                        SetDevicesEmailRedirectionRequest});
            // Slot 0 holds the response element, which may be null because the return is declared
            // nullable.
            return ((SetDevicesEmailRedirectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDevicesEmailRedirection(SetDevicesEmailRedirectionRequest SetDevicesEmailRedirectionRequest, System.AsyncCallback callback, object asyncState) {
            // Callback-style start for setDevicesEmailRedirection.
            return this.BeginInvoke("setDevicesEmailRedirection", new object[] {
                        SetDevicesEmailRedirectionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetDevicesEmailRedirectionResponse EndsetDevicesEmailRedirection(System.IAsyncResult asyncResult) {
            // Finishes the call started by BeginsetDevicesEmailRedirection and throws any error
            // the call produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetDevicesEmailRedirectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDevicesEmailRedirectionAsync(SetDevicesEmailRedirectionRequest SetDevicesEmailRedirectionRequest) {
            // Forwards with a null user state.
            this.setDevicesEmailRedirectionAsync(SetDevicesEmailRedirectionRequest, null);
        }
        
        /// <remarks/>
        public void setDevicesEmailRedirectionAsync(SetDevicesEmailRedirectionRequest SetDevicesEmailRedirectionRequest, object userState) {
            // Shares the same lazily created callback across all asynchronous
            // setDevicesEmailRedirection calls on this instance.
            if ((this.setDevicesEmailRedirectionOperationCompleted == null)) {
                this.setDevicesEmailRedirectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDevicesEmailRedirectionOperationCompleted);
            }
            // The operation name string must match the method that carries the SOAP attributes, so
            // renaming either one alone breaks the lookup.
            this.InvokeAsync("setDevicesEmailRedirection", new object[] {
                        SetDevicesEmailRedirectionRequest}, this.setDevicesEmailRedirectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setDevicesEmailRedirection.
        /// </summary>
        private void OnsetDevicesEmailRedirectionOperationCompleted(object arg) {
            if ((this.setDevicesEmailRedirectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed, so subscribers should check it before
                // reading the response.
                this.setDevicesEmailRedirectionCompleted(this, new setDevicesEmailRedirectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDevicesLockResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetDevicesLockResponse setDevicesLock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetDevicesLockRequest SetDevicesLockRequest) {
            // Blocking setDevicesLock call. The single request object is serialized as the body
            // and the typed response is read from slot 0.
            object[] results = this.Invoke("setDevicesLock", new object[] {
                        SetDevicesLockRequest});
            // Null is returned when the service answers with a nil response element.
            return ((SetDevicesLockResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDevicesLock(SetDevicesLockRequest SetDevicesLockRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of setDevicesLock. The returned IAsyncResult must later be passed
            // to EndsetDevicesLock.
            return this.BeginInvoke("setDevicesLock", new object[] {
                        SetDevicesLockRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetDevicesLockResponse EndsetDevicesLock(System.IAsyncResult asyncResult) {
            // Collects the setDevicesLock result and rethrows any failure raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetDevicesLockResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDevicesLockAsync(SetDevicesLockRequest SetDevicesLockRequest) {
            // Forwards with a null user state.
            this.setDevicesLockAsync(SetDevicesLockRequest, null);
        }
        
        /// <remarks/>
        public void setDevicesLockAsync(SetDevicesLockRequest SetDevicesLockRequest, object userState) {
            // Built on the first asynchronous setDevicesLock call, then reused by every later one.
            if ((this.setDevicesLockOperationCompleted == null)) {
                this.setDevicesLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDevicesLockOperationCompleted);
            }
            // Queues setDevicesLock. The result is reported through setDevicesLockCompleted on the
            // context captured here.
            this.InvokeAsync("setDevicesLock", new object[] {
                        SetDevicesLockRequest}, this.setDevicesLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setDevicesLockCompleted with the unpacked completion data.
        /// </summary>
        private void OnsetDevicesLockOperationCompleted(object arg) {
            if ((this.setDevicesLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object the caller passed to setDevicesLockAsync, so handlers
                // can match the result to the request that produced it.
                this.setDevicesLockCompleted(this, new setDevicesLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDevicesOwnerInfoResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetDevicesOwnerInfoResponse setDevicesOwnerInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetDevicesOwnerInfoRequest SetDevicesOwnerInfoRequest) {
            // Blocking setDevicesOwnerInfo call, built the same way as the other blocking
            // operations on this proxy.
            object[] results = this.Invoke("setDevicesOwnerInfo", new object[] {
                        SetDevicesOwnerInfoRequest});
            // Casts slot 0 to the owner-info response type, and null passes through unchanged.
            return ((SetDevicesOwnerInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDevicesOwnerInfo(SetDevicesOwnerInfoRequest SetDevicesOwnerInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with a caller-supplied callback and state.
            return this.BeginInvoke("setDevicesOwnerInfo", new object[] {
                        SetDevicesOwnerInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetDevicesOwnerInfoResponse EndsetDevicesOwnerInfo(System.IAsyncResult asyncResult) {
            // Ends the setDevicesOwnerInfo call, blocking if it has not finished yet.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetDevicesOwnerInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDevicesOwnerInfoAsync(SetDevicesOwnerInfoRequest SetDevicesOwnerInfoRequest) {
            // Forwards with a null user state.
            this.setDevicesOwnerInfoAsync(SetDevicesOwnerInfoRequest, null);
        }
        
        /// <remarks/>
        public void setDevicesOwnerInfoAsync(SetDevicesOwnerInfoRequest SetDevicesOwnerInfoRequest, object userState) {
            // Lazily caches the completion delegate for setDevicesOwnerInfo.
            if ((this.setDevicesOwnerInfoOperationCompleted == null)) {
                this.setDevicesOwnerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDevicesOwnerInfoOperationCompleted);
            }
            // Starts the event-based call. The outcome is delivered to
            // setDevicesOwnerInfoCompleted.
            this.InvokeAsync("setDevicesOwnerInfo", new object[] {
                        SetDevicesOwnerInfoRequest}, this.setDevicesOwnerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setDevicesOwnerInfo, which repackages the base-class event args
        /// into the typed form.
        /// </summary>
        private void OnsetDevicesOwnerInfoOperationCompleted(object arg) {
            if ((this.setDevicesOwnerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as-is, without inspecting
                // or changing them.
                this.setDevicesOwnerInfoCompleted(this, new setDevicesOwnerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDevicesPasswordResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetDevicesPasswordResponse setDevicesPassword([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetDevicesPasswordRequest SetDevicesPasswordRequest) {
            // Blocking setDevicesPassword call. The request object is sent as the literal body
            // element and is not encoded further by this method.
            object[] results = this.Invoke("setDevicesPassword", new object[] {
                        SetDevicesPasswordRequest});
            // The response comes from slot 0 of the result array.
            return ((SetDevicesPasswordResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDevicesPassword(SetDevicesPasswordRequest SetDevicesPasswordRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of the setDevicesPassword pair.
            return this.BeginInvoke("setDevicesPassword", new object[] {
                        SetDevicesPasswordRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetDevicesPasswordResponse EndsetDevicesPassword(System.IAsyncResult asyncResult) {
            // Completes setDevicesPassword and surfaces any error the call raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetDevicesPasswordResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDevicesPasswordAsync(SetDevicesPasswordRequest SetDevicesPasswordRequest) {
            // Forwards with a null user state.
            this.setDevicesPasswordAsync(SetDevicesPasswordRequest, null);
        }
        
        /// <remarks/>
        public void setDevicesPasswordAsync(SetDevicesPasswordRequest SetDevicesPasswordRequest, object userState) {
            // One delegate is created for setDevicesPassword and reused on every later
            // asynchronous call.
            if ((this.setDevicesPasswordOperationCompleted == null)) {
                this.setDevicesPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDevicesPasswordOperationCompleted);
            }
            // Starts setDevicesPassword asynchronously on the captured synchronization context.
            this.InvokeAsync("setDevicesPassword", new object[] {
                        SetDevicesPasswordRequest}, this.setDevicesPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion data into setDevicesPasswordCompletedEventArgs.
        /// </summary>
        private void OnsetDevicesPasswordOperationCompleted(object arg) {
            if ((this.setDevicesPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Skipped entirely when no handler is attached, because of the check on the line
                // above.
                this.setDevicesPasswordCompleted(this, new setDevicesPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDevicesSyncCalendarResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetDevicesSyncCalendarResponse setDevicesSyncCalendar([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetDevicesSyncCalendarRequest SetDevicesSyncCalendarRequest) {
            // Blocking setDevicesSyncCalendar call.
            object[] results = this.Invoke("setDevicesSyncCalendar", new object[] {
                        SetDevicesSyncCalendarRequest});
            // Typed response read from slot 0, which is null for a nil response element.
            return ((SetDevicesSyncCalendarResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDevicesSyncCalendar(SetDevicesSyncCalendarRequest SetDevicesSyncCalendarRequest, System.AsyncCallback callback, object asyncState) {
            // Starts setDevicesSyncCalendar and returns at once with the IAsyncResult.
            return this.BeginInvoke("setDevicesSyncCalendar", new object[] {
                        SetDevicesSyncCalendarRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetDevicesSyncCalendarResponse EndsetDevicesSyncCalendar(System.IAsyncResult asyncResult) {
            // Pairs with BeginsetDevicesSyncCalendar and throws any failure from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetDevicesSyncCalendarResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDevicesSyncCalendarAsync(SetDevicesSyncCalendarRequest SetDevicesSyncCalendarRequest) {
            // Forwards with a null user state.
            this.setDevicesSyncCalendarAsync(SetDevicesSyncCalendarRequest, null);
        }
        
        /// <remarks/>
        public void setDevicesSyncCalendarAsync(SetDevicesSyncCalendarRequest SetDevicesSyncCalendarRequest, object userState) {
            // The completion delegate for setDevicesSyncCalendar is built only once.
            if ((this.setDevicesSyncCalendarOperationCompleted == null)) {
                this.setDevicesSyncCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDevicesSyncCalendarOperationCompleted);
            }
            // Event-based start. The reply is delivered through setDevicesSyncCalendarCompleted.
            this.InvokeAsync("setDevicesSyncCalendar", new object[] {
                        SetDevicesSyncCalendarRequest}, this.setDevicesSyncCalendarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setDevicesSyncCalendar.
        /// </summary>
        private void OnsetDevicesSyncCalendarOperationCompleted(object arg) {
            if ((this.setDevicesSyncCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the args carry the raw results array for the typed
                // event args to read.
                this.setDevicesSyncCalendarCompleted(this, new setDevicesSyncCalendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDevicesWipeResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetDevicesWipeResponse setDevicesWipe([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetDevicesWipeRequest SetDevicesWipeRequest) {
            // Blocking setDevicesWipe call. This proxy sends the request once; the call returns
            // only after the reply or an exception.
            object[] results = this.Invoke("setDevicesWipe", new object[] {
                        SetDevicesWipeRequest});
            // Casts slot 0 to the wipe response type.
            return ((SetDevicesWipeResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDevicesWipe(SetDevicesWipeRequest SetDevicesWipeRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of setDevicesWipe with the caller's callback and state.
            return this.BeginInvoke("setDevicesWipe", new object[] {
                        SetDevicesWipeRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetDevicesWipeResponse EndsetDevicesWipe(System.IAsyncResult asyncResult) {
            // Ends setDevicesWipe. A fault from the service is thrown here, not at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetDevicesWipeResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDevicesWipeAsync(SetDevicesWipeRequest SetDevicesWipeRequest) {
            // Forwards with a null user state.
            this.setDevicesWipeAsync(SetDevicesWipeRequest, null);
        }
        
        /// <remarks/>
        public void setDevicesWipeAsync(SetDevicesWipeRequest SetDevicesWipeRequest, object userState) {
            // Lazily creates and caches the completion delegate for setDevicesWipe.
            if ((this.setDevicesWipeOperationCompleted == null)) {
                this.setDevicesWipeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDevicesWipeOperationCompleted);
            }
            // Queues the wipe request; completion is reported through setDevicesWipeCompleted.
            this.InvokeAsync("setDevicesWipe", new object[] {
                        SetDevicesWipeRequest}, this.setDevicesWipeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion notification for setDevicesWipe into its typed event.
        /// </summary>
        private void OnsetDevicesWipeOperationCompleted(object arg) {
            if ((this.setDevicesWipeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the error and cancellation flag alongside the results, so a
                // failure is reported as data rather than thrown.
                this.setDevicesWipeCompleted(this, new setDevicesWipeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetGroupsITPolicyResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetGroupsITPolicyResponse setGroupsITPolicy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetGroupsITPolicyRequest SetGroupsITPolicyRequest) {
            // Blocking setGroupsITPolicy call, following the same single-request, single-response
            // pattern as the other operations.
            object[] results = this.Invoke("setGroupsITPolicy", new object[] {
                        SetGroupsITPolicyRequest});
            // Slot 0 is the policy response, and null is returned for a nil element.
            return ((SetGroupsITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetGroupsITPolicy(SetGroupsITPolicyRequest SetGroupsITPolicyRequest, System.AsyncCallback callback, object asyncState) {
            // Callback-style start of setGroupsITPolicy.
            return this.BeginInvoke("setGroupsITPolicy", new object[] {
                        SetGroupsITPolicyRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetGroupsITPolicyResponse EndsetGroupsITPolicy(System.IAsyncResult asyncResult) {
            // Completes setGroupsITPolicy, waiting if needed, and throws any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetGroupsITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setGroupsITPolicyAsync(SetGroupsITPolicyRequest SetGroupsITPolicyRequest) {
            // Forwards with a null user state.
            this.setGroupsITPolicyAsync(SetGroupsITPolicyRequest, null);
        }
        
        /// <remarks/>
        public void setGroupsITPolicyAsync(SetGroupsITPolicyRequest SetGroupsITPolicyRequest, object userState) {
            // Caches the setGroupsITPolicy completion delegate on first use.
            if ((this.setGroupsITPolicyOperationCompleted == null)) {
                this.setGroupsITPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGroupsITPolicyOperationCompleted);
            }
            // Event-based start of setGroupsITPolicy on the captured context.
            this.InvokeAsync("setGroupsITPolicy", new object[] {
                        SetGroupsITPolicyRequest}, this.setGroupsITPolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setGroupsITPolicy.
        /// </summary>
        private void OnsetGroupsITPolicyOperationCompleted(object arg) {
            if ((this.setGroupsITPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built even when the call failed or was cancelled, so handlers
                // must check Error and Cancelled first.
                this.setGroupsITPolicyCompleted(this, new setGroupsITPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetGroupsSendMessageResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetGroupsSendMessageResponse setGroupsSendMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetGroupsSendMessageRequest SetGroupsSendMessageRequest) {
            // Blocking setGroupsSendMessage call. The request object is the whole SOAP body, so
            // every field the service needs must be set on it before calling.
            object[] results = this.Invoke("setGroupsSendMessage", new object[] {
                        SetGroupsSendMessageRequest});
            // Response read from slot 0 of the result array.
            return ((SetGroupsSendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetGroupsSendMessage(SetGroupsSendMessageRequest SetGroupsSendMessageRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of the setGroupsSendMessage pair.
            return this.BeginInvoke("setGroupsSendMessage", new object[] {
                        SetGroupsSendMessageRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetGroupsSendMessageResponse EndsetGroupsSendMessage(System.IAsyncResult asyncResult) {
            // Ends setGroupsSendMessage and throws any error the call produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetGroupsSendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setGroupsSendMessageAsync(SetGroupsSendMessageRequest SetGroupsSendMessageRequest) {
            // Forwards with a null user state.
            this.setGroupsSendMessageAsync(SetGroupsSendMessageRequest, null);
        }
        
        /// <remarks/>
        public void setGroupsSendMessageAsync(SetGroupsSendMessageRequest SetGroupsSendMessageRequest, object userState) {
            // Lazily creates the setGroupsSendMessage callback. It is wired to
            // OnsetGroupsSendMessageOperationCompleted, which must exist on the class for this
            // line to compile.
            if ((this.setGroupsSendMessageOperationCompleted == null)) {
                this.setGroupsSendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGroupsSendMessageOperationCompleted);
            }
            // Starts setGroupsSendMessage asynchronously, reusing the cached delegate and passing
            // userState through unchanged to the completion event.
            this.InvokeAsync("setGroupsSendMessage", new object[] {
                        SetGroupsSendMessageRequest}, this.setGroupsSendMessageOperationCompleted, userState);
        }
    }
}
