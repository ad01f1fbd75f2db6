/*
 * Exposes operations of a remote SOAP RPC service as methods on the partial client class
 * EdiService, and each operation can be called synchronously or through an event-based
 * asynchronous pattern. A synchronous method packs its parameters into an object array in
 * declaration order and passes that array, with the operation name, to the inherited Invoke. It
 * then reads the returned array by position. An Async method creates a per-operation
 * SendOrPostCallback field on first use and hands the same arguments to InvokeAsync; that callback
 * later turns the framework's InvokeCompletedEventArgs into a per-operation Completed event. The
 * callback fields and the events are instance state, reused by every later asynchronous call of
 * the same operation on this client.
 */
namespace Melnotec.zalriVex.Skyline.Pharos.pedi {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SOAPAction URI is sent as a request header, and the request and response namespaces
        /// qualify the RPC wrapper elements, so the server tells operations apart by these strings
        /// rather than by the C# name. The return attribute names the response's return element
        /// "Result", which Invoke places in slot 0 of its results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListPrintJobsForStation", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListPrintJobsForStation(string server, string station, string user_id) {
            // Invoke finds this method's SOAP metadata by the exact name string, so the string
            // must track the C# method name. The array must list values in parameter order because
            // RPC encoding writes them by position: server, station, user_id. A SOAP fault from
            // the service comes out of this call as an exception, and the call blocks until a
            // response arrives or the inherited Timeout elapses.
            object[] results = this.Invoke("ListPrintJobsForStation", new object[] {
                        server,
                        station,
                        user_id});
            // The results array holds the return value first, then any out parameters in order;
            // this operation has no out parameters, so only index 0 is read. A null entry casts to
            // a null string without error, so callers should allow for a null result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so every call made through this overload reports the same null
        /// UserState and overlapping calls cannot be told apart in the Completed handler.
        /// </summary>
        public void ListPrintJobsForStationAsync(string server, string station, string user_id) {
            this.ListPrintJobsForStationAsync(server, station, user_id, null);
        }
        
        /// <summary>
        /// The userState object is handed back unchanged as the event's UserState, which lets a
        /// caller with several requests in flight match each result to its request. InvokeAsync
        /// captures the synchronization context current at the call, so the callback is posted back
        /// to that context, for example the UI thread in a forms application.
        /// </summary>
        public void ListPrintJobsForStationAsync(string server, string station, string user_id, object userState) {
            // The delegate is built once and cached, so later calls reuse one callback instead of
            // allocating a new delegate each time; it must be set before InvokeAsync, which keeps
            // it to call on completion.
            if ((this.ListPrintJobsForStationOperationCompleted == null)) {
                this.ListPrintJobsForStationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPrintJobsForStationOperationCompleted);
            }
            // Same operation name and positional order as the synchronous call; this returns at
            // once, and the remote outcome, whether result, fault or cancellation, reaches the
            // caller only through the callback.
            this.InvokeAsync("ListPrintJobsForStation", new object[] {
                        server,
                        station,
                        user_id}, this.ListPrintJobsForStationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Takes a plain object because SendOrPostCallback delivers a single untyped argument; the
        /// only registration of this method is the delegate passed to InvokeAsync above.
        /// </summary>
        private void OnListPrintJobsForStationOperationCompleted(object arg) {
            // When nothing has subscribed, the outcome is dropped silently, Error included, so an
            // Async caller must attach a handler before starting the call to see any result or
            // failure.
            if ((this.ListPrintJobsForStationCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to the callback it was given, so
                // this cast matches the argument received here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on together with Error, Cancelled and UserState;
                // handlers should check Error and Cancelled before using the result, since Results
                // carries nothing meaningful when the call failed or was cancelled.
                this.ListPrintJobsForStationCompleted(this, new ListPrintJobsForStationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three string parameters and string result as ListPrintJobsForStation; only the
        /// operation name and SOAPAction differ, so the server alone decides how the two answers
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListPrintJobsForStation2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListPrintJobsForStation2(string server, string station, string user_id) {
            // The name string selects the local metadata and, through it, the SOAPAction sent. If
            // this string named the first variant, the call would silently reach that operation
            // instead.
            object[] results = this.Invoke("ListPrintJobsForStation2", new object[] {
                        server,
                        station,
                        user_id});
            // Slot 0 is the Result element; there are no out parameters after it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, as the other single-request overloads do.
        /// </summary>
        public void ListPrintJobsForStation2Async(string server, string station, string user_id) {
            this.ListPrintJobsForStation2Async(server, station, user_id, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, separate from the first variant, so handlers for
        /// one variant never see results of the other.
        /// </summary>
        public void ListPrintJobsForStation2Async(string server, string station, string user_id, object userState) {
            if ((this.ListPrintJobsForStation2OperationCompleted == null)) {
                this.ListPrintJobsForStation2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPrintJobsForStation2OperationCompleted);
            }
            // Arguments go in the same order as the synchronous variant: server, station, user_id.
            this.InvokeAsync("ListPrintJobsForStation2", new object[] {
                        server,
                        station,
                        user_id}, this.ListPrintJobsForStation2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the second variant's own Completed event, never the first's.
        /// </summary>
        private void OnListPrintJobsForStation2OperationCompleted(object arg) {
            if ((this.ListPrintJobsForStation2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPrintJobsForStation2Completed(this, new ListPrintJobsForStation2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four parameters; n is the only integer, and it follows prev_code. All of them are passed
        /// through unchanged, and any meaning or range check for them lies with the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListRecentUserCodes", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListRecentUserCodes(string user_id, string category, string prev_code, int n) {
            // The last slot holds a boxed int, which RPC encoding writes as an integer element, so
            // n = 10 goes on the wire as the number 10, not as text that the server must parse.
            object[] results = this.Invoke("ListRecentUserCodes", new object[] {
                        user_id,
                        category,
                        prev_code,
                        n});
            // Only the return slot is present, read as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void ListRecentUserCodesAsync(string user_id, string category, string prev_code, int n) {
            this.ListRecentUserCodesAsync(user_id, category, prev_code, n, null);
        }
        
        /// <summary>
        /// The call returns before the server answers; any fault is reported later through the
        /// event's Error.
        /// </summary>
        public void ListRecentUserCodesAsync(string user_id, string category, string prev_code, int n, object userState) {
            // Cached so that repeated asynchronous list requests share one delegate.
            if ((this.ListRecentUserCodesOperationCompleted == null)) {
                this.ListRecentUserCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRecentUserCodesOperationCompleted);
            }
            this.InvokeAsync("ListRecentUserCodes", new object[] {
                        user_id,
                        category,
                        prev_code,
                        n}, this.ListRecentUserCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached.
        /// </summary>
        private void OnListRecentUserCodesOperationCompleted(object arg) {
            if ((this.ListRecentUserCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the same Results array in the operation's own typed event args.
                this.ListRecentUserCodesCompleted(this, new ListRecentUserCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ListRecentUserCodes under a different operation name and SOAPAction,
        /// so it can be switched in without changing the arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListRecentUserCodes2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListRecentUserCodes2(string user_id, string category, string prev_code, int n) {
            // Changing only the name string here would send the request as a different operation
            // with identical arguments, with no compile-time error.
            object[] results = this.Invoke("ListRecentUserCodes2", new object[] {
                        user_id,
                        category,
                        prev_code,
                        n});
            // Result is read from slot 0, as in the other string-returning operations.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListRecentUserCodes2Async(string user_id, string category, string prev_code, int n) {
            this.ListRecentUserCodes2Async(user_id, category, prev_code, n, null);
        }
        
        /// <summary>
        /// Uses its own cached callback and event, independent of the other two code-list variants.
        /// </summary>
        public void ListRecentUserCodes2Async(string user_id, string category, string prev_code, int n, object userState) {
            if ((this.ListRecentUserCodes2OperationCompleted == null)) {
                this.ListRecentUserCodes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRecentUserCodes2OperationCompleted);
            }
            // Argument order user_id, category, prev_code, n matches the synchronous call.
            this.InvokeAsync("ListRecentUserCodes2", new object[] {
                        user_id,
                        category,
                        prev_code,
                        n}, this.ListRecentUserCodes2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivered only to this variant's Completed subscribers.
        /// </summary>
        private void OnListRecentUserCodes2OperationCompleted(object arg) {
            if ((this.ListRecentUserCodes2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListRecentUserCodes2Completed(this, new ListRecentUserCodes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third variant with the same four parameters and string result; only the operation name
        /// and SOAPAction set it apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListRecentUserCodes3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListRecentUserCodes3(string user_id, string category, string prev_code, int n) {
            // Name string and argument order must stay in step with the method signature above.
            object[] results = this.Invoke("ListRecentUserCodes3", new object[] {
                        user_id,
                        category,
                        prev_code,
                        n});
            // Single string result in slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListRecentUserCodes3Async(string user_id, string category, string prev_code, int n) {
            this.ListRecentUserCodes3Async(user_id, category, prev_code, n, null);
        }
        
        /// <summary>
        /// Callback field is created once per client instance and reused afterwards.
        /// </summary>
        public void ListRecentUserCodes3Async(string user_id, string category, string prev_code, int n, object userState) {
            if ((this.ListRecentUserCodes3OperationCompleted == null)) {
                this.ListRecentUserCodes3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRecentUserCodes3OperationCompleted);
            }
            // Same positional argument list as the synchronous form.
            this.InvokeAsync("ListRecentUserCodes3", new object[] {
                        user_id,
                        category,
                        prev_code,
                        n}, this.ListRecentUserCodes3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes completion to the third variant's event only.
        /// </summary>
        private void OnListRecentUserCodes3OperationCompleted(object arg) {
            if ((this.ListRecentUserCodes3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListRecentUserCodes3Completed(this, new ListRecentUserCodes3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single user_id and returns the server's answer as one string; parsing any
        /// structure in that string is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListReservationsFor", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListReservationsFor(string user_id) {
            // One-element array, since the operation has exactly one parameter.
            object[] results = this.Invoke("ListReservationsFor", new object[] {
                        user_id});
            // Slot 0 holds the Result element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListReservationsForAsync(string user_id) {
            this.ListReservationsForAsync(user_id, null);
        }
        
        /// <summary>
        /// Lazily caches the callback, then starts the request without blocking.
        /// </summary>
        public void ListReservationsForAsync(string user_id, object userState) {
            if ((this.ListReservationsForOperationCompleted == null)) {
                this.ListReservationsForOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListReservationsForOperationCompleted);
            }
            // The single argument is wrapped the same way as in the synchronous call.
            this.InvokeAsync("ListReservationsFor", new object[] {
                        user_id}, this.ListReservationsForOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the result and any error are discarded.
        /// </summary>
        private void OnListReservationsForOperationCompleted(object arg) {
            if ((this.ListReservationsForCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListReservationsForCompleted(this, new ListReservationsForCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters, so the request body carries only the operation wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListTerminals", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListTerminals() {
            // An empty array rather than null is passed, matching the method's zero parameters.
            object[] results = this.Invoke("ListTerminals", new object[0]);
            // The string result is read from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListTerminalsAsync() {
            this.ListTerminalsAsync(null);
        }
        
        /// <summary>
        /// Same empty argument array as the synchronous call.
        /// </summary>
        public void ListTerminalsAsync(object userState) {
            if ((this.ListTerminalsOperationCompleted == null)) {
                this.ListTerminalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListTerminalsOperationCompleted);
            }
            this.InvokeAsync("ListTerminals", new object[0], this.ListTerminalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into this operation's typed event args.
        /// </summary>
        private void OnListTerminalsOperationCompleted(object arg) {
            if ((this.ListTerminalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListTerminalsCompleted(this, new ListTerminalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two string parameters sent in the order branch, location; swapping them at a call site
        /// compiles cleanly but sends each value in the other's position.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListTypes", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListTypes(string branch, string location) {
            // Array order must stay branch, location to match the RPC parameter positions.
            object[] results = this.Invoke("ListTypes", new object[] {
                        branch,
                        location});
            // Slot 0 is the Result string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListTypesAsync(string branch, string location) {
            this.ListTypesAsync(branch, location, null);
        }
        
        /// <summary>
        /// The callback is cached before the request starts, so a fast completion always has a
        /// target.
        /// </summary>
        public void ListTypesAsync(string branch, string location, object userState) {
            if ((this.ListTypesOperationCompleted == null)) {
                this.ListTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListTypesOperationCompleted);
            }
            this.InvokeAsync("ListTypes", new object[] {
                        branch,
                        location}, this.ListTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports to ListTypesCompleted subscribers only.
        /// </summary>
        private void OnListTypesOperationCompleted(object arg) {
            if ((this.ListTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListTypesCompleted(this, new ListTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string for the given user_id; this one-argument operation follows the same
        /// pattern as ListReservationsFor.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListUserCodes", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListUserCodes(string user_id) {
            // Single-parameter array.
            object[] results = this.Invoke("ListUserCodes", new object[] {
                        user_id});
            // Result read from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListUserCodesAsync(string user_id) {
            this.ListUserCodesAsync(user_id, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once.
        /// </summary>
        public void ListUserCodesAsync(string user_id, object userState) {
            if ((this.ListUserCodesOperationCompleted == null)) {
                this.ListUserCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListUserCodesOperationCompleted);
            }
            this.InvokeAsync("ListUserCodes", new object[] {
                        user_id}, this.ListUserCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silently ignores completion when no handler is attached.
        /// </summary>
        private void OnListUserCodesOperationCompleted(object arg) {
            if ((this.ListUserCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListUserCodesCompleted(this, new ListUserCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation returning a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListUserGroups", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListUserGroups() {
            // Empty argument array for a parameterless operation.
            object[] results = this.Invoke("ListUserGroups", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListUserGroupsAsync() {
            this.ListUserGroupsAsync(null);
        }
        
        /// <summary>
        /// Caches the callback once per instance.
        /// </summary>
        public void ListUserGroupsAsync(object userState) {
            if ((this.ListUserGroupsOperationCompleted == null)) {
                this.ListUserGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListUserGroupsOperationCompleted);
            }
            this.InvokeAsync("ListUserGroups", new object[0], this.ListUserGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event when a handler is present.
        /// </summary>
        private void OnListUserGroupsOperationCompleted(object arg) {
            if ((this.ListUserGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListUserGroupsCompleted(this, new ListUserGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation returning a string; it is distinct from ListTerminals only by
        /// operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListXPortTerminals", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListXPortTerminals() {
            // Name string must match this method's name exactly, including its capitalisation, for
            // the metadata lookup to succeed.
            object[] results = this.Invoke("ListXPortTerminals", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ListXPortTerminalsAsync() {
            this.ListXPortTerminalsAsync(null);
        }
        
        /// <summary>
        /// Same empty argument array as the synchronous call.
        /// </summary>
        public void ListXPortTerminalsAsync(object userState) {
            if ((this.ListXPortTerminalsOperationCompleted == null)) {
                this.ListXPortTerminalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListXPortTerminalsOperationCompleted);
            }
            this.InvokeAsync("ListXPortTerminals", new object[0], this.ListXPortTerminalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is reported through ListXPortTerminalsCompleted.
        /// </summary>
        private void OnListXPortTerminalsOperationCompleted(object arg) {
            if ((this.ListXPortTerminalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListXPortTerminalsCompleted(this, new ListXPortTerminalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends server and copier, in that order, and returns the server's string reply; whatever
        /// locking means is decided remotely, and this client holds no lock state of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.LockMFD", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string LockMFD(string server, string copier) {
            // Two-element array in the order server, copier.
            object[] results = this.Invoke("LockMFD", new object[] {
                        server,
                        copier});
            // Slot 0 carries the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void LockMFDAsync(string server, string copier) {
            this.LockMFDAsync(server, copier, null);
        }
        
        /// <summary>
        /// The asynchronous form gives no result until the event fires, so a caller cannot assume
        /// the operation took effect when this method returns.
        /// </summary>
        public void LockMFDAsync(string server, string copier, object userState) {
            if ((this.LockMFDOperationCompleted == null)) {
                this.LockMFDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockMFDOperationCompleted);
            }
            this.InvokeAsync("LockMFD", new object[] {
                        server,
                        copier}, this.LockMFDOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply, or the error, reaches LockMFDCompleted subscribers only.
        /// </summary>
        private void OnLockMFDOperationCompleted(object arg) {
            if ((this.LockMFDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LockMFDCompleted(this, new LockMFDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the method returns void; both values come back as
        /// out parameters, so the results array starts directly with the first out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.LoginUser", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void LoginUser(string user_id, string password, out string access_level, out string refer_id) {
            // user_id and password are sent in that order as plain string parameters in the SOAP
            // body.
            object[] results = this.Invoke("LoginUser", new object[] {
                        user_id,
                        password});
            // With no return value, index 0 is the first out parameter, access_level, rather than
            // a Result element.
            access_level = ((string)(results[0]));
            // Index 1 is refer_id; the out values follow the order in which they are declared, so
            // reordering the out parameters would swap the two.
            refer_id = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void LoginUserAsync(string user_id, string password) {
            this.LoginUserAsync(user_id, password, null);
        }
        
        /// <summary>
        /// Outcome and out values are delivered later through the event's Results array.
        /// </summary>
        public void LoginUserAsync(string user_id, string password, object userState) {
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            // Same two arguments in the same order as the synchronous call.
            this.InvokeAsync("LoginUser", new object[] {
                        user_id,
                        password}, this.LoginUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array passed on holds access_level and refer_id by position, as in the
        /// synchronous form.
        /// </summary>
        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string and returns one string, unlike LoginUser, which uses two parameters and
        /// two out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.LoginUser2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string LoginUser2(string identity_input_xml) {
            // identity_input_xml is serialized as a string value, so any markup inside it is
            // escaped as text, not embedded as child elements of the request.
            object[] results = this.Invoke("LoginUser2", new object[] {
                        identity_input_xml});
            // Slot 0 holds the Result string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void LoginUser2Async(string identity_input_xml) {
            this.LoginUser2Async(identity_input_xml, null);
        }
        
        /// <summary>
        /// Callback is created on first use and reused afterwards.
        /// </summary>
        public void LoginUser2Async(string identity_input_xml, object userState) {
            if ((this.LoginUser2OperationCompleted == null)) {
                this.LoginUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUser2OperationCompleted);
            }
            // The XML string is passed exactly as in the synchronous call.
            this.InvokeAsync("LoginUser2", new object[] {
                        identity_input_xml}, this.LoginUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion goes to LoginUser2Completed only.
        /// </summary>
        private void OnLoginUser2OperationCompleted(object arg) {
            if ((this.LoginUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUser2Completed(this, new LoginUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters and no result: success is shown only by the call returning without an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.Online", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void Online() {
            // The returned array is ignored because there is nothing to read.
            this.Invoke("Online", new object[0]);
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void OnlineAsync() {
            this.OnlineAsync(null);
        }
        
        /// <summary>
        /// Starts the call; any failure arrives as Error on the event.
        /// </summary>
        public void OnlineAsync(object userState) {
            if ((this.OnlineOperationCompleted == null)) {
                this.OnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOnlineOperationCompleted);
            }
            this.InvokeAsync("Online", new object[0], this.OnlineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Has no result to carry.
        /// </summary>
        private void OnOnlineOperationCompleted(object arg) {
            if ((this.OnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs, because a void operation has no Results
                // array to pass on.
                this.OnlineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A call with no parameters and no result; an exception signals failure and a normal
        /// return signals success.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.Ping", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void Ping() {
            // Nothing is read back from Invoke.
            this.Invoke("Ping", new object[0]);
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        /// <summary>
        /// The callback is cached as in every other operation.
        /// </summary>
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion with no result.
        /// </summary>
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since there is no return value.
                this.PingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation with three out parameters: results slot 0 is state, slot 1 is pc and
        /// slot 2 is expected_start, in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.QueueForPC", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void QueueForPC(string user_id, string pc_type, string branch, string group, int duration, out int state, out string pc, out System.DateTime expected_start) {
            // Five values in the order user_id, pc_type, branch, group, duration; duration is the
            // only integer and goes last.
            object[] results = this.Invoke("QueueForPC", new object[] {
                        user_id,
                        pc_type,
                        branch,
                        group,
                        duration});
            // Unboxing to int needs a boxed int in the slot: a null entry throws
            // NullReferenceException and a differently typed value throws InvalidCastException.
            state = ((int)(results[0]));
            // A null pc is allowed here because string casts accept null.
            pc = ((string)(results[1]));
            // DateTime is unboxed like state, so the same null and type rules apply to this slot.
            expected_start = ((System.DateTime)(results[2]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void QueueForPCAsync(string user_id, string pc_type, string branch, string group, int duration) {
            this.QueueForPCAsync(user_id, pc_type, branch, group, duration, null);
        }
        
        /// <summary>
        /// The asynchronous form delivers state, pc and expected_start through Results in the same
        /// three slots.
        /// </summary>
        public void QueueForPCAsync(string user_id, string pc_type, string branch, string group, int duration, object userState) {
            if ((this.QueueForPCOperationCompleted == null)) {
                this.QueueForPCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueueForPCOperationCompleted);
            }
            // Argument order must match the synchronous call exactly.
            this.InvokeAsync("QueueForPC", new object[] {
                        user_id,
                        pc_type,
                        branch,
                        group,
                        duration}, this.QueueForPCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the three-slot Results array to the typed event args.
        /// </summary>
        private void OnQueueForPCOperationCompleted(object arg) {
            if ((this.QueueForPCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueueForPCCompleted(this, new QueueForPCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends QueueForPC with the integers privileged and queue_position after duration; the
        /// out parameters keep the same three positions.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.QueueForPC2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void QueueForPC2(string user_id, string pc_type, string branch, string group, int duration, int privileged, int queue_position, out int state, out string pc, out System.DateTime expected_start) {
            // Seven values; the two new integers come sixth and seventh, so existing arguments
            // keep their positions.
            object[] results = this.Invoke("QueueForPC2", new object[] {
                        user_id,
                        pc_type,
                        branch,
                        group,
                        duration,
                        privileged,
                        queue_position});
            // Same unboxing rules as QueueForPC: slot 0 must hold a boxed int.
            state = ((int)(results[0]));
            // Slot 1 is pc; null passes through.
            pc = ((string)(results[1]));
            // Slot 2 must hold a boxed DateTime.
            expected_start = ((System.DateTime)(results[2]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void QueueForPC2Async(string user_id, string pc_type, string branch, string group, int duration, int privileged, int queue_position) {
            this.QueueForPC2Async(user_id, pc_type, branch, group, duration, privileged, queue_position, null);
        }
        
        /// <summary>
        /// Uses its own callback and event, separate from QueueForPC.
        /// </summary>
        public void QueueForPC2Async(string user_id, string pc_type, string branch, string group, int duration, int privileged, int queue_position, object userState) {
            if ((this.QueueForPC2OperationCompleted == null)) {
                this.QueueForPC2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueueForPC2OperationCompleted);
            }
            // The seven values are sent in the same order as the synchronous form.
            this.InvokeAsync("QueueForPC2", new object[] {
                        user_id,
                        pc_type,
                        branch,
                        group,
                        duration,
                        privileged,
                        queue_position}, this.QueueForPC2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion goes to QueueForPC2Completed only.
        /// </summary>
        private void OnQueueForPC2OperationCompleted(object arg) {
            if ((this.QueueForPC2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueueForPC2Completed(this, new QueueForPC2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine values are sent and nothing is returned; error_code is the only integer, eighth in
        /// order, just before message.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RaiseAlert", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RaiseAlert(string server, string service_type, string severity, string operation, string client, string user, string item, int error_code, string message) {
            // Every string may be null and is sent as given; only the position of each value
            // identifies it to the server.
            this.Invoke("RaiseAlert", new object[] {
                        server,
                        service_type,
                        severity,
                        operation,
                        client,
                        user,
                        item,
                        error_code,
                        message});
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void RaiseAlertAsync(string server, string service_type, string severity, string operation, string client, string user, string item, int error_code, string message) {
            this.RaiseAlertAsync(server, service_type, severity, operation, client, user, item, error_code, message, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and then fires the request.
        /// </summary>
        public void RaiseAlertAsync(string server, string service_type, string severity, string operation, string client, string user, string item, int error_code, string message, object userState) {
            if ((this.RaiseAlertOperationCompleted == null)) {
                this.RaiseAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRaiseAlertOperationCompleted);
            }
            // Nine arguments in the same order as the synchronous form.
            this.InvokeAsync("RaiseAlert", new object[] {
                        server,
                        service_type,
                        severity,
                        operation,
                        client,
                        user,
                        item,
                        error_code,
                        message}, this.RaiseAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so no Results are forwarded.
        /// </summary>
        private void OnRaiseAlertOperationCompleted(object arg) {
            if ((this.RaiseAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancellation and userState are reported.
                this.RaiseAlertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Typed values mixed with strings: bill and pages are integers, cost is a double and
        /// job_time is a DateTime, each encoded with its own type. The call returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordCopyJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordCopyJob(string server, string copier, int bill, string user_id, double cost, int pages, string job_attributes, string code, System.DateTime job_time) {
            // Order is server, copier, bill, user_id, cost, pages, job_attributes, code, job_time;
            // bill and pages are both ints, so swapping them compiles cleanly but sends each value
            // in the other's place.
            this.Invoke("RecordCopyJob", new object[] {
                        server,
                        copier,
                        bill,
                        user_id,
                        cost,
                        pages,
                        job_attributes,
                        code,
                        job_time});
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void RecordCopyJobAsync(string server, string copier, int bill, string user_id, double cost, int pages, string job_attributes, string code, System.DateTime job_time) {
            this.RecordCopyJobAsync(server, copier, bill, user_id, cost, pages, job_attributes, code, job_time, null);
        }
        
        /// <summary>
        /// The asynchronous form returns before the server has recorded anything; a failure shows
        /// up only as the event's Error.
        /// </summary>
        public void RecordCopyJobAsync(string server, string copier, int bill, string user_id, double cost, int pages, string job_attributes, string code, System.DateTime job_time, object userState) {
            if ((this.RecordCopyJobOperationCompleted == null)) {
                this.RecordCopyJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordCopyJobOperationCompleted);
            }
            // Same nine-value order as the synchronous form.
            this.InvokeAsync("RecordCopyJob", new object[] {
                        server,
                        copier,
                        bill,
                        user_id,
                        cost,
                        pages,
                        job_attributes,
                        code,
                        job_time}, this.RecordCopyJobOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion carries no result.
        /// </summary>
        private void OnRecordCopyJobOperationCompleted(object arg) {
            if ((this.RecordCopyJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs for a void operation.
                this.RecordCopyJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same fields as RecordCopyJob with transaction_id added first, which shifts every other
        /// value one position later.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordCopyJob2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordCopyJob2(string transaction_id, string server, string copier, int bill, string user_id, double cost, int pages, string job_attributes, string code, System.DateTime job_time) {
            // transaction_id must stay first; server is now second and job_time is tenth.
            this.Invoke("RecordCopyJob2", new object[] {
                        transaction_id,
                        server,
                        copier,
                        bill,
                        user_id,
                        cost,
                        pages,
                        job_attributes,
                        code,
                        job_time});
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void RecordCopyJob2Async(string transaction_id, string server, string copier, int bill, string user_id, double cost, int pages, string job_attributes, string code, System.DateTime job_time) {
            this.RecordCopyJob2Async(transaction_id, server, copier, bill, user_id, cost, pages, job_attributes, code, job_time, null);
        }
        
        /// <summary>
        /// Callback is cached per instance, separate from RecordCopyJob.
        /// </summary>
        public void RecordCopyJob2Async(string transaction_id, string server, string copier, int bill, string user_id, double cost, int pages, string job_attributes, string code, System.DateTime job_time, object userState) {
            if ((this.RecordCopyJob2OperationCompleted == null)) {
                this.RecordCopyJob2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordCopyJob2OperationCompleted);
            }
            // Ten values in the same order as the synchronous form.
            this.InvokeAsync("RecordCopyJob2", new object[] {
                        transaction_id,
                        server,
                        copier,
                        bill,
                        user_id,
                        cost,
                        pages,
                        job_attributes,
                        code,
                        job_time}, this.RecordCopyJob2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion without a result.
        /// </summary>
        private void OnRecordCopyJob2OperationCompleted(object arg) {
            if ((this.RecordCopyJob2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordCopyJob2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fourteen values in fixed positions: type, terminal, bill, user, amount and code,
        /// followed by two doubles, two ints and four strings, in that order. The call returns
        /// nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordCustomTransaction", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordCustomTransaction(string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4) {
            // The data slots are told apart only by position: data_float1 must come before
            // data_float2, and likewise for the integer and string slots.
            this.Invoke("RecordCustomTransaction", new object[] {
                        custom_transaction_type,
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        data_float1,
                        data_float2,
                        data_integer1,
                        data_integer2,
                        data_string1,
                        data_string2,
                        data_string3,
                        data_string4});
        }
        
        /// <summary>
        /// Forwards all fourteen values unchanged to the overload that also takes a userState,
        /// passing null for it.
        /// </summary>
        public void RecordCustomTransactionAsync(string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4) {
            this.RecordCustomTransactionAsync(custom_transaction_type, terminal_name, bill, user_id, amount, code, data_float1, data_float2, data_integer1, data_integer2, data_string1, data_string2, data_string3, data_string4, null);
        }
    }
}
