/*
 * Calls a remote SOAP administration service over HTTP, with every call sent through the
 * SoapHttpClientProtocol base class. Twelve operations here each have three calling styles: a
 * blocking method that returns the typed response, a Begin/End pair for the IAsyncResult pattern,
 * and Async overloads that raise a per-operation Completed event. In the event style, the Async
 * method creates a SendOrPostCallback on first use and stores it in a per-operation field. The
 * base class posts completion to that callback, and the private On...OperationCompleted handler
 * repackages the base result into typed event args. Each blocking and End method reads its reply
 * from the first slot of the base class's result array.
 */
using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace BWSProxy
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class BWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts createUserEmailProfiles without blocking. The caller learns the outcome only
        /// through the createUserEmailProfilesCompleted event, which carries userState back so that
        /// overlapping calls can be told apart.
        /// </summary>
        public void createUserEmailProfilesAsync(CreateUserEmailProfilesRequest CreateUserEmailProfilesRequest, object userState) {
            if ((this.createUserEmailProfilesOperationCompleted == null)) {
                // The callback delegate is built on first use and kept in the field, so later
                // calls reuse the same instance instead of allocating one per request.
                this.createUserEmailProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserEmailProfilesOperationCompleted);
            }
            // InvokeAsync returns at once. When the HTTP exchange ends, the base class posts the
            // stored callback through the synchronization context captured at this call, so a call
            // started on a UI thread completes on that thread.
            this.InvokeAsync("createUserEmailProfiles", new object[] {
                        CreateUserEmailProfilesRequest}, this.createUserEmailProfilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives, as arg, the InvokeCompletedEventArgs that the base class built when the call
        /// finished. It is reached through the posted callback, not called by users of the proxy.
        /// </summary>
        private void OncreateUserEmailProfilesOperationCompleted(object arg) {
            // The handler in createUserEmailProfilesCompleted runs only when it is non-null. With no subscriber the result is
            // dropped silently, including any Error, so a failed create goes unnoticed.
            if ((this.createUserEmailProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged, so a subscriber
                // has to check Error and Cancelled itself before it relies on any result.
                this.createUserEmailProfilesCompleted(this, new createUserEmailProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Marks createUsers as a document/literal operation with an empty SOAPAction and bare
        /// parameters. The CreateUsersRequest object is serialized directly as the body's only
        /// element, named after the parameter and placed in the namespace given here. The reply
        /// must be a CreateUsersResponse element in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateUsersResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public CreateUsersResponse createUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] CreateUsersRequest CreateUsersRequest) {
            // Blocks until the reply arrives. The base class uses the string passed to Invoke to
            // find this method's attributes by name, so the string has to match the method name. A
            // server error reply is thrown as a SoapException rather than returned.
            object[] results = this.Invoke("createUsers", new object[] {
                        CreateUsersRequest});
            // The base class returns reply values in an array with the return value first, so slot
            // 0 holds the response. Because the return element is nullable, a nil reply element
            // comes back as null and the cast passes it through.
            return ((CreateUsersResponse)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request as createUsers but returns an IAsyncResult at once. The callback,
        /// if given, runs when the reply arrives, and asyncState is exposed as AsyncState on the
        /// returned result.
        /// </summary>
        public System.IAsyncResult BegincreateUsers(CreateUsersRequest CreateUsersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUsers", new object[] {
                        CreateUsersRequest}, callback, asyncState);
        }
        
        public CreateUsersResponse EndcreateUsers(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error from the
            // exchange here, so a failed BegincreateUsers call surfaces at this point. Pass it the
            // IAsyncResult that BegincreateUsers returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateUsersResponse)(results[0]));
        }
        
        public void createUsersAsync(CreateUsersRequest CreateUsersRequest) {
            // Passes a null userState, so createUsersAsync(request) raises createUsersCompleted
            // with UserState equal to null. Use the two-argument form to tag concurrent calls.
            this.createUsersAsync(CreateUsersRequest, null);
        }
        
        public void createUsersAsync(CreateUsersRequest CreateUsersRequest, object userState) {
            // The null check means the delegate is created once per client instance and then
            // reused by every later createUsersAsync call.
            if ((this.createUsersOperationCompleted == null)) {
                this.createUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUsersOperationCompleted);
            }
            // The operation name must match the attributed method createUsers, because the async
            // path reads the same method metadata as the blocking call.
            this.InvokeAsync("createUsers", new object[] {
                        CreateUsersRequest}, this.createUsersOperationCompleted, userState);
        }
        
        private void OncreateUsersOperationCompleted(object arg) {
            // The createUsers result is delivered only while createUsersCompleted is non-null. Otherwise the outcome,
            // including any failure, is dropped.
            if ((this.createUsersCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs. The handler turns those untyped base arguments into
                // createUsersCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createUsersCompleted(this, new createUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same bare literal binding as createUsers: the body carries one DeleteGroupsRequest
        /// element, and a DeleteGroupsResponse element is expected back. Renaming the parameter
        /// would rename the request element sent on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteGroupsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public DeleteGroupsResponse deleteGroups([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] DeleteGroupsRequest DeleteGroupsRequest) {
            // Synchronous: the calling thread waits for the whole HTTP round trip, and errors
            // arrive as exceptions from Invoke instead of as a response object.
            object[] results = this.Invoke("deleteGroups", new object[] {
                        DeleteGroupsRequest});
            // Slot 0 of the results array is the response. It is null when the server replies with
            // a nil DeleteGroupsResponse element.
            return ((DeleteGroupsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteGroups(DeleteGroupsRequest DeleteGroupsRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. No response is available until EnddeleteGroups is called
            // with this same IAsyncResult.
            return this.BeginInvoke("deleteGroups", new object[] {
                        DeleteGroupsRequest}, callback, asyncState);
        }
        
        public DeleteGroupsResponse EnddeleteGroups(System.IAsyncResult asyncResult) {
            // Waits for the call to end if it has not, then returns the reply values or throws the
            // error stored during the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteGroupsResponse)(results[0]));
        }
        
        public void deleteGroupsAsync(DeleteGroupsRequest DeleteGroupsRequest) {
            // Same as calling the two-argument overload with a null userState.
            this.deleteGroupsAsync(DeleteGroupsRequest, null);
        }
        
        public void deleteGroupsAsync(DeleteGroupsRequest DeleteGroupsRequest, object userState) {
            if ((this.deleteGroupsOperationCompleted == null)) {
                // Cached, so repeated deleteGroupsAsync calls share one callback delegate.
                this.deleteGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteGroupsOperationCompleted);
            }
            // Completion posted to the callback arrives later through
            // OndeleteGroupsOperationCompleted, then the deleteGroupsCompleted event.
            this.InvokeAsync("deleteGroups", new object[] {
                        DeleteGroupsRequest}, this.deleteGroupsOperationCompleted, userState);
        }
        
        private void OndeleteGroupsOperationCompleted(object arg) {
            // Without a subscriber in deleteGroupsCompleted, the delete outcome and any error are lost.
            if ((this.deleteGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState here is the object given to deleteGroupsAsync, or null when the
                // one-argument overload was used.
                this.deleteGroupsCompleted(this, new deleteGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal binding: the request element is named DeleteUserEmailProfilesRequest after
        /// the parameter, and the reply element must be DeleteUserEmailProfilesResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteUserEmailProfilesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public DeleteUserEmailProfilesResponse deleteUserEmailProfiles([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] DeleteUserEmailProfilesRequest DeleteUserEmailProfilesRequest) {
            // The name deleteUserEmailProfiles must equal the method name, because the base class
            // looks up the SOAP attributes under this name.
            object[] results = this.Invoke("deleteUserEmailProfiles", new object[] {
                        DeleteUserEmailProfilesRequest});
            // The response is the first element of the results array, and a nil reply element
            // gives null.
            return ((DeleteUserEmailProfilesResponse)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteUserEmailProfiles(DeleteUserEmailProfilesRequest DeleteUserEmailProfilesRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns immediately; asyncState is handed back through the
            // IAsyncResult for the callback to read.
            return this.BeginInvoke("deleteUserEmailProfiles", new object[] {
                        DeleteUserEmailProfilesRequest}, callback, asyncState);
        }
        
        public DeleteUserEmailProfilesResponse EnddeleteUserEmailProfiles(System.IAsyncResult asyncResult) {
            // Rethrows here any error raised during the asynchronous exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteUserEmailProfilesResponse)(results[0]));
        }
        
        public void deleteUserEmailProfilesAsync(DeleteUserEmailProfilesRequest DeleteUserEmailProfilesRequest) {
            // Forwards with a null userState.
            this.deleteUserEmailProfilesAsync(DeleteUserEmailProfilesRequest, null);
        }
        
        public void deleteUserEmailProfilesAsync(DeleteUserEmailProfilesRequest DeleteUserEmailProfilesRequest, object userState) {
            if ((this.deleteUserEmailProfilesOperationCompleted == null)) {
                // Created lazily and kept, so later calls post completion to the same delegate.
                this.deleteUserEmailProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUserEmailProfilesOperationCompleted);
            }
            // Queues the call. Its outcome reaches callers only through
            // deleteUserEmailProfilesCompleted.
            this.InvokeAsync("deleteUserEmailProfiles", new object[] {
                        DeleteUserEmailProfilesRequest}, this.deleteUserEmailProfilesOperationCompleted, userState);
        }
        
        private void OndeleteUserEmailProfilesOperationCompleted(object arg) {
            // Results are raised only when deleteUserEmailProfilesCompleted is non-null; otherwise they are discarded.
            if ((this.deleteUserEmailProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in the typed deleteUserEmailProfilesCompletedEventArgs
                // before raising the event on the captured context.
                this.deleteUserEmailProfilesCompleted(this, new deleteUserEmailProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request travels as a DeleteUsersRequest element and the reply is read from a
        /// DeleteUsersResponse element, both in the namespace set in these attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteUsersResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public DeleteUsersResponse deleteUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] DeleteUsersRequest DeleteUsersRequest) {
            // Blocking round trip for deleteUsers. The single-element array matches the one bare
            // parameter declared above.
            object[] results = this.Invoke("deleteUsers", new object[] {
                        DeleteUsersRequest});
            // Cast of slot 0. The response is null if the reply element was nil.
            return ((DeleteUsersResponse)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteUsers(DeleteUsersRequest DeleteUsersRequest, System.AsyncCallback callback, object asyncState) {
            // Pair with EnddeleteUsers; asyncState is returned as AsyncState and is not sent to
            // the server.
            return this.BeginInvoke("deleteUsers", new object[] {
                        DeleteUsersRequest}, callback, asyncState);
        }
        
        public DeleteUsersResponse EnddeleteUsers(System.IAsyncResult asyncResult) {
            // Blocks if the call is still pending and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteUsersResponse)(results[0]));
        }
        
        public void deleteUsersAsync(DeleteUsersRequest DeleteUsersRequest) {
            // For example, deleteUsersAsync(req) runs deleteUsersAsync(req, null), so the event's
            // UserState is null.
            this.deleteUsersAsync(DeleteUsersRequest, null);
        }
        
        public void deleteUsersAsync(DeleteUsersRequest DeleteUsersRequest, object userState) {
            if ((this.deleteUsersOperationCompleted == null)) {
                // Built once, on the first deleteUsersAsync call.
                this.deleteUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUsersOperationCompleted);
            }
            // The method name string must match the attributed deleteUsers method for the base
            // class to find its binding.
            this.InvokeAsync("deleteUsers", new object[] {
                        DeleteUsersRequest}, this.deleteUsersOperationCompleted, userState);
        }
        
        private void OndeleteUsersOperationCompleted(object arg) {
            // Only a non-null deleteUsersCompleted receives the delete result. Otherwise a failure is not reported.
            if ((this.deleteUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base completion data into deleteUsersCompletedEventArgs for
                // subscribers.
                this.deleteUsersCompleted(this, new deleteUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal operation: a DeleteUsersEmailStatsRequest element is sent, and a
        /// DeleteUsersEmailStatsResponse element is expected in reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteUsersEmailStatsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public DeleteUsersEmailStatsResponse deleteUsersEmailStats([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] DeleteUsersEmailStatsRequest DeleteUsersEmailStatsRequest) {
            // Waits for the reply; a server error reply becomes an exception thrown from Invoke.
            object[] results = this.Invoke("deleteUsersEmailStats", new object[] {
                        DeleteUsersEmailStatsRequest});
            // Response taken from slot 0; null for a nil reply element.
            return ((DeleteUsersEmailStatsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteUsersEmailStats(DeleteUsersEmailStatsRequest DeleteUsersEmailStatsRequest, System.AsyncCallback callback, object asyncState) {
            // Returns without waiting. EnddeleteUsersEmailStats must later be given this
            // IAsyncResult to collect the response.
            return this.BeginInvoke("deleteUsersEmailStats", new object[] {
                        DeleteUsersEmailStatsRequest}, callback, asyncState);
        }
        
        public DeleteUsersEmailStatsResponse EnddeleteUsersEmailStats(System.IAsyncResult asyncResult) {
            // Rethrows any error from the exchange, or returns the reply values once the call is
            // done.
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteUsersEmailStatsResponse)(results[0]));
        }
        
        public void deleteUsersEmailStatsAsync(DeleteUsersEmailStatsRequest DeleteUsersEmailStatsRequest) {
            // Null userState overload.
            this.deleteUsersEmailStatsAsync(DeleteUsersEmailStatsRequest, null);
        }
        
        public void deleteUsersEmailStatsAsync(DeleteUsersEmailStatsRequest DeleteUsersEmailStatsRequest, object userState) {
            if ((this.deleteUsersEmailStatsOperationCompleted == null)) {
                // Lazy, reused callback delegate for deleteUsersEmailStats completions.
                this.deleteUsersEmailStatsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUsersEmailStatsOperationCompleted);
            }
            // Completion is posted through the synchronization context captured here.
            this.InvokeAsync("deleteUsersEmailStats", new object[] {
                        DeleteUsersEmailStatsRequest}, this.deleteUsersEmailStatsOperationCompleted, userState);
        }
        
        private void OndeleteUsersEmailStatsOperationCompleted(object arg) {
            // The outcome is dropped when deleteUsersEmailStatsCompleted has no subscriber.
            if ((this.deleteUsersEmailStatsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Error and Cancelled as well as Results, so subscribers
                // can tell failure from success.
                this.deleteUsersEmailStatsCompleted(this, new deleteUsersEmailStatsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The echo request is sent bare as an EchoRequest element, and the reply is read from an
        /// EchoResponse element in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EchoResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public EchoResponse echo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] EchoRequest EchoRequest) {
            // Blocking call. The name passed to Invoke must match the method name echo so that its
            // attributes are found.
            object[] results = this.Invoke("echo", new object[] {
                        EchoRequest});
            // Returns slot 0 of the reply array, or null when the reply element is nil.
            return ((EchoResponse)(results[0]));
        }
        
        public System.IAsyncResult Beginecho(EchoRequest EchoRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of echo; the result is collected with Endecho.
            return this.BeginInvoke("echo", new object[] {
                        EchoRequest}, callback, asyncState);
        }
        
        public EchoResponse Endecho(System.IAsyncResult asyncResult) {
            // Waits and rethrows, so Endecho is where an echo error is seen in this pattern.
            object[] results = this.EndInvoke(asyncResult);
            return ((EchoResponse)(results[0]));
        }
        
        public void echoAsync(EchoRequest EchoRequest) {
            // Forwards with a null userState.
            this.echoAsync(EchoRequest, null);
        }
        
        public void echoAsync(EchoRequest EchoRequest, object userState) {
            if ((this.echoOperationCompleted == null)) {
                // Created on the first echoAsync call and reused afterwards.
                this.echoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnechoOperationCompleted);
            }
            // Returns at once. The outcome comes back through OnechoOperationCompleted on the
            // captured context.
            this.InvokeAsync("echo", new object[] {
                        EchoRequest}, this.echoOperationCompleted, userState);
        }
        
        private void OnechoOperationCompleted(object arg) {
            // Without a subscriber in echoCompleted, a failed echo produces no signal at all.
            if ((this.echoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object passed to echoAsync, which lets a subscriber match each
                // reply to its call.
                this.echoCompleted(this, new echoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal binding for getBESHAPools: the request element is GetBESHAPoolsRequest, and
        /// the reply element must be GetBESHAPoolsResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBESHAPoolsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetBESHAPoolsResponse getBESHAPools([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetBESHAPoolsRequest GetBESHAPoolsRequest) {
            // Synchronous round trip that throws on a server error reply.
            object[] results = this.Invoke("getBESHAPools", new object[] {
                        GetBESHAPoolsRequest});
            // Slot 0 holds the response, which is null for a nil reply element.
            return ((GetBESHAPoolsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetBESHAPools(GetBESHAPoolsRequest GetBESHAPoolsRequest, System.AsyncCallback callback, object asyncState) {
            // Starts getBESHAPools without blocking; the callback runs when the reply is in.
            return this.BeginInvoke("getBESHAPools", new object[] {
                        GetBESHAPoolsRequest}, callback, asyncState);
        }
        
        public GetBESHAPoolsResponse EndgetBESHAPools(System.IAsyncResult asyncResult) {
            // Blocks until done, then returns values or rethrows the stored error.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetBESHAPoolsResponse)(results[0]));
        }
        
        public void getBESHAPoolsAsync(GetBESHAPoolsRequest GetBESHAPoolsRequest) {
            // Null userState overload.
            this.getBESHAPoolsAsync(GetBESHAPoolsRequest, null);
        }
        
        public void getBESHAPoolsAsync(GetBESHAPoolsRequest GetBESHAPoolsRequest, object userState) {
            if ((this.getBESHAPoolsOperationCompleted == null)) {
                // One callback delegate per client instance for this operation.
                this.getBESHAPoolsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBESHAPoolsOperationCompleted);
            }
            // The completion for this call is routed to OngetBESHAPoolsOperationCompleted.
            this.InvokeAsync("getBESHAPools", new object[] {
                        GetBESHAPoolsRequest}, this.getBESHAPoolsOperationCompleted, userState);
        }
        
        private void OngetBESHAPoolsOperationCompleted(object arg) {
            // The pools result is raised only while getBESHAPoolsCompleted is non-null.
            if ((this.getBESHAPoolsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds getBESHAPoolsCompletedEventArgs from the four base fields and raises the
                // event.
                this.getBESHAPoolsCompleted(this, new getBESHAPoolsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request goes out as a GetCapabilityDefinitionsRequest element, and the reply must be
        /// a GetCapabilityDefinitionsResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCapabilityDefinitionsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetCapabilityDefinitionsResponse getCapabilityDefinitions([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetCapabilityDefinitionsRequest GetCapabilityDefinitionsRequest) {
            // Blocking call; the operation name string must equal the method name for the base
            // class's attribute lookup.
            object[] results = this.Invoke("getCapabilityDefinitions", new object[] {
                        GetCapabilityDefinitionsRequest});
            // Returns slot 0, or null for a nil reply.
            return ((GetCapabilityDefinitionsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetCapabilityDefinitions(GetCapabilityDefinitionsRequest GetCapabilityDefinitionsRequest, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetCapabilityDefinitions using the returned IAsyncResult.
            return this.BeginInvoke("getCapabilityDefinitions", new object[] {
                        GetCapabilityDefinitionsRequest}, callback, asyncState);
        }
        
        public GetCapabilityDefinitionsResponse EndgetCapabilityDefinitions(System.IAsyncResult asyncResult) {
            // Rethrows any error from the asynchronous exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetCapabilityDefinitionsResponse)(results[0]));
        }
        
        public void getCapabilityDefinitionsAsync(GetCapabilityDefinitionsRequest GetCapabilityDefinitionsRequest) {
            // Forwards with a null userState.
            this.getCapabilityDefinitionsAsync(GetCapabilityDefinitionsRequest, null);
        }
        
        public void getCapabilityDefinitionsAsync(GetCapabilityDefinitionsRequest GetCapabilityDefinitionsRequest, object userState) {
            if ((this.getCapabilityDefinitionsOperationCompleted == null)) {
                // Lazily created callback, reused by later calls.
                this.getCapabilityDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCapabilityDefinitionsOperationCompleted);
            }
            // Queues the request; the result arrives through getCapabilityDefinitionsCompleted.
            this.InvokeAsync("getCapabilityDefinitions", new object[] {
                        GetCapabilityDefinitionsRequest}, this.getCapabilityDefinitionsOperationCompleted, userState);
        }
        
        private void OngetCapabilityDefinitionsOperationCompleted(object arg) {
            // The result is delivered only when getCapabilityDefinitionsCompleted is non-null.
            if ((this.getCapabilityDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data in getCapabilityDefinitionsCompletedEventArgs.
                this.getCapabilityDefinitionsCompleted(this, new getCapabilityDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal binding: a GetDeviceOSBundlesRequest element is sent, and a
        /// GetDeviceOSBundlesResponse element is read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDeviceOSBundlesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetDeviceOSBundlesResponse getDeviceOSBundles([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetDeviceOSBundlesRequest GetDeviceOSBundlesRequest) {
            // Waits for the full round trip, and server errors surface as exceptions.
            object[] results = this.Invoke("getDeviceOSBundles", new object[] {
                        GetDeviceOSBundlesRequest});
            // Slot 0 is the response; null when the reply element is nil.
            return ((GetDeviceOSBundlesResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDeviceOSBundles(GetDeviceOSBundlesRequest GetDeviceOSBundlesRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; asyncState travels only on the client side.
            return this.BeginInvoke("getDeviceOSBundles", new object[] {
                        GetDeviceOSBundlesRequest}, callback, asyncState);
        }
        
        public GetDeviceOSBundlesResponse EndgetDeviceOSBundles(System.IAsyncResult asyncResult) {
            // Collects the reply or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDeviceOSBundlesResponse)(results[0]));
        }
        
        public void getDeviceOSBundlesAsync(GetDeviceOSBundlesRequest GetDeviceOSBundlesRequest) {
            // Null userState overload.
            this.getDeviceOSBundlesAsync(GetDeviceOSBundlesRequest, null);
        }
        
        public void getDeviceOSBundlesAsync(GetDeviceOSBundlesRequest GetDeviceOSBundlesRequest, object userState) {
            if ((this.getDeviceOSBundlesOperationCompleted == null)) {
                // Callback delegate created once and kept in the field.
                this.getDeviceOSBundlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDeviceOSBundlesOperationCompleted);
            }
            // Completion is posted to the captured context and handled by
            // OngetDeviceOSBundlesOperationCompleted.
            this.InvokeAsync("getDeviceOSBundles", new object[] {
                        GetDeviceOSBundlesRequest}, this.getDeviceOSBundlesOperationCompleted, userState);
        }
        
        private void OngetDeviceOSBundlesOperationCompleted(object arg) {
            // Results are lost when getDeviceOSBundlesCompleted has no subscriber.
            if ((this.getDeviceOSBundlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState and Error pass through unchanged to subscribers.
                this.getDeviceOSBundlesCompleted(this, new getDeviceOSBundlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is sent as a GetDevicesDetailRequest element, and the reply is read from a
        /// GetDevicesDetailResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDevicesDetailResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetDevicesDetailResponse getDevicesDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetDevicesDetailRequest GetDevicesDetailRequest) {
            // Blocking call for getDevicesDetail.
            object[] results = this.Invoke("getDevicesDetail", new object[] {
                        GetDevicesDetailRequest});
            // Response from slot 0, which is null on a nil reply.
            return ((GetDevicesDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDevicesDetail(GetDevicesDetailRequest GetDevicesDetailRequest, System.AsyncCallback callback, object asyncState) {
            // Returns an IAsyncResult for EndgetDevicesDetail.
            return this.BeginInvoke("getDevicesDetail", new object[] {
                        GetDevicesDetailRequest}, callback, asyncState);
        }
        
        public GetDevicesDetailResponse EndgetDevicesDetail(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any exchange error.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDevicesDetailResponse)(results[0]));
        }
        
        public void getDevicesDetailAsync(GetDevicesDetailRequest GetDevicesDetailRequest) {
            // Null userState overload.
            this.getDevicesDetailAsync(GetDevicesDetailRequest, null);
        }
        
        public void getDevicesDetailAsync(GetDevicesDetailRequest GetDevicesDetailRequest, object userState) {
            if ((this.getDevicesDetailOperationCompleted == null)) {
                // Created on first use, then reused.
                this.getDevicesDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDevicesDetailOperationCompleted);
            }
            // The name must match the attributed getDevicesDetail method.
            this.InvokeAsync("getDevicesDetail", new object[] {
                        GetDevicesDetailRequest}, this.getDevicesDetailOperationCompleted, userState);
        }
        
        private void OngetDevicesDetailOperationCompleted(object arg) {
            // The result is raised only while getDevicesDetailCompleted is non-null.
            if ((this.getDevicesDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getDevicesDetailCompleted with typed args built from the base results.
                this.getDevicesDetailCompleted(this, new getDevicesDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bare literal binding: the request element is GetEmailProfilesRequest, and the reply
        /// element is GetEmailProfilesResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEmailProfilesResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetEmailProfilesResponse getEmailProfiles([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetEmailProfilesRequest GetEmailProfilesRequest) {
            // Synchronous call that throws on a server error reply.
            object[] results = this.Invoke("getEmailProfiles", new object[] {
                        GetEmailProfilesRequest});
            // Slot 0 is the response; it is null when the reply is nil.
            return ((GetEmailProfilesResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetEmailProfiles(GetEmailProfilesRequest GetEmailProfilesRequest, System.AsyncCallback callback, object asyncState) {
            // Starts getEmailProfiles and returns at once.
            return this.BeginInvoke("getEmailProfiles", new object[] {
                        GetEmailProfilesRequest}, callback, asyncState);
        }
        
        public GetEmailProfilesResponse EndgetEmailProfiles(System.IAsyncResult asyncResult) {
            // Rethrows any error, or returns the reply values.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEmailProfilesResponse)(results[0]));
        }
        
        public void getEmailProfilesAsync(GetEmailProfilesRequest GetEmailProfilesRequest) {
            // Null userState overload.
            this.getEmailProfilesAsync(GetEmailProfilesRequest, null);
        }
        
        public void getEmailProfilesAsync(GetEmailProfilesRequest GetEmailProfilesRequest, object userState) {
            if ((this.getEmailProfilesOperationCompleted == null)) {
                // Shared callback delegate for all getEmailProfilesAsync calls on this instance.
                this.getEmailProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmailProfilesOperationCompleted);
            }
            // The outcome is delivered later through getEmailProfilesCompleted.
            this.InvokeAsync("getEmailProfiles", new object[] {
                        GetEmailProfilesRequest}, this.getEmailProfilesOperationCompleted, userState);
        }
        
        private void OngetEmailProfilesOperationCompleted(object arg) {
            // The result is delivered only when getEmailProfilesCompleted is non-null.
            if ((this.getEmailProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base results, error, cancel flag and state into typed args.
                this.getEmailProfilesCompleted(this, new getEmailProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request goes out bare as a GetGroupsRequest element, and the reply must be a
        /// GetGroupsResponse element in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGroupsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetGroupsResponse getGroups([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetGroupsRequest GetGroupsRequest) {
            // Blocking round trip; the operation name string must stay equal to the method name
            // getGroups.
            object[] results = this.Invoke("getGroups", new object[] {
                        GetGroupsRequest});
            // Slot 0 holds the response, which is null for a nil reply element.
            return ((GetGroupsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetGroups(GetGroupsRequest GetGroupsRequest, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetGroups; the callback fires when the reply is in.
            return this.BeginInvoke("getGroups", new object[] {
                        GetGroupsRequest}, callback, asyncState);
        }
        
        public GetGroupsResponse EndgetGroups(System.IAsyncResult asyncResult) {
            // Waits if the call is unfinished and rethrows any error stored for it.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetGroupsResponse)(results[0]));
        }
        
        public void getGroupsAsync(GetGroupsRequest GetGroupsRequest) {
            // For example, getGroupsAsync(req) calls getGroupsAsync(req, null), so the raised
            // event's UserState is null.
            this.getGroupsAsync(GetGroupsRequest, null);
        }
        
        public void getGroupsAsync(GetGroupsRequest GetGroupsRequest, object userState) {
            if ((this.getGroupsOperationCompleted == null)) {
                // Built on the first getGroupsAsync call and reused by later ones.
                this.getGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupsOperationCompleted);
            }
            // Returns immediately; OngetGroupsOperationCompleted runs on the captured context when
            // the call ends.
            this.InvokeAsync("getGroups", new object[] {
                        GetGroupsRequest}, this.getGroupsOperationCompleted, userState);
        }
        
        private void OngetGroupsOperationCompleted(object arg) {
            // Results are dropped when getGroupsCompleted has no subscriber.
            if ((this.getGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getGroupsCompleted with typed args carrying the unchanged base results
                // and UserState.
                this.getGroupsCompleted(this, new getGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
