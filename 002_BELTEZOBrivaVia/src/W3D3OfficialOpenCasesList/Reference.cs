namespace BELTEZO.BrivaVia.W3D3OfficialOpenCasesList {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="OfficialOpenCasesListSoap", Namespace="http://evrivan.se/secure")]
    public class OfficialOpenCasesList : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForOpenCasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchOpenCasesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchOpenCasesDataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public OfficialOpenCasesList() {
            this.Url = global::BELTEZO.BrivaVia.Properties.Settings.Default.BrivaVia_W3D3OfficialOpenCasesList_OfficialOpenCasesList;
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
        public event QueryForOpenCasesCompletedEventHandler QueryForOpenCasesCompleted;
        
        /// <remarks/>
        public event FetchOpenCasesListCompletedEventHandler FetchOpenCasesListCompleted;
        
        /// <remarks/>
        public event FetchOpenCasesDataSetCompletedEventHandler FetchOpenCasesDataSetCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.se/secure/Init", RequestNamespace="http://evrivan.se/secure", ResponseNamespace="http://evrivan.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.se/secure/QueryForOpenCases", RequestNamespace="http://evrivan.se/secure", ResponseNamespace="http://evrivan.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForOpenCases(int diaryref, string orderby) {
            object[] results = this.Invoke("QueryForOpenCases", new object[] {
                        diaryref,
                        orderby});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForOpenCases(int diaryref, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForOpenCases", new object[] {
                        diaryref,
                        orderby}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForOpenCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForOpenCasesAsync(int diaryref, string orderby) {
            this.QueryForOpenCasesAsync(diaryref, orderby, null);
        }
        
        /// <remarks/>
        public void QueryForOpenCasesAsync(int diaryref, string orderby, object userState) {
            if ((this.QueryForOpenCasesOperationCompleted == null)) {
                this.QueryForOpenCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForOpenCasesOperationCompleted);
            }
            this.InvokeAsync("QueryForOpenCases", new object[] {
                        diaryref,
                        orderby}, this.QueryForOpenCasesOperationCompleted, userState);
        }
        
        private void OnQueryForOpenCasesOperationCompleted(object arg) {
            if ((this.QueryForOpenCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForOpenCasesCompleted(this, new QueryForOpenCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.se/secure/FetchOpenCasesList", RequestNamespace="http://evrivan.se/secure", ResponseNamespace="http://evrivan.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchOpenCasesList(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchOpenCasesList", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchOpenCasesList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchOpenCasesList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchOpenCasesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchOpenCasesListAsync(int diaryref, int index, string colname) {
            this.FetchOpenCasesListAsync(diaryref, index, colname, null);
        }
        
        /// <remarks/>
        public void FetchOpenCasesListAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchOpenCasesListOperationCompleted == null)) {
                this.FetchOpenCasesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchOpenCasesListOperationCompleted);
            }
            this.InvokeAsync("FetchOpenCasesList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchOpenCasesListOperationCompleted, userState);
        }
        
        private void OnFetchOpenCasesListOperationCompleted(object arg) {
            if ((this.FetchOpenCasesListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchOpenCasesListCompleted(this, new FetchOpenCasesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://evrivan.se/secure/FetchOpenCasesDataSet", RequestNamespace="http://evrivan.se/secure", ResponseNamespace="http://evrivan.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchOpenCasesDataSet(string[] cols, int diaryref, int startIndex, int count) {
            object[] results = this.Invoke("FetchOpenCasesDataSet", new object[] {
                        cols,
                        diaryref,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchOpenCasesDataSet(string[] cols, int diaryref, int startIndex, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchOpenCasesDataSet", new object[] {
                        cols,
                        diaryref,
                        startIndex,
                        count}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchOpenCasesDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FetchOpenCasesDataSetAsync(string[] cols, int diaryref, int startIndex, int count) {
            this.FetchOpenCasesDataSetAsync(cols, diaryref, startIndex, count, null);
        }
        
        /// <remarks/>
        public void FetchOpenCasesDataSetAsync(string[] cols, int diaryref, int startIndex, int count, object userState) {
            if ((this.FetchOpenCasesDataSetOperationCompleted == null)) {
                this.FetchOpenCasesDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchOpenCasesDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchOpenCasesDataSet", new object[] {
                        cols,
                        diaryref,
                        startIndex,
                        count}, this.FetchOpenCasesDataSetOperationCompleted, userState);
        }
        
        private void OnFetchOpenCasesDataSetOperationCompleted(object arg) {
            if ((this.FetchOpenCasesDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchOpenCasesDataSetCompleted(this, new FetchOpenCasesDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryForOpenCasesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryForOpenCasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FetchOpenCasesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchOpenCasesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FetchOpenCasesDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchOpenCasesDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void InitCompletedEventHandler(object sender, InitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForOpenCasesCompletedEventHandler(object sender, QueryForOpenCasesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchOpenCasesListCompletedEventHandler(object sender, FetchOpenCasesListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchOpenCasesDataSetCompletedEventHandler(object sender, FetchOpenCasesDataSetCompletedEventArgs e);
}
