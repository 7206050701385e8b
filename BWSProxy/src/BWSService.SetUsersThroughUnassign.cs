/*
 * Exposes a set of SOAP operations of the admin web service as methods on the BWSService client.
 * Each operation sends one request object as the bare body element and reads back one response
 * object. Most operations come in several forms over the same wire call: a blocking call through
 * Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async pair over
 * InvokeAsync. A private handler turns the framework's InvokeCompletedEventArgs into the
 * operation's own event arguments. The Async forms share per-operation state: a SendOrPostCallback
 * field created on first use, and a Completed event that is read only when the call finishes.
 */
namespace BWSProxy {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class BWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous setGroupsSendMessage call finishes. The InvokeAsync machinery
        /// calls it through a SendOrPostCallback, so it normally runs on the thread or
        /// synchronization context that started the call, not on a pool thread. If setGroupsSendMessageCompleted is null, the
        /// outcome is dropped without notice. That includes any error.
        /// </summary>
        private void OnsetGroupsSendMessageOperationCompleted(object arg) {
            // The event is checked when the call completes, not when it starts, so a handler added
            // after the Async call but before the response arrives still receives the result.
            if ((this.setGroupsSendMessageCompleted != null)) {
                // The object posted back by the InvokeAsync machinery is an
                // InvokeCompletedEventArgs, so this cast holds on that path; any other caller
                // passing a different object gets an InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged; on success
                // Results holds the deserialized response at index 0, and on failure Error carries
                // the exception instead of it being thrown.
                this.setGroupsSendMessageCompleted(this, new setGroupsSendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersActivationPasswordResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersActivationPasswordResponse setUsersActivationPassword([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersActivationPasswordRequest SetUsersActivationPasswordRequest) {
            // Invoke finds this method's SOAP attributes by the name string, so the string must
            // match the C# method name exactly. It serializes the request as the body element,
            // blocks until the reply or the timeout, and throws SoapException on a SOAP fault or
            // WebException on a transport failure.
            object[] results = this.Invoke("setUsersActivationPassword", new object[] {
                        SetUsersActivationPasswordRequest});
            // With the bare response element, results has one entry. Because the element is
            // nullable, a nil reply deserializes to null rather than throwing, so callers must
            // check the return value.
            return ((SetUsersActivationPasswordResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersActivationPassword(SetUsersActivationPasswordRequest SetUsersActivationPasswordRequest, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the request and returns at once. When the exchange ends, callback
            // runs, possibly on a pool thread, and asyncState comes back as the AsyncState of the
            // returned IAsyncResult.
            return this.BeginInvoke("setUsersActivationPassword", new object[] {
                        SetUsersActivationPasswordRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersActivationPasswordResponse EndsetUsersActivationPassword(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes if it has not already. Any SOAP fault or
            // transport error from the exchange is thrown here, not from the Begin method, so
            // every Begin call needs a matching End call to see failures.
            object[] results = this.EndInvoke(asyncResult);
            // The cast is valid because the response element maps to this type. A nil element
            // still yields null, exactly as in the blocking form.
            return ((SetUsersActivationPasswordResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersActivationPasswordAsync(SetUsersActivationPasswordRequest SetUsersActivationPasswordRequest) {
            // Passing null as userState means completions of this overload carry no token to tell
            // concurrent calls apart, and no state object to cancel a single one through
            // CancelAsync.
            this.setUsersActivationPasswordAsync(SetUsersActivationPasswordRequest, null);
        }
        
        /// <remarks/>
        public void setUsersActivationPasswordAsync(SetUsersActivationPasswordRequest SetUsersActivationPasswordRequest, object userState) {
            // The delegate is built once per client instance and then reused by every Async call
            // of this operation, which avoids creating a new SendOrPostCallback per request.
            if ((this.setUsersActivationPasswordOperationCompleted == null)) {
                // The callback targets the private handler below, which is the only place this
                // operation's Completed event is raised.
                this.setUsersActivationPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersActivationPasswordOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, returns at once, and
            // reports errors only through the completion event. A non-null userState must be
            // unique among calls still outstanding on this client, or InvokeAsync throws instead
            // of starting the call.
            this.InvokeAsync("setUsersActivationPassword", new object[] {
                        SetUsersActivationPasswordRequest}, this.setUsersActivationPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This forwards the completion to setUsersActivationPasswordCompleted only when setUsersActivationPasswordCompleted is non-null. Otherwise the result, and
        /// any error it carries, is discarded.
        /// </summary>
        private void OnsetUsersActivationPasswordOperationCompleted(object arg) {
            // If this check fails, nothing else observes the result. In that case a fault or
            // timeout from an Async call leaves no trace at all.
            if ((this.setUsersActivationPasswordCompleted != null)) {
                // The cast relies on InvokeAsync having posted its own completion arguments as
                // arg.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed along unchanged; the typed event arguments are
                // left to pick the response out of its first slot.
                this.setUsersActivationPasswordCompleted(this, new setUsersActivationPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersAutoSignatureResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersAutoSignatureResponse setUsersAutoSignature([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersAutoSignatureRequest SetUsersAutoSignatureRequest) {
            // The first argument names the method for the lookup of its attributes, and the
            // one-element array holds the request in parameter order. A null request is serialized
            // as a nil element, because the parameter is marked nullable.
            object[] results = this.Invoke("setUsersAutoSignature", new object[] {
                        SetUsersAutoSignatureRequest});
            // Index 0 is the only result under bare parameter style. Casting it to the response
            // type assumes the service answered with the element this method's return attribute
            // names.
            return ((SetUsersAutoSignatureResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersAutoSignature(SetUsersAutoSignatureRequest SetUsersAutoSignatureRequest, System.AsyncCallback callback, object asyncState) {
            // No network error is raised from this call; failures surface only when
            // EndsetUsersAutoSignature is called with the returned IAsyncResult.
            return this.BeginInvoke("setUsersAutoSignature", new object[] {
                        SetUsersAutoSignatureRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersAutoSignatureResponse EndsetUsersAutoSignature(System.IAsyncResult asyncResult) {
            // Calling this from inside the Begin callback does not block, because the operation
            // has already completed by then. Calling it earlier waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetUsersAutoSignatureResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersAutoSignatureAsync(SetUsersAutoSignatureRequest SetUsersAutoSignatureRequest) {
            // The one-argument overload forwards with a null state. For example, two overlapping
            // calls made this way both complete with UserState null, so their handlers cannot tell
            // which reply is which.
            this.setUsersAutoSignatureAsync(SetUsersAutoSignatureRequest, null);
        }
        
        /// <remarks/>
        public void setUsersAutoSignatureAsync(SetUsersAutoSignatureRequest SetUsersAutoSignatureRequest, object userState) {
            // A null check alone guards the lazy creation. Two threads starting the first call at
            // the same moment may each build a delegate, and one of them is overwritten; both
            // point at the same handler.
            if ((this.setUsersAutoSignatureOperationCompleted == null)) {
                this.setUsersAutoSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersAutoSignatureOperationCompleted);
            }
            // For example, calls made with states "a" and then "b" each complete with their own
            // UserState, in whatever order the service answers, and the handler is posted to the
            // context that was current at each call.
            this.InvokeAsync("setUsersAutoSignature", new object[] {
                        SetUsersAutoSignatureRequest}, this.setUsersAutoSignatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// An error travels inside the arguments passed to setUsersAutoSignatureCompleted. If setUsersAutoSignatureCompleted is null, the error is never
        /// seen.
        /// </summary>
        private void OnsetUsersAutoSignatureOperationCompleted(object arg) {
            // The handler raises the event only when at least one subscriber is attached at
            // completion time.
            if ((this.setUsersAutoSignatureCompleted != null)) {
                // The cast holds because arg comes from the InvokeAsync path, which supplies
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with its
                // userState. In that case Results should not be read.
                this.setUsersAutoSignatureCompleted(this, new setUsersAutoSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersEmailFilterRulesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersEmailFilterRulesResponse setUsersEmailFilterRules([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersEmailFilterRulesRequest SetUsersEmailFilterRulesRequest) {
            // Invoke serializes the request using the element name and namespace in the
            // parameter's XmlElement attribute. Renaming the C# parameter would not change the
            // element name, because the attribute does not set one and the name comes from the
            // parameter.
            object[] results = this.Invoke("setUsersEmailFilterRules", new object[] {
                        SetUsersEmailFilterRulesRequest});
            // The returned object is whatever the serializer built from the reply body; a nil
            // reply gives null.
            return ((SetUsersEmailFilterRulesResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersEmailFilterRules(SetUsersEmailFilterRulesRequest SetUsersEmailFilterRulesRequest, System.AsyncCallback callback, object asyncState) {
            // The request array is built before BeginInvoke, so later changes to the request
            // object may still affect what is sent if serialization has not yet run.
            return this.BeginInvoke("setUsersEmailFilterRules", new object[] {
                        SetUsersEmailFilterRulesRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersEmailFilterRulesResponse EndsetUsersEmailFilterRules(System.IAsyncResult asyncResult) {
            // EndInvoke hands back the same one-element results array shape as Invoke, so the cast
            // below matches the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetUsersEmailFilterRulesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersEmailFilterRulesAsync(SetUsersEmailFilterRulesRequest SetUsersEmailFilterRulesRequest) {
            // This overload adds nothing but the null state; all work happens in the two-argument
            // form.
            this.setUsersEmailFilterRulesAsync(SetUsersEmailFilterRulesRequest, null);
        }
        
        /// <remarks/>
        public void setUsersEmailFilterRulesAsync(SetUsersEmailFilterRulesRequest SetUsersEmailFilterRulesRequest, object userState) {
            // The callback field is shared across all setUsersEmailFilterRules Async calls on this
            // instance, so each completion of this operation runs the same handler.
            if ((this.setUsersEmailFilterRulesOperationCompleted == null)) {
                this.setUsersEmailFilterRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersEmailFilterRulesOperationCompleted);
            }
            // The operation name passed here is also what the completion handler is tied to,
            // through the cached callback; it must match the method that carries the SOAP
            // attributes.
            this.InvokeAsync("setUsersEmailFilterRules", new object[] {
                        SetUsersEmailFilterRulesRequest}, this.setUsersEmailFilterRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when setUsersEmailFilterRulesCompleted is null, so the outcome is lost in that case.
        /// </summary>
        private void OnsetUsersEmailFilterRulesOperationCompleted(object arg) {
            // No exception reaches the caller of the Async method. The only way to learn of
            // failure is through Error in the event arguments raised here.
            if ((this.setUsersEmailFilterRulesCompleted != null)) {
                // The cast is needed because SendOrPostCallback delivers its payload as a plain
                // object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as the sender, so one handler can serve
                // several client instances and still tell them apart.
                this.setUsersEmailFilterRulesCompleted(this, new setUsersEmailFilterRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersFolderRedirectionResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersFolderRedirectionResponse setUsersFolderRedirection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersFolderRedirectionRequest SetUsersFolderRedirectionRequest) {
            // Blocking call: the calling thread waits for the whole HTTP exchange, bounded by the
            // client's Timeout.
            object[] results = this.Invoke("setUsersFolderRedirection", new object[] {
                        SetUsersFolderRedirectionRequest});
            // The reply's first and only result is cast to the response type; a nil element yields
            // null.
            return ((SetUsersFolderRedirectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersFolderRedirection(SetUsersFolderRedirectionRequest SetUsersFolderRedirectionRequest, System.AsyncCallback callback, object asyncState) {
            // State flows through untouched: asyncState is not sent to the service, it only rides
            // on the IAsyncResult for the callback's use.
            return this.BeginInvoke("setUsersFolderRedirection", new object[] {
                        SetUsersFolderRedirectionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersFolderRedirectionResponse EndsetUsersFolderRedirection(System.IAsyncResult asyncResult) {
            // Exceptions from the exchange are rethrown here on the thread calling End, not on the
            // thread that ran the callback.
            object[] results = this.EndInvoke(asyncResult);
            // The cast mirrors the blocking form's handling of the single result.
            return ((SetUsersFolderRedirectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersFolderRedirectionAsync(SetUsersFolderRedirectionRequest SetUsersFolderRedirectionRequest) {
            // Forwards with null state, so the completion arguments carry UserState null.
            this.setUsersFolderRedirectionAsync(SetUsersFolderRedirectionRequest, null);
        }
        
        /// <remarks/>
        public void setUsersFolderRedirectionAsync(SetUsersFolderRedirectionRequest SetUsersFolderRedirectionRequest, object userState) {
            // Creating the callback only when it is first needed keeps clients that never use the
            // Async form of this operation from allocating it.
            if ((this.setUsersFolderRedirectionOperationCompleted == null)) {
                this.setUsersFolderRedirectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersFolderRedirectionOperationCompleted);
            }
            // The request goes out on a background I/O path; this method returns before any data
            // is sent or received.
            this.InvokeAsync("setUsersFolderRedirection", new object[] {
                        SetUsersFolderRedirectionRequest}, this.setUsersFolderRedirectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// This forwards to setUsersFolderRedirectionCompleted only when setUsersFolderRedirectionCompleted is set. Errors arrive inside the arguments and are not
        /// thrown.
        /// </summary>
        private void OnsetUsersFolderRedirectionOperationCompleted(object arg) {
            // The null check decides whether anything happens at all; with no subscriber the
            // completion is a no-op.
            if ((this.setUsersFolderRedirectionCompleted != null)) {
                // The cast matches what the InvokeAsync path posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded as received, so a handler must check them
                // before reading the response from Results.
                this.setUsersFolderRedirectionCompleted(this, new setUsersFolderRedirectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersITPolicyResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersITPolicyResponse setUsersITPolicy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersITPolicyRequest SetUsersITPolicyRequest) {
            // Invoke looks up the SOAP action and binding from the method's SoapDocumentMethod
            // attribute. Here the empty action string means the request is sent with an empty
            // SOAPAction value.
            object[] results = this.Invoke("setUsersITPolicy", new object[] {
                        SetUsersITPolicyRequest});
            // One result comes back under bare style; a null return means the service sent a nil
            // element.
            return ((SetUsersITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersITPolicy(SetUsersITPolicyRequest SetUsersITPolicyRequest, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be kept and passed to EndsetUsersITPolicy, both to
            // read the reply and to surface any error.
            return this.BeginInvoke("setUsersITPolicy", new object[] {
                        SetUsersITPolicyRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersITPolicyResponse EndsetUsersITPolicy(System.IAsyncResult asyncResult) {
            // Passing an IAsyncResult from a different operation's Begin call would return that
            // operation's results, and the cast below would then throw InvalidCastException.
            object[] results = this.EndInvoke(asyncResult);
            // The cast is valid only when results came from this operation's exchange.
            return ((SetUsersITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersITPolicyAsync(SetUsersITPolicyRequest SetUsersITPolicyRequest) {
            // Delegates with a null userState, so the call cannot be singled out by CancelAsync.
            this.setUsersITPolicyAsync(SetUsersITPolicyRequest, null);
        }
        
        /// <remarks/>
        public void setUsersITPolicyAsync(SetUsersITPolicyRequest SetUsersITPolicyRequest, object userState) {
            // The cached callback makes repeat calls cheaper and ties every completion of this
            // operation to the single handler below.
            if ((this.setUsersITPolicyOperationCompleted == null)) {
                this.setUsersITPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersITPolicyOperationCompleted);
            }
            // Starts the call and returns immediately. Completion is marshalled back through the
            // synchronization context that was current at this line.
            this.InvokeAsync("setUsersITPolicy", new object[] {
                        SetUsersITPolicyRequest}, this.setUsersITPolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersITPolicyCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersITPolicyOperationCompleted(object arg) {
            // The handler checks the event at completion time, so handlers removed before the
            // reply arrives are not called.
            if ((this.setUsersITPolicyCompleted != null)) {
                // The cast applies to the completion object that InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The framework's generic arguments are rewrapped in the operation-specific type,
                // so handlers receive this operation's own event argument type.
                this.setUsersITPolicyCompleted(this, new setUsersITPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersPIMSyncConfigsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersPIMSyncConfigsResponse setUsersPIMSyncConfigs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersPIMSyncConfigsRequest SetUsersPIMSyncConfigsRequest) {
            // The request is the whole SOAP body under bare style, so its serialized form is
            // exactly what the service receives for this operation.
            object[] results = this.Invoke("setUsersPIMSyncConfigs", new object[] {
                        SetUsersPIMSyncConfigsRequest});
            // Callers must handle a null return, since the response element allows nil.
            return ((SetUsersPIMSyncConfigsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersPIMSyncConfigs(SetUsersPIMSyncConfigsRequest SetUsersPIMSyncConfigsRequest, System.AsyncCallback callback, object asyncState) {
            // Begin returns as soon as the request is queued; the callback, if not null, runs once
            // the exchange has finished.
            return this.BeginInvoke("setUsersPIMSyncConfigs", new object[] {
                        SetUsersPIMSyncConfigsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersPIMSyncConfigsResponse EndsetUsersPIMSyncConfigs(System.IAsyncResult asyncResult) {
            // Blocks only if the call is still running, then returns the deserialized results or
            // throws the stored error.
            object[] results = this.EndInvoke(asyncResult);
            // The first result is cast just as the blocking form does.
            return ((SetUsersPIMSyncConfigsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersPIMSyncConfigsAsync(SetUsersPIMSyncConfigsRequest SetUsersPIMSyncConfigsRequest) {
            // Uses a null state, which matches the event-based pattern's convention for a call
            // that needs no token.
            this.setUsersPIMSyncConfigsAsync(SetUsersPIMSyncConfigsRequest, null);
        }
        
        /// <remarks/>
        public void setUsersPIMSyncConfigsAsync(SetUsersPIMSyncConfigsRequest SetUsersPIMSyncConfigsRequest, object userState) {
            // The lazily built callback persists on the instance after the first call of this
            // operation.
            if ((this.setUsersPIMSyncConfigsOperationCompleted == null)) {
                this.setUsersPIMSyncConfigsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersPIMSyncConfigsOperationCompleted);
            }
            // Any fault, timeout or transport error is stored for the completion event and is not
            // thrown here.
            this.InvokeAsync("setUsersPIMSyncConfigs", new object[] {
                        SetUsersPIMSyncConfigsRequest}, this.setUsersPIMSyncConfigsOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersPIMSyncConfigsCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersPIMSyncConfigsOperationCompleted(object arg) {
            // The check runs on the completion path; with no subscriber, the outcome is lost.
            if ((this.setUsersPIMSyncConfigsCompleted != null)) {
                // The cast relies on the InvokeAsync path's payload type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are forwarded, keeping the caller's userState so
                // overlapping calls can be matched to their replies.
                this.setUsersPIMSyncConfigsCompleted(this, new setUsersPIMSyncConfigsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersResendITPolicyResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersResendITPolicyResponse setUsersResendITPolicy([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersResendITPolicyRequest SetUsersResendITPolicyRequest) {
            // Sends the request synchronously and waits; faults surface as SoapException on this
            // thread.
            object[] results = this.Invoke("setUsersResendITPolicy", new object[] {
                        SetUsersResendITPolicyRequest});
            // Single-result bare response, cast to the operation's response type; it may be null.
            return ((SetUsersResendITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersResendITPolicy(SetUsersResendITPolicyRequest SetUsersResendITPolicyRequest, System.AsyncCallback callback, object asyncState) {
            // Nothing is awaited here; the call proceeds while the caller continues.
            return this.BeginInvoke("setUsersResendITPolicy", new object[] {
                        SetUsersResendITPolicyRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersResendITPolicyResponse EndsetUsersResendITPolicy(System.IAsyncResult asyncResult) {
            // Completes the asynchronous call and raises here any failure recorded during the
            // exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking method, over the same one-element results array.
            return ((SetUsersResendITPolicyResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersResendITPolicyAsync(SetUsersResendITPolicyRequest SetUsersResendITPolicyRequest) {
            // Forwards with null userState.
            this.setUsersResendITPolicyAsync(SetUsersResendITPolicyRequest, null);
        }
        
        /// <remarks/>
        public void setUsersResendITPolicyAsync(SetUsersResendITPolicyRequest SetUsersResendITPolicyRequest, object userState) {
            // The first Async call of this operation creates the callback, and every later call
            // reuses it.
            if ((this.setUsersResendITPolicyOperationCompleted == null)) {
                this.setUsersResendITPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersResendITPolicyOperationCompleted);
            }
            // A non-null userState that is still in use by an outstanding call on this client
            // makes InvokeAsync throw instead of starting a second call.
            this.InvokeAsync("setUsersResendITPolicy", new object[] {
                        SetUsersResendITPolicyRequest}, this.setUsersResendITPolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersResendITPolicyCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersResendITPolicyOperationCompleted(object arg) {
            // Subscribers present at completion time are the only ones notified.
            if ((this.setUsersResendITPolicyCompleted != null)) {
                // The cast matches the object posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments are raised on the context captured when the call started,
                // for example a UI thread for a call made from one.
                this.setUsersResendITPolicyCompleted(this, new setUsersResendITPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersResendReconciledApplicationsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersResendReconciledApplicationsResponse setUsersResendReconciledApplications([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersResendReconciledApplicationsRequest SetUsersResendReconciledApplicationsRequest) {
            // The request is wrapped in a one-element array because Invoke takes the parameters in
            // declaration order.
            object[] results = this.Invoke("setUsersResendReconciledApplications", new object[] {
                        SetUsersResendReconciledApplicationsRequest});
            // Index 0 is the only result; a nil reply yields null rather than an error.
            return ((SetUsersResendReconciledApplicationsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersResendReconciledApplications(SetUsersResendReconciledApplicationsRequest SetUsersResendReconciledApplicationsRequest, System.AsyncCallback callback, object asyncState) {
            // The request array and callback are handed to BeginInvoke; the state object is
            // carried back only to the caller.
            return this.BeginInvoke("setUsersResendReconciledApplications", new object[] {
                        SetUsersResendReconciledApplicationsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersResendReconciledApplicationsResponse EndsetUsersResendReconciledApplications(System.IAsyncResult asyncResult) {
            // Call exactly once per Begin call; errors recorded during the exchange are thrown
            // from here.
            object[] results = this.EndInvoke(asyncResult);
            // The result is cast to this operation's response type.
            return ((SetUsersResendReconciledApplicationsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersResendReconciledApplicationsAsync(SetUsersResendReconciledApplicationsRequest SetUsersResendReconciledApplicationsRequest) {
            // Forwards with null userState to the full overload.
            this.setUsersResendReconciledApplicationsAsync(SetUsersResendReconciledApplicationsRequest, null);
        }
        
        /// <remarks/>
        public void setUsersResendReconciledApplicationsAsync(SetUsersResendReconciledApplicationsRequest SetUsersResendReconciledApplicationsRequest, object userState) {
            // The callback is created lazily and kept for later calls of this operation.
            if ((this.setUsersResendReconciledApplicationsOperationCompleted == null)) {
                this.setUsersResendReconciledApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersResendReconciledApplicationsOperationCompleted);
            }
            // Returns at once; the outcome arrives only through
            // setUsersResendReconciledApplicationsCompleted.
            this.InvokeAsync("setUsersResendReconciledApplications", new object[] {
                        SetUsersResendReconciledApplicationsRequest}, this.setUsersResendReconciledApplicationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersResendReconciledApplicationsCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersResendReconciledApplicationsOperationCompleted(object arg) {
            // With no subscriber at completion, nothing is raised and any error goes unseen.
            if ((this.setUsersResendReconciledApplicationsCompleted != null)) {
                // The cast is valid for the payload the InvokeAsync path supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results array, error, cancellation flag and userState unchanged.
                this.setUsersResendReconciledApplicationsCompleted(this, new setUsersResendReconciledApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersResendServiceBooksResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersResendServiceBooksResponse setUsersResendServiceBooks([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersResendServiceBooksRequest SetUsersResendServiceBooksRequest) {
            // The calling thread waits here until the reply is parsed or an exception is thrown.
            object[] results = this.Invoke("setUsersResendServiceBooks", new object[] {
                        SetUsersResendServiceBooksRequest});
            // A nullable response element means null is a valid return.
            return ((SetUsersResendServiceBooksResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersResendServiceBooks(SetUsersResendServiceBooksRequest SetUsersResendServiceBooksRequest, System.AsyncCallback callback, object asyncState) {
            // Completion is signalled through callback and the returned IAsyncResult; no exception
            // is thrown from this line for network failures.
            return this.BeginInvoke("setUsersResendServiceBooks", new object[] {
                        SetUsersResendServiceBooksRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersResendServiceBooksResponse EndsetUsersResendServiceBooks(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginsetUsersResendServiceBooks.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single result in the same way as the blocking method.
            return ((SetUsersResendServiceBooksResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersResendServiceBooksAsync(SetUsersResendServiceBooksRequest SetUsersResendServiceBooksRequest) {
            // Null state: overlapping calls through this overload cannot be told apart when they
            // complete.
            this.setUsersResendServiceBooksAsync(SetUsersResendServiceBooksRequest, null);
        }
        
        /// <remarks/>
        public void setUsersResendServiceBooksAsync(SetUsersResendServiceBooksRequest SetUsersResendServiceBooksRequest, object userState) {
            // Per-instance lazy callback, shared by all Async calls of this operation.
            if ((this.setUsersResendServiceBooksOperationCompleted == null)) {
                this.setUsersResendServiceBooksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersResendServiceBooksOperationCompleted);
            }
            // The request is serialized and sent on the async path, and errors are reported in the
            // completion event.
            this.InvokeAsync("setUsersResendServiceBooks", new object[] {
                        SetUsersResendServiceBooksRequest}, this.setUsersResendServiceBooksOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersResendServiceBooksCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersResendServiceBooksOperationCompleted(object arg) {
            // Only the subscribers attached when the reply arrives are notified.
            if ((this.setUsersResendServiceBooksCompleted != null)) {
                // The cast relies on InvokeAsync's payload type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome in this operation's own event argument type.
                this.setUsersResendServiceBooksCompleted(this, new setUsersResendServiceBooksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersSendMessageResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersSendMessageResponse setUsersSendMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersSendMessageRequest SetUsersSendMessageRequest) {
            // Synchronous request and reply; SOAP faults throw SoapException here.
            object[] results = this.Invoke("setUsersSendMessage", new object[] {
                        SetUsersSendMessageRequest});
            // The single result is returned, and it may be null.
            return ((SetUsersSendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersSendMessage(SetUsersSendMessageRequest SetUsersSendMessageRequest, System.AsyncCallback callback, object asyncState) {
            // The callback and state pass through to BeginInvoke unchanged.
            return this.BeginInvoke("setUsersSendMessage", new object[] {
                        SetUsersSendMessageRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersSendMessageResponse EndsetUsersSendMessage(System.IAsyncResult asyncResult) {
            // Failures of the exchange are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // The result is cast to SetUsersSendMessageResponse.
            return ((SetUsersSendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersSendMessageAsync(SetUsersSendMessageRequest SetUsersSendMessageRequest) {
            // Forwards with null state.
            this.setUsersSendMessageAsync(SetUsersSendMessageRequest, null);
        }
        
        /// <remarks/>
        public void setUsersSendMessageAsync(SetUsersSendMessageRequest SetUsersSendMessageRequest, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.setUsersSendMessageOperationCompleted == null)) {
                this.setUsersSendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersSendMessageOperationCompleted);
            }
            // Starts the call and returns immediately; the result comes back through
            // setUsersSendMessageCompleted.
            this.InvokeAsync("setUsersSendMessage", new object[] {
                        SetUsersSendMessageRequest}, this.setUsersSendMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersSendMessageCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersSendMessageOperationCompleted(object arg) {
            // Completion is dropped unless a handler is attached at this moment.
            if ((this.setUsersSendMessageCompleted != null)) {
                // The cast matches the InvokeAsync payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for subscribers, keeping the caller's userState.
                this.setUsersSendMessageCompleted(this, new setUsersSendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUsersServerResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public SetUsersServerResponse setUsersServer([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] SetUsersServerRequest SetUsersServerRequest) {
            // Blocks until the service answers, the timeout elapses, or a fault is thrown.
            object[] results = this.Invoke("setUsersServer", new object[] {
                        SetUsersServerRequest});
            // A bare single result, which may be null.
            return ((SetUsersServerResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetUsersServer(SetUsersServerRequest SetUsersServerRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the call; the outcome is read through EndsetUsersServer.
            return this.BeginInvoke("setUsersServer", new object[] {
                        SetUsersServerRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetUsersServerResponse EndsetUsersServer(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single result to SetUsersServerResponse.
            return ((SetUsersServerResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setUsersServerAsync(SetUsersServerRequest SetUsersServerRequest) {
            // Forwards with a null userState.
            this.setUsersServerAsync(SetUsersServerRequest, null);
        }
        
        /// <remarks/>
        public void setUsersServerAsync(SetUsersServerRequest SetUsersServerRequest, object userState) {
            // The callback is cached on first use.
            if ((this.setUsersServerOperationCompleted == null)) {
                this.setUsersServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUsersServerOperationCompleted);
            }
            // Errors go to setUsersServerCompleted and are not thrown here.
            this.InvokeAsync("setUsersServer", new object[] {
                        SetUsersServerRequest}, this.setUsersServerOperationCompleted, userState);
        }
        
        /// <summary>
        /// If setUsersServerCompleted is null, the completion and any error are dropped.
        /// </summary>
        private void OnsetUsersServerOperationCompleted(object arg) {
            // Without a subscriber, the completion and any error are dropped.
            if ((this.setUsersServerCompleted != null)) {
                // The cast relies on InvokeAsync's payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the operation's event with the forwarded outcome.
                this.setUsersServerCompleted(this, new setUsersServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnassignGroupsFromGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public UnassignGroupsFromGroupResponse unassignGroupsFromGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] UnassignGroupsFromGroupRequest UnassignGroupsFromGroupRequest) {
            // Only the blocking form is offered for this operation, so the calling thread waits
            // for the full round trip and faults throw SoapException here.
            object[] results = this.Invoke("unassignGroupsFromGroup", new object[] {
                        UnassignGroupsFromGroupRequest});
            // The response element is nullable, so a null return means the service sent nil rather
            // than that the call failed.
            return ((UnassignGroupsFromGroupResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnassignUsersFromGroupResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public UnassignUsersFromGroupResponse unassignUsersFromGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] UnassignUsersFromGroupRequest UnassignUsersFromGroupRequest) {
            // Only the blocking form is offered for this operation; it serializes the request
            // under its declared element name and namespace and waits for the reply.
            object[] results = this.Invoke("unassignUsersFromGroup", new object[] {
                        UnassignUsersFromGroupRequest});
            // The single bare result is cast to the response type, and a nil reply yields null.
            return ((UnassignUsersFromGroupResponse)(results[0]));
        }
    }
}
