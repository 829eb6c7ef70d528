#pragma warning disable 1591

namespace BELTEZO.BrivaVia.W3D3CaseForm {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CaseFormSoap", Namespace="http://casediary.example/secure")]
    public class CaseForm : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWatchDateSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfficialSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPersonSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForPersonDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForCaseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForDocumentDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchCaseDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchCaseDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDocumentDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDocumentDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDocumentListDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLastViewedRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyCaseDiaryRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountCaseLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountDocumentLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountHttpLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountWorkdocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveDocumentFromCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAdactaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWatchDateSelectionListFirstRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfficialSelectionListFirstRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPersonSelectionListFirstRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetClassificationOperationCompleted;

        private System.Threading.SendOrPostCallback GetCaseTypeSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCaseTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountRepresentingObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback IsDiaryTerminatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountCitizenLoginPrivilegesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountWorkflowInstancesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountWorkflowCompletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstOfficialNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSubjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetContactPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExpedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEndDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExpiryDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetJKBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback QueryForCounterpartCasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForCounterpartCasesFastOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchCounterpartCasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertCaseWithDnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRefToOfficialRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountInboundCaseLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountInboundDocumentLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForDocumentList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AmIOfficialOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForCaseOfficialListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchCaseOfficialListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPulOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CaseForm() {
            this.Url = global::BELTEZO.BrivaVia.Properties.Settings.Default.BrivaVia_W3D3CaseForm_CaseForm;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        public event InitCompletedEventHandler InitCompleted;
        
        /// <remarks/>
        public event DateTimeCompletedEventHandler DateTimeCompleted;
        
        /// <remarks/>
        public event GetMyNameCompletedEventHandler GetMyNameCompleted;
        
        /// <remarks/>
        public event GetWatchDateSelectionListCompletedEventHandler GetWatchDateSelectionListCompleted;
        
        /// <remarks/>
        public event GetOfficialSelectionListCompletedEventHandler GetOfficialSelectionListCompleted;
        
        /// <remarks/>
        public event GetPersonSelectionListCompletedEventHandler GetPersonSelectionListCompleted;
        
        /// <remarks/>
        public event QueryForPersonDetailsCompletedEventHandler QueryForPersonDetailsCompleted;
        
        /// <remarks/>
        public event QueryForCaseDetailsCompletedEventHandler QueryForCaseDetailsCompleted;
        
        /// <remarks/>
        public event QueryForDocumentDetailsCompletedEventHandler QueryForDocumentDetailsCompleted;
        
        /// <remarks/>
        public event QueryForDocumentListCompletedEventHandler QueryForDocumentListCompleted;
        
        /// <remarks/>
        public event FetchCaseDetailsCompletedEventHandler FetchCaseDetailsCompleted;
        
        /// <remarks/>
        public event FetchCaseDetailsDataSetCompletedEventHandler FetchCaseDetailsDataSetCompleted;
        
        /// <remarks/>
        public event FetchPersonDetailsCompletedEventHandler FetchPersonDetailsCompleted;
        
        /// <remarks/>
        public event FetchPersonDetailsDataSetCompletedEventHandler FetchPersonDetailsDataSetCompleted;
        
        /// <remarks/>
        public event FetchDocumentDetailsCompletedEventHandler FetchDocumentDetailsCompleted;
        
        /// <remarks/>
        public event FetchDocumentDetailsDataSetCompletedEventHandler FetchDocumentDetailsDataSetCompleted;
        
        /// <remarks/>
        public event FetchDocumentListCompletedEventHandler FetchDocumentListCompleted;
        
        /// <remarks/>
        public event FetchDocumentListDataSetCompletedEventHandler FetchDocumentListDataSetCompleted;
        
        /// <remarks/>
        public event AddLastViewedRefCompletedEventHandler AddLastViewedRefCompleted;
        
        /// <remarks/>
        public event VerifyCaseDiaryRefCompletedEventHandler VerifyCaseDiaryRefCompleted;
        
        /// <remarks/>
        public event CountCommentsCompletedEventHandler CountCommentsCompleted;
        
        /// <remarks/>
        public event CountCaseLinksCompletedEventHandler CountCaseLinksCompleted;
        
        /// <remarks/>
        public event CountDocumentLinksCompletedEventHandler CountDocumentLinksCompleted;
        
        /// <remarks/>
        public event CountHttpLinksCompletedEventHandler CountHttpLinksCompleted;
        
        /// <remarks/>
        public event CountWorkdocumentsCompletedEventHandler CountWorkdocumentsCompleted;
        
        /// <remarks/>
        public event InsertCaseCompletedEventHandler InsertCaseCompleted;
        
        /// <remarks/>
        public event UpdateCaseCompletedEventHandler UpdateCaseCompleted;
        
        /// <remarks/>
        public event RemoveDocumentFromCaseCompletedEventHandler RemoveDocumentFromCaseCompleted;
        
        /// <remarks/>
        public event SetAdactaCompletedEventHandler SetAdactaCompleted;
        
        /// <remarks/>
        public event GetWatchDateSelectionListFirstRefCompletedEventHandler GetWatchDateSelectionListFirstRefCompleted;
        
        /// <remarks/>
        public event GetOfficialSelectionListFirstRefCompletedEventHandler GetOfficialSelectionListFirstRefCompleted;
        
        /// <remarks/>
        public event GetPersonSelectionListFirstRefCompletedEventHandler GetPersonSelectionListFirstRefCompleted;
        
        /// <remarks/>
        public event GetDepartmentSelectionListCompletedEventHandler GetDepartmentSelectionListCompleted;
        
        /// <remarks/>
        public event SetDepartmentCompletedEventHandler SetDepartmentCompleted;
        
        /// <remarks/>
        public event GetStatusSelectionListCompletedEventHandler GetStatusSelectionListCompleted;
        
        /// <remarks/>
        public event SetStatusCompletedEventHandler SetStatusCompleted;
        
        /// <remarks/>
        public event GetClassificationSelectionListCompletedEventHandler GetClassificationSelectionListCompleted;
        
        /// <remarks/>
        public event SetClassificationCompletedEventHandler SetClassificationCompleted;
        
        /// <remarks/>
        public event GetCaseTypeSelectionListCompletedEventHandler GetCaseTypeSelectionListCompleted;
        
        /// <remarks/>
        public event SetCaseTypeCompletedEventHandler SetCaseTypeCompleted;
        
        /// <remarks/>
        public event CountRepresentingObjectsCompletedEventHandler CountRepresentingObjectsCompleted;
        
        /// <remarks/>
        public event IsDiaryTerminatedCompletedEventHandler IsDiaryTerminatedCompleted;
        
        /// <remarks/>
        public event CountCitizenLoginPrivilegesCompletedEventHandler CountCitizenLoginPrivilegesCompleted;
        
        /// <remarks/>
        public event CountWorkflowInstancesCompletedEventHandler CountWorkflowInstancesCompleted;
        
        /// <remarks/>
        public event CountWorkflowCompletedCompletedEventHandler CountWorkflowCompletedCompleted;
        
        /// <remarks/>
        public event GetFirstOfficialNameCompletedEventHandler GetFirstOfficialNameCompleted;
        
        /// <remarks/>
        public event SetSubjectCompletedEventHandler SetSubjectCompleted;
        
        /// <remarks/>
        public event SetContactPersonCompletedEventHandler SetContactPersonCompleted;
        
        /// <remarks/>
        public event SetObjectCompletedEventHandler SetObjectCompleted;
        
        /// <remarks/>
        public event SetStorageCompletedEventHandler SetStorageCompleted;
        
        /// <remarks/>
        public event SetExpedDateCompletedEventHandler SetExpedDateCompleted;
        
        /// <remarks/>
        public event SetEndDateCompletedEventHandler SetEndDateCompleted;
        
        /// <remarks/>
        public event SetExpiryDateCompletedEventHandler SetExpiryDateCompleted;
        
        /// <remarks/>
        public event SetJKBalanceCompletedEventHandler SetJKBalanceCompleted;
        
        /// <remarks/>
        public event QueryForCounterpartCasesCompletedEventHandler QueryForCounterpartCasesCompleted;
        
        /// <remarks/>
        public event QueryForCounterpartCasesFastCompletedEventHandler QueryForCounterpartCasesFastCompleted;
        
        /// <remarks/>
        public event FetchCounterpartCasesCompletedEventHandler FetchCounterpartCasesCompleted;
        
        /// <remarks/>
        public event InsertCaseWithDnoCompletedEventHandler InsertCaseWithDnoCompleted;
        
        /// <remarks/>
        public event UserRefToOfficialRefCompletedEventHandler UserRefToOfficialRefCompleted;
        
        /// <remarks/>
        public event CountInboundCaseLinksCompletedEventHandler CountInboundCaseLinksCompleted;
        
        /// <remarks/>
        public event CountInboundDocumentLinksCompletedEventHandler CountInboundDocumentLinksCompleted;
        
        /// <remarks/>
        public event QueryForDocumentList2CompletedEventHandler QueryForDocumentList2Completed;
        
        /// <remarks/>
        public event AmIOfficialCompletedEventHandler AmIOfficialCompleted;
        
        /// <remarks/>
        public event QueryForCaseOfficialListCompletedEventHandler QueryForCaseOfficialListCompleted;
        
        /// <remarks/>
        public event FetchCaseOfficialListCompletedEventHandler FetchCaseOfficialListCompleted;
        
        /// <remarks/>
        public event SetPulCompletedEventHandler SetPulCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/Init", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Init(string userid, string password, string systemid) {
            object[] results = this.Invoke("Init", new object[] {
                        userid,
                        password,
                        systemid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInit(string userid, string password, string systemid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Init", new object[] {
                        userid,
                        password,
                        systemid}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InitAsync(string userid, string password, string systemid) {
            this.InitAsync(userid, password, systemid, null);
        }
        
        /// <remarks/>
        public void InitAsync(string userid, string password, string systemid, object userState) {
            if ((this.InitOperationCompleted == null)) {
                this.InitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitOperationCompleted);
            }
            this.InvokeAsync("Init", new object[] {
                        userid,
                        password,
                        systemid}, this.InitOperationCompleted, userState);
        }
        
        private void OnInitOperationCompleted(object arg) {
            if ((this.InitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitCompleted(this, new InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/DateTime", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DateTime(string format) {
            object[] results = this.Invoke("DateTime", new object[] {
                        format});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDateTime(string format, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DateTime", new object[] {
                        format}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndDateTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DateTimeAsync(string format) {
            this.DateTimeAsync(format, null);
        }
        
        /// <remarks/>
        public void DateTimeAsync(string format, object userState) {
            if ((this.DateTimeOperationCompleted == null)) {
                this.DateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDateTimeOperationCompleted);
            }
            this.InvokeAsync("DateTime", new object[] {
                        format}, this.DateTimeOperationCompleted, userState);
        }
        
        private void OnDateTimeOperationCompleted(object arg) {
            if ((this.DateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DateTimeCompleted(this, new DateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetMyName", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMyName() {
            object[] results = this.Invoke("GetMyName", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMyName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyName", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetMyName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMyNameAsync() {
            this.GetMyNameAsync(null);
        }
        
        /// <remarks/>
        public void GetMyNameAsync(object userState) {
            if ((this.GetMyNameOperationCompleted == null)) {
                this.GetMyNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyNameOperationCompleted);
            }
            this.InvokeAsync("GetMyName", new object[0], this.GetMyNameOperationCompleted, userState);
        }
        
        private void OnGetMyNameOperationCompleted(object arg) {
            if ((this.GetMyNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyNameCompleted(this, new GetMyNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetWatchDateSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWatchDateSelectionList(int diaryref, int caseref, int selected) {
            object[] results = this.Invoke("GetWatchDateSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWatchDateSelectionList(int diaryref, int caseref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWatchDateSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetWatchDateSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWatchDateSelectionListAsync(int diaryref, int caseref, int selected) {
            this.GetWatchDateSelectionListAsync(diaryref, caseref, selected, null);
        }
        
        /// <remarks/>
        public void GetWatchDateSelectionListAsync(int diaryref, int caseref, int selected, object userState) {
            if ((this.GetWatchDateSelectionListOperationCompleted == null)) {
                this.GetWatchDateSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWatchDateSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetWatchDateSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected}, this.GetWatchDateSelectionListOperationCompleted, userState);
        }
        
        private void OnGetWatchDateSelectionListOperationCompleted(object arg) {
            if ((this.GetWatchDateSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWatchDateSelectionListCompleted(this, new GetWatchDateSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetOfficialSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOfficialSelectionList(int diaryref, int caseref, int selected) {
            object[] results = this.Invoke("GetOfficialSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOfficialSelectionList(int diaryref, int caseref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOfficialSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetOfficialSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOfficialSelectionListAsync(int diaryref, int caseref, int selected) {
            this.GetOfficialSelectionListAsync(diaryref, caseref, selected, null);
        }
        
        /// <remarks/>
        public void GetOfficialSelectionListAsync(int diaryref, int caseref, int selected, object userState) {
            if ((this.GetOfficialSelectionListOperationCompleted == null)) {
                this.GetOfficialSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOfficialSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetOfficialSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected}, this.GetOfficialSelectionListOperationCompleted, userState);
        }
        
        private void OnGetOfficialSelectionListOperationCompleted(object arg) {
            if ((this.GetOfficialSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOfficialSelectionListCompleted(this, new GetOfficialSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetPersonSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPersonSelectionList(int diaryref, int caseref, int selected) {
            object[] results = this.Invoke("GetPersonSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPersonSelectionList(int diaryref, int caseref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPersonSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetPersonSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPersonSelectionListAsync(int diaryref, int caseref, int selected) {
            this.GetPersonSelectionListAsync(diaryref, caseref, selected, null);
        }
        
        /// <remarks/>
        public void GetPersonSelectionListAsync(int diaryref, int caseref, int selected, object userState) {
            if ((this.GetPersonSelectionListOperationCompleted == null)) {
                this.GetPersonSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetPersonSelectionList", new object[] {
                        diaryref,
                        caseref,
                        selected}, this.GetPersonSelectionListOperationCompleted, userState);
        }
        
        private void OnGetPersonSelectionListOperationCompleted(object arg) {
            if ((this.GetPersonSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonSelectionListCompleted(this, new GetPersonSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForPersonDetails", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForPersonDetails(int diaryref, int personref) {
            object[] results = this.Invoke("QueryForPersonDetails", new object[] {
                        diaryref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForPersonDetails(int diaryref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForPersonDetails", new object[] {
                        diaryref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForPersonDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForPersonDetailsAsync(int diaryref, int personref) {
            this.QueryForPersonDetailsAsync(diaryref, personref, null);
        }
        
        /// <remarks/>
        public void QueryForPersonDetailsAsync(int diaryref, int personref, object userState) {
            if ((this.QueryForPersonDetailsOperationCompleted == null)) {
                this.QueryForPersonDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForPersonDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForPersonDetails", new object[] {
                        diaryref,
                        personref}, this.QueryForPersonDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForPersonDetailsOperationCompleted(object arg) {
            if ((this.QueryForPersonDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForPersonDetailsCompleted(this, new QueryForPersonDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForCaseDetails", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCaseDetails(int diaryref, int caseref) {
            object[] results = this.Invoke("QueryForCaseDetails", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForCaseDetails(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForCaseDetails", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForCaseDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForCaseDetailsAsync(int diaryref, int caseref) {
            this.QueryForCaseDetailsAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void QueryForCaseDetailsAsync(int diaryref, int caseref, object userState) {
            if ((this.QueryForCaseDetailsOperationCompleted == null)) {
                this.QueryForCaseDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCaseDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForCaseDetails", new object[] {
                        diaryref,
                        caseref}, this.QueryForCaseDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForCaseDetailsOperationCompleted(object arg) {
            if ((this.QueryForCaseDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCaseDetailsCompleted(this, new QueryForCaseDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForDocumentDetails", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDocumentDetails(int diaryref, int documentref) {
            object[] results = this.Invoke("QueryForDocumentDetails", new object[] {
                        diaryref,
                        documentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForDocumentDetails(int diaryref, int documentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForDocumentDetails", new object[] {
                        diaryref,
                        documentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForDocumentDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForDocumentDetailsAsync(int diaryref, int documentref) {
            this.QueryForDocumentDetailsAsync(diaryref, documentref, null);
        }
        
        /// <remarks/>
        public void QueryForDocumentDetailsAsync(int diaryref, int documentref, object userState) {
            if ((this.QueryForDocumentDetailsOperationCompleted == null)) {
                this.QueryForDocumentDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForDocumentDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForDocumentDetails", new object[] {
                        diaryref,
                        documentref}, this.QueryForDocumentDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForDocumentDetailsOperationCompleted(object arg) {
            if ((this.QueryForDocumentDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForDocumentDetailsCompleted(this, new QueryForDocumentDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForDocumentList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDocumentList(int diaryref, int caseref, string orderby) {
            object[] results = this.Invoke("QueryForDocumentList", new object[] {
                        diaryref,
                        caseref,
                        orderby});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForDocumentList(int diaryref, int caseref, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForDocumentList", new object[] {
                        diaryref,
                        caseref,
                        orderby}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForDocumentListAsync(int diaryref, int caseref, string orderby) {
            this.QueryForDocumentListAsync(diaryref, caseref, orderby, null);
        }
        
        /// <remarks/>
        public void QueryForDocumentListAsync(int diaryref, int caseref, string orderby, object userState) {
            if ((this.QueryForDocumentListOperationCompleted == null)) {
                this.QueryForDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForDocumentListOperationCompleted);
            }
            this.InvokeAsync("QueryForDocumentList", new object[] {
                        diaryref,
                        caseref,
                        orderby}, this.QueryForDocumentListOperationCompleted, userState);
        }
        
        private void OnQueryForDocumentListOperationCompleted(object arg) {
            if ((this.QueryForDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForDocumentListCompleted(this, new QueryForDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchCaseDetails", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchCaseDetails(int diaryref, string colname, int maxlen) {
            object[] results = this.Invoke("FetchCaseDetails", new object[] {
                        diaryref,
                        colname,
                        maxlen});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCaseDetails(int diaryref, string colname, int maxlen, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchCaseDetails", new object[] {
                        diaryref,
                        colname,
                        maxlen}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchCaseDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchCaseDetailsAsync(int diaryref, string colname, int maxlen) {
            this.FetchCaseDetailsAsync(diaryref, colname, maxlen, null);
        }
        
        /// <remarks/>
        public void FetchCaseDetailsAsync(int diaryref, string colname, int maxlen, object userState) {
            if ((this.FetchCaseDetailsOperationCompleted == null)) {
                this.FetchCaseDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchCaseDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchCaseDetails", new object[] {
                        diaryref,
                        colname,
                        maxlen}, this.FetchCaseDetailsOperationCompleted, userState);
        }
        
        private void OnFetchCaseDetailsOperationCompleted(object arg) {
            if ((this.FetchCaseDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchCaseDetailsCompleted(this, new FetchCaseDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchCaseDetailsDataSet", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchCaseDetailsDataSet(int diaryref, string[] cols, int maxlen) {
            object[] results = this.Invoke("FetchCaseDetailsDataSet", new object[] {
                        diaryref,
                        cols,
                        maxlen});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCaseDetailsDataSet(int diaryref, string[] cols, int maxlen, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchCaseDetailsDataSet", new object[] {
                        diaryref,
                        cols,
                        maxlen}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchCaseDetailsDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FetchCaseDetailsDataSetAsync(int diaryref, string[] cols, int maxlen) {
            this.FetchCaseDetailsDataSetAsync(diaryref, cols, maxlen, null);
        }
        
        /// <remarks/>
        public void FetchCaseDetailsDataSetAsync(int diaryref, string[] cols, int maxlen, object userState) {
            if ((this.FetchCaseDetailsDataSetOperationCompleted == null)) {
                this.FetchCaseDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchCaseDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchCaseDetailsDataSet", new object[] {
                        diaryref,
                        cols,
                        maxlen}, this.FetchCaseDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnFetchCaseDetailsDataSetOperationCompleted(object arg) {
            if ((this.FetchCaseDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchCaseDetailsDataSetCompleted(this, new FetchCaseDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchPersonDetails", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchPersonDetails(int diaryref, string colname, int maxlen) {
            object[] results = this.Invoke("FetchPersonDetails", new object[] {
                        diaryref,
                        colname,
                        maxlen});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonDetails(int diaryref, string colname, int maxlen, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonDetails", new object[] {
                        diaryref,
                        colname,
                        maxlen}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchPersonDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchPersonDetailsAsync(int diaryref, string colname, int maxlen) {
            this.FetchPersonDetailsAsync(diaryref, colname, maxlen, null);
        }
        
        /// <remarks/>
        public void FetchPersonDetailsAsync(int diaryref, string colname, int maxlen, object userState) {
            if ((this.FetchPersonDetailsOperationCompleted == null)) {
                this.FetchPersonDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchPersonDetails", new object[] {
                        diaryref,
                        colname,
                        maxlen}, this.FetchPersonDetailsOperationCompleted, userState);
        }
        
        private void OnFetchPersonDetailsOperationCompleted(object arg) {
            if ((this.FetchPersonDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonDetailsCompleted(this, new FetchPersonDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchPersonDetailsDataSet", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchPersonDetailsDataSet(int diaryref, string[] cols, int maxlen) {
            object[] results = this.Invoke("FetchPersonDetailsDataSet", new object[] {
                        diaryref,
                        cols,
                        maxlen});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonDetailsDataSet(int diaryref, string[] cols, int maxlen, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonDetailsDataSet", new object[] {
                        diaryref,
                        cols,
                        maxlen}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchPersonDetailsDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FetchPersonDetailsDataSetAsync(int diaryref, string[] cols, int maxlen) {
            this.FetchPersonDetailsDataSetAsync(diaryref, cols, maxlen, null);
        }
        
        /// <remarks/>
        public void FetchPersonDetailsDataSetAsync(int diaryref, string[] cols, int maxlen, object userState) {
            if ((this.FetchPersonDetailsDataSetOperationCompleted == null)) {
                this.FetchPersonDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchPersonDetailsDataSet", new object[] {
                        diaryref,
                        cols,
                        maxlen}, this.FetchPersonDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnFetchPersonDetailsDataSetOperationCompleted(object arg) {
            if ((this.FetchPersonDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonDetailsDataSetCompleted(this, new FetchPersonDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchDocumentDetails", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchDocumentDetails(int diaryref, string colname) {
            object[] results = this.Invoke("FetchDocumentDetails", new object[] {
                        diaryref,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDocumentDetails(int diaryref, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDocumentDetails", new object[] {
                        diaryref,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchDocumentDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchDocumentDetailsAsync(int diaryref, string colname) {
            this.FetchDocumentDetailsAsync(diaryref, colname, null);
        }
        
        /// <remarks/>
        public void FetchDocumentDetailsAsync(int diaryref, string colname, object userState) {
            if ((this.FetchDocumentDetailsOperationCompleted == null)) {
                this.FetchDocumentDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDocumentDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchDocumentDetails", new object[] {
                        diaryref,
                        colname}, this.FetchDocumentDetailsOperationCompleted, userState);
        }
        
        private void OnFetchDocumentDetailsOperationCompleted(object arg) {
            if ((this.FetchDocumentDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchDocumentDetailsCompleted(this, new FetchDocumentDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchDocumentDetailsDataSet", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchDocumentDetailsDataSet(int diaryref, string[] cols) {
            object[] results = this.Invoke("FetchDocumentDetailsDataSet", new object[] {
                        diaryref,
                        cols});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDocumentDetailsDataSet(int diaryref, string[] cols, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDocumentDetailsDataSet", new object[] {
                        diaryref,
                        cols}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchDocumentDetailsDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FetchDocumentDetailsDataSetAsync(int diaryref, string[] cols) {
            this.FetchDocumentDetailsDataSetAsync(diaryref, cols, null);
        }
        
        /// <remarks/>
        public void FetchDocumentDetailsDataSetAsync(int diaryref, string[] cols, object userState) {
            if ((this.FetchDocumentDetailsDataSetOperationCompleted == null)) {
                this.FetchDocumentDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDocumentDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchDocumentDetailsDataSet", new object[] {
                        diaryref,
                        cols}, this.FetchDocumentDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnFetchDocumentDetailsDataSetOperationCompleted(object arg) {
            if ((this.FetchDocumentDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchDocumentDetailsDataSetCompleted(this, new FetchDocumentDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchDocumentList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchDocumentList(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchDocumentList", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDocumentList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDocumentList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchDocumentListAsync(int diaryref, int index, string colname) {
            this.FetchDocumentListAsync(diaryref, index, colname, null);
        }
        
        /// <remarks/>
        public void FetchDocumentListAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchDocumentListOperationCompleted == null)) {
                this.FetchDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDocumentListOperationCompleted);
            }
            this.InvokeAsync("FetchDocumentList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchDocumentListOperationCompleted, userState);
        }
        
        private void OnFetchDocumentListOperationCompleted(object arg) {
            if ((this.FetchDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchDocumentListCompleted(this, new FetchDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchDocumentListDataSet", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchDocumentListDataSet(int diaryref, string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchDocumentListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDocumentListDataSet(int diaryref, string[] cols, int startIndex, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDocumentListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchDocumentListDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FetchDocumentListDataSetAsync(int diaryref, string[] cols, int startIndex, int count) {
            this.FetchDocumentListDataSetAsync(diaryref, cols, startIndex, count, null);
        }
        
        /// <remarks/>
        public void FetchDocumentListDataSetAsync(int diaryref, string[] cols, int startIndex, int count, object userState) {
            if ((this.FetchDocumentListDataSetOperationCompleted == null)) {
                this.FetchDocumentListDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDocumentListDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchDocumentListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, this.FetchDocumentListDataSetOperationCompleted, userState);
        }
        
        private void OnFetchDocumentListDataSetOperationCompleted(object arg) {
            if ((this.FetchDocumentListDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchDocumentListDataSetCompleted(this, new FetchDocumentListDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/AddLastViewedRef", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddLastViewedRef(int diaryref, int caseref) {
            object[] results = this.Invoke("AddLastViewedRef", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddLastViewedRef(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLastViewedRef", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddLastViewedRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddLastViewedRefAsync(int diaryref, int caseref) {
            this.AddLastViewedRefAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void AddLastViewedRefAsync(int diaryref, int caseref, object userState) {
            if ((this.AddLastViewedRefOperationCompleted == null)) {
                this.AddLastViewedRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLastViewedRefOperationCompleted);
            }
            this.InvokeAsync("AddLastViewedRef", new object[] {
                        diaryref,
                        caseref}, this.AddLastViewedRefOperationCompleted, userState);
        }
        
        private void OnAddLastViewedRefOperationCompleted(object arg) {
            if ((this.AddLastViewedRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddLastViewedRefCompleted(this, new AddLastViewedRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/VerifyCaseDiaryRef", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerifyCaseDiaryRef(int diaryref, int caseref) {
            object[] results = this.Invoke("VerifyCaseDiaryRef", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerifyCaseDiaryRef(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifyCaseDiaryRef", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndVerifyCaseDiaryRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyCaseDiaryRefAsync(int diaryref, int caseref) {
            this.VerifyCaseDiaryRefAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void VerifyCaseDiaryRefAsync(int diaryref, int caseref, object userState) {
            if ((this.VerifyCaseDiaryRefOperationCompleted == null)) {
                this.VerifyCaseDiaryRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyCaseDiaryRefOperationCompleted);
            }
            this.InvokeAsync("VerifyCaseDiaryRef", new object[] {
                        diaryref,
                        caseref}, this.VerifyCaseDiaryRefOperationCompleted, userState);
        }
        
        private void OnVerifyCaseDiaryRefOperationCompleted(object arg) {
            if ((this.VerifyCaseDiaryRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyCaseDiaryRefCompleted(this, new VerifyCaseDiaryRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountComments", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountComments(int diaryref, int caseref) {
            object[] results = this.Invoke("CountComments", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountComments(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountComments", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountComments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountCommentsAsync(int diaryref, int caseref) {
            this.CountCommentsAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountCommentsAsync(int diaryref, int caseref, object userState) {
            if ((this.CountCommentsOperationCompleted == null)) {
                this.CountCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountCommentsOperationCompleted);
            }
            this.InvokeAsync("CountComments", new object[] {
                        diaryref,
                        caseref}, this.CountCommentsOperationCompleted, userState);
        }
        
        private void OnCountCommentsOperationCompleted(object arg) {
            if ((this.CountCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountCommentsCompleted(this, new CountCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountCaseLinks", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountCaseLinks(int diaryref, int caseref) {
            object[] results = this.Invoke("CountCaseLinks", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountCaseLinks(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountCaseLinks", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountCaseLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountCaseLinksAsync(int diaryref, int caseref) {
            this.CountCaseLinksAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountCaseLinksAsync(int diaryref, int caseref, object userState) {
            if ((this.CountCaseLinksOperationCompleted == null)) {
                this.CountCaseLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountCaseLinksOperationCompleted);
            }
            this.InvokeAsync("CountCaseLinks", new object[] {
                        diaryref,
                        caseref}, this.CountCaseLinksOperationCompleted, userState);
        }
        
        private void OnCountCaseLinksOperationCompleted(object arg) {
            if ((this.CountCaseLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountCaseLinksCompleted(this, new CountCaseLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountDocumentLinks", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountDocumentLinks(int diaryref, int caseref) {
            object[] results = this.Invoke("CountDocumentLinks", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountDocumentLinks(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountDocumentLinks", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountDocumentLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountDocumentLinksAsync(int diaryref, int caseref) {
            this.CountDocumentLinksAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountDocumentLinksAsync(int diaryref, int caseref, object userState) {
            if ((this.CountDocumentLinksOperationCompleted == null)) {
                this.CountDocumentLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountDocumentLinksOperationCompleted);
            }
            this.InvokeAsync("CountDocumentLinks", new object[] {
                        diaryref,
                        caseref}, this.CountDocumentLinksOperationCompleted, userState);
        }
        
        private void OnCountDocumentLinksOperationCompleted(object arg) {
            if ((this.CountDocumentLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountDocumentLinksCompleted(this, new CountDocumentLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountHttpLinks", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountHttpLinks(int diaryref, int caseref) {
            object[] results = this.Invoke("CountHttpLinks", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountHttpLinks(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountHttpLinks", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountHttpLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountHttpLinksAsync(int diaryref, int caseref) {
            this.CountHttpLinksAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountHttpLinksAsync(int diaryref, int caseref, object userState) {
            if ((this.CountHttpLinksOperationCompleted == null)) {
                this.CountHttpLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountHttpLinksOperationCompleted);
            }
            this.InvokeAsync("CountHttpLinks", new object[] {
                        diaryref,
                        caseref}, this.CountHttpLinksOperationCompleted, userState);
        }
        
        private void OnCountHttpLinksOperationCompleted(object arg) {
            if ((this.CountHttpLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountHttpLinksCompleted(this, new CountHttpLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountWorkdocuments", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountWorkdocuments(int diaryref, int caseref) {
            object[] results = this.Invoke("CountWorkdocuments", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountWorkdocuments(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountWorkdocuments", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountWorkdocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountWorkdocumentsAsync(int diaryref, int caseref) {
            this.CountWorkdocumentsAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountWorkdocumentsAsync(int diaryref, int caseref, object userState) {
            if ((this.CountWorkdocumentsOperationCompleted == null)) {
                this.CountWorkdocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountWorkdocumentsOperationCompleted);
            }
            this.InvokeAsync("CountWorkdocuments", new object[] {
                        diaryref,
                        caseref}, this.CountWorkdocumentsOperationCompleted, userState);
        }
        
        private void OnCountWorkdocumentsOperationCompleted(object arg) {
            if ((this.CountWorkdocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountWorkdocumentsCompleted(this, new CountWorkdocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/InsertCase", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertCase(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate) {
            object[] results = this.Invoke("InsertCase", new object[] {
                        diaryref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        startdate,
                        expeddate,
                        enddate,
                        expirydate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertCase(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertCase", new object[] {
                        diaryref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        startdate,
                        expeddate,
                        enddate,
                        expirydate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInsertCase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertCaseAsync(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate) {
            this.InsertCaseAsync(diaryref, discarded, jkbalance, subject, contact, objecttxt, storage, startdate, expeddate, enddate, expirydate, null);
        }
        
        /// <remarks/>
        public void InsertCaseAsync(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate, object userState) {
            if ((this.InsertCaseOperationCompleted == null)) {
                this.InsertCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertCaseOperationCompleted);
            }
            this.InvokeAsync("InsertCase", new object[] {
                        diaryref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        startdate,
                        expeddate,
                        enddate,
                        expirydate}, this.InsertCaseOperationCompleted, userState);
        }
        
        private void OnInsertCaseOperationCompleted(object arg) {
            if ((this.InsertCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertCaseCompleted(this, new InsertCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/UpdateCase", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCase(int diaryref, int caseref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string expeddate, string enddate, string expirydate) {
            object[] results = this.Invoke("UpdateCase", new object[] {
                        diaryref,
                        caseref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        expeddate,
                        enddate,
                        expirydate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCase(int diaryref, int caseref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string expeddate, string enddate, string expirydate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCase", new object[] {
                        diaryref,
                        caseref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        expeddate,
                        enddate,
                        expirydate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndUpdateCase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCaseAsync(int diaryref, int caseref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string expeddate, string enddate, string expirydate) {
            this.UpdateCaseAsync(diaryref, caseref, discarded, jkbalance, subject, contact, objecttxt, storage, expeddate, enddate, expirydate, null);
        }
        
        /// <remarks/>
        public void UpdateCaseAsync(int diaryref, int caseref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string expeddate, string enddate, string expirydate, object userState) {
            if ((this.UpdateCaseOperationCompleted == null)) {
                this.UpdateCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCaseOperationCompleted);
            }
            this.InvokeAsync("UpdateCase", new object[] {
                        diaryref,
                        caseref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        expeddate,
                        enddate,
                        expirydate}, this.UpdateCaseOperationCompleted, userState);
        }
        
        private void OnUpdateCaseOperationCompleted(object arg) {
            if ((this.UpdateCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCaseCompleted(this, new UpdateCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/RemoveDocumentFromCase", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemoveDocumentFromCase(int diaryref, int caseref, int documentref) {
            object[] results = this.Invoke("RemoveDocumentFromCase", new object[] {
                        diaryref,
                        caseref,
                        documentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveDocumentFromCase(int diaryref, int caseref, int documentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveDocumentFromCase", new object[] {
                        diaryref,
                        caseref,
                        documentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndRemoveDocumentFromCase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveDocumentFromCaseAsync(int diaryref, int caseref, int documentref) {
            this.RemoveDocumentFromCaseAsync(diaryref, caseref, documentref, null);
        }
        
        /// <remarks/>
        public void RemoveDocumentFromCaseAsync(int diaryref, int caseref, int documentref, object userState) {
            if ((this.RemoveDocumentFromCaseOperationCompleted == null)) {
                this.RemoveDocumentFromCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDocumentFromCaseOperationCompleted);
            }
            this.InvokeAsync("RemoveDocumentFromCase", new object[] {
                        diaryref,
                        caseref,
                        documentref}, this.RemoveDocumentFromCaseOperationCompleted, userState);
        }
        
        private void OnRemoveDocumentFromCaseOperationCompleted(object arg) {
            if ((this.RemoveDocumentFromCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveDocumentFromCaseCompleted(this, new RemoveDocumentFromCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetAdacta", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetAdacta(int diaryref, int caseref, int adacta) {
            object[] results = this.Invoke("SetAdacta", new object[] {
                        diaryref,
                        caseref,
                        adacta});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAdacta(int diaryref, int caseref, int adacta, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAdacta", new object[] {
                        diaryref,
                        caseref,
                        adacta}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetAdacta(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetAdactaAsync(int diaryref, int caseref, int adacta) {
            this.SetAdactaAsync(diaryref, caseref, adacta, null);
        }
        
        /// <remarks/>
        public void SetAdactaAsync(int diaryref, int caseref, int adacta, object userState) {
            if ((this.SetAdactaOperationCompleted == null)) {
                this.SetAdactaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAdactaOperationCompleted);
            }
            this.InvokeAsync("SetAdacta", new object[] {
                        diaryref,
                        caseref,
                        adacta}, this.SetAdactaOperationCompleted, userState);
        }
        
        private void OnSetAdactaOperationCompleted(object arg) {
            if ((this.SetAdactaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAdactaCompleted(this, new SetAdactaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetWatchDateSelectionListFirstRef", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetWatchDateSelectionListFirstRef(int diaryref, int caseref) {
            object[] results = this.Invoke("GetWatchDateSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWatchDateSelectionListFirstRef(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWatchDateSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetWatchDateSelectionListFirstRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetWatchDateSelectionListFirstRefAsync(int diaryref, int caseref) {
            this.GetWatchDateSelectionListFirstRefAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void GetWatchDateSelectionListFirstRefAsync(int diaryref, int caseref, object userState) {
            if ((this.GetWatchDateSelectionListFirstRefOperationCompleted == null)) {
                this.GetWatchDateSelectionListFirstRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWatchDateSelectionListFirstRefOperationCompleted);
            }
            this.InvokeAsync("GetWatchDateSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref}, this.GetWatchDateSelectionListFirstRefOperationCompleted, userState);
        }
        
        private void OnGetWatchDateSelectionListFirstRefOperationCompleted(object arg) {
            if ((this.GetWatchDateSelectionListFirstRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWatchDateSelectionListFirstRefCompleted(this, new GetWatchDateSelectionListFirstRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetOfficialSelectionListFirstRef", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetOfficialSelectionListFirstRef(int diaryref, int caseref) {
            object[] results = this.Invoke("GetOfficialSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOfficialSelectionListFirstRef(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOfficialSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetOfficialSelectionListFirstRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetOfficialSelectionListFirstRefAsync(int diaryref, int caseref) {
            this.GetOfficialSelectionListFirstRefAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void GetOfficialSelectionListFirstRefAsync(int diaryref, int caseref, object userState) {
            if ((this.GetOfficialSelectionListFirstRefOperationCompleted == null)) {
                this.GetOfficialSelectionListFirstRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOfficialSelectionListFirstRefOperationCompleted);
            }
            this.InvokeAsync("GetOfficialSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref}, this.GetOfficialSelectionListFirstRefOperationCompleted, userState);
        }
        
        private void OnGetOfficialSelectionListFirstRefOperationCompleted(object arg) {
            if ((this.GetOfficialSelectionListFirstRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOfficialSelectionListFirstRefCompleted(this, new GetOfficialSelectionListFirstRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetPersonSelectionListFirstRef", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPersonSelectionListFirstRef(int diaryref, int caseref) {
            object[] results = this.Invoke("GetPersonSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPersonSelectionListFirstRef(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPersonSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetPersonSelectionListFirstRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetPersonSelectionListFirstRefAsync(int diaryref, int caseref) {
            this.GetPersonSelectionListFirstRefAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void GetPersonSelectionListFirstRefAsync(int diaryref, int caseref, object userState) {
            if ((this.GetPersonSelectionListFirstRefOperationCompleted == null)) {
                this.GetPersonSelectionListFirstRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonSelectionListFirstRefOperationCompleted);
            }
            this.InvokeAsync("GetPersonSelectionListFirstRef", new object[] {
                        diaryref,
                        caseref}, this.GetPersonSelectionListFirstRefOperationCompleted, userState);
        }
        
        private void OnGetPersonSelectionListFirstRefOperationCompleted(object arg) {
            if ((this.GetPersonSelectionListFirstRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonSelectionListFirstRefCompleted(this, new GetPersonSelectionListFirstRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetDepartmentSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDepartmentSelectionList(int diaryref, int selected) {
            object[] results = this.Invoke("GetDepartmentSelectionList", new object[] {
                        diaryref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDepartmentSelectionList(int diaryref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartmentSelectionList", new object[] {
                        diaryref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDepartmentSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDepartmentSelectionListAsync(int diaryref, int selected) {
            this.GetDepartmentSelectionListAsync(diaryref, selected, null);
        }
        
        /// <remarks/>
        public void GetDepartmentSelectionListAsync(int diaryref, int selected, object userState) {
            if ((this.GetDepartmentSelectionListOperationCompleted == null)) {
                this.GetDepartmentSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepartmentSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetDepartmentSelectionList", new object[] {
                        diaryref,
                        selected}, this.GetDepartmentSelectionListOperationCompleted, userState);
        }
        
        private void OnGetDepartmentSelectionListOperationCompleted(object arg) {
            if ((this.GetDepartmentSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDepartmentSelectionListCompleted(this, new GetDepartmentSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetDepartment", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDepartment(int diaryref, int caseref, int departmentref) {
            object[] results = this.Invoke("SetDepartment", new object[] {
                        diaryref,
                        caseref,
                        departmentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDepartment(int diaryref, int caseref, int departmentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDepartment", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDepartmentAsync(int diaryref, int caseref, int departmentref) {
            this.SetDepartmentAsync(diaryref, caseref, departmentref, null);
        }
        
        /// <remarks/>
        public void SetDepartmentAsync(int diaryref, int caseref, int departmentref, object userState) {
            if ((this.SetDepartmentOperationCompleted == null)) {
                this.SetDepartmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDepartmentOperationCompleted);
            }
            this.InvokeAsync("SetDepartment", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, this.SetDepartmentOperationCompleted, userState);
        }
        
        private void OnSetDepartmentOperationCompleted(object arg) {
            if ((this.SetDepartmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDepartmentCompleted(this, new SetDepartmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetStatusSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStatusSelectionList(int diaryref, int selected) {
            object[] results = this.Invoke("GetStatusSelectionList", new object[] {
                        diaryref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStatusSelectionList(int diaryref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStatusSelectionList", new object[] {
                        diaryref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetStatusSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusSelectionListAsync(int diaryref, int selected) {
            this.GetStatusSelectionListAsync(diaryref, selected, null);
        }
        
        /// <remarks/>
        public void GetStatusSelectionListAsync(int diaryref, int selected, object userState) {
            if ((this.GetStatusSelectionListOperationCompleted == null)) {
                this.GetStatusSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetStatusSelectionList", new object[] {
                        diaryref,
                        selected}, this.GetStatusSelectionListOperationCompleted, userState);
        }
        
        private void OnGetStatusSelectionListOperationCompleted(object arg) {
            if ((this.GetStatusSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusSelectionListCompleted(this, new GetStatusSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetStatus", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetStatus(int diaryref, int caseref, int departmentref) {
            object[] results = this.Invoke("SetStatus", new object[] {
                        diaryref,
                        caseref,
                        departmentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetStatus(int diaryref, int caseref, int departmentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetStatus", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetStatusAsync(int diaryref, int caseref, int departmentref) {
            this.SetStatusAsync(diaryref, caseref, departmentref, null);
        }
        
        /// <remarks/>
        public void SetStatusAsync(int diaryref, int caseref, int departmentref, object userState) {
            if ((this.SetStatusOperationCompleted == null)) {
                this.SetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStatusOperationCompleted);
            }
            this.InvokeAsync("SetStatus", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, this.SetStatusOperationCompleted, userState);
        }
        
        private void OnSetStatusOperationCompleted(object arg) {
            if ((this.SetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStatusCompleted(this, new SetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetClassificationSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassificationSelectionList(int diaryref, int selected) {
            object[] results = this.Invoke("GetClassificationSelectionList", new object[] {
                        diaryref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetClassificationSelectionList(int diaryref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClassificationSelectionList", new object[] {
                        diaryref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetClassificationSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationSelectionListAsync(int diaryref, int selected) {
            this.GetClassificationSelectionListAsync(diaryref, selected, null);
        }
        
        /// <remarks/>
        public void GetClassificationSelectionListAsync(int diaryref, int selected, object userState) {
            if ((this.GetClassificationSelectionListOperationCompleted == null)) {
                this.GetClassificationSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetClassificationSelectionList", new object[] {
                        diaryref,
                        selected}, this.GetClassificationSelectionListOperationCompleted, userState);
        }
        
        private void OnGetClassificationSelectionListOperationCompleted(object arg) {
            if ((this.GetClassificationSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClassificationSelectionListCompleted(this, new GetClassificationSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetClassification", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetClassification(int diaryref, int caseref, int departmentref) {
            object[] results = this.Invoke("SetClassification", new object[] {
                        diaryref,
                        caseref,
                        departmentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetClassification(int diaryref, int caseref, int departmentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetClassification", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetClassification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetClassificationAsync(int diaryref, int caseref, int departmentref) {
            this.SetClassificationAsync(diaryref, caseref, departmentref, null);
        }
        
        /// <remarks/>
        public void SetClassificationAsync(int diaryref, int caseref, int departmentref, object userState) {
            if ((this.SetClassificationOperationCompleted == null)) {
                this.SetClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetClassificationOperationCompleted);
            }
            this.InvokeAsync("SetClassification", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, this.SetClassificationOperationCompleted, userState);
        }
        
        private void OnSetClassificationOperationCompleted(object arg) {
            if ((this.SetClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetClassificationCompleted(this, new SetClassificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetCaseTypeSelectionList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCaseTypeSelectionList(int diaryref, int selected) {
            object[] results = this.Invoke("GetCaseTypeSelectionList", new object[] {
                        diaryref,
                        selected});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCaseTypeSelectionList(int diaryref, int selected, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCaseTypeSelectionList", new object[] {
                        diaryref,
                        selected}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetCaseTypeSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCaseTypeSelectionListAsync(int diaryref, int selected) {
            this.GetCaseTypeSelectionListAsync(diaryref, selected, null);
        }
        
        /// <remarks/>
        public void GetCaseTypeSelectionListAsync(int diaryref, int selected, object userState) {
            if ((this.GetCaseTypeSelectionListOperationCompleted == null)) {
                this.GetCaseTypeSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCaseTypeSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetCaseTypeSelectionList", new object[] {
                        diaryref,
                        selected}, this.GetCaseTypeSelectionListOperationCompleted, userState);
        }
        
        private void OnGetCaseTypeSelectionListOperationCompleted(object arg) {
            if ((this.GetCaseTypeSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCaseTypeSelectionListCompleted(this, new GetCaseTypeSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetCaseType", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetCaseType(int diaryref, int caseref, int departmentref) {
            object[] results = this.Invoke("SetCaseType", new object[] {
                        diaryref,
                        caseref,
                        departmentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCaseType(int diaryref, int caseref, int departmentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCaseType", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetCaseType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetCaseTypeAsync(int diaryref, int caseref, int departmentref) {
            this.SetCaseTypeAsync(diaryref, caseref, departmentref, null);
        }
        
        /// <remarks/>
        public void SetCaseTypeAsync(int diaryref, int caseref, int departmentref, object userState) {
            if ((this.SetCaseTypeOperationCompleted == null)) {
                this.SetCaseTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCaseTypeOperationCompleted);
            }
            this.InvokeAsync("SetCaseType", new object[] {
                        diaryref,
                        caseref,
                        departmentref}, this.SetCaseTypeOperationCompleted, userState);
        }
        
        private void OnSetCaseTypeOperationCompleted(object arg) {
            if ((this.SetCaseTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCaseTypeCompleted(this, new SetCaseTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountRepresentingObjects", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountRepresentingObjects(int diaryref, int caseref) {
            object[] results = this.Invoke("CountRepresentingObjects", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountRepresentingObjects(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountRepresentingObjects", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountRepresentingObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountRepresentingObjectsAsync(int diaryref, int caseref) {
            this.CountRepresentingObjectsAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountRepresentingObjectsAsync(int diaryref, int caseref, object userState) {
            if ((this.CountRepresentingObjectsOperationCompleted == null)) {
                this.CountRepresentingObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountRepresentingObjectsOperationCompleted);
            }
            this.InvokeAsync("CountRepresentingObjects", new object[] {
                        diaryref,
                        caseref}, this.CountRepresentingObjectsOperationCompleted, userState);
        }
        
        private void OnCountRepresentingObjectsOperationCompleted(object arg) {
            if ((this.CountRepresentingObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountRepresentingObjectsCompleted(this, new CountRepresentingObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/IsDiaryTerminated", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsDiaryTerminated(int diaryref) {
            object[] results = this.Invoke("IsDiaryTerminated", new object[] {
                        diaryref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsDiaryTerminated(int diaryref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDiaryTerminated", new object[] {
                        diaryref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIsDiaryTerminated(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IsDiaryTerminatedAsync(int diaryref) {
            this.IsDiaryTerminatedAsync(diaryref, null);
        }
        
        /// <remarks/>
        public void IsDiaryTerminatedAsync(int diaryref, object userState) {
            if ((this.IsDiaryTerminatedOperationCompleted == null)) {
                this.IsDiaryTerminatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDiaryTerminatedOperationCompleted);
            }
            this.InvokeAsync("IsDiaryTerminated", new object[] {
                        diaryref}, this.IsDiaryTerminatedOperationCompleted, userState);
        }
        
        private void OnIsDiaryTerminatedOperationCompleted(object arg) {
            if ((this.IsDiaryTerminatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsDiaryTerminatedCompleted(this, new IsDiaryTerminatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountCitizenLoginPrivileges", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountCitizenLoginPrivileges(int diaryref, int caseref) {
            object[] results = this.Invoke("CountCitizenLoginPrivileges", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountCitizenLoginPrivileges(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountCitizenLoginPrivileges", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountCitizenLoginPrivileges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountCitizenLoginPrivilegesAsync(int diaryref, int caseref) {
            this.CountCitizenLoginPrivilegesAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountCitizenLoginPrivilegesAsync(int diaryref, int caseref, object userState) {
            if ((this.CountCitizenLoginPrivilegesOperationCompleted == null)) {
                this.CountCitizenLoginPrivilegesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountCitizenLoginPrivilegesOperationCompleted);
            }
            this.InvokeAsync("CountCitizenLoginPrivileges", new object[] {
                        diaryref,
                        caseref}, this.CountCitizenLoginPrivilegesOperationCompleted, userState);
        }
        
        private void OnCountCitizenLoginPrivilegesOperationCompleted(object arg) {
            if ((this.CountCitizenLoginPrivilegesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountCitizenLoginPrivilegesCompleted(this, new CountCitizenLoginPrivilegesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountWorkflowInstances", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountWorkflowInstances(int diaryref, int caseref) {
            object[] results = this.Invoke("CountWorkflowInstances", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountWorkflowInstances(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountWorkflowInstances", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountWorkflowInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountWorkflowInstancesAsync(int diaryref, int caseref) {
            this.CountWorkflowInstancesAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountWorkflowInstancesAsync(int diaryref, int caseref, object userState) {
            if ((this.CountWorkflowInstancesOperationCompleted == null)) {
                this.CountWorkflowInstancesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountWorkflowInstancesOperationCompleted);
            }
            this.InvokeAsync("CountWorkflowInstances", new object[] {
                        diaryref,
                        caseref}, this.CountWorkflowInstancesOperationCompleted, userState);
        }
        
        private void OnCountWorkflowInstancesOperationCompleted(object arg) {
            if ((this.CountWorkflowInstancesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountWorkflowInstancesCompleted(this, new CountWorkflowInstancesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountWorkflowCompleted", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountWorkflowCompleted(int diaryref, int caseref) {
            object[] results = this.Invoke("CountWorkflowCompleted", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountWorkflowCompleted(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountWorkflowCompleted", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountWorkflowCompleted(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountWorkflowCompletedAsync(int diaryref, int caseref) {
            this.CountWorkflowCompletedAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountWorkflowCompletedAsync(int diaryref, int caseref, object userState) {
            if ((this.CountWorkflowCompletedOperationCompleted == null)) {
                this.CountWorkflowCompletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountWorkflowCompletedOperationCompleted);
            }
            this.InvokeAsync("CountWorkflowCompleted", new object[] {
                        diaryref,
                        caseref}, this.CountWorkflowCompletedOperationCompleted, userState);
        }
        
        private void OnCountWorkflowCompletedOperationCompleted(object arg) {
            if ((this.CountWorkflowCompletedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountWorkflowCompletedCompleted(this, new CountWorkflowCompletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/GetFirstOfficialName", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFirstOfficialName(int diaryref, int caseref) {
            object[] results = this.Invoke("GetFirstOfficialName", new object[] {
                        diaryref,
                        caseref});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFirstOfficialName(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFirstOfficialName", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetFirstOfficialName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFirstOfficialNameAsync(int diaryref, int caseref) {
            this.GetFirstOfficialNameAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void GetFirstOfficialNameAsync(int diaryref, int caseref, object userState) {
            if ((this.GetFirstOfficialNameOperationCompleted == null)) {
                this.GetFirstOfficialNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFirstOfficialNameOperationCompleted);
            }
            this.InvokeAsync("GetFirstOfficialName", new object[] {
                        diaryref,
                        caseref}, this.GetFirstOfficialNameOperationCompleted, userState);
        }
        
        private void OnGetFirstOfficialNameOperationCompleted(object arg) {
            if ((this.GetFirstOfficialNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFirstOfficialNameCompleted(this, new GetFirstOfficialNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetSubject", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetSubject(int diaryref, int caseref, string subject) {
            object[] results = this.Invoke("SetSubject", new object[] {
                        diaryref,
                        caseref,
                        subject});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSubject(int diaryref, int caseref, string subject, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSubject", new object[] {
                        diaryref,
                        caseref,
                        subject}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetSubject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetSubjectAsync(int diaryref, int caseref, string subject) {
            this.SetSubjectAsync(diaryref, caseref, subject, null);
        }
        
        /// <remarks/>
        public void SetSubjectAsync(int diaryref, int caseref, string subject, object userState) {
            if ((this.SetSubjectOperationCompleted == null)) {
                this.SetSubjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSubjectOperationCompleted);
            }
            this.InvokeAsync("SetSubject", new object[] {
                        diaryref,
                        caseref,
                        subject}, this.SetSubjectOperationCompleted, userState);
        }
        
        private void OnSetSubjectOperationCompleted(object arg) {
            if ((this.SetSubjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSubjectCompleted(this, new SetSubjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetContactPerson", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetContactPerson(int diaryref, int caseref, string contactperson) {
            object[] results = this.Invoke("SetContactPerson", new object[] {
                        diaryref,
                        caseref,
                        contactperson});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetContactPerson(int diaryref, int caseref, string contactperson, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetContactPerson", new object[] {
                        diaryref,
                        caseref,
                        contactperson}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetContactPerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetContactPersonAsync(int diaryref, int caseref, string contactperson) {
            this.SetContactPersonAsync(diaryref, caseref, contactperson, null);
        }
        
        /// <remarks/>
        public void SetContactPersonAsync(int diaryref, int caseref, string contactperson, object userState) {
            if ((this.SetContactPersonOperationCompleted == null)) {
                this.SetContactPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContactPersonOperationCompleted);
            }
            this.InvokeAsync("SetContactPerson", new object[] {
                        diaryref,
                        caseref,
                        contactperson}, this.SetContactPersonOperationCompleted, userState);
        }
        
        private void OnSetContactPersonOperationCompleted(object arg) {
            if ((this.SetContactPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetContactPersonCompleted(this, new SetContactPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetObject", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetObject(int diaryref, int caseref, string obj) {
            object[] results = this.Invoke("SetObject", new object[] {
                        diaryref,
                        caseref,
                        obj});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetObject(int diaryref, int caseref, string obj, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetObject", new object[] {
                        diaryref,
                        caseref,
                        obj}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetObject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetObjectAsync(int diaryref, int caseref, string obj) {
            this.SetObjectAsync(diaryref, caseref, obj, null);
        }
        
        /// <remarks/>
        public void SetObjectAsync(int diaryref, int caseref, string obj, object userState) {
            if ((this.SetObjectOperationCompleted == null)) {
                this.SetObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetObjectOperationCompleted);
            }
            this.InvokeAsync("SetObject", new object[] {
                        diaryref,
                        caseref,
                        obj}, this.SetObjectOperationCompleted, userState);
        }
        
        private void OnSetObjectOperationCompleted(object arg) {
            if ((this.SetObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetObjectCompleted(this, new SetObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetStorage", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetStorage(int diaryref, int caseref, string storage) {
            object[] results = this.Invoke("SetStorage", new object[] {
                        diaryref,
                        caseref,
                        storage});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetStorage(int diaryref, int caseref, string storage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetStorage", new object[] {
                        diaryref,
                        caseref,
                        storage}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetStorage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetStorageAsync(int diaryref, int caseref, string storage) {
            this.SetStorageAsync(diaryref, caseref, storage, null);
        }
        
        /// <remarks/>
        public void SetStorageAsync(int diaryref, int caseref, string storage, object userState) {
            if ((this.SetStorageOperationCompleted == null)) {
                this.SetStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStorageOperationCompleted);
            }
            this.InvokeAsync("SetStorage", new object[] {
                        diaryref,
                        caseref,
                        storage}, this.SetStorageOperationCompleted, userState);
        }
        
        private void OnSetStorageOperationCompleted(object arg) {
            if ((this.SetStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStorageCompleted(this, new SetStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetExpedDate", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetExpedDate(int diaryref, int caseref, string expeddate) {
            object[] results = this.Invoke("SetExpedDate", new object[] {
                        diaryref,
                        caseref,
                        expeddate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetExpedDate(int diaryref, int caseref, string expeddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetExpedDate", new object[] {
                        diaryref,
                        caseref,
                        expeddate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetExpedDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetExpedDateAsync(int diaryref, int caseref, string expeddate) {
            this.SetExpedDateAsync(diaryref, caseref, expeddate, null);
        }
        
        /// <remarks/>
        public void SetExpedDateAsync(int diaryref, int caseref, string expeddate, object userState) {
            if ((this.SetExpedDateOperationCompleted == null)) {
                this.SetExpedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExpedDateOperationCompleted);
            }
            this.InvokeAsync("SetExpedDate", new object[] {
                        diaryref,
                        caseref,
                        expeddate}, this.SetExpedDateOperationCompleted, userState);
        }
        
        private void OnSetExpedDateOperationCompleted(object arg) {
            if ((this.SetExpedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetExpedDateCompleted(this, new SetExpedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetEndDate", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetEndDate(int diaryref, int caseref, string enddate) {
            object[] results = this.Invoke("SetEndDate", new object[] {
                        diaryref,
                        caseref,
                        enddate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEndDate(int diaryref, int caseref, string enddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEndDate", new object[] {
                        diaryref,
                        caseref,
                        enddate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetEndDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetEndDateAsync(int diaryref, int caseref, string enddate) {
            this.SetEndDateAsync(diaryref, caseref, enddate, null);
        }
        
        /// <remarks/>
        public void SetEndDateAsync(int diaryref, int caseref, string enddate, object userState) {
            if ((this.SetEndDateOperationCompleted == null)) {
                this.SetEndDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEndDateOperationCompleted);
            }
            this.InvokeAsync("SetEndDate", new object[] {
                        diaryref,
                        caseref,
                        enddate}, this.SetEndDateOperationCompleted, userState);
        }
        
        private void OnSetEndDateOperationCompleted(object arg) {
            if ((this.SetEndDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEndDateCompleted(this, new SetEndDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetExpiryDate", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetExpiryDate(int diaryref, int caseref, string expirydate) {
            object[] results = this.Invoke("SetExpiryDate", new object[] {
                        diaryref,
                        caseref,
                        expirydate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetExpiryDate(int diaryref, int caseref, string expirydate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetExpiryDate", new object[] {
                        diaryref,
                        caseref,
                        expirydate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetExpiryDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetExpiryDateAsync(int diaryref, int caseref, string expirydate) {
            this.SetExpiryDateAsync(diaryref, caseref, expirydate, null);
        }
        
        /// <remarks/>
        public void SetExpiryDateAsync(int diaryref, int caseref, string expirydate, object userState) {
            if ((this.SetExpiryDateOperationCompleted == null)) {
                this.SetExpiryDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExpiryDateOperationCompleted);
            }
            this.InvokeAsync("SetExpiryDate", new object[] {
                        diaryref,
                        caseref,
                        expirydate}, this.SetExpiryDateOperationCompleted, userState);
        }
        
        private void OnSetExpiryDateOperationCompleted(object arg) {
            if ((this.SetExpiryDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetExpiryDateCompleted(this, new SetExpiryDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetJKBalance", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetJKBalance(int diaryref, int caseref, int jkbalance) {
            object[] results = this.Invoke("SetJKBalance", new object[] {
                        diaryref,
                        caseref,
                        jkbalance});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetJKBalance(int diaryref, int caseref, int jkbalance, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetJKBalance", new object[] {
                        diaryref,
                        caseref,
                        jkbalance}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetJKBalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetJKBalanceAsync(int diaryref, int caseref, int jkbalance) {
            this.SetJKBalanceAsync(diaryref, caseref, jkbalance, null);
        }
        
        /// <remarks/>
        public void SetJKBalanceAsync(int diaryref, int caseref, int jkbalance, object userState) {
            if ((this.SetJKBalanceOperationCompleted == null)) {
                this.SetJKBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetJKBalanceOperationCompleted);
            }
            this.InvokeAsync("SetJKBalance", new object[] {
                        diaryref,
                        caseref,
                        jkbalance}, this.SetJKBalanceOperationCompleted, userState);
        }
        
        private void OnSetJKBalanceOperationCompleted(object arg) {
            if ((this.SetJKBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetJKBalanceCompleted(this, new SetJKBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForCounterpartCases", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCounterpartCases(int diaryref, int caseref) {
            object[] results = this.Invoke("QueryForCounterpartCases", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForCounterpartCases(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForCounterpartCases", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForCounterpartCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForCounterpartCasesAsync(int diaryref, int caseref) {
            this.QueryForCounterpartCasesAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void QueryForCounterpartCasesAsync(int diaryref, int caseref, object userState) {
            if ((this.QueryForCounterpartCasesOperationCompleted == null)) {
                this.QueryForCounterpartCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCounterpartCasesOperationCompleted);
            }
            this.InvokeAsync("QueryForCounterpartCases", new object[] {
                        diaryref,
                        caseref}, this.QueryForCounterpartCasesOperationCompleted, userState);
        }
        
        private void OnQueryForCounterpartCasesOperationCompleted(object arg) {
            if ((this.QueryForCounterpartCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCounterpartCasesCompleted(this, new QueryForCounterpartCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForCounterpartCasesFast", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCounterpartCasesFast(int diaryref, int persontemplateref, int caseref) {
            object[] results = this.Invoke("QueryForCounterpartCasesFast", new object[] {
                        diaryref,
                        persontemplateref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForCounterpartCasesFast(int diaryref, int persontemplateref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForCounterpartCasesFast", new object[] {
                        diaryref,
                        persontemplateref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForCounterpartCasesFast(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForCounterpartCasesFastAsync(int diaryref, int persontemplateref, int caseref) {
            this.QueryForCounterpartCasesFastAsync(diaryref, persontemplateref, caseref, null);
        }
        
        /// <remarks/>
        public void QueryForCounterpartCasesFastAsync(int diaryref, int persontemplateref, int caseref, object userState) {
            if ((this.QueryForCounterpartCasesFastOperationCompleted == null)) {
                this.QueryForCounterpartCasesFastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCounterpartCasesFastOperationCompleted);
            }
            this.InvokeAsync("QueryForCounterpartCasesFast", new object[] {
                        diaryref,
                        persontemplateref,
                        caseref}, this.QueryForCounterpartCasesFastOperationCompleted, userState);
        }
        
        private void OnQueryForCounterpartCasesFastOperationCompleted(object arg) {
            if ((this.QueryForCounterpartCasesFastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCounterpartCasesFastCompleted(this, new QueryForCounterpartCasesFastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchCounterpartCases", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchCounterpartCases(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchCounterpartCases", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCounterpartCases(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchCounterpartCases", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchCounterpartCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchCounterpartCasesAsync(int diaryref, int index, string colname) {
            this.FetchCounterpartCasesAsync(diaryref, index, colname, null);
        }
        
        /// <remarks/>
        public void FetchCounterpartCasesAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchCounterpartCasesOperationCompleted == null)) {
                this.FetchCounterpartCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchCounterpartCasesOperationCompleted);
            }
            this.InvokeAsync("FetchCounterpartCases", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchCounterpartCasesOperationCompleted, userState);
        }
        
        private void OnFetchCounterpartCasesOperationCompleted(object arg) {
            if ((this.FetchCounterpartCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchCounterpartCasesCompleted(this, new FetchCounterpartCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/InsertCaseWithDno", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertCaseWithDno(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate, string number, string series) {
            object[] results = this.Invoke("InsertCaseWithDno", new object[] {
                        diaryref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        startdate,
                        expeddate,
                        enddate,
                        expirydate,
                        number,
                        series});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertCaseWithDno(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate, string number, string series, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertCaseWithDno", new object[] {
                        diaryref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        startdate,
                        expeddate,
                        enddate,
                        expirydate,
                        number,
                        series}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInsertCaseWithDno(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertCaseWithDnoAsync(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate, string number, string series) {
            this.InsertCaseWithDnoAsync(diaryref, discarded, jkbalance, subject, contact, objecttxt, storage, startdate, expeddate, enddate, expirydate, number, series, null);
        }
        
        /// <remarks/>
        public void InsertCaseWithDnoAsync(int diaryref, int discarded, int jkbalance, string subject, string contact, string objecttxt, string storage, string startdate, string expeddate, string enddate, string expirydate, string number, string series, object userState) {
            if ((this.InsertCaseWithDnoOperationCompleted == null)) {
                this.InsertCaseWithDnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertCaseWithDnoOperationCompleted);
            }
            this.InvokeAsync("InsertCaseWithDno", new object[] {
                        diaryref,
                        discarded,
                        jkbalance,
                        subject,
                        contact,
                        objecttxt,
                        storage,
                        startdate,
                        expeddate,
                        enddate,
                        expirydate,
                        number,
                        series}, this.InsertCaseWithDnoOperationCompleted, userState);
        }
        
        private void OnInsertCaseWithDnoOperationCompleted(object arg) {
            if ((this.InsertCaseWithDnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertCaseWithDnoCompleted(this, new InsertCaseWithDnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/UserRefToOfficialRef", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserRefToOfficialRef(int userref, int diaryref) {
            object[] results = this.Invoke("UserRefToOfficialRef", new object[] {
                        userref,
                        diaryref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUserRefToOfficialRef(int userref, int diaryref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UserRefToOfficialRef", new object[] {
                        userref,
                        diaryref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndUserRefToOfficialRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UserRefToOfficialRefAsync(int userref, int diaryref) {
            this.UserRefToOfficialRefAsync(userref, diaryref, null);
        }
        
        /// <remarks/>
        public void UserRefToOfficialRefAsync(int userref, int diaryref, object userState) {
            if ((this.UserRefToOfficialRefOperationCompleted == null)) {
                this.UserRefToOfficialRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRefToOfficialRefOperationCompleted);
            }
            this.InvokeAsync("UserRefToOfficialRef", new object[] {
                        userref,
                        diaryref}, this.UserRefToOfficialRefOperationCompleted, userState);
        }
        
        private void OnUserRefToOfficialRefOperationCompleted(object arg) {
            if ((this.UserRefToOfficialRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRefToOfficialRefCompleted(this, new UserRefToOfficialRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountInboundCaseLinks", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountInboundCaseLinks(int diaryref, int caseref) {
            object[] results = this.Invoke("CountInboundCaseLinks", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountInboundCaseLinks(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountInboundCaseLinks", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountInboundCaseLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountInboundCaseLinksAsync(int diaryref, int caseref) {
            this.CountInboundCaseLinksAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountInboundCaseLinksAsync(int diaryref, int caseref, object userState) {
            if ((this.CountInboundCaseLinksOperationCompleted == null)) {
                this.CountInboundCaseLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountInboundCaseLinksOperationCompleted);
            }
            this.InvokeAsync("CountInboundCaseLinks", new object[] {
                        diaryref,
                        caseref}, this.CountInboundCaseLinksOperationCompleted, userState);
        }
        
        private void OnCountInboundCaseLinksOperationCompleted(object arg) {
            if ((this.CountInboundCaseLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountInboundCaseLinksCompleted(this, new CountInboundCaseLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/CountInboundDocumentLinks", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountInboundDocumentLinks(int diaryref, int caseref) {
            object[] results = this.Invoke("CountInboundDocumentLinks", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCountInboundDocumentLinks(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CountInboundDocumentLinks", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCountInboundDocumentLinks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CountInboundDocumentLinksAsync(int diaryref, int caseref) {
            this.CountInboundDocumentLinksAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void CountInboundDocumentLinksAsync(int diaryref, int caseref, object userState) {
            if ((this.CountInboundDocumentLinksOperationCompleted == null)) {
                this.CountInboundDocumentLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountInboundDocumentLinksOperationCompleted);
            }
            this.InvokeAsync("CountInboundDocumentLinks", new object[] {
                        diaryref,
                        caseref}, this.CountInboundDocumentLinksOperationCompleted, userState);
        }
        
        private void OnCountInboundDocumentLinksOperationCompleted(object arg) {
            if ((this.CountInboundDocumentLinksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountInboundDocumentLinksCompleted(this, new CountInboundDocumentLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForDocumentList2", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDocumentList2(int diaryref, int caseref, string orderby) {
            object[] results = this.Invoke("QueryForDocumentList2", new object[] {
                        diaryref,
                        caseref,
                        orderby});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForDocumentList2(int diaryref, int caseref, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForDocumentList2", new object[] {
                        diaryref,
                        caseref,
                        orderby}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForDocumentList2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForDocumentList2Async(int diaryref, int caseref, string orderby) {
            this.QueryForDocumentList2Async(diaryref, caseref, orderby, null);
        }
        
        /// <remarks/>
        public void QueryForDocumentList2Async(int diaryref, int caseref, string orderby, object userState) {
            if ((this.QueryForDocumentList2OperationCompleted == null)) {
                this.QueryForDocumentList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForDocumentList2OperationCompleted);
            }
            this.InvokeAsync("QueryForDocumentList2", new object[] {
                        diaryref,
                        caseref,
                        orderby}, this.QueryForDocumentList2OperationCompleted, userState);
        }
        
        private void OnQueryForDocumentList2OperationCompleted(object arg) {
            if ((this.QueryForDocumentList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForDocumentList2Completed(this, new QueryForDocumentList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/AmIOfficial", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AmIOfficial(int userref, int caseref) {
            object[] results = this.Invoke("AmIOfficial", new object[] {
                        userref,
                        caseref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAmIOfficial(int userref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AmIOfficial", new object[] {
                        userref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAmIOfficial(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AmIOfficialAsync(int userref, int caseref) {
            this.AmIOfficialAsync(userref, caseref, null);
        }
        
        /// <remarks/>
        public void AmIOfficialAsync(int userref, int caseref, object userState) {
            if ((this.AmIOfficialOperationCompleted == null)) {
                this.AmIOfficialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAmIOfficialOperationCompleted);
            }
            this.InvokeAsync("AmIOfficial", new object[] {
                        userref,
                        caseref}, this.AmIOfficialOperationCompleted, userState);
        }
        
        private void OnAmIOfficialOperationCompleted(object arg) {
            if ((this.AmIOfficialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AmIOfficialCompleted(this, new AmIOfficialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/QueryForCaseOfficialList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCaseOfficialList(int diaryref, int caseref, string orderby) {
            object[] results = this.Invoke("QueryForCaseOfficialList", new object[] {
                        diaryref,
                        caseref,
                        orderby});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForCaseOfficialList(int diaryref, int caseref, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForCaseOfficialList", new object[] {
                        diaryref,
                        caseref,
                        orderby}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForCaseOfficialList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForCaseOfficialListAsync(int diaryref, int caseref, string orderby) {
            this.QueryForCaseOfficialListAsync(diaryref, caseref, orderby, null);
        }
        
        /// <remarks/>
        public void QueryForCaseOfficialListAsync(int diaryref, int caseref, string orderby, object userState) {
            if ((this.QueryForCaseOfficialListOperationCompleted == null)) {
                this.QueryForCaseOfficialListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCaseOfficialListOperationCompleted);
            }
            this.InvokeAsync("QueryForCaseOfficialList", new object[] {
                        diaryref,
                        caseref,
                        orderby}, this.QueryForCaseOfficialListOperationCompleted, userState);
        }
        
        private void OnQueryForCaseOfficialListOperationCompleted(object arg) {
            if ((this.QueryForCaseOfficialListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCaseOfficialListCompleted(this, new QueryForCaseOfficialListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/FetchCaseOfficialList", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchCaseOfficialList(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchCaseOfficialList", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCaseOfficialList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchCaseOfficialList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchCaseOfficialList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchCaseOfficialListAsync(int diaryref, int index, string colname) {
            this.FetchCaseOfficialListAsync(diaryref, index, colname, null);
        }
        
        /// <remarks/>
        public void FetchCaseOfficialListAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchCaseOfficialListOperationCompleted == null)) {
                this.FetchCaseOfficialListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchCaseOfficialListOperationCompleted);
            }
            this.InvokeAsync("FetchCaseOfficialList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchCaseOfficialListOperationCompleted, userState);
        }
        
        private void OnFetchCaseOfficialListOperationCompleted(object arg) {
            if ((this.FetchCaseOfficialListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchCaseOfficialListCompleted(this, new FetchCaseOfficialListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://casediary.example/secure/SetPul", RequestNamespace="http://casediary.example/secure", ResponseNamespace="http://casediary.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetPul(int diaryref, int caseref, string pul) {
            object[] results = this.Invoke("SetPul", new object[] {
                        diaryref,
                        caseref,
                        pul});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPul(int diaryref, int caseref, string pul, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPul", new object[] {
                        diaryref,
                        caseref,
                        pul}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetPul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetPulAsync(int diaryref, int caseref, string pul) {
            this.SetPulAsync(diaryref, caseref, pul, null);
        }
        
        /// <remarks/>
        public void SetPulAsync(int diaryref, int caseref, string pul, object userState) {
            if ((this.SetPulOperationCompleted == null)) {
                this.SetPulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPulOperationCompleted);
            }
            this.InvokeAsync("SetPul", new object[] {
                        diaryref,
                        caseref,
                        pul}, this.SetPulOperationCompleted, userState);
        }
        
        private void OnSetPulOperationCompleted(object arg) {
            if ((this.SetPulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPulCompleted(this, new SetPulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
