/*
 * Wraps a remote SOAP service as a client on the SoapHttpClientProtocol base, suppressing the
 * missing-XML-comment warning (CS1591) until the matching restore at the end. Most operations
 * appear as a blocking method plus a pair of asynchronous overloads that share one completion
 * path. A blocking method packs its arguments into an object array in signature order, passes it
 * with the operation name to Invoke, and reads the returned array by position into its return
 * value or its out parameters. An async method lazily creates one SendOrPostCallback per operation
 * and hands it to InvokeAsync along with an optional userState. That callback later casts its
 * argument to InvokeCompletedEventArgs and raises the operation's Completed event only when a
 * handler is attached.
 */
#pragma warning disable 1591

namespace Melnotec.zalriVex.Skyline.Pharos.pedi {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <remarks/>
        public void FindUserCodes2Async(string user_id, string category, string pattern, string prev_code, int n, object userState) {
            // The delegate is created on the first async call only and kept in this field, so
            // later calls reuse the same callback instead of allocating a new one each time.
            if ((this.FindUserCodes2OperationCompleted == null)) {
                // Binds the callback to this instance, so completion is routed back through
                // OnFindUserCodes2OperationCompleted on the same proxy object that started the
                // call.
                this.FindUserCodes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindUserCodes2OperationCompleted);
            }
            // The five values are serialized by position, so their order here must match the
            // service's parameter order; swapping prev_code and pattern would send each value
            // under the wrong name. The call returns at once and the result arrives through the
            // callback.
            this.InvokeAsync("FindUserCodes2", new object[] {
                        user_id,
                        category,
                        pattern,
                        prev_code,
                        n}, this.FindUserCodes2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous FindUserCodes2 call finishes, successfully or not, and turns
        /// the base class's generic completion data into the operation-specific event.
        /// </summary>
        private void OnFindUserCodes2OperationCompleted(object arg) {
            // With no subscriber, the results, any Error and the Cancelled flag are dropped here
            // and nothing reports the outcome to the caller.
            if ((this.FindUserCodes2Completed != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs to its callback, so this cast
                // holds for calls started above; any other argument type would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the same positional layout as the blocking call's array, and Error
                // is set instead of results when the call failed, so handlers should check Error
                // and Cancelled before reading a result.
                this.FindUserCodes2Completed(this, new FindUserCodes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.FindUserCodes3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string FindUserCodes3(string user_id, string category, string pattern, string prev_code, int n) {
            // Blocks until the response arrives; a SOAP fault from the service surfaces as a
            // SoapException thrown from Invoke, and nothing here catches it.
            object[] results = this.Invoke("FindUserCodes3", new object[] {
                        user_id,
                        category,
                        pattern,
                        prev_code,
                        n});
            // The single return element, named Result by the attribute above, is the first and
            // only entry; a missing element gives null through this reference cast rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FindUserCodes3Async(string user_id, string category, string pattern, string prev_code, int n) {
            // Forwards a null userState, so the completion event for this overload carries null in
            // UserState and concurrent calls cannot be told apart by it.
            this.FindUserCodes3Async(user_id, category, pattern, prev_code, n, null);
        }
        
        /// <remarks/>
        public void FindUserCodes3Async(string user_id, string category, string pattern, string prev_code, int n, object userState) {
            // Same lazy one-time creation as for FindUserCodes2; each operation owns its own
            // callback field, so the fields never share a delegate.
            if ((this.FindUserCodes3OperationCompleted == null)) {
                this.FindUserCodes3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindUserCodes3OperationCompleted);
            }
            // Sends the same five arguments in the same order as the blocking FindUserCodes3, so
            // the two paths produce identical requests.
            this.InvokeAsync("FindUserCodes3", new object[] {
                        user_id,
                        category,
                        pattern,
                        prev_code,
                        n}, this.FindUserCodes3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for FindUserCodes3; the structure matches the other handlers, differing
        /// only in the event and event-args type used.
        /// </summary>
        private void OnFindUserCodes3OperationCompleted(object arg) {
            if ((this.FindUserCodes3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on whatever context the base class uses to post the
                // callback, so handlers touching UI state rely on the call having been started
                // from that context.
                this.FindUserCodes3Completed(this, new FindUserCodes3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.FindUsers", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string FindUsers(string pattern) {
            // Only the pattern string is sent; a null pattern is passed through to the serializer
            // as a null element without any check here.
            object[] results = this.Invoke("FindUsers", new object[] {
                        pattern});
            // Result sits at index 0 because the operation has a return value and no out
            // parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FindUsersAsync(string pattern) {
            // Convenience overload: delegates to the userState overload with null.
            this.FindUsersAsync(pattern, null);
        }
        
        /// <remarks/>
        public void FindUsersAsync(string pattern, object userState) {
            // Skipping this null check would not change behaviour, only allocate a fresh delegate
            // on every FindUsers call.
            if ((this.FindUsersOperationCompleted == null)) {
                this.FindUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindUsersOperationCompleted);
            }
            // The one-element array mirrors the blocking FindUsers call, so both paths send the
            // same request body.
            this.InvokeAsync("FindUsers", new object[] {
                        pattern}, this.FindUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion for FindUsers into FindUsersCompleted, again only when
        /// a handler is attached.
        /// </summary>
        private void OnFindUsersOperationCompleted(object arg) {
            if ((this.FindUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is handed back unchanged, letting a caller that passed a distinct
                // object per request match each response to its request.
                this.FindUsersCompleted(this, new FindUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCodeDetails", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetCodeDetails(string charge_code) {
            // Sends one charge_code and blocks until the service answers or Invoke throws.
            object[] results = this.Invoke("GetCodeDetails", new object[] {
                        charge_code});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCodeDetailsAsync(string charge_code) {
            // Starts the async lookup with no userState attached.
            this.GetCodeDetailsAsync(charge_code, null);
        }
        
        /// <remarks/>
        public void GetCodeDetailsAsync(string charge_code, object userState) {
            // First call creates the GetCodeDetails callback; it stays cached on this proxy
            // instance for every later call.
            if ((this.GetCodeDetailsOperationCompleted == null)) {
                this.GetCodeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodeDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCodeDetails", new object[] {
                        charge_code}, this.GetCodeDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCodeDetailsCompleted with the outcome of an async GetCodeDetails call; a call
        /// that ends in error still reaches this method.
        /// </summary>
        private void OnGetCodeDetailsOperationCompleted(object arg) {
            if ((this.GetCodeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCodeDetailsCompleted(this, new GetCodeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCodeDetails2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetCodeDetails2(string charge_code, string category) {
            // Two arguments in signature order: charge_code at position 0 and category at position
            // 1.
            object[] results = this.Invoke("GetCodeDetails2", new object[] {
                        charge_code,
                        category});
            // Example: if the response's Result element holds a string, that string is returned as
            // is; the cast does no parsing or trimming.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCodeDetails2Async(string charge_code, string category) {
            // Same as the overload below with userState left null.
            this.GetCodeDetails2Async(charge_code, category, null);
        }
        
        /// <remarks/>
        public void GetCodeDetails2Async(string charge_code, string category, object userState) {
            if ((this.GetCodeDetails2OperationCompleted == null)) {
                this.GetCodeDetails2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodeDetails2OperationCompleted);
            }
            // Order here must stay in step with the blocking GetCodeDetails2 above so both
            // requests serialize alike.
            this.InvokeAsync("GetCodeDetails2", new object[] {
                        charge_code,
                        category}, this.GetCodeDetails2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetCodeDetails2, following the same null-check, cast and raise
        /// sequence as the other operations.
        /// </summary>
        private void OnGetCodeDetails2OperationCompleted(object arg) {
            if ((this.GetCodeDetails2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCodeDetails2Completed(this, new GetCodeDetails2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyCostings", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetCopyCostings(string copier, out string job_cost_method, out double fixed_cost, out string costings) {
            // No return value is declared, so the returned array holds only the out parameters, in
            // the order they appear in the signature.
            object[] results = this.Invoke("GetCopyCostings", new object[] {
                        copier});
            // Index 0 maps to the first out parameter; reading indexes out of order would assign
            // values to the wrong outputs.
            job_cost_method = ((string)(results[0]));
            // Unboxing to double throws NullReferenceException if the slot is null and
            // InvalidCastException if it holds another boxed type, so fixed_cost is assigned only
            // from an actual double.
            fixed_cost = ((double)(results[1]));
            // Third and last slot; with three out parameters the array is expected to be exactly
            // three long, and a shorter one throws IndexOutOfRangeException here.
            costings = ((string)(results[2]));
        }
        
        /// <remarks/>
        public void GetCopyCostingsAsync(string copier) {
            // Forwards to the userState overload with null.
            this.GetCopyCostingsAsync(copier, null);
        }
        
        /// <remarks/>
        public void GetCopyCostingsAsync(string copier, object userState) {
            // Lazy creation of the GetCopyCostings callback on first use.
            if ((this.GetCopyCostingsOperationCompleted == null)) {
                this.GetCopyCostingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyCostingsOperationCompleted);
            }
            // Only copier is sent; the three outputs come back in Results and are not split into
            // separate values by this method.
            this.InvokeAsync("GetCopyCostings", new object[] {
                        copier}, this.GetCopyCostingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetCopyCostings; the event args receive the whole Results array, still in
        /// job_cost_method, fixed_cost, costings order.
        /// </summary>
        private void OnGetCopyCostingsOperationCompleted(object arg) {
            if ((this.GetCopyCostingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed straight through from the base class's
                // completion data.
                this.GetCopyCostingsCompleted(this, new GetCopyCostingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyCostings2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetCopyCostings2(string copier, string user, out string job_cost_method, out double fixed_cost, out string costings) {
            // Sends copier then user; the response layout matches GetCopyCostings, three values at
            // indexes 0 to 2.
            object[] results = this.Invoke("GetCopyCostings2", new object[] {
                        copier,
                        user});
            // Same positional unpacking as GetCopyCostings: job_cost_method at 0, fixed_cost at 1,
            // costings at 2.
            job_cost_method = ((string)(results[0]));
            fixed_cost = ((double)(results[1]));
            costings = ((string)(results[2]));
        }
        
        /// <remarks/>
        public void GetCopyCostings2Async(string copier, string user) {
            // Null userState variant of the async GetCopyCostings2 call.
            this.GetCopyCostings2Async(copier, user, null);
        }
        
        /// <remarks/>
        public void GetCopyCostings2Async(string copier, string user, object userState) {
            // First GetCopyCostings2 async call creates and caches its callback.
            if ((this.GetCopyCostings2OperationCompleted == null)) {
                this.GetCopyCostings2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyCostings2OperationCompleted);
            }
            this.InvokeAsync("GetCopyCostings2", new object[] {
                        copier,
                        user}, this.GetCopyCostings2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCopyCostings2Completed for a finished async GetCopyCostings2 call when a
        /// handler is attached.
        /// </summary>
        private void OnGetCopyCostings2OperationCompleted(object arg) {
            if ((this.GetCopyCostings2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCopyCostings2Completed(this, new GetCopyCostings2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyCostings3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetCopyCostings3(string copier, string user, out string job_cost_method, out double base_job_cost, out double default_per_page_cost, out string copy_line_costs, out string per_job_attribute_costs) {
            // Response carries five values for five out parameters, two doubles between a string
            // and two trailing strings.
            object[] results = this.Invoke("GetCopyCostings3", new object[] {
                        copier,
                        user});
            // Example: a response of {"m", 1.5, 0.1, "a", "b"} gives job_cost_method "m",
            // base_job_cost 1.5, default_per_page_cost 0.1, copy_line_costs "a" and
            // per_job_attribute_costs "b".
            job_cost_method = ((string)(results[0]));
            base_job_cost = ((double)(results[1]));
            // Second double slot; unboxed like base_job_cost, so the same null or type mismatch
            // rules apply.
            default_per_page_cost = ((double)(results[2]));
            copy_line_costs = ((string)(results[3]));
            // Last slot at index 4; this method reads nothing past it.
            per_job_attribute_costs = ((string)(results[4]));
        }
        
        /// <remarks/>
        public void GetCopyCostings3Async(string copier, string user) {
            // Delegates with a null userState.
            this.GetCopyCostings3Async(copier, user, null);
        }
        
        /// <remarks/>
        public void GetCopyCostings3Async(string copier, string user, object userState) {
            // One callback per operation, created on the first async GetCopyCostings3 call.
            if ((this.GetCopyCostings3OperationCompleted == null)) {
                this.GetCopyCostings3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyCostings3OperationCompleted);
            }
            this.InvokeAsync("GetCopyCostings3", new object[] {
                        copier,
                        user}, this.GetCopyCostings3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetCopyCostings3; the five-value Results array is handed on whole
        /// rather than unpacked here.
        /// </summary>
        private void OnGetCopyCostings3OperationCompleted(object arg) {
            if ((this.GetCopyCostings3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCopyCostings3Completed(this, new GetCopyCostings3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyJobCost", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public double GetCopyJobCost(string copier, int pages, string job_attributes, string user_id) {
            // pages is boxed as an int in the argument array; the other three values are strings,
            // sent in signature order.
            object[] results = this.Invoke("GetCopyJobCost", new object[] {
                        copier,
                        pages,
                        job_attributes,
                        user_id});
            // Single double return at index 0; a null Result would make this unboxing throw
            // instead of returning zero.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void GetCopyJobCostAsync(string copier, int pages, string job_attributes, string user_id) {
            // Null userState overload of the async job cost call.
            this.GetCopyJobCostAsync(copier, pages, job_attributes, user_id, null);
        }
        
        /// <remarks/>
        public void GetCopyJobCostAsync(string copier, int pages, string job_attributes, string user_id, object userState) {
            if ((this.GetCopyJobCostOperationCompleted == null)) {
                this.GetCopyJobCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyJobCostOperationCompleted);
            }
            // Argument order matches the blocking GetCopyJobCost, including the int at position 1.
            this.InvokeAsync("GetCopyJobCost", new object[] {
                        copier,
                        pages,
                        job_attributes,
                        user_id}, this.GetCopyJobCostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCopyJobCostCompleted once the async call ends; no handler means the returned
        /// cost is discarded.
        /// </summary>
        private void OnGetCopyJobCostOperationCompleted(object arg) {
            if ((this.GetCopyJobCostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCopyJobCostCompleted(this, new GetCopyJobCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyJobCost2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetCopyJobCost2(string copier, int pages, string job_attributes, string user_id, out double base_job_cost, out double job_attribute_costs, out double page_attribute_costs) {
            // Same four inputs as GetCopyJobCost, but the answer comes back as three separate
            // doubles in out parameters instead of one return value.
            object[] results = this.Invoke("GetCopyJobCost2", new object[] {
                        copier,
                        pages,
                        job_attributes,
                        user_id});
            // Example: a response of {2.0, 0.5, 1.25} sets base_job_cost 2.0, job_attribute_costs
            // 0.5 and page_attribute_costs 1.25; no total is computed here.
            base_job_cost = ((double)(results[0]));
            job_attribute_costs = ((double)(results[1]));
            // Third double at index 2; all three slots must hold boxed doubles or the unboxing
            // throws.
            page_attribute_costs = ((double)(results[2]));
        }
        
        /// <remarks/>
        public void GetCopyJobCost2Async(string copier, int pages, string job_attributes, string user_id) {
            // Starts the async call with userState null.
            this.GetCopyJobCost2Async(copier, pages, job_attributes, user_id, null);
        }
        
        /// <remarks/>
        public void GetCopyJobCost2Async(string copier, int pages, string job_attributes, string user_id, object userState) {
            if ((this.GetCopyJobCost2OperationCompleted == null)) {
                this.GetCopyJobCost2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyJobCost2OperationCompleted);
            }
            // Same positional arguments as the blocking GetCopyJobCost2, with pages boxed as an
            // int.
            this.InvokeAsync("GetCopyJobCost2", new object[] {
                        copier,
                        pages,
                        job_attributes,
                        user_id}, this.GetCopyJobCost2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetCopyJobCost2, passing the three-double Results array to the
        /// event args unchanged.
        /// </summary>
        private void OnGetCopyJobCost2OperationCompleted(object arg) {
            if ((this.GetCopyJobCost2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCopyJobCost2Completed(this, new GetCopyJobCost2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetFaxJobCost", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public double GetFaxJobCost(string terminal_name, string user_id, string code, int pages, string phone_number, string receiver, int duration) {
            // Seven arguments in signature order, with pages at position 3 and duration at
            // position 6 boxed as ints; reordering them would send values under the wrong
            // parameter names.
            object[] results = this.Invoke("GetFaxJobCost", new object[] {
                        terminal_name,
                        user_id,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration});
            // The cost comes back as the only entry, unboxed from double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void GetFaxJobCostAsync(string terminal_name, string user_id, string code, int pages, string phone_number, string receiver, int duration) {
            // Forwards all seven values plus a null userState.
            this.GetFaxJobCostAsync(terminal_name, user_id, code, pages, phone_number, receiver, duration, null);
        }
        
        /// <remarks/>
        public void GetFaxJobCostAsync(string terminal_name, string user_id, string code, int pages, string phone_number, string receiver, int duration, object userState) {
            if ((this.GetFaxJobCostOperationCompleted == null)) {
                this.GetFaxJobCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFaxJobCostOperationCompleted);
            }
            // Must keep the same seven-value order as the blocking GetFaxJobCost so both paths
            // build the same request.
            this.InvokeAsync("GetFaxJobCost", new object[] {
                        terminal_name,
                        user_id,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration}, this.GetFaxJobCostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFaxJobCostCompleted for a finished async fax cost call when a handler is
        /// attached.
        /// </summary>
        private void OnGetFaxJobCostOperationCompleted(object arg) {
            if ((this.GetFaxJobCostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFaxJobCostCompleted(this, new GetFaxJobCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetInitializationData", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetInitializationData(string device_id) {
            // Sends device_id and returns the Result element as a string without interpreting its
            // contents.
            object[] results = this.Invoke("GetInitializationData", new object[] {
                        device_id});
            // First and only slot of the response, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInitializationDataAsync(string device_id) {
            // Null userState variant.
            this.GetInitializationDataAsync(device_id, null);
        }
        
        /// <remarks/>
        public void GetInitializationDataAsync(string device_id, object userState) {
            // Lazy one-time creation of the GetInitializationData callback.
            if ((this.GetInitializationDataOperationCompleted == null)) {
                this.GetInitializationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInitializationDataOperationCompleted);
            }
            this.InvokeAsync("GetInitializationData", new object[] {
                        device_id}, this.GetInitializationDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetInitializationData; like the others it does nothing when no
        /// subscriber is present.
        /// </summary>
        private void OnGetInitializationDataOperationCompleted(object arg) {
            if ((this.GetInitializationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInitializationDataCompleted(this, new GetInitializationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetJobCostMethod", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetJobCostMethod(string job_cost_method, out double fixed_cost, out string costings) {
            // Takes a method name as input and returns two outputs, so the array holds fixed_cost
            // then costings.
            object[] results = this.Invoke("GetJobCostMethod", new object[] {
                        job_cost_method});
            // Index 0 is the double; unlike GetCopyCostings there is no leading string in this
            // response.
            fixed_cost = ((double)(results[0]));
            // String at index 1 completes the two out parameters.
            costings = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void GetJobCostMethodAsync(string job_cost_method) {
            // Starts the async call with no userState.
            this.GetJobCostMethodAsync(job_cost_method, null);
        }
        
        /// <remarks/>
        public void GetJobCostMethodAsync(string job_cost_method, object userState) {
            // Creates the GetJobCostMethod callback on first use and caches it.
            if ((this.GetJobCostMethodOperationCompleted == null)) {
                this.GetJobCostMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobCostMethodOperationCompleted);
            }
            this.InvokeAsync("GetJobCostMethod", new object[] {
                        job_cost_method}, this.GetJobCostMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetJobCostMethodCompleted with the two-value Results array once the async call
        /// finishes.
        /// </summary>
        private void OnGetJobCostMethodOperationCompleted(object arg) {
            if ((this.GetJobCostMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobCostMethodCompleted(this, new GetJobCostMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetJobCostMethod2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetJobCostMethod2(string job_cost_method, out double base_job_cost, out double default_per_page_cost, out string per_page_attribute_costs, out string per_job_attribute_costs) {
            // Four out parameters: two doubles followed by two strings, read by index below.
            object[] results = this.Invoke("GetJobCostMethod2", new object[] {
                        job_cost_method});
            // Example: a response of {3.0, 0.2, "p", "j"} gives base_job_cost 3.0,
            // default_per_page_cost 0.2, per_page_attribute_costs "p" and per_job_attribute_costs
            // "j".
            base_job_cost = ((double)(results[0]));
            default_per_page_cost = ((double)(results[1]));
            per_page_attribute_costs = ((string)(results[2]));
            // Fourth and last slot at index 3.
            per_job_attribute_costs = ((string)(results[3]));
        }
        
        /// <remarks/>
        public void GetJobCostMethod2Async(string job_cost_method) {
            // Delegates with a null userState.
            this.GetJobCostMethod2Async(job_cost_method, null);
        }
        
        /// <remarks/>
        public void GetJobCostMethod2Async(string job_cost_method, object userState) {
            // Lazy creation of the GetJobCostMethod2 callback.
            if ((this.GetJobCostMethod2OperationCompleted == null)) {
                this.GetJobCostMethod2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobCostMethod2OperationCompleted);
            }
            this.InvokeAsync("GetJobCostMethod2", new object[] {
                        job_cost_method}, this.GetJobCostMethod2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetJobCostMethod2, raising its event only when a handler is
        /// attached.
        /// </summary>
        private void OnGetJobCostMethod2OperationCompleted(object arg) {
            if ((this.GetJobCostMethod2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobCostMethod2Completed(this, new GetJobCostMethod2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetLicenseDetails", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetLicenseDetails() {
            // The operation takes no inputs, so an empty argument array is sent.
            object[] results = this.Invoke("GetLicenseDetails", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLicenseDetailsAsync() {
            // Passes null as the userState, the only argument of the other overload.
            this.GetLicenseDetailsAsync(null);
        }
        
        /// <remarks/>
        public void GetLicenseDetailsAsync(object userState) {
            if ((this.GetLicenseDetailsOperationCompleted == null)) {
                this.GetLicenseDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseDetailsOperationCompleted);
            }
            // Same empty argument array as the blocking call, so both paths send an identical
            // request.
            this.InvokeAsync("GetLicenseDetails", new object[0], this.GetLicenseDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLicenseDetailsCompleted once the async call finishes and a handler is
        /// attached.
        /// </summary>
        private void OnGetLicenseDetailsOperationCompleted(object arg) {
            if ((this.GetLicenseDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseDetailsCompleted(this, new GetLicenseDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPharosStation", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetPharosStation(string terminal_name, out string station_detail, out string config_data) {
            // Void with two string outputs, so results[0] and results[1] map to station_detail and
            // config_data in that order.
            object[] results = this.Invoke("GetPharosStation", new object[] {
                        terminal_name});
            // Reference casts leave a missing value as null instead of throwing.
            station_detail = ((string)(results[0]));
            // Second and last output at index 1.
            config_data = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void GetPharosStationAsync(string terminal_name) {
            // Null userState variant of the async station lookup.
            this.GetPharosStationAsync(terminal_name, null);
        }
        
        /// <remarks/>
        public void GetPharosStationAsync(string terminal_name, object userState) {
            if ((this.GetPharosStationOperationCompleted == null)) {
                this.GetPharosStationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPharosStationOperationCompleted);
            }
            this.InvokeAsync("GetPharosStation", new object[] {
                        terminal_name}, this.GetPharosStationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetPharosStation; the two strings stay packed in Results for the
        /// event args.
        /// </summary>
        private void OnGetPharosStationOperationCompleted(object arg) {
            if ((this.GetPharosStationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPharosStationCompleted(this, new GetPharosStationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPharosStation2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetPharosStation2(string terminal_name, out string station_detail, out string config_data) {
            // Same shape as GetPharosStation: one input and two string outputs read by position.
            object[] results = this.Invoke("GetPharosStation2", new object[] {
                        terminal_name});
            // Index 0 to station_detail, index 1 to config_data, as in GetPharosStation.
            station_detail = ((string)(results[0]));
            config_data = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void GetPharosStation2Async(string terminal_name) {
            // Forwards with null userState.
            this.GetPharosStation2Async(terminal_name, null);
        }
        
        /// <remarks/>
        public void GetPharosStation2Async(string terminal_name, object userState) {
            if ((this.GetPharosStation2OperationCompleted == null)) {
                this.GetPharosStation2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPharosStation2OperationCompleted);
            }
            this.InvokeAsync("GetPharosStation2", new object[] {
                        terminal_name}, this.GetPharosStation2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPharosStation2Completed when the async call finishes and a handler is
        /// attached.
        /// </summary>
        private void OnGetPharosStation2OperationCompleted(object arg) {
            if ((this.GetPharosStation2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPharosStation2Completed(this, new GetPharosStation2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPharosStations", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetPharosStations(string terminal_type, string terminal_name) {
            // Sends terminal_type first and terminal_name second, and returns the single Result
            // string.
            object[] results = this.Invoke("GetPharosStations", new object[] {
                        terminal_type,
                        terminal_name});
            // Only entry in the response array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPharosStationsAsync(string terminal_type, string terminal_name) {
            // Null userState overload.
            this.GetPharosStationsAsync(terminal_type, terminal_name, null);
        }
        
        /// <remarks/>
        public void GetPharosStationsAsync(string terminal_type, string terminal_name, object userState) {
            if ((this.GetPharosStationsOperationCompleted == null)) {
                this.GetPharosStationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPharosStationsOperationCompleted);
            }
            // Keeps the same two-value order as the blocking GetPharosStations.
            this.InvokeAsync("GetPharosStations", new object[] {
                        terminal_type,
                        terminal_name}, this.GetPharosStationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetPharosStations, following the shared null-check, cast and
        /// raise steps.
        /// </summary>
        private void OnGetPharosStationsOperationCompleted(object arg) {
            if ((this.GetPharosStationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPharosStationsCompleted(this, new GetPharosStationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPharosStations2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetPharosStations2(string terminal_type, string terminal_name) {
            // Identical inputs and return shape to GetPharosStations but targets the
            // GetPharosStations2 operation.
            object[] results = this.Invoke("GetPharosStations2", new object[] {
                        terminal_type,
                        terminal_name});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPharosStations2Async(string terminal_type, string terminal_name) {
            // Delegates with userState null.
            this.GetPharosStations2Async(terminal_type, terminal_name, null);
        }
        
        /// <remarks/>
        public void GetPharosStations2Async(string terminal_type, string terminal_name, object userState) {
            if ((this.GetPharosStations2OperationCompleted == null)) {
                this.GetPharosStations2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPharosStations2OperationCompleted);
            }
            this.InvokeAsync("GetPharosStations2", new object[] {
                        terminal_type,
                        terminal_name}, this.GetPharosStations2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPharosStations2Completed for a finished async call when a handler is attached.
        /// </summary>
        private void OnGetPharosStations2OperationCompleted(object arg) {
            if ((this.GetPharosStations2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPharosStations2Completed(this, new GetPharosStations2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPrintJobDetails", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetPrintJobDetails(string server, string queue, int job_id, string user_id, out int pages, out int sheets, out double cost, out string job_attributes) {
            // job_id is boxed as an int at position 2 between the two leading strings and the
            // trailing user_id.
            object[] results = this.Invoke("GetPrintJobDetails", new object[] {
                        server,
                        queue,
                        job_id,
                        user_id});
            // Example: a response of {12, 6, 0.6, "a"} gives pages 12, sheets 6, cost 0.6 and
            // job_attributes "a"; the two ints must arrive as boxed ints or unboxing throws.
            pages = ((int)(results[0]));
            sheets = ((int)(results[1]));
            cost = ((double)(results[2]));
            // Fourth and last slot, a string, at index 3.
            job_attributes = ((string)(results[3]));
        }
        
        /// <remarks/>
        public void GetPrintJobDetailsAsync(string server, string queue, int job_id, string user_id) {
            // Starts the async job lookup with a null userState.
            this.GetPrintJobDetailsAsync(server, queue, job_id, user_id, null);
        }
        
        /// <remarks/>
        public void GetPrintJobDetailsAsync(string server, string queue, int job_id, string user_id, object userState) {
            if ((this.GetPrintJobDetailsOperationCompleted == null)) {
                this.GetPrintJobDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintJobDetailsOperationCompleted);
            }
            // Same four values in the same order as the blocking GetPrintJobDetails.
            this.InvokeAsync("GetPrintJobDetails", new object[] {
                        server,
                        queue,
                        job_id,
                        user_id}, this.GetPrintJobDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPrintJobDetailsCompleted with the four-value Results array when a handler is
        /// attached.
        /// </summary>
        private void OnGetPrintJobDetailsOperationCompleted(object arg) {
            if ((this.GetPrintJobDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintJobDetailsCompleted(this, new GetPrintJobDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPrintJobDetails2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetPrintJobDetails2(string server, string queue, int job_id, string user_id, out int pages, out int color_pages, out int sheets, out double cost, out string job_attributes) {
            // Same inputs as GetPrintJobDetails; the response gains a color_pages value, which
            // shifts every later index by one.
            object[] results = this.Invoke("GetPrintJobDetails2", new object[] {
                        server,
                        queue,
                        job_id,
                        user_id});
            // pages stays at index 0, as in GetPrintJobDetails.
            pages = ((int)(results[0]));
            // color_pages sits at index 1, so sheets moves to 2, cost to 3 and job_attributes to
            // 4; reusing the GetPrintJobDetails indexes would misassign them.
            color_pages = ((int)(results[1]));
            sheets = ((int)(results[2]));
            cost = ((double)(results[3]));
            // Example: a response of {12, 4, 6, 0.9, "a"} gives pages 12, color_pages 4, sheets 6,
            // cost 0.9 and job_attributes "a".
            job_attributes = ((string)(results[4]));
        }
        
        /// <remarks/>
        public void GetPrintJobDetails2Async(string server, string queue, int job_id, string user_id) {
            // Null userState variant.
            this.GetPrintJobDetails2Async(server, queue, job_id, user_id, null);
        }
        
        /// <remarks/>
        public void GetPrintJobDetails2Async(string server, string queue, int job_id, string user_id, object userState) {
            if ((this.GetPrintJobDetails2OperationCompleted == null)) {
                this.GetPrintJobDetails2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintJobDetails2OperationCompleted);
            }
            // Argument order matches the blocking GetPrintJobDetails2.
            this.InvokeAsync("GetPrintJobDetails2", new object[] {
                        server,
                        queue,
                        job_id,
                        user_id}, this.GetPrintJobDetails2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetPrintJobDetails2, passing the five-value Results array on to
        /// its event args.
        /// </summary>
        private void OnGetPrintJobDetails2OperationCompleted(object arg) {
            if ((this.GetPrintJobDetails2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintJobDetails2Completed(this, new GetPrintJobDetails2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetProductVersion", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetProductVersion() {
            // No inputs, so an empty argument array is sent and the call blocks until the Result
            // string returns or Invoke throws.
            object[] results = this.Invoke("GetProductVersion", new object[0]);
            // Single string result at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductVersionAsync() {
            // Forwards to the userState overload with null, as the other no-userState overloads
            // do.
            this.GetProductVersionAsync(null);
        }
    }
}

#pragma warning restore 1591
