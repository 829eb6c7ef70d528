namespace BELTEZO.BrivaVia.W3D3PersonForm {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PersonFormSoap", Namespace="http://evrivan.example/secure")]
    public class PersonForm : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForPersonDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MatchPersonNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchMatchedPersonsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCasePersonRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentPersonRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentrefToPersonrefOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyPersonToDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPersonToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentGroupRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPersonNoTemplateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PersonForm() {
            this.Url = global::BELTEZO.BrivaVia.Properties.Settings.Default.BrivaVia_W3D3PersonForm_PersonForm;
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
        public event QueryForPersonDetailsCompletedEventHandler QueryForPersonDetailsCompleted;
        
        /// <remarks/>
        public event QueryForDocumentListCompletedEventHandler QueryForDocumentListCompleted;
        
        /// <remarks/>
        public event MatchPersonNameCompletedEventHandler MatchPersonNameCompleted;
        
        /// <remarks/>
        public event FetchPersonDetailsCompletedEventHandler FetchPersonDetailsCompleted;
        
        /// <remarks/>
        public event FetchPersonDetailsDataSetCompletedEventHandler FetchPersonDetailsDataSetCompleted;
        
        /// <remarks/>
        public event FetchDocumentListCompletedEventHandler FetchDocumentListCompleted;
        
        /// <remarks/>
        public event FetchMatchedPersonsCompletedEventHandler FetchMatchedPersonsCompleted;
        
        /// <remarks/>
        public event InsertPersonCompletedEventHandler InsertPersonCompleted;
        
        /// <remarks/>
        public event UpdatePersonCompletedEventHandler UpdatePersonCompleted;
        
        /// <remarks/>
        public event SetCasePersonRefCompletedEventHandler SetCasePersonRefCompleted;
        
        /// <remarks/>
        public event SetDocumentPersonRefCompletedEventHandler SetDocumentPersonRefCompleted;
        
        /// <remarks/>
        public event DocumentrefToPersonrefCompletedEventHandler DocumentrefToPersonrefCompleted;
        
        /// <remarks/>
        public event NewDocumentCompletedEventHandler NewDocumentCompleted;
        
        /// <remarks/>
        public event CopyPersonToDocumentCompletedEventHandler CopyPersonToDocumentCompleted;
        
        /// <remarks/>
        public event DeletePersonCompletedEventHandler DeletePersonCompleted;
        
        /// <remarks/>
        public event AddPersonToGroupCompletedEventHandler AddPersonToGroupCompleted;
        
        /// <remarks/>
        public event InsertGroupCompletedEventHandler InsertGroupCompleted;
        
        /// <remarks/>
        public event SetDocumentGroupRefCompletedEventHandler SetDocumentGroupRefCompleted;
        
        /// <remarks/>
        public event InsertPersonNoTemplateCompletedEventHandler InsertPersonNoTemplateCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/Init", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/DateTime", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/QueryForPersonDetails", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForPersonDetails(int diaryref, int caseref, int personref) {
            object[] results = this.Invoke("QueryForPersonDetails", new object[] {
                        diaryref,
                        caseref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForPersonDetails(int diaryref, int caseref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForPersonDetails", new object[] {
                        diaryref,
                        caseref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForPersonDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForPersonDetailsAsync(int diaryref, int caseref, int personref) {
            this.QueryForPersonDetailsAsync(diaryref, caseref, personref, null);
        }
        
        /// <remarks/>
        public void QueryForPersonDetailsAsync(int diaryref, int caseref, int personref, object userState) {
            if ((this.QueryForPersonDetailsOperationCompleted == null)) {
                this.QueryForPersonDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForPersonDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForPersonDetails", new object[] {
                        diaryref,
                        caseref,
                        personref}, this.QueryForPersonDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForPersonDetailsOperationCompleted(object arg) {
            if ((this.QueryForPersonDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForPersonDetailsCompleted(this, new QueryForPersonDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/QueryForDocumentList", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDocumentList(int diaryref, int caseref, int personref, string orderby) {
            object[] results = this.Invoke("QueryForDocumentList", new object[] {
                        diaryref,
                        caseref,
                        personref,
                        orderby});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForDocumentList(int diaryref, int caseref, int personref, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForDocumentList", new object[] {
                        diaryref,
                        caseref,
                        personref,
                        orderby}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForDocumentListAsync(int diaryref, int caseref, int personref, string orderby) {
            this.QueryForDocumentListAsync(diaryref, caseref, personref, orderby, null);
        }
        
        /// <remarks/>
        public void QueryForDocumentListAsync(int diaryref, int caseref, int personref, string orderby, object userState) {
            if ((this.QueryForDocumentListOperationCompleted == null)) {
                this.QueryForDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForDocumentListOperationCompleted);
            }
            this.InvokeAsync("QueryForDocumentList", new object[] {
                        diaryref,
                        caseref,
                        personref,
                        orderby}, this.QueryForDocumentListOperationCompleted, userState);
        }
        
        private void OnQueryForDocumentListOperationCompleted(object arg) {
            if ((this.QueryForDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForDocumentListCompleted(this, new QueryForDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/MatchPersonName", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MatchPersonName(int diaryref, int caseref, string name) {
            object[] results = this.Invoke("MatchPersonName", new object[] {
                        diaryref,
                        caseref,
                        name});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMatchPersonName(int diaryref, int caseref, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MatchPersonName", new object[] {
                        diaryref,
                        caseref,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMatchPersonName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MatchPersonNameAsync(int diaryref, int caseref, string name) {
            this.MatchPersonNameAsync(diaryref, caseref, name, null);
        }
        
        /// <remarks/>
        public void MatchPersonNameAsync(int diaryref, int caseref, string name, object userState) {
            if ((this.MatchPersonNameOperationCompleted == null)) {
                this.MatchPersonNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMatchPersonNameOperationCompleted);
            }
            this.InvokeAsync("MatchPersonName", new object[] {
                        diaryref,
                        caseref,
                        name}, this.MatchPersonNameOperationCompleted, userState);
        }
        
        private void OnMatchPersonNameOperationCompleted(object arg) {
            if ((this.MatchPersonNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MatchPersonNameCompleted(this, new MatchPersonNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/FetchPersonDetails", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchPersonDetails(int diaryref, int caseref, string colname) {
            object[] results = this.Invoke("FetchPersonDetails", new object[] {
                        diaryref,
                        caseref,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonDetails(int diaryref, int caseref, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonDetails", new object[] {
                        diaryref,
                        caseref,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchPersonDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchPersonDetailsAsync(int diaryref, int caseref, string colname) {
            this.FetchPersonDetailsAsync(diaryref, caseref, colname, null);
        }
        
        /// <remarks/>
        public void FetchPersonDetailsAsync(int diaryref, int caseref, string colname, object userState) {
            if ((this.FetchPersonDetailsOperationCompleted == null)) {
                this.FetchPersonDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchPersonDetails", new object[] {
                        diaryref,
                        caseref,
                        colname}, this.FetchPersonDetailsOperationCompleted, userState);
        }
        
        private void OnFetchPersonDetailsOperationCompleted(object arg) {
            if ((this.FetchPersonDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonDetailsCompleted(this, new FetchPersonDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/FetchPersonDetailsDataSet", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchPersonDetailsDataSet(int diaryref, int caseref, string[] cols) {
            object[] results = this.Invoke("FetchPersonDetailsDataSet", new object[] {
                        diaryref,
                        caseref,
                        cols});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonDetailsDataSet(int diaryref, int caseref, string[] cols, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonDetailsDataSet", new object[] {
                        diaryref,
                        caseref,
                        cols}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchPersonDetailsDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FetchPersonDetailsDataSetAsync(int diaryref, int caseref, string[] cols) {
            this.FetchPersonDetailsDataSetAsync(diaryref, caseref, cols, null);
        }
        
        /// <remarks/>
        public void FetchPersonDetailsDataSetAsync(int diaryref, int caseref, string[] cols, object userState) {
            if ((this.FetchPersonDetailsDataSetOperationCompleted == null)) {
                this.FetchPersonDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchPersonDetailsDataSet", new object[] {
                        diaryref,
                        caseref,
                        cols}, this.FetchPersonDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnFetchPersonDetailsDataSetOperationCompleted(object arg) {
            if ((this.FetchPersonDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonDetailsDataSetCompleted(this, new FetchPersonDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/FetchDocumentList", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchDocumentList(int diaryref, int caseref, int index, string colname) {
            object[] results = this.Invoke("FetchDocumentList", new object[] {
                        diaryref,
                        caseref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDocumentList(int diaryref, int caseref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchDocumentList", new object[] {
                        diaryref,
                        caseref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchDocumentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchDocumentListAsync(int diaryref, int caseref, int index, string colname) {
            this.FetchDocumentListAsync(diaryref, caseref, index, colname, null);
        }
        
        /// <remarks/>
        public void FetchDocumentListAsync(int diaryref, int caseref, int index, string colname, object userState) {
            if ((this.FetchDocumentListOperationCompleted == null)) {
                this.FetchDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDocumentListOperationCompleted);
            }
            this.InvokeAsync("FetchDocumentList", new object[] {
                        diaryref,
                        caseref,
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/FetchMatchedPersons", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchMatchedPersons(int diaryref, int caseref, int index, string colname) {
            object[] results = this.Invoke("FetchMatchedPersons", new object[] {
                        diaryref,
                        caseref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchMatchedPersons(int diaryref, int caseref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchMatchedPersons", new object[] {
                        diaryref,
                        caseref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchMatchedPersons(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchMatchedPersonsAsync(int diaryref, int caseref, int index, string colname) {
            this.FetchMatchedPersonsAsync(diaryref, caseref, index, colname, null);
        }
        
        /// <remarks/>
        public void FetchMatchedPersonsAsync(int diaryref, int caseref, int index, string colname, object userState) {
            if ((this.FetchMatchedPersonsOperationCompleted == null)) {
                this.FetchMatchedPersonsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchMatchedPersonsOperationCompleted);
            }
            this.InvokeAsync("FetchMatchedPersons", new object[] {
                        diaryref,
                        caseref,
                        index,
                        colname}, this.FetchMatchedPersonsOperationCompleted, userState);
        }
        
        private void OnFetchMatchedPersonsOperationCompleted(object arg) {
            if ((this.FetchMatchedPersonsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchMatchedPersonsCompleted(this, new FetchMatchedPersonsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/InsertPerson", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPerson(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            object[] results = this.Invoke("InsertPerson", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertPerson(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertPerson", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInsertPerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertPersonAsync(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            this.InsertPersonAsync(diaryref, caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description, null);
        }
        
        /// <remarks/>
        public void InsertPersonAsync(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, object userState) {
            if ((this.InsertPersonOperationCompleted == null)) {
                this.InsertPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPersonOperationCompleted);
            }
            this.InvokeAsync("InsertPerson", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, this.InsertPersonOperationCompleted, userState);
        }
        
        private void OnInsertPersonOperationCompleted(object arg) {
            if ((this.InsertPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPersonCompleted(this, new InsertPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/UpdatePerson", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePerson(int diaryref, int caseref, int rowid, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            object[] results = this.Invoke("UpdatePerson", new object[] {
                        diaryref,
                        caseref,
                        rowid,
                        name,
                        organization,
                        postaddr,
                        postaddr2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePerson(int diaryref, int caseref, int rowid, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePerson", new object[] {
                        diaryref,
                        caseref,
                        rowid,
                        name,
                        organization,
                        postaddr,
                        postaddr2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndUpdatePerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePersonAsync(int diaryref, int caseref, int rowid, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            this.UpdatePersonAsync(diaryref, caseref, rowid, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description, null);
        }
        
        /// <remarks/>
        public void UpdatePersonAsync(int diaryref, int caseref, int rowid, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, object userState) {
            if ((this.UpdatePersonOperationCompleted == null)) {
                this.UpdatePersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePersonOperationCompleted);
            }
            this.InvokeAsync("UpdatePerson", new object[] {
                        diaryref,
                        caseref,
                        rowid,
                        name,
                        organization,
                        postaddr,
                        postaddr2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, this.UpdatePersonOperationCompleted, userState);
        }
        
        private void OnUpdatePersonOperationCompleted(object arg) {
            if ((this.UpdatePersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePersonCompleted(this, new UpdatePersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/SetCasePersonRef", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetCasePersonRef(int diaryref, int caseref, int personref) {
            object[] results = this.Invoke("SetCasePersonRef", new object[] {
                        diaryref,
                        caseref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCasePersonRef(int diaryref, int caseref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCasePersonRef", new object[] {
                        diaryref,
                        caseref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetCasePersonRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetCasePersonRefAsync(int diaryref, int caseref, int personref) {
            this.SetCasePersonRefAsync(diaryref, caseref, personref, null);
        }
        
        /// <remarks/>
        public void SetCasePersonRefAsync(int diaryref, int caseref, int personref, object userState) {
            if ((this.SetCasePersonRefOperationCompleted == null)) {
                this.SetCasePersonRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCasePersonRefOperationCompleted);
            }
            this.InvokeAsync("SetCasePersonRef", new object[] {
                        diaryref,
                        caseref,
                        personref}, this.SetCasePersonRefOperationCompleted, userState);
        }
        
        private void OnSetCasePersonRefOperationCompleted(object arg) {
            if ((this.SetCasePersonRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCasePersonRefCompleted(this, new SetCasePersonRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/SetDocumentPersonRef", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentPersonRef(int diaryref, int caseref, int documentref, int personref) {
            object[] results = this.Invoke("SetDocumentPersonRef", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDocumentPersonRef(int diaryref, int caseref, int documentref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDocumentPersonRef", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDocumentPersonRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDocumentPersonRefAsync(int diaryref, int caseref, int documentref, int personref) {
            this.SetDocumentPersonRefAsync(diaryref, caseref, documentref, personref, null);
        }
        
        /// <remarks/>
        public void SetDocumentPersonRefAsync(int diaryref, int caseref, int documentref, int personref, object userState) {
            if ((this.SetDocumentPersonRefOperationCompleted == null)) {
                this.SetDocumentPersonRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocumentPersonRefOperationCompleted);
            }
            this.InvokeAsync("SetDocumentPersonRef", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        personref}, this.SetDocumentPersonRefOperationCompleted, userState);
        }
        
        private void OnSetDocumentPersonRefOperationCompleted(object arg) {
            if ((this.SetDocumentPersonRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDocumentPersonRefCompleted(this, new SetDocumentPersonRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/DocumentrefToPersonref", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DocumentrefToPersonref(int diaryref, int caseref, int documentref) {
            object[] results = this.Invoke("DocumentrefToPersonref", new object[] {
                        diaryref,
                        caseref,
                        documentref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDocumentrefToPersonref(int diaryref, int caseref, int documentref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DocumentrefToPersonref", new object[] {
                        diaryref,
                        caseref,
                        documentref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDocumentrefToPersonref(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DocumentrefToPersonrefAsync(int diaryref, int caseref, int documentref) {
            this.DocumentrefToPersonrefAsync(diaryref, caseref, documentref, null);
        }
        
        /// <remarks/>
        public void DocumentrefToPersonrefAsync(int diaryref, int caseref, int documentref, object userState) {
            if ((this.DocumentrefToPersonrefOperationCompleted == null)) {
                this.DocumentrefToPersonrefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentrefToPersonrefOperationCompleted);
            }
            this.InvokeAsync("DocumentrefToPersonref", new object[] {
                        diaryref,
                        caseref,
                        documentref}, this.DocumentrefToPersonrefOperationCompleted, userState);
        }
        
        private void OnDocumentrefToPersonrefOperationCompleted(object arg) {
            if ((this.DocumentrefToPersonrefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentrefToPersonrefCompleted(this, new DocumentrefToPersonrefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/NewDocument", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NewDocument(int diaryref, int caseref, string name, string description, string insdate) {
            object[] results = this.Invoke("NewDocument", new object[] {
                        diaryref,
                        caseref,
                        name,
                        description,
                        insdate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNewDocument(int diaryref, int caseref, string name, string description, string insdate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NewDocument", new object[] {
                        diaryref,
                        caseref,
                        name,
                        description,
                        insdate}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndNewDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void NewDocumentAsync(int diaryref, int caseref, string name, string description, string insdate) {
            this.NewDocumentAsync(diaryref, caseref, name, description, insdate, null);
        }
        
        /// <remarks/>
        public void NewDocumentAsync(int diaryref, int caseref, string name, string description, string insdate, object userState) {
            if ((this.NewDocumentOperationCompleted == null)) {
                this.NewDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewDocumentOperationCompleted);
            }
            this.InvokeAsync("NewDocument", new object[] {
                        diaryref,
                        caseref,
                        name,
                        description,
                        insdate}, this.NewDocumentOperationCompleted, userState);
        }
        
        private void OnNewDocumentOperationCompleted(object arg) {
            if ((this.NewDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewDocumentCompleted(this, new NewDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/CopyPersonToDocument", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CopyPersonToDocument(int diaryref, int caseref, int documentref, int personref) {
            object[] results = this.Invoke("CopyPersonToDocument", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyPersonToDocument(int diaryref, int caseref, int documentref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyPersonToDocument", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCopyPersonToDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CopyPersonToDocumentAsync(int diaryref, int caseref, int documentref, int personref) {
            this.CopyPersonToDocumentAsync(diaryref, caseref, documentref, personref, null);
        }
        
        /// <remarks/>
        public void CopyPersonToDocumentAsync(int diaryref, int caseref, int documentref, int personref, object userState) {
            if ((this.CopyPersonToDocumentOperationCompleted == null)) {
                this.CopyPersonToDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyPersonToDocumentOperationCompleted);
            }
            this.InvokeAsync("CopyPersonToDocument", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        personref}, this.CopyPersonToDocumentOperationCompleted, userState);
        }
        
        private void OnCopyPersonToDocumentOperationCompleted(object arg) {
            if ((this.CopyPersonToDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyPersonToDocumentCompleted(this, new CopyPersonToDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/DeletePerson", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeletePerson(int diaryref, int caseref, int personref) {
            object[] results = this.Invoke("DeletePerson", new object[] {
                        diaryref,
                        caseref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePerson(int diaryref, int caseref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePerson", new object[] {
                        diaryref,
                        caseref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDeletePerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeletePersonAsync(int diaryref, int caseref, int personref) {
            this.DeletePersonAsync(diaryref, caseref, personref, null);
        }
        
        /// <remarks/>
        public void DeletePersonAsync(int diaryref, int caseref, int personref, object userState) {
            if ((this.DeletePersonOperationCompleted == null)) {
                this.DeletePersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePersonOperationCompleted);
            }
            this.InvokeAsync("DeletePerson", new object[] {
                        diaryref,
                        caseref,
                        personref}, this.DeletePersonOperationCompleted, userState);
        }
        
        private void OnDeletePersonOperationCompleted(object arg) {
            if ((this.DeletePersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePersonCompleted(this, new DeletePersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/AddPersonToGroup", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddPersonToGroup(int diaryref, int caseref, int groupref, int personref) {
            object[] results = this.Invoke("AddPersonToGroup", new object[] {
                        diaryref,
                        caseref,
                        groupref,
                        personref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPersonToGroup(int diaryref, int caseref, int groupref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPersonToGroup", new object[] {
                        diaryref,
                        caseref,
                        groupref,
                        personref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddPersonToGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddPersonToGroupAsync(int diaryref, int caseref, int groupref, int personref) {
            this.AddPersonToGroupAsync(diaryref, caseref, groupref, personref, null);
        }
        
        /// <remarks/>
        public void AddPersonToGroupAsync(int diaryref, int caseref, int groupref, int personref, object userState) {
            if ((this.AddPersonToGroupOperationCompleted == null)) {
                this.AddPersonToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPersonToGroupOperationCompleted);
            }
            this.InvokeAsync("AddPersonToGroup", new object[] {
                        diaryref,
                        caseref,
                        groupref,
                        personref}, this.AddPersonToGroupOperationCompleted, userState);
        }
        
        private void OnAddPersonToGroupOperationCompleted(object arg) {
            if ((this.AddPersonToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPersonToGroupCompleted(this, new AddPersonToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/InsertGroup", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertGroup(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            object[] results = this.Invoke("InsertGroup", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertGroup(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertGroup", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInsertGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertGroupAsync(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            this.InsertGroupAsync(diaryref, caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description, null);
        }
        
        /// <remarks/>
        public void InsertGroupAsync(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, object userState) {
            if ((this.InsertGroupOperationCompleted == null)) {
                this.InsertGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertGroupOperationCompleted);
            }
            this.InvokeAsync("InsertGroup", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, this.InsertGroupOperationCompleted, userState);
        }
        
        private void OnInsertGroupOperationCompleted(object arg) {
            if ((this.InsertGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertGroupCompleted(this, new InsertGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/SetDocumentGroupRef", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentGroupRef(int diaryref, int caseref, int documentref, int groupref) {
            object[] results = this.Invoke("SetDocumentGroupRef", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        groupref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDocumentGroupRef(int diaryref, int caseref, int documentref, int groupref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDocumentGroupRef", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        groupref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDocumentGroupRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDocumentGroupRefAsync(int diaryref, int caseref, int documentref, int groupref) {
            this.SetDocumentGroupRefAsync(diaryref, caseref, documentref, groupref, null);
        }
        
        /// <remarks/>
        public void SetDocumentGroupRefAsync(int diaryref, int caseref, int documentref, int groupref, object userState) {
            if ((this.SetDocumentGroupRefOperationCompleted == null)) {
                this.SetDocumentGroupRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocumentGroupRefOperationCompleted);
            }
            this.InvokeAsync("SetDocumentGroupRef", new object[] {
                        diaryref,
                        caseref,
                        documentref,
                        groupref}, this.SetDocumentGroupRefOperationCompleted, userState);
        }
        
        private void OnSetDocumentGroupRefOperationCompleted(object arg) {
            if ((this.SetDocumentGroupRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDocumentGroupRefCompleted(this, new SetDocumentGroupRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.example/secure/InsertPersonNoTemplate", RequestNamespace="http://evrivan.example/secure", ResponseNamespace="http://evrivan.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPersonNoTemplate(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            object[] results = this.Invoke("InsertPersonNoTemplate", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertPersonNoTemplate(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertPersonNoTemplate", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInsertPersonNoTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertPersonNoTemplateAsync(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            this.InsertPersonNoTemplateAsync(diaryref, caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description, null);
        }
        
        /// <remarks/>
        public void InsertPersonNoTemplateAsync(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, object userState) {
            if ((this.InsertPersonNoTemplateOperationCompleted == null)) {
                this.InsertPersonNoTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPersonNoTemplateOperationCompleted);
            }
            this.InvokeAsync("InsertPersonNoTemplate", new object[] {
                        diaryref,
                        caseref,
                        name,
                        organization,
                        postaddr,
                        postadd2,
                        postno,
                        city,
                        country,
                        phone,
                        cellular,
                        fax,
                        email,
                        gender,
                        id,
                        description}, this.InsertPersonNoTemplateOperationCompleted, userState);
        }
        
        private void OnInsertPersonNoTemplateOperationCompleted(object arg) {
            if ((this.InsertPersonNoTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPersonNoTemplateCompleted(this, new InsertPersonNoTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
