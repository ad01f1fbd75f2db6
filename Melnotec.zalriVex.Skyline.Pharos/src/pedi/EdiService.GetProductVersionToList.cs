/*
 * Exposes the operations of a remote SOAP service as methods of a client proxy, each in a blocking
 * form and an event-based asynchronous form. A blocking call puts its arguments, in declared
 * order, into an object array for Invoke. Invoke sends an RPC-style SOAP request and returns the
 * response parts as an object array, which the method unpacks by position into its return value or
 * out parameters. An asynchronous call builds the same argument array and hands it to InvokeAsync
 * with the caller's state object and a completion callback, which it creates once and caches in a
 * field for that operation. When the request ends, the cached callback wraps the results, error,
 * cancel flag and state in event arguments and raises the operation's Completed event if anything
 * has subscribed.
 */
namespace Melnotec.zalriVex.Skyline.Pharos.pedi {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetProductVersion without blocking. The operation name string must match a method
        /// of this class, because the base class looks up that method's SOAP metadata by name. The
        /// userState object comes back unchanged in the completed event, and CancelAsync uses it to
        /// find this pending call.
        /// </summary>
        public void GetProductVersionAsync(object userState) {
            // The callback delegate is built on the first asynchronous call only and reused after
            // that, so repeated calls don't allocate a fresh delegate.
            if ((this.GetProductVersionOperationCompleted == null)) {
                this.GetProductVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductVersionOperationCompleted);
            }
            // An empty array is sent because the operation takes no parameters. InvokeAsync
            // returns at once and later runs the callback on the synchronization context that was
            // current when the call began.
            this.InvokeAsync("GetProductVersion", new object[0], this.GetProductVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request ends, whether it succeeded, failed or was cancelled. If
        /// GetProductVersionCompleted has no subscriber, the outcome is dropped, including any
        /// error.
        /// </summary>
        private void OnGetProductVersionOperationCompleted(object arg) {
            if ((this.GetProductVersionCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs to this callback, which is why
                // the plain object argument can be cast here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args type, so handlers get the outcome with the state they supplied.
                this.GetProductVersionCompleted(this, new GetProductVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style binding: the two namespaces qualify the request and response elements, and the
        /// return value is read from the response element named Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetProductVersion2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetProductVersion2() {
            // Invoke blocks until the response arrives. A SOAP fault from the server is thrown
            // here as a SoapException rather than returned, and a transport failure as a
            // WebException.
            object[] results = this.Invoke("GetProductVersion2", new object[0]);
            // Index 0 holds the only response part. A null element casts to a null string rather
            // than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null state object, so UserState can't tell this
        /// call's completion apart from other null-state calls.
        /// </summary>
        public void GetProductVersion2Async() {
            this.GetProductVersion2Async(null);
        }
        
        /// <summary>
        /// Caches the GetProductVersion2 callback on first use, then queues the request with no
        /// arguments.
        /// </summary>
        public void GetProductVersion2Async(object userState) {
            if ((this.GetProductVersion2OperationCompleted == null)) {
                this.GetProductVersion2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductVersion2OperationCompleted);
            }
            this.InvokeAsync("GetProductVersion2", new object[0], this.GetProductVersion2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished GetProductVersion2 call to its event. Handlers need to check Error
        /// and Cancelled before they use the result.
        /// </summary>
        private void OnGetProductVersion2OperationCompleted(object arg) {
            if ((this.GetProductVersion2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductVersion2Completed(this, new GetProductVersion2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four integers come back as separate response parts rather than as one return value,
        /// so the method is void and fills out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetSignUpConfig", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetSignUpConfig(out int max_pending_scheduled, out int max_days_in_advance, out int scheduled_timeout, out int queued_timeout) {
            // Response parts arrive in the order the service declares them, and every index below
            // depends on that order.
            object[] results = this.Invoke("GetSignUpConfig", new object[0]);
            // The (int) cast unboxes and needs an exact boxed Int32. A null element throws
            // NullReferenceException and a differently typed one throws InvalidCastException,
            // either way before the remaining out parameters are set.
            max_pending_scheduled = ((int)(results[0]));
            max_days_in_advance = ((int)(results[1]));
            scheduled_timeout = ((int)(results[2]));
            // queued_timeout is the fourth and last part, results[3]. A reply with only three
            // parts throws IndexOutOfRangeException here.
            queued_timeout = ((int)(results[3]));
        }
        
        /// <summary>
        /// Starts GetSignUpConfig with no state object. The four values reach subscribers only
        /// through the results array in GetSignUpConfigCompletedEventArgs.
        /// </summary>
        public void GetSignUpConfigAsync() {
            this.GetSignUpConfigAsync(null);
        }
        
        /// <summary>
        /// Asynchronous form of GetSignUpConfig. Its callback field is separate from every other
        /// operation's, so calls to different operations don't share a delegate.
        /// </summary>
        public void GetSignUpConfigAsync(object userState) {
            if ((this.GetSignUpConfigOperationCompleted == null)) {
                this.GetSignUpConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignUpConfigOperationCompleted);
            }
            // No out parameters exist in this form, so nothing is assigned when the call returns.
            // The values arrive later through the completed event.
            this.InvokeAsync("GetSignUpConfig", new object[0], this.GetSignUpConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results array through unchanged. The four integers are not unpacked at
        /// this point.
        /// </summary>
        private void OnGetSignUpConfigOperationCompleted(object arg) {
            if ((this.GetSignUpConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Building the event args here means handlers run on the context captured at call
                // start, not on a network thread.
                this.GetSignUpConfigCompleted(this, new GetSignUpConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends user_id as the only request part and spreads the eleven response parts over out
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserDetails", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetUserDetails(string user_id, out double balance, out double credit_limit, out string alias, out string first_names, out string last_name, out string discounts, out int Uses_cost_centers, out int Active, out string id, out string group, out string purses) {
            // Expected layout: results[0] and [1] are doubles, [2] to [5] strings, [6] and [7]
            // ints, and [8] to [10] strings, eleven parts in all.
            object[] results = this.Invoke("GetUserDetails", new object[] {
                        user_id});
            // A double part must be boxed as a Double. An integer-typed value from the
            // deserializer would fail to unbox here.
            balance = ((double)(results[0]));
            credit_limit = ((double)(results[1]));
            alias = ((string)(results[2]));
            first_names = ((string)(results[3]));
            last_name = ((string)(results[4]));
            discounts = ((string)(results[5]));
            // Uses_cost_centers and Active arrive as ints rather than bools and are passed through
            // without interpretation.
            Uses_cost_centers = ((int)(results[6]));
            Active = ((int)(results[7]));
            id = ((string)(results[8]));
            group = ((string)(results[9]));
            // purses is the last part, results[10]. A shorter reply throws before this assignment.
            purses = ((string)(results[10]));
        }
        
        /// <summary>
        /// Single-argument convenience form that forwards a null userState.
        /// </summary>
        public void GetUserDetailsAsync(string user_id) {
            this.GetUserDetailsAsync(user_id, null);
        }
        
        /// <summary>
        /// user_id goes into the same one-element array the blocking form uses, so both forms send
        /// identical requests.
        /// </summary>
        public void GetUserDetailsAsync(string user_id, object userState) {
            if ((this.GetUserDetailsOperationCompleted == null)) {
                this.GetUserDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDetailsOperationCompleted);
            }
            // The callback is the cached delegate for this operation only, so its completion
            // raises GetUserDetailsCompleted and no other event.
            this.InvokeAsync("GetUserDetails", new object[] {
                        user_id}, this.GetUserDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserDetailsCompleted with the raw eleven-part results. Unpacking them is left
        /// to the event args type.
        /// </summary>
        private void OnGetUserDetailsOperationCompleted(object arg) {
            if ((this.GetUserDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDetailsCompleted(this, new GetUserDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds lock_user and transaction_type request parts to GetUserDetails. The response layout
        /// is the same eleven parts in the same order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserDetails2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetUserDetails2(string user_id, int lock_user, int transaction_type, out double balance, out double credit_limit, out string alias, out string first_names, out string last_name, out string discounts, out int Uses_cost_centers, out int Active, out string id, out string group, out string purses) {
            // The arguments are sent in declared order: user_id, lock_user, transaction_type.
            // Parts are matched to parameter names by position, so reordering this array would put
            // values under the wrong names.
            object[] results = this.Invoke("GetUserDetails2", new object[] {
                        user_id,
                        lock_user,
                        transaction_type});
            // From here on the mapping is identical to GetUserDetails, index for index, from
            // balance at 0 to purses at 10.
            balance = ((double)(results[0]));
            credit_limit = ((double)(results[1]));
            alias = ((string)(results[2]));
            first_names = ((string)(results[3]));
            last_name = ((string)(results[4]));
            discounts = ((string)(results[5]));
            Uses_cost_centers = ((int)(results[6]));
            Active = ((int)(results[7]));
            id = ((string)(results[8]));
            group = ((string)(results[9]));
            purses = ((string)(results[10]));
        }
        
        /// <summary>
        /// Forwards a null state object together with all three request values.
        /// </summary>
        public void GetUserDetails2Async(string user_id, int lock_user, int transaction_type) {
            this.GetUserDetails2Async(user_id, lock_user, transaction_type, null);
        }
        
        /// <summary>
        /// Uses the same three-part argument array as the blocking call, so the request sent is
        /// identical in both forms.
        /// </summary>
        public void GetUserDetails2Async(string user_id, int lock_user, int transaction_type, object userState) {
            if ((this.GetUserDetails2OperationCompleted == null)) {
                this.GetUserDetails2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDetails2OperationCompleted);
            }
            this.InvokeAsync("GetUserDetails2", new object[] {
                        user_id,
                        lock_user,
                        transaction_type}, this.GetUserDetails2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for GetUserDetails2. Results stay as the positional array until the
        /// event args type reads them.
        /// </summary>
        private void OnGetUserDetails2OperationCompleted(object arg) {
            if ((this.GetUserDetails2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDetails2Completed(this, new GetUserDetails2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns fifteen response parts. can_print_color is inserted after Active, and email,
        /// custom1 and custom2 before purses, so from index 8 onward the indices differ from
        /// GetUserDetails2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserDetails3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetUserDetails3(string user_id, int lock_user, int transaction_type, out double balance, out double credit_limit, out string alias, out string first_names, out string last_name, out string discounts, out int Uses_cost_centers, out int Active, out int can_print_color, out string id, out string group, out string email, out string custom1, out string custom2, out string purses) {
            // Request parts are unchanged from GetUserDetails2; only the reply is longer.
            object[] results = this.Invoke("GetUserDetails3", new object[] {
                        user_id,
                        lock_user,
                        transaction_type});
            // Indices 0 to 7 match the older variants: balance, credit_limit, alias, first_names,
            // last_name, discounts, Uses_cost_centers, Active.
            balance = ((double)(results[0]));
            credit_limit = ((double)(results[1]));
            alias = ((string)(results[2]));
            first_names = ((string)(results[3]));
            last_name = ((string)(results[4]));
            discounts = ((string)(results[5]));
            Uses_cost_centers = ((int)(results[6]));
            Active = ((int)(results[7]));
            // can_print_color takes index 8, which pushes id to 9 and group to 10, one place later
            // than in GetUserDetails2.
            can_print_color = ((int)(results[8]));
            id = ((string)(results[9]));
            group = ((string)(results[10]));
            // email, custom1 and custom2 occupy indices 11 to 13, so purses moves to 14. For
            // example, with a fifteen-part reply, results[14] becomes purses and results[10]
            // becomes group.
            email = ((string)(results[11]));
            custom1 = ((string)(results[12]));
            custom2 = ((string)(results[13]));
            purses = ((string)(results[14]));
        }
        
        /// <summary>
        /// Forwards a null state object. The fifteen parts later reach handlers unpacked by the
        /// event args type.
        /// </summary>
        public void GetUserDetails3Async(string user_id, int lock_user, int transaction_type) {
            this.GetUserDetails3Async(user_id, lock_user, transaction_type, null);
        }
        
        /// <summary>
        /// Queues GetUserDetails3 with the same three request parts as the blocking form.
        /// </summary>
        public void GetUserDetails3Async(string user_id, int lock_user, int transaction_type, object userState) {
            if ((this.GetUserDetails3OperationCompleted == null)) {
                this.GetUserDetails3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDetails3OperationCompleted);
            }
            this.InvokeAsync("GetUserDetails3", new object[] {
                        user_id,
                        lock_user,
                        transaction_type}, this.GetUserDetails3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion through GetUserDetails3CompletedEventArgs, which receives the full
        /// fifteen-element array.
        /// </summary>
        private void OnGetUserDetails3OperationCompleted(object arg) {
            if ((this.GetUserDetails3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDetails3Completed(this, new GetUserDetails3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single string and returns a single string, unlike the out-parameter variants.
        /// This method does not interpret the content of either one.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserDetails4", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetUserDetails4(string refer_id_xml) {
            // refer_id_xml is sent as one string part. This method does not build or validate any
            // structure inside it.
            object[] results = this.Invoke("GetUserDetails4", new object[] {
                        refer_id_xml});
            // The reply is the single Result element at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with a null state object.
        /// </summary>
        public void GetUserDetails4Async(string refer_id_xml) {
            this.GetUserDetails4Async(refer_id_xml, null);
        }
        
        /// <summary>
        /// Same one-element argument array as the blocking form.
        /// </summary>
        public void GetUserDetails4Async(string refer_id_xml, object userState) {
            if ((this.GetUserDetails4OperationCompleted == null)) {
                this.GetUserDetails4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDetails4OperationCompleted);
            }
            this.InvokeAsync("GetUserDetails4", new object[] {
                        refer_id_xml}, this.GetUserDetails4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for GetUserDetails4. The result string is reached through its event
        /// args.
        /// </summary>
        private void OnGetUserDetails4OperationCompleted(object arg) {
            if ((this.GetUserDetails4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDetails4Completed(this, new GetUserDetails4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks a user up by alias instead of by user_id, so alias is an input here and user_id
        /// becomes the first response part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserDetailsByAlias", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetUserDetailsByAlias(string alias, out string user_id, out double balance, out double credit_limit, out string first_names, out string last_name, out string discounts, out int Uses_cost_centers, out int Active, out string id, out string group, out string purses) {
            // alias is the only request part.
            object[] results = this.Invoke("GetUserDetailsByAlias", new object[] {
                        alias});
            // Because user_id comes first, balance and credit_limit sit at indices 1 and 2, one
            // place later than in GetUserDetails. first_names through purses keep their indices 3
            // to 10.
            user_id = ((string)(results[0]));
            balance = ((double)(results[1]));
            credit_limit = ((double)(results[2]));
            first_names = ((string)(results[3]));
            last_name = ((string)(results[4]));
            discounts = ((string)(results[5]));
            Uses_cost_centers = ((int)(results[6]));
            Active = ((int)(results[7]));
            id = ((string)(results[8]));
            group = ((string)(results[9]));
            purses = ((string)(results[10]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void GetUserDetailsByAliasAsync(string alias) {
            this.GetUserDetailsByAliasAsync(alias, null);
        }
        
        /// <summary>
        /// Caches its own callback and sends alias as the single argument.
        /// </summary>
        public void GetUserDetailsByAliasAsync(string alias, object userState) {
            if ((this.GetUserDetailsByAliasOperationCompleted == null)) {
                this.GetUserDetailsByAliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDetailsByAliasOperationCompleted);
            }
            this.InvokeAsync("GetUserDetailsByAlias", new object[] {
                        alias}, this.GetUserDetailsByAliasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the eleven-part alias lookup result to GetUserDetailsByAliasCompleted.
        /// </summary>
        private void OnGetUserDetailsByAliasOperationCompleted(object arg) {
            if ((this.GetUserDetailsByAliasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDetailsByAliasCompleted(this, new GetUserDetailsByAliasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends name and receives two strings. discount_rate comes back as a string, not a number,
        /// and is not parsed here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserGroup", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetUserGroup(string name, out string group_name, out string discount_rate) {
            object[] results = this.Invoke("GetUserGroup", new object[] {
                        name});
            // group_name is results[0] and discount_rate results[1]. A reply with fewer than two
            // parts throws at the second cast.
            group_name = ((string)(results[0]));
            discount_rate = ((string)(results[1]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void GetUserGroupAsync(string name) {
            this.GetUserGroupAsync(name, null);
        }
        
        /// <summary>
        /// Sends name as the single argument.
        /// </summary>
        public void GetUserGroupAsync(string name, object userState) {
            if ((this.GetUserGroupOperationCompleted == null)) {
                this.GetUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserGroupOperationCompleted);
            }
            this.InvokeAsync("GetUserGroup", new object[] {
                        name}, this.GetUserGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the two-part result to GetUserGroupCompleted.
        /// </summary>
        private void OnGetUserGroupOperationCompleted(object arg) {
            if ((this.GetUserGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserGroupCompleted(this, new GetUserGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two request parts, refer_id_xml then device_name, and receives a single Result
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserPermissions", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetUserPermissions(string refer_id_xml, string device_name) {
            // Argument order must follow the parameter order above, because parts are named by
            // position.
            object[] results = this.Invoke("GetUserPermissions", new object[] {
                        refer_id_xml,
                        device_name});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with a null state object.
        /// </summary>
        public void GetUserPermissionsAsync(string refer_id_xml, string device_name) {
            this.GetUserPermissionsAsync(refer_id_xml, device_name, null);
        }
        
        /// <summary>
        /// Queues the two-part request and reuses the operation's cached callback.
        /// </summary>
        public void GetUserPermissionsAsync(string refer_id_xml, string device_name, object userState) {
            if ((this.GetUserPermissionsOperationCompleted == null)) {
                this.GetUserPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissions", new object[] {
                        refer_id_xml,
                        device_name}, this.GetUserPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for GetUserPermissions.
        /// </summary>
        private void OnGetUserPermissionsOperationCompleted(object arg) {
            if ((this.GetUserPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsCompleted(this, new GetUserPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends site_code and receives a session id plus the server time as a DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.InitializeSession", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void InitializeSession(string site_code, out string session_id, out System.DateTime UTCTime) {
            // site_code is the only request part.
            object[] results = this.Invoke("InitializeSession", new object[] {
                        site_code});
            session_id = ((string)(results[0]));
            // UTCTime is unboxed directly from results[1]. This method does no time-zone
            // conversion.
            UTCTime = ((System.DateTime)(results[1]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void InitializeSessionAsync(string site_code) {
            this.InitializeSessionAsync(site_code, null);
        }
        
        /// <summary>
        /// Queues InitializeSession with site_code as its only argument.
        /// </summary>
        public void InitializeSessionAsync(string site_code, object userState) {
            if ((this.InitializeSessionOperationCompleted == null)) {
                this.InitializeSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitializeSessionOperationCompleted);
            }
            this.InvokeAsync("InitializeSession", new object[] {
                        site_code}, this.InitializeSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the session id and time to InitializeSessionCompleted.
        /// </summary>
        private void OnInitializeSessionOperationCompleted(object arg) {
            if ((this.InitializeSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitializeSessionCompleted(this, new InitializeSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like InitializeSession but returns the time, its offset and the zone name as
        /// strings, four parts in total, and leaves any parsing to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.InitializeSession2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void InitializeSession2(string site_code, out string session_id, out string utc_time, out string utc_offset, out string time_zone_name) {
            object[] results = this.Invoke("InitializeSession2", new object[] {
                        site_code});
            // session_id keeps index 0, as in InitializeSession. The time moves from a DateTime to
            // the string at index 1.
            session_id = ((string)(results[0]));
            utc_time = ((string)(results[1]));
            utc_offset = ((string)(results[2]));
            // time_zone_name is the last part, results[3].
            time_zone_name = ((string)(results[3]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void InitializeSession2Async(string site_code) {
            this.InitializeSession2Async(site_code, null);
        }
        
        /// <summary>
        /// Sends site_code as the only argument.
        /// </summary>
        public void InitializeSession2Async(string site_code, object userState) {
            if ((this.InitializeSession2OperationCompleted == null)) {
                this.InitializeSession2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitializeSession2OperationCompleted);
            }
            this.InvokeAsync("InitializeSession2", new object[] {
                        site_code}, this.InitializeSession2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the four string parts to InitializeSession2Completed.
        /// </summary>
        private void OnInitializeSession2OperationCompleted(object arg) {
            if ((this.InitializeSession2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitializeSession2Completed(this, new InitializeSession2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: Invoke is still called for its effect on the server, and its result
        /// array is discarded.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.KeepUserLocked", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void KeepUserLocked(string user_id) {
            // Even with no result, Invoke blocks until the server replies, and a fault is still
            // thrown as a SoapException.
            this.Invoke("KeepUserLocked", new object[] {
                        user_id});
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void KeepUserLockedAsync(string user_id) {
            this.KeepUserLockedAsync(user_id, null);
        }
        
        /// <summary>
        /// Queues KeepUserLocked with user_id as the only argument.
        /// </summary>
        public void KeepUserLockedAsync(string user_id, object userState) {
            if ((this.KeepUserLockedOperationCompleted == null)) {
                this.KeepUserLockedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKeepUserLockedOperationCompleted);
            }
            this.InvokeAsync("KeepUserLocked", new object[] {
                        user_id}, this.KeepUserLockedOperationCompleted, userState);
        }
        
        /// <summary>
        /// No response parts exist to expose, so completion uses the plain AsyncCompletedEventArgs,
        /// which carries only Error, Cancelled and UserState.
        /// </summary>
        private void OnKeepUserLockedOperationCompleted(object arg) {
            if ((this.KeepUserLockedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed, so handlers can only learn whether the call failed or was
                // cancelled.
                this.KeepUserLockedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one int part, license_resource, and expects no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.LicenseRequest", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void LicenseRequest(int license_resource) {
            // The result array from Invoke is ignored, as in KeepUserLocked.
            this.Invoke("LicenseRequest", new object[] {
                        license_resource});
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void LicenseRequestAsync(int license_resource) {
            this.LicenseRequestAsync(license_resource, null);
        }
        
        /// <summary>
        /// Boxes license_resource into the argument array and queues the request.
        /// </summary>
        public void LicenseRequestAsync(int license_resource, object userState) {
            if ((this.LicenseRequestOperationCompleted == null)) {
                this.LicenseRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLicenseRequestOperationCompleted);
            }
            this.InvokeAsync("LicenseRequest", new object[] {
                        license_resource}, this.LicenseRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the same bare AsyncCompletedEventArgs as KeepUserLocked, because LicenseRequest
        /// returns nothing.
        /// </summary>
        private void OnLicenseRequestOperationCompleted(object arg) {
            if ((this.LicenseRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LicenseRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless operation whose whole answer is one Result string. Any list structure
        /// inside that string is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListBranches", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListBranches() {
            // An empty argument array matches the empty parameter list.
            object[] results = this.Invoke("ListBranches", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListBranchesAsync() {
            this.ListBranchesAsync(null);
        }
        
        /// <summary>
        /// Caches the ListBranches callback on first use.
        /// </summary>
        public void ListBranchesAsync(object userState) {
            if ((this.ListBranchesOperationCompleted == null)) {
                this.ListBranchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListBranchesOperationCompleted);
            }
            this.InvokeAsync("ListBranches", new object[0], this.ListBranchesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the Result string through ListBranchesCompletedEventArgs.
        /// </summary>
        private void OnListBranchesOperationCompleted(object arg) {
            if ((this.ListBranchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListBranchesCompleted(this, new ListBranchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ListBranches: no arguments, one Result string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListCategories", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListCategories() {
            // Returns results[0] cast to string.
            object[] results = this.Invoke("ListCategories", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListCategoriesAsync() {
            this.ListCategoriesAsync(null);
        }
        
        /// <summary>
        /// Queues ListCategories with no arguments.
        /// </summary>
        public void ListCategoriesAsync(object userState) {
            if ((this.ListCategoriesOperationCompleted == null)) {
                this.ListCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCategoriesOperationCompleted);
            }
            this.InvokeAsync("ListCategories", new object[0], this.ListCategoriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ListCategories.
        /// </summary>
        private void OnListCategoriesOperationCompleted(object arg) {
            if ((this.ListCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListCategoriesCompleted(this, new ListCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another parameterless call returning one Result string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListDevices", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListDevices() {
            // The single response part is at index 0.
            object[] results = this.Invoke("ListDevices", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListDevicesAsync() {
            this.ListDevicesAsync(null);
        }
        
        /// <summary>
        /// Queues ListDevices with its own cached callback.
        /// </summary>
        public void ListDevicesAsync(object userState) {
            if ((this.ListDevicesOperationCompleted == null)) {
                this.ListDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListDevicesOperationCompleted);
            }
            this.InvokeAsync("ListDevices", new object[0], this.ListDevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ListDevices.
        /// </summary>
        private void OnListDevicesOperationCompleted(object arg) {
            if ((this.ListDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListDevicesCompleted(this, new ListDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends user_id, category and n as three request parts, in that order, and receives one
        /// Result string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListLastAnswers", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListLastAnswers(string user_id, string category, int n) {
            // n is sent third, boxed as an int.
            object[] results = this.Invoke("ListLastAnswers", new object[] {
                        user_id,
                        category,
                        n});
            // Only the Result string comes back; no out parameters are filled.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object along with all three values.
        /// </summary>
        public void ListLastAnswersAsync(string user_id, string category, int n) {
            this.ListLastAnswersAsync(user_id, category, n, null);
        }
        
        /// <summary>
        /// Builds the same three-part array as the blocking call.
        /// </summary>
        public void ListLastAnswersAsync(string user_id, string category, int n, object userState) {
            if ((this.ListLastAnswersOperationCompleted == null)) {
                this.ListLastAnswersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListLastAnswersOperationCompleted);
            }
            this.InvokeAsync("ListLastAnswers", new object[] {
                        user_id,
                        category,
                        n}, this.ListLastAnswersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ListLastAnswers.
        /// </summary>
        private void OnListLastAnswersOperationCompleted(object arg) {
            if ((this.ListLastAnswersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListLastAnswersCompleted(this, new ListLastAnswersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string, branch, and returns one Result string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListLocations", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListLocations(string branch) {
            // branch is the only request part.
            object[] results = this.Invoke("ListLocations", new object[] {
                        branch});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListLocationsAsync(string branch) {
            this.ListLocationsAsync(branch, null);
        }
        
        /// <summary>
        /// Sends branch as the single argument with the cached callback.
        /// </summary>
        public void ListLocationsAsync(string branch, object userState) {
            if ((this.ListLocationsOperationCompleted == null)) {
                this.ListLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListLocationsOperationCompleted);
            }
            this.InvokeAsync("ListLocations", new object[] {
                        branch}, this.ListLocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ListLocations.
        /// </summary>
        private void OnListLocationsOperationCompleted(object arg) {
            if ((this.ListLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListLocationsCompleted(this, new ListLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless list call, the same shape as ListBranches and ListDevices.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListPharosStations", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListPharosStations() {
            // The empty argument array matches the empty parameter list.
            object[] results = this.Invoke("ListPharosStations", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListPharosStationsAsync() {
            this.ListPharosStationsAsync(null);
        }
        
        /// <summary>
        /// Queues the request with no arguments.
        /// </summary>
        public void ListPharosStationsAsync(object userState) {
            if ((this.ListPharosStationsOperationCompleted == null)) {
                this.ListPharosStationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPharosStationsOperationCompleted);
            }
            this.InvokeAsync("ListPharosStations", new object[0], this.ListPharosStationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ListPharosStations.
        /// </summary>
        private void OnListPharosStationsOperationCompleted(object arg) {
            if ((this.ListPharosStationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPharosStationsCompleted(this, new ListPharosStationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three string parts, server, queue and user_id, in that order, and receives one
        /// Result string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListPrintJobs", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListPrintJobs(string server, string queue, string user_id) {
            // The array order is the wire order, so swapping server and queue here would swap them
            // on the server side.
            object[] results = this.Invoke("ListPrintJobs", new object[] {
                        server,
                        queue,
                        user_id});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListPrintJobsAsync(string server, string queue, string user_id) {
            this.ListPrintJobsAsync(server, queue, user_id, null);
        }
        
        /// <summary>
        /// Sends the same three-part array as the blocking form.
        /// </summary>
        public void ListPrintJobsAsync(string server, string queue, string user_id, object userState) {
            if ((this.ListPrintJobsOperationCompleted == null)) {
                this.ListPrintJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPrintJobsOperationCompleted);
            }
            this.InvokeAsync("ListPrintJobs", new object[] {
                        server,
                        queue,
                        user_id}, this.ListPrintJobsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ListPrintJobs.
        /// </summary>
        private void OnListPrintJobsOperationCompleted(object arg) {
            if ((this.ListPrintJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPrintJobsCompleted(this, new ListPrintJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and argument order as ListPrintJobs, but a separate operation name, so it
        /// has its own SOAP action, callback field and Completed event.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ListPrintJobs2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ListPrintJobs2(string server, string queue, string user_id) {
            // The three arguments are sent in the same order as in ListPrintJobs.
            object[] results = this.Invoke("ListPrintJobs2", new object[] {
                        server,
                        queue,
                        user_id});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state object.
        /// </summary>
        public void ListPrintJobs2Async(string server, string queue, string user_id) {
            this.ListPrintJobs2Async(server, queue, user_id, null);
        }
        
        /// <summary>
        /// Its callback field is separate from ListPrintJobs's, so the two calls never raise each
        /// other's events.
        /// </summary>
        public void ListPrintJobs2Async(string server, string queue, string user_id, object userState) {
            if ((this.ListPrintJobs2OperationCompleted == null)) {
                this.ListPrintJobs2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPrintJobs2OperationCompleted);
            }
            this.InvokeAsync("ListPrintJobs2", new object[] {
                        server,
                        queue,
                        user_id}, this.ListPrintJobs2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Like every other relay here, this does nothing when ListPrintJobs2Completed has no
        /// handlers, and then the result and any error are lost.
        /// </summary>
        private void OnListPrintJobs2OperationCompleted(object arg) {
            if ((this.ListPrintJobs2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPrintJobs2Completed(this, new ListPrintJobs2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
