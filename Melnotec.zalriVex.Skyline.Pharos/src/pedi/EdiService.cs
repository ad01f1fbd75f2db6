namespace Melnotec.zalriVex.Skyline.Pharos.pedi {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EdiServiceSoap", Namespace="http://tempuri.org/")]
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateDeviceAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback WhosLoggedOnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPharosStation3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTransactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCopyCostings4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCopyJobCost3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintJobDetails3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPrintJobPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureSession2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureSession3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrintJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrintJob2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindUserCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindUserCodes2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FindUserCodes3OperationCompleted;
        
        private System.Threading.SendOrPostCallback FindUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodeDetails2OperationCompleted;

        private System.Threading.SendOrPostCallback GetCopyCostingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCopyCostings2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCopyCostings3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCopyJobCostOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCopyJobCost2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFaxJobCostOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInitializationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobCostMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobCostMethod2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPharosStationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPharosStation2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPharosStationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPharosStations2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintJobDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintJobDetails2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductVersion2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignUpConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDetails2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDetails3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDetails4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDetailsByAliasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitializeSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitializeSession2OperationCompleted;
        
        private System.Threading.SendOrPostCallback KeepUserLockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListBranchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListLastAnswersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPharosStationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPrintJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPrintJobs2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPrintJobsForStationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPrintJobsForStation2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ListRecentUserCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListRecentUserCodes2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ListRecentUserCodes3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ListReservationsForOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListTerminalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListUserCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListUserGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListXPortTerminalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockMFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback OnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueueForPCOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueueForPC2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RaiseAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordCopyJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordCopyJob2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordCustomTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordCustomTransaction2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordCustomTransaction3OperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordFaxJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordFaxJob2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordFaxJob3OperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordPrintJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordPrintJob2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordScanJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordScanJob2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseAndRecordPrintJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseAndRecordPrintJob2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseAndRecordPrintJob3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseAndRecordPrintJob4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleasePrintJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReservePCOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReservePC2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RunSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchAvailableTimesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCopyLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferFundsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockMFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePharosStationConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePharosStationConfiguration2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTerminalTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public EdiService() {
            this.Url = global::Melnotec.zalriVex.Skyline.Pharos.Properties.Settings.Default.Melnotec_zalriVex_Skyline_Pharos_pedi_EdiService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event UpdateUser2CompletedEventHandler UpdateUser2Completed;
        
        /// <remarks/>
        public event UpdateUserGroupCompletedEventHandler UpdateUserGroupCompleted;

        /// <remarks/>
        public event ValidateAttributesCompletedEventHandler ValidateAttributesCompleted;
        
        /// <remarks/>
        public event ValidateDeviceAccessCompletedEventHandler ValidateDeviceAccessCompleted;
        
        /// <remarks/>
        public event WhosLoggedOnCompletedEventHandler WhosLoggedOnCompleted;
        
        /// <remarks/>
        public event GetPharosStation3CompletedEventHandler GetPharosStation3Completed;
        
        /// <remarks/>
        public event GetUserTransactionsCompletedEventHandler GetUserTransactionsCompleted;
        
        /// <remarks/>
        public event GetCopyCostings4CompletedEventHandler GetCopyCostings4Completed;
        
        /// <remarks/>
        public event GetCopyJobCost3CompletedEventHandler GetCopyJobCost3Completed;
        
        /// <remarks/>
        public event GetPrintJobDetails3CompletedEventHandler GetPrintJobDetails3Completed;
        
        /// <remarks/>
        public event AddTerminalCompletedEventHandler AddTerminalCompleted;

        /// <remarks/>
        public event AddUserCompletedEventHandler AddUserCompleted;
        
        /// <remarks/>
        public event AddUser2CompletedEventHandler AddUser2Completed;
        
        /// <remarks/>
        public event AddUserGroupCompletedEventHandler AddUserGroupCompleted;
        
        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        /// <remarks/>
        public event CheckPrintJobPasswordCompletedEventHandler CheckPrintJobPasswordCompleted;
        
        /// <remarks/>
        public event ConfigureSessionCompletedEventHandler ConfigureSessionCompleted;
        
        /// <remarks/>
        public event ConfigureSession2CompletedEventHandler ConfigureSession2Completed;
        
        /// <remarks/>
        public event ConfigureSession3CompletedEventHandler ConfigureSession3Completed;
        
        /// <remarks/>
        public event CreditUserCompletedEventHandler CreditUserCompleted;
        
        /// <remarks/>
        public event DeletePrintJobCompletedEventHandler DeletePrintJobCompleted;
        
        /// <remarks/>
        public event DeletePrintJob2CompletedEventHandler DeletePrintJob2Completed;
        
        /// <remarks/>
        public event DeleteReservationCompletedEventHandler DeleteReservationCompleted;

        /// <remarks/>
        public event DeleteTerminalCompletedEventHandler DeleteTerminalCompleted;
        
        /// <remarks/>
        public event DeleteUserCompletedEventHandler DeleteUserCompleted;
        
        /// <remarks/>
        public event DeleteUserGroupCompletedEventHandler DeleteUserGroupCompleted;
        
        /// <remarks/>
        public event FindCodesCompletedEventHandler FindCodesCompleted;
        
        /// <remarks/>
        public event FindUserCodesCompletedEventHandler FindUserCodesCompleted;
        
        /// <remarks/>
        public event FindUserCodes2CompletedEventHandler FindUserCodes2Completed;
        
        /// <remarks/>
        public event FindUserCodes3CompletedEventHandler FindUserCodes3Completed;
        
        /// <remarks/>
        public event FindUsersCompletedEventHandler FindUsersCompleted;
        
        /// <remarks/>
        public event GetCodeDetailsCompletedEventHandler GetCodeDetailsCompleted;
        
        /// <remarks/>
        public event GetCodeDetails2CompletedEventHandler GetCodeDetails2Completed;

        /// <remarks/>
        public event GetCopyCostingsCompletedEventHandler GetCopyCostingsCompleted;
        
        /// <remarks/>
        public event GetCopyCostings2CompletedEventHandler GetCopyCostings2Completed;
        
        /// <remarks/>
        public event GetCopyCostings3CompletedEventHandler GetCopyCostings3Completed;
        
        /// <remarks/>
        public event GetCopyJobCostCompletedEventHandler GetCopyJobCostCompleted;
        
        /// <remarks/>
        public event GetCopyJobCost2CompletedEventHandler GetCopyJobCost2Completed;
        
        /// <remarks/>
        public event GetFaxJobCostCompletedEventHandler GetFaxJobCostCompleted;
        
        /// <remarks/>
        public event GetInitializationDataCompletedEventHandler GetInitializationDataCompleted;
        
        /// <remarks/>
        public event GetJobCostMethodCompletedEventHandler GetJobCostMethodCompleted;
        
        /// <remarks/>
        public event GetJobCostMethod2CompletedEventHandler GetJobCostMethod2Completed;
        
        /// <remarks/>
        public event GetLicenseDetailsCompletedEventHandler GetLicenseDetailsCompleted;
        
        /// <remarks/>
        public event GetPharosStationCompletedEventHandler GetPharosStationCompleted;
        
        /// <remarks/>
        public event GetPharosStation2CompletedEventHandler GetPharosStation2Completed;
        
        /// <remarks/>
        public event GetPharosStationsCompletedEventHandler GetPharosStationsCompleted;
        
        /// <remarks/>
        public event GetPharosStations2CompletedEventHandler GetPharosStations2Completed;
        
        /// <remarks/>
        public event GetPrintJobDetailsCompletedEventHandler GetPrintJobDetailsCompleted;

        /// <remarks/>
        public event GetPrintJobDetails2CompletedEventHandler GetPrintJobDetails2Completed;
        
        /// <remarks/>
        public event GetProductVersionCompletedEventHandler GetProductVersionCompleted;
        
        /// <remarks/>
        public event GetProductVersion2CompletedEventHandler GetProductVersion2Completed;
        
        /// <remarks/>
        public event GetSignUpConfigCompletedEventHandler GetSignUpConfigCompleted;
        
        /// <remarks/>
        public event GetUserDetailsCompletedEventHandler GetUserDetailsCompleted;
        
        /// <remarks/>
        public event GetUserDetails2CompletedEventHandler GetUserDetails2Completed;
        
        /// <remarks/>
        public event GetUserDetails3CompletedEventHandler GetUserDetails3Completed;
        
        /// <remarks/>
        public event GetUserDetails4CompletedEventHandler GetUserDetails4Completed;
        
        /// <remarks/>
        public event GetUserDetailsByAliasCompletedEventHandler GetUserDetailsByAliasCompleted;
        
        /// <remarks/>
        public event GetUserGroupCompletedEventHandler GetUserGroupCompleted;
        
        /// <remarks/>
        public event GetUserPermissionsCompletedEventHandler GetUserPermissionsCompleted;
        
        /// <remarks/>
        public event InitializeSessionCompletedEventHandler InitializeSessionCompleted;
        
        /// <remarks/>
        public event InitializeSession2CompletedEventHandler InitializeSession2Completed;
        
        /// <remarks/>
        public event KeepUserLockedCompletedEventHandler KeepUserLockedCompleted;
        
        /// <remarks/>
        public event LicenseRequestCompletedEventHandler LicenseRequestCompleted;
        
        /// <remarks/>
        public event ListBranchesCompletedEventHandler ListBranchesCompleted;
        
        /// <remarks/>
        public event ListCategoriesCompletedEventHandler ListCategoriesCompleted;
        
        /// <remarks/>
        public event ListDevicesCompletedEventHandler ListDevicesCompleted;
        
        /// <remarks/>
        public event ListLastAnswersCompletedEventHandler ListLastAnswersCompleted;
        
        /// <remarks/>
        public event ListLocationsCompletedEventHandler ListLocationsCompleted;
        
        /// <remarks/>
        public event ListPharosStationsCompletedEventHandler ListPharosStationsCompleted;
        
        /// <remarks/>
        public event ListPrintJobsCompletedEventHandler ListPrintJobsCompleted;
        
        /// <remarks/>
        public event ListPrintJobs2CompletedEventHandler ListPrintJobs2Completed;
        
        /// <remarks/>
        public event ListPrintJobsForStationCompletedEventHandler ListPrintJobsForStationCompleted;
        
        /// <remarks/>
        public event ListPrintJobsForStation2CompletedEventHandler ListPrintJobsForStation2Completed;
        
        /// <remarks/>
        public event ListRecentUserCodesCompletedEventHandler ListRecentUserCodesCompleted;
        
        /// <remarks/>
        public event ListRecentUserCodes2CompletedEventHandler ListRecentUserCodes2Completed;

        /// <remarks/>
        public event ListRecentUserCodes3CompletedEventHandler ListRecentUserCodes3Completed;
        
        /// <remarks/>
        public event ListReservationsForCompletedEventHandler ListReservationsForCompleted;
        
        /// <remarks/>
        public event ListTerminalsCompletedEventHandler ListTerminalsCompleted;
        
        /// <remarks/>
        public event ListTypesCompletedEventHandler ListTypesCompleted;
        
        /// <remarks/>
        public event ListUserCodesCompletedEventHandler ListUserCodesCompleted;
        
        /// <remarks/>
        public event ListUserGroupsCompletedEventHandler ListUserGroupsCompleted;
        
        /// <remarks/>
        public event ListXPortTerminalsCompletedEventHandler ListXPortTerminalsCompleted;
        
        /// <remarks/>
        public event LockMFDCompletedEventHandler LockMFDCompleted;
        
        /// <remarks/>
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        /// <remarks/>
        public event LoginUser2CompletedEventHandler LoginUser2Completed;

        /// <remarks/>
        public event OnlineCompletedEventHandler OnlineCompleted;
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;
        
        /// <remarks/>
        public event QueueForPCCompletedEventHandler QueueForPCCompleted;
        
        /// <remarks/>
        public event QueueForPC2CompletedEventHandler QueueForPC2Completed;
        
        /// <remarks/>
        public event RaiseAlertCompletedEventHandler RaiseAlertCompleted;
        
        /// <remarks/>
        public event RecordCopyJobCompletedEventHandler RecordCopyJobCompleted;
        
        /// <remarks/>
        public event RecordCopyJob2CompletedEventHandler RecordCopyJob2Completed;
        
        /// <remarks/>
        public event RecordCustomTransactionCompletedEventHandler RecordCustomTransactionCompleted;
        
        /// <remarks/>
        public event RecordCustomTransaction2CompletedEventHandler RecordCustomTransaction2Completed;
        
        /// <remarks/>
        public event RecordCustomTransaction3CompletedEventHandler RecordCustomTransaction3Completed;
        
        /// <remarks/>
        public event RecordFaxJobCompletedEventHandler RecordFaxJobCompleted;
        
        /// <remarks/>
        public event RecordFaxJob2CompletedEventHandler RecordFaxJob2Completed;
        
        /// <remarks/>
        public event RecordFaxJob3CompletedEventHandler RecordFaxJob3Completed;

        /// <remarks/>
        public event RecordPrintJobCompletedEventHandler RecordPrintJobCompleted;
        
        /// <remarks/>
        public event RecordPrintJob2CompletedEventHandler RecordPrintJob2Completed;
        
        /// <remarks/>
        public event RecordScanJobCompletedEventHandler RecordScanJobCompleted;
        
        /// <remarks/>
        public event RecordScanJob2CompletedEventHandler RecordScanJob2Completed;
        
        /// <remarks/>
        public event ReleaseAndRecordPrintJobCompletedEventHandler ReleaseAndRecordPrintJobCompleted;
        
        /// <remarks/>
        public event ReleaseAndRecordPrintJob2CompletedEventHandler ReleaseAndRecordPrintJob2Completed;
        
        /// <remarks/>
        public event ReleaseAndRecordPrintJob3CompletedEventHandler ReleaseAndRecordPrintJob3Completed;
        
        /// <remarks/>
        public event ReleaseAndRecordPrintJob4CompletedEventHandler ReleaseAndRecordPrintJob4Completed;
        
        /// <remarks/>
        public event ReleasePrintJobCompletedEventHandler ReleasePrintJobCompleted;
        
        /// <remarks/>
        public event ReservePCCompletedEventHandler ReservePCCompleted;
        
        /// <remarks/>
        public event ReservePC2CompletedEventHandler ReservePC2Completed;
        
        /// <remarks/>
        public event RunSQLCompletedEventHandler RunSQLCompleted;

        /// <remarks/>
        public event SearchAvailableTimesCompletedEventHandler SearchAvailableTimesCompleted;
        
        /// <remarks/>
        public event SetCopyLinesCompletedEventHandler SetCopyLinesCompleted;
        
        /// <remarks/>
        public event TransferFundsCompletedEventHandler TransferFundsCompleted;
        
        /// <remarks/>
        public event UnlockMFDCompletedEventHandler UnlockMFDCompleted;
        
        /// <remarks/>
        public event UnlockUserCompletedEventHandler UnlockUserCompleted;
        
        /// <remarks/>
        public event UpdatePharosStationConfigurationCompletedEventHandler UpdatePharosStationConfigurationCompleted;
        
        /// <remarks/>
        public event UpdatePharosStationConfiguration2CompletedEventHandler UpdatePharosStationConfiguration2Completed;
        
        /// <remarks/>
        public event UpdateTerminalCompletedEventHandler UpdateTerminalCompleted;
        
        /// <remarks/>
        public event UpdateTerminalTypeCompletedEventHandler UpdateTerminalTypeCompleted;
        
        /// <remarks/>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.UpdateUser2", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void UpdateUser2(string id, string password, string first_names, string last_name, string middle_initial, string group, string alias, string card_id, int active, string billing_option, string rate, string address, string phone, string comment, string email, string custom1, string custom2) {
            this.Invoke("UpdateUser2", new object[] {
                        id,
                        password,
                        first_names,
                        last_name,
                        middle_initial,
                        group,
                        alias,
                        card_id,
                        active,
                        billing_option,
                        rate,
                        address,
                        phone,
                        comment,
                        email,
                        custom1,
                        custom2});
        }
        
        /// <remarks/>
        public void UpdateUser2Async(string id, string password, string first_names, string last_name, string middle_initial, string group, string alias, string card_id, int active, string billing_option, string rate, string address, string phone, string comment, string email, string custom1, string custom2) {
            this.UpdateUser2Async(id, password, first_names, last_name, middle_initial, group, alias, card_id, active, billing_option, rate, address, phone, comment, email, custom1, custom2, null);
        }
        
        /// <remarks/>
        public void UpdateUser2Async(string id, string password, string first_names, string last_name, string middle_initial, string group, string alias, string card_id, int active, string billing_option, string rate, string address, string phone, string comment, string email, string custom1, string custom2, object userState) {
            if ((this.UpdateUser2OperationCompleted == null)) {
                this.UpdateUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUser2OperationCompleted);
            }
            this.InvokeAsync("UpdateUser2", new object[] {
                        id,
                        password,
                        first_names,
                        last_name,
                        middle_initial,
                        group,
                        alias,
                        card_id,
                        active,
                        billing_option,
                        rate,
                        address,
                        phone,
                        comment,
                        email,
                        custom1,
                        custom2}, this.UpdateUser2OperationCompleted, userState);
        }
        
        private void OnUpdateUser2OperationCompleted(object arg) {
            if ((this.UpdateUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUser2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.UpdateUserGroup", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void UpdateUserGroup(string name, string discount_rate) {
            this.Invoke("UpdateUserGroup", new object[] {
                        name,
                        discount_rate});
        }
        
        /// <remarks/>
        public void UpdateUserGroupAsync(string name, string discount_rate) {
            this.UpdateUserGroupAsync(name, discount_rate, null);
        }
        
        /// <remarks/>
        public void UpdateUserGroupAsync(string name, string discount_rate, object userState) {
            if ((this.UpdateUserGroupOperationCompleted == null)) {
                this.UpdateUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserGroupOperationCompleted);
            }
            this.InvokeAsync("UpdateUserGroup", new object[] {
                        name,
                        discount_rate}, this.UpdateUserGroupOperationCompleted, userState);
        }
        
        private void OnUpdateUserGroupOperationCompleted(object arg) {
            if ((this.UpdateUserGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ValidateAttributes", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ValidateAttributes(string copier, string attributes_xml) {
            object[] results = this.Invoke("ValidateAttributes", new object[] {
                        copier,
                        attributes_xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateAttributesAsync(string copier, string attributes_xml) {
            this.ValidateAttributesAsync(copier, attributes_xml, null);
        }
        
        /// <remarks/>
        public void ValidateAttributesAsync(string copier, string attributes_xml, object userState) {
            if ((this.ValidateAttributesOperationCompleted == null)) {
                this.ValidateAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAttributesOperationCompleted);
            }
            this.InvokeAsync("ValidateAttributes", new object[] {
                        copier,
                        attributes_xml}, this.ValidateAttributesOperationCompleted, userState);
        }
        
        private void OnValidateAttributesOperationCompleted(object arg) {
            if ((this.ValidateAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateAttributesCompleted(this, new ValidateAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.ValidateDeviceAccess", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public int ValidateDeviceAccess(string server, string device_type, string device_id, string user_id) {
            object[] results = this.Invoke("ValidateDeviceAccess", new object[] {
                        server,
                        device_type,
                        device_id,
                        user_id});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateDeviceAccessAsync(string server, string device_type, string device_id, string user_id) {
            this.ValidateDeviceAccessAsync(server, device_type, device_id, user_id, null);
        }
        
        /// <remarks/>
        public void ValidateDeviceAccessAsync(string server, string device_type, string device_id, string user_id, object userState) {
            if ((this.ValidateDeviceAccessOperationCompleted == null)) {
                this.ValidateDeviceAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateDeviceAccessOperationCompleted);
            }
            this.InvokeAsync("ValidateDeviceAccess", new object[] {
                        server,
                        device_type,
                        device_id,
                        user_id}, this.ValidateDeviceAccessOperationCompleted, userState);
        }
        
        private void OnValidateDeviceAccessOperationCompleted(object arg) {
            if ((this.ValidateDeviceAccessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateDeviceAccessCompleted(this, new ValidateDeviceAccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.WhosLoggedOn", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public string WhosLoggedOn() {
            object[] results = this.Invoke("WhosLoggedOn", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WhosLoggedOnAsync() {
            this.WhosLoggedOnAsync(null);
        }
        
        /// <remarks/>
        public void WhosLoggedOnAsync(object userState) {
            if ((this.WhosLoggedOnOperationCompleted == null)) {
                this.WhosLoggedOnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhosLoggedOnOperationCompleted);
            }
            this.InvokeAsync("WhosLoggedOn", new object[0], this.WhosLoggedOnOperationCompleted, userState);
        }
        
        private void OnWhosLoggedOnOperationCompleted(object arg) {
            if ((this.WhosLoggedOnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WhosLoggedOnCompleted(this, new WhosLoggedOnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetPharosStation3", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        public void GetPharosStation3(string terminal_name, out string station_detail, out string config_data) {
            object[] results = this.Invoke("GetPharosStation3", new object[] {
                        terminal_name});
            station_detail = ((string)(results[0]));
            config_data = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void GetPharosStation3Async(string terminal_name) {
            this.GetPharosStation3Async(terminal_name, null);
        }
        
        /// <remarks/>
        public void GetPharosStation3Async(string terminal_name, object userState) {
            if ((this.GetPharosStation3OperationCompleted == null)) {
                this.GetPharosStation3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPharosStation3OperationCompleted);
            }
            this.InvokeAsync("GetPharosStation3", new object[] {
                        terminal_name}, this.GetPharosStation3OperationCompleted, userState);
        }
        
        private void OnGetPharosStation3OperationCompleted(object arg) {
            if ((this.GetPharosStation3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPharosStation3Completed(this, new GetPharosStation3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/action/Pedi.GetUserTransactions", RequestNamespace="http://tempuri.org/message/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetUserTransactions(string logon_id, System.DateTime start_time, System.DateTime end_time, string transaction_type, int row_count) {
            object[] results = this.Invoke("GetUserTransactions", new object[] {
                        logon_id,
                        start_time,
                        end_time,
                        transaction_type,
                        row_count});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserTransactionsAsync(string logon_id, System.DateTime start_time, System.DateTime end_time, string transaction_type, int row_count) {
            this.GetUserTransactionsAsync(logon_id, start_time, end_time, transaction_type, row_count, null);
        }
        
        /// <remarks/>
        public void GetUserTransactionsAsync(string logon_id, System.DateTime start_time, System.DateTime end_time, string transaction_type, int row_count, object userState) {
            if ((this.GetUserTransactionsOperationCompleted == null)) {
                this.GetUserTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTransactionsOperationCompleted);
            }
            this.InvokeAsync("GetUserTransactions", new object[] {
                        logon_id,
                        start_time,
                        end_time,
                        transaction_type,
                        row_count}, this.GetUserTransactionsOperationCompleted, userState);
        }
    }
}
