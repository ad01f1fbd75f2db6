/*
 * Wraps SOAP RPC operations for recording custom transactions, fax, print and scan jobs, releasing
 * print jobs and reserving PCs, each as a client call over SoapHttpClientProtocol. Most operations
 * come as a set: a synchronous method that calls Invoke and blocks for the reply, an overload
 * without userState that forwards null, an overload with userState that calls InvokeAsync, and a
 * private completion handler that raises the matching Completed event. Each set caches its
 * SendOrPostCallback in a per-operation field the first time it is used. Positional argument
 * arrays carry the data, so their order must match the parameter order of the method whose name is
 * passed as a string.
 */
namespace Melnotec.zalriVex.Skyline.Pharos.pedi {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts a non-blocking call that reuses the SOAP metadata of the method in this class
        /// named RecordCustomTransaction, sending fourteen values and returning at once. The
        /// completion handler below runs later with the outcome, and userState comes back unchanged
        /// in the event arguments, so a caller with several calls in flight can tell them apart or
        /// pass userState to CancelAsync.
        /// </summary>
        public void RecordCustomTransactionAsync(string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4, object userState) {
            // The callback delegate is built only on the first call and kept in the field, so
            // later calls reuse the same SendOrPostCallback instead of allocating a new one each
            // time.
            if ((this.RecordCustomTransactionOperationCompleted == null)) {
                this.RecordCustomTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordCustomTransactionOperationCompleted);
            }
            // The string must be the exact C# method name, because the base class looks the
            // operation up by that name. The array is read by position, so the fourteen values
            // must keep the declared parameter order; moving one entry would put, say, the int
            // bill into the string terminal_name slot of the request.
            this.InvokeAsync("RecordCustomTransaction", new object[] {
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
                        data_string4}, this.RecordCustomTransactionOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the outcome of RecordCustomTransactionAsync through the base class, which
        /// passes an InvokeCompletedEventArgs typed as object, and forwards it to the
        /// RecordCustomTransactionCompleted event.
        /// </summary>
        private void OnRecordCustomTransactionOperationCompleted(object arg) {
            // With no subscribers the result is simply dropped, and an Error from a failed call
            // goes nowhere, so callers that need failures must attach a handler before starting
            // the call.
            if ((this.RecordCustomTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so invokeArgs.Results is ignored and only the
                // error, cancel flag and userState are passed on in a plain
                // AsyncCompletedEventArgs.
                this.RecordCustomTransactionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute marks RecordCustomTransaction2 as an RPC-style SOAP operation: the action
        /// string becomes the SOAPAction header, and the two namespaces qualify the request and
        /// response wrapper elements. Compared with RecordCustomTransactionAsync above, this
        /// operation takes an extra transaction_time placed after code.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordCustomTransaction2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordCustomTransaction2(string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, System.DateTime transaction_time, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4) {
            // Invoke blocks until the server answers and throws on a SOAP fault or transport
            // error. The returned array is discarded because the method has no return value or out
            // parameters; transaction_time must stay seventh to match the signature.
            this.Invoke("RecordCustomTransaction2", new object[] {
                        custom_transaction_type,
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        transaction_time,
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
        /// Forwards every argument unchanged with a null userState, so the Completed event for
        /// these calls carries UserState null and several such calls cannot be told apart by it.
        /// </summary>
        public void RecordCustomTransaction2Async(string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, System.DateTime transaction_time, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4) {
            this.RecordCustomTransaction2Async(custom_transaction_type, terminal_name, bill, user_id, amount, code, transaction_time, data_float1, data_float2, data_integer1, data_integer2, data_string1, data_string2, data_string3, data_string4, null);
        }
        
        /// <summary>
        /// Same flow as RecordCustomTransactionAsync, but bound to the RecordCustomTransaction2
        /// metadata and its own callback field and event, so completions of the two operations
        /// never mix.
        /// </summary>
        public void RecordCustomTransaction2Async(string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, System.DateTime transaction_time, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4, object userState) {
            if ((this.RecordCustomTransaction2OperationCompleted == null)) {
                this.RecordCustomTransaction2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordCustomTransaction2OperationCompleted);
            }
            // The fifteen values follow the RecordCustomTransaction2 signature exactly, including
            // transaction_time after code; this list and the synchronous one above must change
            // together.
            this.InvokeAsync("RecordCustomTransaction2", new object[] {
                        custom_transaction_type,
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        transaction_time,
                        data_float1,
                        data_float2,
                        data_integer1,
                        data_integer2,
                        data_string1,
                        data_string2,
                        data_string3,
                        data_string4}, this.RecordCustomTransaction2OperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base-class InvokeCompletedEventArgs into AsyncCompletedEventArgs and raises
        /// RecordCustomTransaction2Completed, but only when a handler is attached.
        /// </summary>
        private void OnRecordCustomTransaction2OperationCompleted(object arg) {
            if ((this.RecordCustomTransaction2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordCustomTransaction2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RecordCustomTransaction3 has the same shape as RecordCustomTransaction2 with a string
        /// transaction_id added in front, so every later value shifts one position to the right in
        /// the argument array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordCustomTransaction3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordCustomTransaction3(string transaction_id, string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, System.DateTime transaction_time, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4) {
            // transaction_id is the first element here; sixteen values are sent and the empty
            // result array from Invoke is discarded.
            this.Invoke("RecordCustomTransaction3", new object[] {
                        transaction_id,
                        custom_transaction_type,
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        transaction_time,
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
        /// Null-userState convenience overload that only passes all sixteen values through to the
        /// overload below.
        /// </summary>
        public void RecordCustomTransaction3Async(string transaction_id, string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, System.DateTime transaction_time, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4) {
            this.RecordCustomTransaction3Async(transaction_id, custom_transaction_type, terminal_name, bill, user_id, amount, code, transaction_time, data_float1, data_float2, data_integer1, data_integer2, data_string1, data_string2, data_string3, data_string4, null);
        }
        
        /// <summary>
        /// Queues the RecordCustomTransaction3 call on the base class and returns right away; the
        /// first call creates and stores the callback, later calls reuse it.
        /// </summary>
        public void RecordCustomTransaction3Async(string transaction_id, string custom_transaction_type, string terminal_name, int bill, string user_id, double amount, string code, System.DateTime transaction_time, double data_float1, double data_float2, int data_integer1, int data_integer2, string data_string1, string data_string2, string data_string3, string data_string4, object userState) {
            if ((this.RecordCustomTransaction3OperationCompleted == null)) {
                this.RecordCustomTransaction3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordCustomTransaction3OperationCompleted);
            }
            // Same sixteen-value order as the synchronous call, with transaction_id leading.
            this.InvokeAsync("RecordCustomTransaction3", new object[] {
                        transaction_id,
                        custom_transaction_type,
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        transaction_time,
                        data_float1,
                        data_float2,
                        data_integer1,
                        data_integer2,
                        data_string1,
                        data_string2,
                        data_string3,
                        data_string4}, this.RecordCustomTransaction3OperationCompleted, userState);
        }

        /// <summary>
        /// Raises RecordCustomTransaction3Completed with the error, cancel flag and userState from
        /// the finished call; the call has no results to pass on.
        /// </summary>
        private void OnRecordCustomTransaction3OperationCompleted(object arg) {
            if ((this.RecordCustomTransaction3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordCustomTransaction3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a fax job in one blocking SOAP call. pages and duration are sent as ints and
        /// amount as a double, all in the order listed.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordFaxJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordFaxJob(string terminal_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration) {
            // Nine positional values; the array returned by Invoke is ignored because the
            // operation returns nothing.
            this.Invoke("RecordFaxJob", new object[] {
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration});
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void RecordFaxJobAsync(string terminal_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration) {
            this.RecordFaxJobAsync(terminal_name, bill, user_id, amount, code, pages, phone_number, receiver, duration, null);
        }
        
        /// <summary>
        /// Non-blocking form of RecordFaxJob: the callback field is filled on first use and the
        /// outcome arrives through OnRecordFaxJobOperationCompleted.
        /// </summary>
        public void RecordFaxJobAsync(string terminal_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, object userState) {
            if ((this.RecordFaxJobOperationCompleted == null)) {
                this.RecordFaxJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordFaxJobOperationCompleted);
            }
            this.InvokeAsync("RecordFaxJob", new object[] {
                        terminal_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration}, this.RecordFaxJobOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion to RecordFaxJobCompleted without results, since the operation has
        /// none.
        /// </summary>
        private void OnRecordFaxJobOperationCompleted(object arg) {
            if ((this.RecordFaxJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordFaxJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RecordFaxJob2 adds device_name right after terminal_name and a job_time at the end,
        /// compared with RecordFaxJob; the two operations have separate callback fields and events.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordFaxJob2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordFaxJob2(string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, System.DateTime job_time) {
            // Eleven values: device_name second and job_time last, matching the parameter list.
            this.Invoke("RecordFaxJob2", new object[] {
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration,
                        job_time});
        }
        
        /// <summary>
        /// Null-userState overload that forwards the eleven arguments unchanged.
        /// </summary>
        public void RecordFaxJob2Async(string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, System.DateTime job_time) {
            this.RecordFaxJob2Async(terminal_name, device_name, bill, user_id, amount, code, pages, phone_number, receiver, duration, job_time, null);
        }
        
        /// <summary>
        /// Queues RecordFaxJob2 and returns; the callback is created once and cached in
        /// RecordFaxJob2OperationCompleted.
        /// </summary>
        public void RecordFaxJob2Async(string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, System.DateTime job_time, object userState) {
            if ((this.RecordFaxJob2OperationCompleted == null)) {
                this.RecordFaxJob2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordFaxJob2OperationCompleted);
            }
            this.InvokeAsync("RecordFaxJob2", new object[] {
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration,
                        job_time}, this.RecordFaxJob2OperationCompleted, userState);
        }

        /// <summary>
        /// Only raises RecordFaxJob2Completed when a subscriber exists; the outcome is otherwise
        /// discarded.
        /// </summary>
        private void OnRecordFaxJob2OperationCompleted(object arg) {
            if ((this.RecordFaxJob2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordFaxJob2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RecordFaxJob3 takes the RecordFaxJob2 parameters with transaction_id added first, giving
        /// twelve positional values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordFaxJob3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordFaxJob3(string transaction_id, string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, System.DateTime job_time) {
            // transaction_id leads the array and job_time closes it; the blocking call throws if
            // the server reports a fault.
            this.Invoke("RecordFaxJob3", new object[] {
                        transaction_id,
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration,
                        job_time});
        }
        
        /// <summary>
        /// Forwards the twelve arguments with a null userState.
        /// </summary>
        public void RecordFaxJob3Async(string transaction_id, string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, System.DateTime job_time) {
            this.RecordFaxJob3Async(transaction_id, terminal_name, device_name, bill, user_id, amount, code, pages, phone_number, receiver, duration, job_time, null);
        }
        
        /// <summary>
        /// Non-blocking RecordFaxJob3 with the same argument order as the synchronous method.
        /// </summary>
        public void RecordFaxJob3Async(string transaction_id, string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string phone_number, string receiver, int duration, System.DateTime job_time, object userState) {
            if ((this.RecordFaxJob3OperationCompleted == null)) {
                this.RecordFaxJob3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordFaxJob3OperationCompleted);
            }
            this.InvokeAsync("RecordFaxJob3", new object[] {
                        transaction_id,
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        phone_number,
                        receiver,
                        duration,
                        job_time}, this.RecordFaxJob3OperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in AsyncCompletedEventArgs and raises RecordFaxJob3Completed if a
        /// handler is attached.
        /// </summary>
        private void OnRecordFaxJob3OperationCompleted(object arg) {
            if ((this.RecordFaxJob3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordFaxJob3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a print job in one blocking call. Unlike the fax and scan operations, the
        /// parameters start with server and printer, carry both pages and sheets as ints, and name
        /// the charge cost instead of amount.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordPrintJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordPrintJob(string server, string printer, int pages, int sheets, int bill, string user_id, double cost, string job_attributes, string code, System.DateTime job_time) {
            // Ten values in signature order; keeping pages before sheets matters because both are
            // ints and a swap would go unnoticed at compile time.
            this.Invoke("RecordPrintJob", new object[] {
                        server,
                        printer,
                        pages,
                        sheets,
                        bill,
                        user_id,
                        cost,
                        job_attributes,
                        code,
                        job_time});
        }
        
        /// <summary>
        /// Null-userState overload that passes the ten values through.
        /// </summary>
        public void RecordPrintJobAsync(string server, string printer, int pages, int sheets, int bill, string user_id, double cost, string job_attributes, string code, System.DateTime job_time) {
            this.RecordPrintJobAsync(server, printer, pages, sheets, bill, user_id, cost, job_attributes, code, job_time, null);
        }
        
        /// <summary>
        /// Queues RecordPrintJob and returns at once; the outcome comes back through
        /// OnRecordPrintJobOperationCompleted.
        /// </summary>
        public void RecordPrintJobAsync(string server, string printer, int pages, int sheets, int bill, string user_id, double cost, string job_attributes, string code, System.DateTime job_time, object userState) {
            if ((this.RecordPrintJobOperationCompleted == null)) {
                this.RecordPrintJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordPrintJobOperationCompleted);
            }
            this.InvokeAsync("RecordPrintJob", new object[] {
                        server,
                        printer,
                        pages,
                        sheets,
                        bill,
                        user_id,
                        cost,
                        job_attributes,
                        code,
                        job_time}, this.RecordPrintJobOperationCompleted, userState);
        }

        /// <summary>
        /// Raises RecordPrintJobCompleted with the error, cancel flag and userState only; the
        /// operation returns no data.
        /// </summary>
        private void OnRecordPrintJobOperationCompleted(object arg) {
            if ((this.RecordPrintJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordPrintJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RecordPrintJob2 matches RecordPrintJob with a transaction_id added in front, for eleven
        /// values in total.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordPrintJob2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordPrintJob2(string transaction_id, string server, string printer, int pages, int sheets, int bill, string user_id, double cost, string job_attributes, string code, System.DateTime job_time) {
            // transaction_id first, then the RecordPrintJob fields in their original order, ending
            // with job_time.
            this.Invoke("RecordPrintJob2", new object[] {
                        transaction_id,
                        server,
                        printer,
                        pages,
                        sheets,
                        bill,
                        user_id,
                        cost,
                        job_attributes,
                        code,
                        job_time});
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void RecordPrintJob2Async(string transaction_id, string server, string printer, int pages, int sheets, int bill, string user_id, double cost, string job_attributes, string code, System.DateTime job_time) {
            this.RecordPrintJob2Async(transaction_id, server, printer, pages, sheets, bill, user_id, cost, job_attributes, code, job_time, null);
        }
        
        /// <summary>
        /// Non-blocking RecordPrintJob2; the first call creates and caches its callback.
        /// </summary>
        public void RecordPrintJob2Async(string transaction_id, string server, string printer, int pages, int sheets, int bill, string user_id, double cost, string job_attributes, string code, System.DateTime job_time, object userState) {
            if ((this.RecordPrintJob2OperationCompleted == null)) {
                this.RecordPrintJob2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordPrintJob2OperationCompleted);
            }
            this.InvokeAsync("RecordPrintJob2", new object[] {
                        transaction_id,
                        server,
                        printer,
                        pages,
                        sheets,
                        bill,
                        user_id,
                        cost,
                        job_attributes,
                        code,
                        job_time}, this.RecordPrintJob2OperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion of RecordPrintJob2 to its event when anyone is listening.
        /// </summary>
        private void OnRecordPrintJob2OperationCompleted(object arg) {
            if ((this.RecordPrintJob2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordPrintJob2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a scan job in one blocking call. page_size and scan_type are sent as strings
        /// after pages, and job_time comes last.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordScanJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordScanJob(string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string page_size, string scan_type, System.DateTime job_time) {
            // Ten positional values; the empty result of Invoke is not used.
            this.Invoke("RecordScanJob", new object[] {
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        page_size,
                        scan_type,
                        job_time});
        }
        
        /// <summary>
        /// Null-userState overload forwarding the ten arguments.
        /// </summary>
        public void RecordScanJobAsync(string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string page_size, string scan_type, System.DateTime job_time) {
            this.RecordScanJobAsync(terminal_name, device_name, bill, user_id, amount, code, pages, page_size, scan_type, job_time, null);
        }
        
        /// <summary>
        /// Queues RecordScanJob; the callback is created on first use and the outcome reaches
        /// RecordScanJobCompleted through the handler below.
        /// </summary>
        public void RecordScanJobAsync(string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string page_size, string scan_type, System.DateTime job_time, object userState) {
            if ((this.RecordScanJobOperationCompleted == null)) {
                this.RecordScanJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordScanJobOperationCompleted);
            }
            this.InvokeAsync("RecordScanJob", new object[] {
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        page_size,
                        scan_type,
                        job_time}, this.RecordScanJobOperationCompleted, userState);
        }

        /// <summary>
        /// Raises RecordScanJobCompleted only when subscribed, passing no results.
        /// </summary>
        private void OnRecordScanJobOperationCompleted(object arg) {
            if ((this.RecordScanJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordScanJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RecordScanJob2 is RecordScanJob with transaction_id added first, so eleven values are
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.RecordScanJob2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void RecordScanJob2(string transaction_id, string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string page_size, string scan_type, System.DateTime job_time) {
            // transaction_id leads; the remaining ten values keep the RecordScanJob order.
            this.Invoke("RecordScanJob2", new object[] {
                        transaction_id,
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        page_size,
                        scan_type,
                        job_time});
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void RecordScanJob2Async(string transaction_id, string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string page_size, string scan_type, System.DateTime job_time) {
            this.RecordScanJob2Async(transaction_id, terminal_name, device_name, bill, user_id, amount, code, pages, page_size, scan_type, job_time, null);
        }
        
        /// <summary>
        /// Non-blocking RecordScanJob2 with its own cached callback field.
        /// </summary>
        public void RecordScanJob2Async(string transaction_id, string terminal_name, string device_name, int bill, string user_id, double amount, string code, int pages, string page_size, string scan_type, System.DateTime job_time, object userState) {
            if ((this.RecordScanJob2OperationCompleted == null)) {
                this.RecordScanJob2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordScanJob2OperationCompleted);
            }
            this.InvokeAsync("RecordScanJob2", new object[] {
                        transaction_id,
                        terminal_name,
                        device_name,
                        bill,
                        user_id,
                        amount,
                        code,
                        pages,
                        page_size,
                        scan_type,
                        job_time}, this.RecordScanJob2OperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome to RecordScanJob2Completed without results.
        /// </summary>
        private void OnRecordScanJob2OperationCompleted(object arg) {
            if ((this.RecordScanJob2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordScanJob2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the record-only operations, this one returns a string. The return attribute maps
        /// it from the response element named Result, which the base class places first in the
        /// array returned by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReleaseAndRecordPrintJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ReleaseAndRecordPrintJob(string server, string queue, int job_id, string print_station, string user_id, string code) {
            // Six values: server, queue, the int job_id, print_station, user_id and code, in that
            // order.
            object[] results = this.Invoke("ReleaseAndRecordPrintJob", new object[] {
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code});
            // results[0] holds the Result element; the cast to string passes null through if the
            // element came back empty.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that forwards the six values.
        /// </summary>
        public void ReleaseAndRecordPrintJobAsync(string server, string queue, int job_id, string print_station, string user_id, string code) {
            this.ReleaseAndRecordPrintJobAsync(server, queue, job_id, print_station, user_id, code, null);
        }
        
        /// <summary>
        /// Queues ReleaseAndRecordPrintJob; the returned string reaches callers only through the
        /// event args built in the handler below.
        /// </summary>
        public void ReleaseAndRecordPrintJobAsync(string server, string queue, int job_id, string print_station, string user_id, string code, object userState) {
            if ((this.ReleaseAndRecordPrintJobOperationCompleted == null)) {
                this.ReleaseAndRecordPrintJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseAndRecordPrintJobOperationCompleted);
            }
            this.InvokeAsync("ReleaseAndRecordPrintJob", new object[] {
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code}, this.ReleaseAndRecordPrintJobOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike the void operations, this handler passes invokeArgs.Results into
        /// ReleaseAndRecordPrintJobCompletedEventArgs, so subscribers can read the returned string.
        /// </summary>
        private void OnReleaseAndRecordPrintJobOperationCompleted(object arg) {
            if ((this.ReleaseAndRecordPrintJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseAndRecordPrintJobCompleted(this, new ReleaseAndRecordPrintJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as ReleaseAndRecordPrintJob with a password parameter added after code; it also
        /// returns the string from the Result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReleaseAndRecordPrintJob2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ReleaseAndRecordPrintJob2(string server, string queue, int job_id, string print_station, string user_id, string code, string password) {
            // password is the seventh and last value; the order must match the signature because
            // values are matched by position.
            object[] results = this.Invoke("ReleaseAndRecordPrintJob2", new object[] {
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code,
                        password});
            // The first result slot is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the seven arguments with a null userState.
        /// </summary>
        public void ReleaseAndRecordPrintJob2Async(string server, string queue, int job_id, string print_station, string user_id, string code, string password) {
            this.ReleaseAndRecordPrintJob2Async(server, queue, job_id, print_station, user_id, code, password, null);
        }
        
        /// <summary>
        /// Queues ReleaseAndRecordPrintJob2 and returns; the first call caches the callback in its
        /// field.
        /// </summary>
        public void ReleaseAndRecordPrintJob2Async(string server, string queue, int job_id, string print_station, string user_id, string code, string password, object userState) {
            if ((this.ReleaseAndRecordPrintJob2OperationCompleted == null)) {
                this.ReleaseAndRecordPrintJob2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseAndRecordPrintJob2OperationCompleted);
            }
            this.InvokeAsync("ReleaseAndRecordPrintJob2", new object[] {
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code,
                        password}, this.ReleaseAndRecordPrintJob2OperationCompleted, userState);
        }

        /// <summary>
        /// Hands invokeArgs.Results to ReleaseAndRecordPrintJob2CompletedEventArgs so the returned
        /// string is available to subscribers.
        /// </summary>
        private void OnReleaseAndRecordPrintJob2OperationCompleted(object arg) {
            if ((this.ReleaseAndRecordPrintJob2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseAndRecordPrintJob2Completed(this, new ReleaseAndRecordPrintJob2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReleaseAndRecordPrintJob2 with transaction_id added in front; eight values are sent and
        /// one string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReleaseAndRecordPrintJob3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ReleaseAndRecordPrintJob3(string transaction_id, string server, string queue, int job_id, string print_station, string user_id, string code, string password) {
            // transaction_id first, password last.
            object[] results = this.Invoke("ReleaseAndRecordPrintJob3", new object[] {
                        transaction_id,
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code,
                        password});
            // Returns the Result element found at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload passing all eight values.
        /// </summary>
        public void ReleaseAndRecordPrintJob3Async(string transaction_id, string server, string queue, int job_id, string print_station, string user_id, string code, string password) {
            this.ReleaseAndRecordPrintJob3Async(transaction_id, server, queue, job_id, print_station, user_id, code, password, null);
        }
        
        /// <summary>
        /// Non-blocking ReleaseAndRecordPrintJob3 with its own callback field and event.
        /// </summary>
        public void ReleaseAndRecordPrintJob3Async(string transaction_id, string server, string queue, int job_id, string print_station, string user_id, string code, string password, object userState) {
            if ((this.ReleaseAndRecordPrintJob3OperationCompleted == null)) {
                this.ReleaseAndRecordPrintJob3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseAndRecordPrintJob3OperationCompleted);
            }
            this.InvokeAsync("ReleaseAndRecordPrintJob3", new object[] {
                        transaction_id,
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code,
                        password}, this.ReleaseAndRecordPrintJob3OperationCompleted, userState);
        }

        /// <summary>
        /// Passes the result array on through ReleaseAndRecordPrintJob3CompletedEventArgs.
        /// </summary>
        private void OnReleaseAndRecordPrintJob3OperationCompleted(object arg) {
            if ((this.ReleaseAndRecordPrintJob3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseAndRecordPrintJob3Completed(this, new ReleaseAndRecordPrintJob3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReleaseAndRecordPrintJob3 plus color_capable and duplex_capable at the end. Both are
        /// strings, not bools, so the caller supplies whatever text the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReleaseAndRecordPrintJob4", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ReleaseAndRecordPrintJob4(string transaction_id, string server, string queue, int job_id, string print_station, string user_id, string code, string password, string color_capable, string duplex_capable) {
            // Ten values; color_capable must come before duplex_capable, and because both are
            // strings a swap would not be caught by the compiler.
            object[] results = this.Invoke("ReleaseAndRecordPrintJob4", new object[] {
                        transaction_id,
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code,
                        password,
                        color_capable,
                        duplex_capable});
            // Returns the string from the Result element at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the ten arguments with a null userState.
        /// </summary>
        public void ReleaseAndRecordPrintJob4Async(string transaction_id, string server, string queue, int job_id, string print_station, string user_id, string code, string password, string color_capable, string duplex_capable) {
            this.ReleaseAndRecordPrintJob4Async(transaction_id, server, queue, job_id, print_station, user_id, code, password, color_capable, duplex_capable, null);
        }
        
        /// <summary>
        /// Queues ReleaseAndRecordPrintJob4 and returns; the returned string reaches subscribers
        /// through the event args.
        /// </summary>
        public void ReleaseAndRecordPrintJob4Async(string transaction_id, string server, string queue, int job_id, string print_station, string user_id, string code, string password, string color_capable, string duplex_capable, object userState) {
            if ((this.ReleaseAndRecordPrintJob4OperationCompleted == null)) {
                this.ReleaseAndRecordPrintJob4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseAndRecordPrintJob4OperationCompleted);
            }
            this.InvokeAsync("ReleaseAndRecordPrintJob4", new object[] {
                        transaction_id,
                        server,
                        queue,
                        job_id,
                        print_station,
                        user_id,
                        code,
                        password,
                        color_capable,
                        duplex_capable}, this.ReleaseAndRecordPrintJob4OperationCompleted, userState);
        }

        /// <summary>
        /// Wraps Results, Error, Cancelled and UserState in
        /// ReleaseAndRecordPrintJob4CompletedEventArgs and raises the event when subscribed.
        /// </summary>
        private void OnReleaseAndRecordPrintJob4OperationCompleted(object arg) {
            if ((this.ReleaseAndRecordPrintJob4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseAndRecordPrintJob4Completed(this, new ReleaseAndRecordPrintJob4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Releases a print job with a blocking call and returns nothing. Unlike the
        /// ReleaseAndRecord operations, it sends a printer name and no user, code or password.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReleasePrintJob", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ReleasePrintJob(string server, string queue, string printer, int job_id) {
            // Four values: server, queue, printer, job_id.
            this.Invoke("ReleasePrintJob", new object[] {
                        server,
                        queue,
                        printer,
                        job_id});
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ReleasePrintJobAsync(string server, string queue, string printer, int job_id) {
            this.ReleasePrintJobAsync(server, queue, printer, job_id, null);
        }
        
        /// <summary>
        /// Queues ReleasePrintJob; the outcome arrives only as error, cancel flag and userState.
        /// </summary>
        public void ReleasePrintJobAsync(string server, string queue, string printer, int job_id, object userState) {
            if ((this.ReleasePrintJobOperationCompleted == null)) {
                this.ReleasePrintJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleasePrintJobOperationCompleted);
            }
            this.InvokeAsync("ReleasePrintJob", new object[] {
                        server,
                        queue,
                        printer,
                        job_id}, this.ReleasePrintJobOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ReleasePrintJobCompleted with a plain AsyncCompletedEventArgs, since this
        /// operation returns no data.
        /// </summary>
        private void OnReleasePrintJobOperationCompleted(object arg) {
            if ((this.ReleasePrintJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleasePrintJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a PC reservation and returns three out values. Invoke places them in the result
        /// array in declaration order: PC_name at 0, actual_start at 1 and PC_description at 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReservePC", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ReservePC(string user_id, string pctype, string branch, string location, System.DateTime start, int duration, out string PC_name, out System.DateTime actual_start, out string PC_description) {
            // Six request values; start is a DateTime and duration an int, sent in signature
            // order.
            object[] results = this.Invoke("ReservePC", new object[] {
                        user_id,
                        pctype,
                        branch,
                        location,
                        start,
                        duration});
            // A string cast, so a missing element gives null.
            PC_name = ((string)(results[0]));
            // An unboxing cast, so this slot must hold a DateTime; a null here would make the cast
            // throw.
            actual_start = ((System.DateTime)(results[1]));
            // The third out value, read from index 2.
            PC_description = ((string)(results[2]));
        }
        
        /// <summary>
        /// Null-userState overload forwarding the six request values.
        /// </summary>
        public void ReservePCAsync(string user_id, string pctype, string branch, string location, System.DateTime start, int duration) {
            this.ReservePCAsync(user_id, pctype, branch, location, start, duration, null);
        }
        
        /// <summary>
        /// Non-blocking ReservePC; the three out values become available only through the Results
        /// passed to the event args.
        /// </summary>
        public void ReservePCAsync(string user_id, string pctype, string branch, string location, System.DateTime start, int duration, object userState) {
            if ((this.ReservePCOperationCompleted == null)) {
                this.ReservePCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReservePCOperationCompleted);
            }
            this.InvokeAsync("ReservePC", new object[] {
                        user_id,
                        pctype,
                        branch,
                        location,
                        start,
                        duration}, this.ReservePCOperationCompleted, userState);
        }

        /// <summary>
        /// Passes invokeArgs.Results into ReservePCCompletedEventArgs, so subscribers receive the
        /// same three-slot array that the synchronous method unpacks.
        /// </summary>
        private void OnReservePCOperationCompleted(object arg) {
            if ((this.ReservePCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReservePCCompleted(this, new ReservePCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReservePC with an int privileged added after duration; the out values and their result
        /// indexes are the same as in ReservePC.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ReservePC2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void ReservePC2(string user_id, string pctype, string branch, string location, System.DateTime start, int duration, int privileged, out string PC_name, out System.DateTime actual_start, out string PC_description) {
            // Seven request values with privileged last; the out parameters are not sent.
            object[] results = this.Invoke("ReservePC2", new object[] {
                        user_id,
                        pctype,
                        branch,
                        location,
                        start,
                        duration,
                        privileged});
            // Same unpacking as ReservePC: index 0 is the name, index 1 must be a DateTime, and
            // index 2 is the description.
            PC_name = ((string)(results[0]));
            actual_start = ((System.DateTime)(results[1]));
            PC_description = ((string)(results[2]));
        }
        
        /// <summary>
        /// Forwards to a ReservePC2Async overload that takes userState, passing null for it.
        /// </summary>
        public void ReservePC2Async(string user_id, string pctype, string branch, string location, System.DateTime start, int duration, int privileged) {
            this.ReservePC2Async(user_id, pctype, branch, location, start, duration, privileged, null);
        }
    }
}
