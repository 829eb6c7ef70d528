namespace BELTEZO.BrivaVia.W3D3Person {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PersonSoap", Namespace="http://w3d3.se/secure")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Person : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForTemplateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonListOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForPersonDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForCasePersonsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchPersonListDataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Person () {
            this.Url = global::BELTEZO.BrivaVia.Properties.Settings.Default.BrivaVia_W3D3Person_Person;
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
        public event QueryForTemplateListCompletedEventHandler QueryForTemplateListCompleted;
        
        /// <remarks/>
        public event FetchPersonListCompletedEventHandler FetchPersonListCompleted;
        
        /// <remarks/>
        public event QueryForPersonDetailsCompletedEventHandler QueryForPersonDetailsCompleted;
        
        /// <remarks/>
        public event FetchPersonDetailsCompletedEventHandler FetchPersonDetailsCompleted;
        
        /// <remarks/>
        public event InsertPersonCompletedEventHandler InsertPersonCompleted;
        
        /// <remarks/>
        public event UpdatePersonCompletedEventHandler UpdatePersonCompleted;
        
        /// <remarks/>
        public event DeletePersonCompletedEventHandler DeletePersonCompleted;
        
        /// <remarks/>
        public event QueryForCasePersonsCompletedEventHandler QueryForCasePersonsCompleted;
        
        /// <remarks/>
        public event FetchPersonListDataSetCompletedEventHandler FetchPersonListDataSetCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/Init", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/QueryForTemplateList", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForTemplateList(int diaryref, string qry, string orderby) {
            object[] results = this.Invoke("QueryForTemplateList", new object[] {
                        diaryref,
                        qry,
                        orderby});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForTemplateList(int diaryref, string qry, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForTemplateList", new object[] {
                        diaryref,
                        qry,
                        orderby}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForTemplateList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForTemplateListAsync(int diaryref, string qry, string orderby) {
            this.QueryForTemplateListAsync(diaryref, qry, orderby, null);
        }
        
        /// <remarks/>
        public void QueryForTemplateListAsync(int diaryref, string qry, string orderby, object userState) {
            if ((this.QueryForTemplateListOperationCompleted == null)) {
                this.QueryForTemplateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForTemplateListOperationCompleted);
            }
            this.InvokeAsync("QueryForTemplateList", new object[] {
                        diaryref,
                        qry,
                        orderby}, this.QueryForTemplateListOperationCompleted, userState);
        }
        
        private void OnQueryForTemplateListOperationCompleted(object arg) {
            if ((this.QueryForTemplateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForTemplateListCompleted(this, new QueryForTemplateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/FetchPersonList", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchPersonList(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchPersonList", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }

        /// <remarks/>
        public object EndFetchPersonList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void FetchPersonListAsync(int diaryref, int index, string colname) {
            this.FetchPersonListAsync(diaryref, index, colname, null);
        }

        /// <remarks/>
        public void FetchPersonListAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchPersonListOperationCompleted == null)) {
                this.FetchPersonListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonListOperationCompleted);
            }
            this.InvokeAsync("FetchPersonList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchPersonListOperationCompleted, userState);
        }
        
        private void OnFetchPersonListOperationCompleted(object arg) {
            if ((this.FetchPersonListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonListCompleted(this, new FetchPersonListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/QueryForPersonDetails", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/FetchPersonDetails", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchPersonDetails(int diaryref, string colname) {
            object[] results = this.Invoke("FetchPersonDetails", new object[] {
                        diaryref,
                        colname});
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonDetails(int diaryref, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonDetails", new object[] {
                        diaryref,
                        colname}, callback, asyncState);
        }

        /// <remarks/>
        public object EndFetchPersonDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void FetchPersonDetailsAsync(int diaryref, string colname) {
            this.FetchPersonDetailsAsync(diaryref, colname, null);
        }

        /// <remarks/>
        public void FetchPersonDetailsAsync(int diaryref, string colname, object userState) {
            if ((this.FetchPersonDetailsOperationCompleted == null)) {
                this.FetchPersonDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchPersonDetails", new object[] {
                        diaryref,
                        colname}, this.FetchPersonDetailsOperationCompleted, userState);
        }
        
        private void OnFetchPersonDetailsOperationCompleted(object arg) {
            if ((this.FetchPersonDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonDetailsCompleted(this, new FetchPersonDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/InsertPerson", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPerson(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            object[] results = this.Invoke("InsertPerson", new object[] {
                        diaryref,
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
        public System.IAsyncResult BeginInsertPerson(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertPerson", new object[] {
                        diaryref,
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
        public int EndInsertPerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InsertPersonAsync(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            this.InsertPersonAsync(diaryref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description, null);
        }

        /// <remarks/>
        public void InsertPersonAsync(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, object userState) {
            if ((this.InsertPersonOperationCompleted == null)) {
                this.InsertPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPersonOperationCompleted);
            }
            this.InvokeAsync("InsertPerson", new object[] {
                        diaryref,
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
                        description}, this.InsertPersonOperationCompleted, userState);
        }
        
        private void OnInsertPersonOperationCompleted(object arg) {
            if ((this.InsertPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPersonCompleted(this, new InsertPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/UpdatePerson", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePerson(int diaryref, int personref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            object[] results = this.Invoke("UpdatePerson", new object[] {
                        diaryref,
                        personref,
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
        public System.IAsyncResult BeginUpdatePerson(int diaryref, int personref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePerson", new object[] {
                        diaryref,
                        personref,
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
        public void UpdatePersonAsync(int diaryref, int personref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description) {
            this.UpdatePersonAsync(diaryref, personref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description, null);
        }

        /// <remarks/>
        public void UpdatePersonAsync(int diaryref, int personref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description, object userState) {
            if ((this.UpdatePersonOperationCompleted == null)) {
                this.UpdatePersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePersonOperationCompleted);
            }
            this.InvokeAsync("UpdatePerson", new object[] {
                        diaryref,
                        personref,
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/DeletePerson", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeletePerson(int diaryref, int personref) {
            object[] results = this.Invoke("DeletePerson", new object[] {
                        diaryref,
                        personref});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeletePerson(int diaryref, int personref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePerson", new object[] {
                        diaryref,
                        personref}, callback, asyncState);
        }

        /// <remarks/>
        public int EndDeletePerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void DeletePersonAsync(int diaryref, int personref) {
            this.DeletePersonAsync(diaryref, personref, null);
        }

        /// <remarks/>
        public void DeletePersonAsync(int diaryref, int personref, object userState) {
            if ((this.DeletePersonOperationCompleted == null)) {
                this.DeletePersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePersonOperationCompleted);
            }
            this.InvokeAsync("DeletePerson", new object[] {
                        diaryref,
                        personref}, this.DeletePersonOperationCompleted, userState);
        }
        
        private void OnDeletePersonOperationCompleted(object arg) {
            if ((this.DeletePersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePersonCompleted(this, new DeletePersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/QueryForCasePersons", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCasePersons(int diaryref, int caseref) {
            object[] results = this.Invoke("QueryForCasePersons", new object[] {
                        diaryref,
                        caseref});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginQueryForCasePersons(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForCasePersons", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }

        /// <remarks/>
        public int EndQueryForCasePersons(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void QueryForCasePersonsAsync(int diaryref, int caseref) {
            this.QueryForCasePersonsAsync(diaryref, caseref, null);
        }

        /// <remarks/>
        public void QueryForCasePersonsAsync(int diaryref, int caseref, object userState) {
            if ((this.QueryForCasePersonsOperationCompleted == null)) {
                this.QueryForCasePersonsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCasePersonsOperationCompleted);
            }
            this.InvokeAsync("QueryForCasePersons", new object[] {
                        diaryref,
                        caseref}, this.QueryForCasePersonsOperationCompleted, userState);
        }
        
        private void OnQueryForCasePersonsOperationCompleted(object arg) {
            if ((this.QueryForCasePersonsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCasePersonsCompleted(this, new QueryForCasePersonsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.se/secure/FetchPersonListDataSet", RequestNamespace="http://w3d3.se/secure", ResponseNamespace="http://w3d3.se/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchPersonListDataSet(int diaryref, string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchPersonListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginFetchPersonListDataSet(int diaryref, string[] cols, int startIndex, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchPersonListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, callback, asyncState);
        }

        /// <remarks/>
        public System.Data.DataSet EndFetchPersonListDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void FetchPersonListDataSetAsync(int diaryref, string[] cols, int startIndex, int count) {
            this.FetchPersonListDataSetAsync(diaryref, cols, startIndex, count, null);
        }

        /// <remarks/>
        public void FetchPersonListDataSetAsync(int diaryref, string[] cols, int startIndex, int count, object userState) {
            if ((this.FetchPersonListDataSetOperationCompleted == null)) {
                this.FetchPersonListDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchPersonListDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchPersonListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, this.FetchPersonListDataSetOperationCompleted, userState);
        }
        
        private void OnFetchPersonListDataSetOperationCompleted(object arg) {
            if ((this.FetchPersonListDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchPersonListDataSetCompleted(this, new FetchPersonListDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
