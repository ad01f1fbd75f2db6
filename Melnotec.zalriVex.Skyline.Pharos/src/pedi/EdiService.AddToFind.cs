/*
 * Client-side proxy code for a SOAP RPC-style web service, built on SoapHttpClientProtocol. For
 * most remote operations it offers three pieces. A blocking method packs its arguments into a
 * positional object array, calls Invoke, and unboxes the returned array into a return value or out
 * parameters. An Async pair starts the same call without blocking; its short overload just
 * forwards a null user state. A private completion method turns the protocol's
 * InvokeCompletedEventArgs into the operation's Completed event. The shared state is one
 * SendOrPostCallback field per operation, created on the first asynchronous call and reused
 * afterwards. A caller must subscribe to the Completed event before starting the call, because the
 * completion method drops the outcome when no handler is attached.
 */
namespace Melnotec.zalriVex.Skyline.Pharos.pedi {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for asynchronous GetUserTransactions calls. The base class invokes
        /// it once the call finishes, fails or is cancelled, posting it through the synchronization
        /// context captured when the call started, so a UI caller gets it on its UI thread.
        /// </summary>
        private void OnGetUserTransactionsOperationCompleted(object arg) {
            // With no subscriber the results, and any error or cancellation, are discarded here
            // without a trace, so handlers have to be attached before the asynchronous call is
            // started.
            if ((this.GetUserTransactionsCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs. If anything else ever passed another object here, this
                // line would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole untyped Results array goes to the typed event args. Error, Cancelled
                // and UserState are copied unchanged, so a handler can tell a failed or cancelled
                // call from a good one and match it to the state it passed in.
                this.GetUserTransactionsCompleted(this, new GetUserTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoke looks up this method's SOAP metadata by the method name string, so this attribute
        /// has to describe the operation as the service defines it. Renaming the C# method without
        /// also changing the string passed to Invoke and InvokeAsync breaks that lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyCostings4", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetCopyCostings4(string copier, string user, string code, out string job_cost_method, out double base_job_cost, out double default_per_page_cost, out string copy_line_costs, out string per_job_attribute_costs) {
            // Invoke blocks until the response arrives. The three arguments are serialized by
            // position and matched to this method's parameter list, so the array order must follow
            // the signature. A server fault surfaces as a SoapException and transport failures as
            // a WebException, in both cases before any out parameter is set.
            object[] results = this.Invoke("GetCopyCostings4", new object[] {
                        copier,
                        user,
                        code});
            // The method returns void, so results[0] is the first out parameter rather than a
            // return value. Indices follow the order of the out parameters: job_cost_method 0,
            // base_job_cost 1, default_per_page_cost 2, copy_line_costs 3, per_job_attribute_costs
            // 4.
            job_cost_method = ((string)(results[0]));
            // These casts unbox, so the element has to be a boxed double. Any other runtime type
            // throws InvalidCastException, and the remaining out parameters are then never
            // assigned.
            base_job_cost = ((double)(results[1]));
            default_per_page_cost = ((double)(results[2]));
            // A string cast on a null element gives null rather than throwing. Callers should
            // therefore expect null for missing string outputs, not an empty string.
            copy_line_costs = ((string)(results[3]));
            per_job_attribute_costs = ((string)(results[4]));
        }
        
        /// <summary>
        /// Passing a null user state means the completed event args carry null. Several calls
        /// started through this overload at the same time cannot be told apart in the handler.
        /// </summary>
        public void GetCopyCostings4Async(string copier, string user, string code) {
            this.GetCopyCostings4Async(copier, user, code, null);
        }
        
        /// <summary>
        /// The non-blocking form returns no values. The five outputs of the blocking form arrive
        /// instead in the Results array of the completed event, in the same order that method reads
        /// them.
        /// </summary>
        public void GetCopyCostings4Async(string copier, string user, string code, object userState) {
            // The delegate is built only on the first asynchronous call and kept in the field, so
            // later calls reuse the same callback object.
            if ((this.GetCopyCostings4OperationCompleted == null)) {
                this.GetCopyCostings4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyCostings4OperationCompleted);
            }
            // InvokeAsync returns at once. The user state is handed back in the event args and
            // identifies this call to CancelAsync, so a separate state object per outstanding call
            // is what allows one call to be cancelled without touching the others.
            this.InvokeAsync("GetCopyCostings4", new object[] {
                        copier,
                        user,
                        code}, this.GetCopyCostings4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetCopyCostings4. Like the other completion methods, it does
        /// nothing unless the matching event has a subscriber.
        /// </summary>
        private void OnGetCopyCostings4OperationCompleted(object arg) {
            if ((this.GetCopyCostings4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array. A handler reading them after an
                // error or cancellation should check Error and Cancelled first.
                this.GetCopyCostings4Completed(this, new GetCopyCostings4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes an int page count among its five inputs and returns three doubles
        /// through out parameters; the returned array holds no other values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetCopyJobCost3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetCopyJobCost3(string copier, int pages, string job_attributes, string user_id, string code, out double base_job_cost, out double job_attribute_costs, out double page_attribute_costs) {
            // The pages int is boxed into the argument array. The order copier, pages,
            // job_attributes, user_id, code must stay aligned with the parameter list, or the
            // values go to the wrong parameters on the wire.
            object[] results = this.Invoke("GetCopyJobCost3", new object[] {
                        copier,
                        pages,
                        job_attributes,
                        user_id,
                        code});
            // Worked example: a response of {2.0, 0.5, 1.2} gives base_job_cost 2.0,
            // job_attribute_costs 0.5 and page_attribute_costs 1.2. Positions 0 to 2 follow the
            // out parameter order.
            base_job_cost = ((double)(results[0]));
            job_attribute_costs = ((double)(results[1]));
            page_attribute_costs = ((double)(results[2]));
        }
        
        /// <summary>
        /// Short form that forwards all five inputs with a null user state.
        /// </summary>
        public void GetCopyJobCost3Async(string copier, int pages, string job_attributes, string user_id, string code) {
            this.GetCopyJobCost3Async(copier, pages, job_attributes, user_id, code, null);
        }
        
        /// <summary>
        /// This overload must send the same five values in the same order as the blocking method.
        /// Its results come back in the completed event, not through out parameters.
        /// </summary>
        public void GetCopyJobCost3Async(string copier, int pages, string job_attributes, string user_id, string code, object userState) {
            if ((this.GetCopyJobCost3OperationCompleted == null)) {
                this.GetCopyJobCost3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCopyJobCost3OperationCompleted);
            }
            // The callback field initialized just above is passed in, so completion is routed to
            // the method below.
            this.InvokeAsync("GetCopyJobCost3", new object[] {
                        copier,
                        pages,
                        job_attributes,
                        user_id,
                        code}, this.GetCopyJobCost3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCopyJobCost3Completed with the three-element results array, or with Error or
        /// Cancelled set when the call did not finish normally.
        /// </summary>
        private void OnGetCopyJobCost3OperationCompleted(object arg) {
            if ((this.GetCopyJobCost3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCopyJobCost3Completed(this, new GetCopyJobCost3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a server, a queue and an int job_id to identify the job, plus user_id and code. It
        /// returns five values of mixed types through out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPrintJobDetails3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetPrintJobDetails3(string server, string queue, int job_id, string user_id, string code, out int pages, out int color_pages, out int sheets, out double cost, out string job_attributes) {
            // The job_id int is boxed in position 2. The argument positions must match the
            // signature order server, queue, job_id, user_id, code.
            object[] results = this.Invoke("GetPrintJobDetails3", new object[] {
                        server,
                        queue,
                        job_id,
                        user_id,
                        code});
            // Indices 0 to 2 must hold boxed ints and index 3 a boxed double. Example: results
            // {10, 2, 5, 1.5, "x"} give pages 10, color_pages 2, sheets 5, cost 1.5 and
            // job_attributes "x". A boxed long or double in an int slot throws
            // InvalidCastException here.
            pages = ((int)(results[0]));
            color_pages = ((int)(results[1]));
            sheets = ((int)(results[2]));
            cost = ((double)(results[3]));
            // The last out parameter is a string; a null element passes through as null.
            job_attributes = ((string)(results[4]));
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void GetPrintJobDetails3Async(string server, string queue, int job_id, string user_id, string code) {
            this.GetPrintJobDetails3Async(server, queue, job_id, user_id, code, null);
        }
        
        /// <summary>
        /// Results in the completed event follow the same five-position layout as the blocking
        /// method.
        /// </summary>
        public void GetPrintJobDetails3Async(string server, string queue, int job_id, string user_id, string code, object userState) {
            if ((this.GetPrintJobDetails3OperationCompleted == null)) {
                this.GetPrintJobDetails3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintJobDetails3OperationCompleted);
            }
            this.InvokeAsync("GetPrintJobDetails3", new object[] {
                        server,
                        queue,
                        job_id,
                        user_id,
                        code}, this.GetPrintJobDetails3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetPrintJobDetails3; it is skipped entirely when no handler is attached.
        /// </summary>
        private void OnGetPrintJobDetails3OperationCompleted(object arg) {
            if ((this.GetPrintJobDetails3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintJobDetails3Completed(this, new GetPrintJobDetails3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation has no return value and no out parameters. A call that does not throw is
        /// the only success signal the caller gets.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.AddTerminal", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void AddTerminal(string name, string config_data) {
            // The result array from Invoke is ignored because this operation returns nothing.
            this.Invoke("AddTerminal", new object[] {
                        name,
                        config_data});
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void AddTerminalAsync(string name, string config_data) {
            this.AddTerminalAsync(name, config_data, null);
        }
        
        /// <summary>
        /// The completion of this call carries only the error, cancellation and user state, with no
        /// results.
        /// </summary>
        public void AddTerminalAsync(string name, string config_data, object userState) {
            if ((this.AddTerminalOperationCompleted == null)) {
                this.AddTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTerminalOperationCompleted);
            }
            this.InvokeAsync("AddTerminal", new object[] {
                        name,
                        config_data}, this.AddTerminalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for AddTerminal.
        /// </summary>
        private void OnAddTerminalOperationCompleted(object arg) {
            if ((this.AddTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to expose;
                // invokeArgs.Results is simply not read.
                this.AddTerminalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four string values in the order id, fullname, group, alias. The operation returns
        /// nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.AddUser", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void AddUser(string id, string fullname, string group, string alias) {
            // All four arguments are strings, so swapping two of them still compiles but silently
            // sends the wrong values. The array order must match the parameter list exactly.
            this.Invoke("AddUser", new object[] {
                        id,
                        fullname,
                        group,
                        alias});
        }
        
        /// <summary>
        /// Convenience overload passing a null user state.
        /// </summary>
        public void AddUserAsync(string id, string fullname, string group, string alias) {
            this.AddUserAsync(id, fullname, group, alias, null);
        }
        
        /// <summary>
        /// Builds the same four-element argument array as the blocking method and returns at once.
        /// </summary>
        public void AddUserAsync(string id, string fullname, string group, string alias, object userState) {
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        id,
                        fullname,
                        group,
                        alias}, this.AddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUserCompleted with no result payload.
        /// </summary>
        private void OnAddUserOperationCompleted(object arg) {
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eighteen values with no result. Sixteen of them are strings, and active and
        /// is_visitor are ints that are boxed when the array is built.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.AddUser2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void AddUser2(string id, string password, string first_names, string last_name, string middle_initial, string group, string alias, string card_id, int active, int is_visitor, string address, string phone, string email, string custom1, string custom2, string comment, string billing_option, string rate) {
            // With this many same-typed parameters, position is the only thing tying each value to
            // its SOAP part. Inserting or reordering an entry shifts every later value onto the
            // wrong parameter without any compile error.
            this.Invoke("AddUser2", new object[] {
                        id,
                        password,
                        first_names,
                        last_name,
                        middle_initial,
                        group,
                        alias,
                        card_id,
                        active,
                        is_visitor,
                        address,
                        phone,
                        email,
                        custom1,
                        custom2,
                        comment,
                        billing_option,
                        rate});
        }
        
        /// <summary>
        /// Forwards all eighteen inputs unchanged, adding a null user state.
        /// </summary>
        public void AddUser2Async(string id, string password, string first_names, string last_name, string middle_initial, string group, string alias, string card_id, int active, int is_visitor, string address, string phone, string email, string custom1, string custom2, string comment, string billing_option, string rate) {
            this.AddUser2Async(id, password, first_names, last_name, middle_initial, group, alias, card_id, active, is_visitor, address, phone, email, custom1, custom2, comment, billing_option, rate, null);
        }
        
        /// <summary>
        /// The array built below must list the same eighteen values in the same order as the
        /// blocking form; the two lists are kept in step by hand.
        /// </summary>
        public void AddUser2Async(string id, string password, string first_names, string last_name, string middle_initial, string group, string alias, string card_id, int active, int is_visitor, string address, string phone, string email, string custom1, string custom2, string comment, string billing_option, string rate, object userState) {
            if ((this.AddUser2OperationCompleted == null)) {
                this.AddUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUser2OperationCompleted);
            }
            this.InvokeAsync("AddUser2", new object[] {
                        id,
                        password,
                        first_names,
                        last_name,
                        middle_initial,
                        group,
                        alias,
                        card_id,
                        active,
                        is_visitor,
                        address,
                        phone,
                        email,
                        custom1,
                        custom2,
                        comment,
                        billing_option,
                        rate}, this.AddUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for AddUser2; it reports only error, cancellation and user state.
        /// </summary>
        private void OnAddUser2OperationCompleted(object arg) {
            if ((this.AddUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUser2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The discount_rate is a string here, so no numeric parsing or formatting happens on the
        /// client side; the text is sent exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.AddUserGroup", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void AddUserGroup(string name, string discount_rate) {
            // Two-element argument array; the result array from Invoke is discarded.
            this.Invoke("AddUserGroup", new object[] {
                        name,
                        discount_rate});
        }
        
        /// <summary>
        /// Short overload with a null user state.
        /// </summary>
        public void AddUserGroupAsync(string name, string discount_rate) {
            this.AddUserGroupAsync(name, discount_rate, null);
        }
        
        /// <summary>
        /// The asynchronous start reuses the lazily created callback field for this operation.
        /// </summary>
        public void AddUserGroupAsync(string name, string discount_rate, object userState) {
            if ((this.AddUserGroupOperationCompleted == null)) {
                this.AddUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserGroupOperationCompleted);
            }
            this.InvokeAsync("AddUserGroup", new object[] {
                        name,
                        discount_rate}, this.AddUserGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUserGroupCompleted when a handler is attached.
        /// </summary>
        private void OnAddUserGroupOperationCompleted(object arg) {
            if ((this.AddUserGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the id with both the old and the new password, in that order. Swapping the two
        /// strings would still compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ChangePassword", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ChangePassword(string id, string old_password, string new_password) {
            // Nothing is returned; a rejection by the server can only reach the caller as an
            // exception from Invoke.
            this.Invoke("ChangePassword", new object[] {
                        id,
                        old_password,
                        new_password});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ChangePasswordAsync(string id, string old_password, string new_password) {
            this.ChangePasswordAsync(id, old_password, new_password, null);
        }
        
        /// <summary>
        /// The outcome of the asynchronous form shows up only as the Error property of the
        /// completed event args.
        /// </summary>
        public void ChangePasswordAsync(string id, string old_password, string new_password, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        id,
                        old_password,
                        new_password}, this.ChangePasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ChangePassword.
        /// </summary>
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing, so the caller learns the result of the check only from whether Invoke
        /// throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.CheckPrintJobPassword", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void CheckPrintJobPassword(string server, string queue, int job_id, string tag_password) {
            // The job_id int is boxed at position 2 of four, between the queue and tag_password
            // strings.
            this.Invoke("CheckPrintJobPassword", new object[] {
                        server,
                        queue,
                        job_id,
                        tag_password});
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void CheckPrintJobPasswordAsync(string server, string queue, int job_id, string tag_password) {
            this.CheckPrintJobPasswordAsync(server, queue, job_id, tag_password, null);
        }
        
        /// <summary>
        /// In the asynchronous form, a failed check is seen only through Error on the completed
        /// event args.
        /// </summary>
        public void CheckPrintJobPasswordAsync(string server, string queue, int job_id, string tag_password, object userState) {
            if ((this.CheckPrintJobPasswordOperationCompleted == null)) {
                this.CheckPrintJobPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPrintJobPasswordOperationCompleted);
            }
            this.InvokeAsync("CheckPrintJobPassword", new object[] {
                        server,
                        queue,
                        job_id,
                        tag_password}, this.CheckPrintJobPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CheckPrintJobPassword.
        /// </summary>
        private void OnCheckPrintJobPasswordOperationCompleted(object arg) {
            if ((this.CheckPrintJobPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPrintJobPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four string inputs with no result; the order is authenticator, biller, charging_model,
        /// gateway_terminal_id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ConfigureSession", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ConfigureSession(string authenticator, string biller, string charging_model, string gateway_terminal_id) {
            this.Invoke("ConfigureSession", new object[] {
                        authenticator,
                        biller,
                        charging_model,
                        gateway_terminal_id});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ConfigureSessionAsync(string authenticator, string biller, string charging_model, string gateway_terminal_id) {
            this.ConfigureSessionAsync(authenticator, biller, charging_model, gateway_terminal_id, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and routes completion to the callback below.
        /// </summary>
        public void ConfigureSessionAsync(string authenticator, string biller, string charging_model, string gateway_terminal_id, object userState) {
            if ((this.ConfigureSessionOperationCompleted == null)) {
                this.ConfigureSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureSessionOperationCompleted);
            }
            this.InvokeAsync("ConfigureSession", new object[] {
                        authenticator,
                        biller,
                        charging_model,
                        gateway_terminal_id}, this.ConfigureSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConfigureSessionCompleted when subscribed.
        /// </summary>
        private void OnConfigureSessionOperationCompleted(object arg) {
            if ((this.ConfigureSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs as ConfigureSession, plus terminal_name placed between charging_model and
        /// gateway_terminal_id. Callers switching between the two methods must move their arguments
        /// to match.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ConfigureSession2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ConfigureSession2(string authenticator, string biller, string charging_model, string terminal_name, string gateway_terminal_id) {
            // The five-element array must keep terminal_name at position 3 for the values to line
            // up.
            this.Invoke("ConfigureSession2", new object[] {
                        authenticator,
                        biller,
                        charging_model,
                        terminal_name,
                        gateway_terminal_id});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ConfigureSession2Async(string authenticator, string biller, string charging_model, string terminal_name, string gateway_terminal_id) {
            this.ConfigureSession2Async(authenticator, biller, charging_model, terminal_name, gateway_terminal_id, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking ConfigureSession2.
        /// </summary>
        public void ConfigureSession2Async(string authenticator, string biller, string charging_model, string terminal_name, string gateway_terminal_id, object userState) {
            if ((this.ConfigureSession2OperationCompleted == null)) {
                this.ConfigureSession2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureSession2OperationCompleted);
            }
            this.InvokeAsync("ConfigureSession2", new object[] {
                        authenticator,
                        biller,
                        charging_model,
                        terminal_name,
                        gateway_terminal_id}, this.ConfigureSession2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ConfigureSession2.
        /// </summary>
        private void OnConfigureSession2OperationCompleted(object arg) {
            if ((this.ConfigureSession2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureSession2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only terminal_name and charging_model, in that order, which is the reverse of
        /// their relative order in ConfigureSession2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ConfigureSession3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ConfigureSession3(string terminal_name, string charging_model) {
            // Two-string argument array with no result.
            this.Invoke("ConfigureSession3", new object[] {
                        terminal_name,
                        charging_model});
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void ConfigureSession3Async(string terminal_name, string charging_model) {
            this.ConfigureSession3Async(terminal_name, charging_model, null);
        }
        
        /// <summary>
        /// Starts ConfigureSession3 without blocking.
        /// </summary>
        public void ConfigureSession3Async(string terminal_name, string charging_model, object userState) {
            if ((this.ConfigureSession3OperationCompleted == null)) {
                this.ConfigureSession3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureSession3OperationCompleted);
            }
            this.InvokeAsync("ConfigureSession3", new object[] {
                        terminal_name,
                        charging_model}, this.ConfigureSession3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ConfigureSession3.
        /// </summary>
        private void OnConfigureSession3OperationCompleted(object arg) {
            if ((this.ConfigureSession3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureSession3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The amount is a double, so it is serialized as a binary floating-point value. A decimal
        /// amount such as 0.1 cannot be represented exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.CreditUser", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void CreditUser(string user_id, double amount, string purse, string cashier) {
            // The amount is boxed at position 1, between the user_id and purse strings.
            this.Invoke("CreditUser", new object[] {
                        user_id,
                        amount,
                        purse,
                        cashier});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CreditUserAsync(string user_id, double amount, string purse, string cashier) {
            this.CreditUserAsync(user_id, amount, purse, cashier, null);
        }
        
        /// <summary>
        /// Whether the credit succeeded reaches an asynchronous caller only as the absence of Error
        /// in the completed event.
        /// </summary>
        public void CreditUserAsync(string user_id, double amount, string purse, string cashier, object userState) {
            if ((this.CreditUserOperationCompleted == null)) {
                this.CreditUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreditUserOperationCompleted);
            }
            this.InvokeAsync("CreditUser", new object[] {
                        user_id,
                        amount,
                        purse,
                        cashier}, this.CreditUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CreditUser.
        /// </summary>
        private void OnCreditUserOperationCompleted(object arg) {
            if ((this.CreditUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreditUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the job by server, queue and int job_id, and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.DeletePrintJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void DeletePrintJob(string server, string queue, int job_id) {
            // Three-element argument array; the job_id is boxed at position 2.
            this.Invoke("DeletePrintJob", new object[] {
                        server,
                        queue,
                        job_id});
        }
        
        /// <summary>
        /// Short overload with a null user state.
        /// </summary>
        public void DeletePrintJobAsync(string server, string queue, int job_id) {
            this.DeletePrintJobAsync(server, queue, job_id, null);
        }
        
        /// <summary>
        /// Starts DeletePrintJob without blocking.
        /// </summary>
        public void DeletePrintJobAsync(string server, string queue, int job_id, object userState) {
            if ((this.DeletePrintJobOperationCompleted == null)) {
                this.DeletePrintJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrintJobOperationCompleted);
            }
            this.InvokeAsync("DeletePrintJob", new object[] {
                        server,
                        queue,
                        job_id}, this.DeletePrintJobOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeletePrintJob.
        /// </summary>
        private void OnDeletePrintJobOperationCompleted(object arg) {
            if ((this.DeletePrintJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePrintJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs as DeletePrintJob, with a password string appended as the fourth argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.DeletePrintJob2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void DeletePrintJob2(string server, string queue, int job_id, string password) {
            // The password goes last, so the first three positions match DeletePrintJob.
            this.Invoke("DeletePrintJob2", new object[] {
                        server,
                        queue,
                        job_id,
                        password});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeletePrintJob2Async(string server, string queue, int job_id, string password) {
            this.DeletePrintJob2Async(server, queue, job_id, password, null);
        }
        
        /// <summary>
        /// Same four-element layout as the blocking DeletePrintJob2.
        /// </summary>
        public void DeletePrintJob2Async(string server, string queue, int job_id, string password, object userState) {
            if ((this.DeletePrintJob2OperationCompleted == null)) {
                this.DeletePrintJob2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrintJob2OperationCompleted);
            }
            this.InvokeAsync("DeletePrintJob2", new object[] {
                        server,
                        queue,
                        job_id,
                        password}, this.DeletePrintJob2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeletePrintJob2.
        /// </summary>
        private void OnDeletePrintJob2OperationCompleted(object arg) {
            if ((this.DeletePrintJob2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePrintJob2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DateTime is written by the XML serializer according to its Kind: Utc values carry a
        /// Z, Local values carry the machine's offset, and Unspecified values carry no offset. The
        /// same instant can therefore reach the server in different forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.DeleteReservation", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void DeleteReservation(string user_id, System.DateTime when, string pc) {
            // The DateTime is boxed at position 1, between user_id and pc.
            this.Invoke("DeleteReservation", new object[] {
                        user_id,
                        when,
                        pc});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteReservationAsync(string user_id, System.DateTime when, string pc) {
            this.DeleteReservationAsync(user_id, when, pc, null);
        }
        
        /// <summary>
        /// The DateTime Kind rule of the blocking form applies here too.
        /// </summary>
        public void DeleteReservationAsync(string user_id, System.DateTime when, string pc, object userState) {
            if ((this.DeleteReservationOperationCompleted == null)) {
                this.DeleteReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationOperationCompleted);
            }
            this.InvokeAsync("DeleteReservation", new object[] {
                        user_id,
                        when,
                        pc}, this.DeleteReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeleteReservation.
        /// </summary>
        private void OnDeleteReservationOperationCompleted(object arg) {
            if ((this.DeleteReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteReservationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single name and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.DeleteTerminal", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void DeleteTerminal(string name) {
            // Even a single argument travels in an object array, as Invoke requires.
            this.Invoke("DeleteTerminal", new object[] {
                        name});
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void DeleteTerminalAsync(string name) {
            this.DeleteTerminalAsync(name, null);
        }
        
        /// <summary>
        /// Starts DeleteTerminal without blocking.
        /// </summary>
        public void DeleteTerminalAsync(string name, object userState) {
            if ((this.DeleteTerminalOperationCompleted == null)) {
                this.DeleteTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTerminalOperationCompleted);
            }
            this.InvokeAsync("DeleteTerminal", new object[] {
                        name}, this.DeleteTerminalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeleteTerminal.
        /// </summary>
        private void OnDeleteTerminalOperationCompleted(object arg) {
            if ((this.DeleteTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTerminalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the id and returns nothing; any failure arrives as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.DeleteUser", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void DeleteUser(string id) {
            this.Invoke("DeleteUser", new object[] {
                        id});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteUserAsync(string id) {
            this.DeleteUserAsync(id, null);
        }
        
        /// <summary>
        /// Starts DeleteUser without blocking.
        /// </summary>
        public void DeleteUserAsync(string id, object userState) {
            if ((this.DeleteUserOperationCompleted == null)) {
                this.DeleteUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserOperationCompleted);
            }
            this.InvokeAsync("DeleteUser", new object[] {
                        id}, this.DeleteUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeleteUser.
        /// </summary>
        private void OnDeleteUserOperationCompleted(object arg) {
            if ((this.DeleteUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single group name and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.DeleteUserGroup", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void DeleteUserGroup(string name) {
            this.Invoke("DeleteUserGroup", new object[] {
                        name});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteUserGroupAsync(string name) {
            this.DeleteUserGroupAsync(name, null);
        }
        
        /// <summary>
        /// Starts DeleteUserGroup without blocking.
        /// </summary>
        public void DeleteUserGroupAsync(string name, object userState) {
            if ((this.DeleteUserGroupOperationCompleted == null)) {
                this.DeleteUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserGroupOperationCompleted);
            }
            this.InvokeAsync("DeleteUserGroup", new object[] {
                        name}, this.DeleteUserGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for DeleteUserGroup.
        /// </summary>
        private void OnDeleteUserGroupOperationCompleted(object arg) {
            if ((this.DeleteUserGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the void operations, this one has a return value, and the return attribute names
        /// the response element Result. Because of that value, results[0] holds the returned string
        /// rather than an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.FindCodes", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string FindCodes(string code_pattern) {
            // The single pattern string is sent as given; the client does no matching or escaping.
            object[] results = this.Invoke("FindCodes", new object[] {
                        code_pattern});
            // A null element yields null here rather than an exception, so callers should allow
            // for a null result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void FindCodesAsync(string code_pattern) {
            this.FindCodesAsync(code_pattern, null);
        }
        
        /// <summary>
        /// The returned string is delivered through the Results of the completed event instead of
        /// as a return value.
        /// </summary>
        public void FindCodesAsync(string code_pattern, object userState) {
            if ((this.FindCodesOperationCompleted == null)) {
                this.FindCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindCodesOperationCompleted);
            }
            this.InvokeAsync("FindCodes", new object[] {
                        code_pattern}, this.FindCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds FindCodesCompletedEventArgs from the raw results, whose element 0 is the returned
        /// string.
        /// </summary>
        private void OnFindCodesOperationCompleted(object arg) {
            if ((this.FindCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindCodesCompleted(this, new FindCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five inputs, the last an int n, and one string result taken from the Result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.FindUserCodes", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string FindUserCodes(string user_id, string category, string pattern, string prev_code, int n) {
            // The n int is boxed at position 4; the order user_id, category, pattern, prev_code, n
            // must follow the signature.
            object[] results = this.Invoke("FindUserCodes", new object[] {
                        user_id,
                        category,
                        pattern,
                        prev_code,
                        n});
            // Element 0 is the return value because the method declares one.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five inputs with a null user state.
        /// </summary>
        public void FindUserCodesAsync(string user_id, string category, string pattern, string prev_code, int n) {
            this.FindUserCodesAsync(user_id, category, pattern, prev_code, n, null);
        }
        
        /// <summary>
        /// Same five-element layout as the blocking FindUserCodes.
        /// </summary>
        public void FindUserCodesAsync(string user_id, string category, string pattern, string prev_code, int n, object userState) {
            if ((this.FindUserCodesOperationCompleted == null)) {
                this.FindUserCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindUserCodesOperationCompleted);
            }
            this.InvokeAsync("FindUserCodes", new object[] {
                        user_id,
                        category,
                        pattern,
                        prev_code,
                        n}, this.FindUserCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindUserCodesCompleted with the raw results array.
        /// </summary>
        private void OnFindUserCodesOperationCompleted(object arg) {
            if ((this.FindUserCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindUserCodesCompleted(this, new FindUserCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and argument layout as FindUserCodes, but Invoke is given the
        /// FindUserCodes2 name, so the call goes to a separate operation of the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.FindUserCodes2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string FindUserCodes2(string user_id, string category, string pattern, string prev_code, int n) {
            // The operation name string passed here must stay in step with this method's name for
            // the metadata lookup to succeed.
            object[] results = this.Invoke("FindUserCodes2", new object[] {
                        user_id,
                        category,
                        pattern,
                        prev_code,
                        n});
            // Returns element 0, which is null when the response carries no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for the asynchronous form of FindUserCodes2.
        /// </summary>
        public void FindUserCodes2Async(string user_id, string category, string pattern, string prev_code, int n) {
            // Forwards the five inputs unchanged with a null user state, so the completed event
            // args report null as their UserState.
            this.FindUserCodes2Async(user_id, category, pattern, prev_code, n, null);
        }
    }
}
