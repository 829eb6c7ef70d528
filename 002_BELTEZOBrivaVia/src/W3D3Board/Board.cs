#pragma warning disable 1591

namespace BELTEZO.BrivaVia.W3D3Board {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BoardSoap", Namespace="http://boardregistry.example/secure")]
    public class Board : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForBoardListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchValueListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBoardOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBoardOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBoardOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForBoardDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchBoardDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForRepresentativeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchRepresentativeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchRepresentativeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForRepresentativeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRepresentativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertRepresentativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRepresentativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBoardMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBoardMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBoardMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForAssignmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForPrevAssignmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForBoardMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchBoardMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForMemberDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForBoardMemberRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRepresentativeFromBoardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBoardSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignmentSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForTermsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchTermsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForTermDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsTermValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTermFromDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTermSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserBoardSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiaryFromTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuggestTermDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TerminateRepresentativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForRepresentativeListExOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchRepresentativesDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchTermRepresentativesDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Board() {
            this.Url = global::BELTEZO.BrivaVia.Properties.Settings.Default.BrivaVia_W3D3Board_Board;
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

        public event InitCompletedEventHandler InitCompleted;
        
        public event QueryForBoardListCompletedEventHandler QueryForBoardListCompleted;
        
        public event FetchValueListCompletedEventHandler FetchValueListCompleted;
        
        public event InsertBoardCompletedEventHandler InsertBoardCompleted;
        
        public event DeleteBoardCompletedEventHandler DeleteBoardCompleted;
        
        public event UpdateBoardCompletedEventHandler UpdateBoardCompleted;
        
        public event QueryForBoardDetailsCompletedEventHandler QueryForBoardDetailsCompleted;
        
        public event FetchBoardDetailsCompletedEventHandler FetchBoardDetailsCompleted;
        
        public event QueryForRepresentativeListCompletedEventHandler QueryForRepresentativeListCompleted;
        
        public event FetchRepresentativeListCompletedEventHandler FetchRepresentativeListCompleted;
        
        public event FetchRepresentativeDetailsCompletedEventHandler FetchRepresentativeDetailsCompleted;
        
        public event QueryForRepresentativeDetailsCompletedEventHandler QueryForRepresentativeDetailsCompleted;
        
        public event UpdateRepresentativeCompletedEventHandler UpdateRepresentativeCompleted;
        
        public event InsertRepresentativeCompletedEventHandler InsertRepresentativeCompleted;
        
        public event DeleteRepresentativeCompletedEventHandler DeleteRepresentativeCompleted;
        
        public event InsertBoardMemberCompletedEventHandler InsertBoardMemberCompleted;
        
        public event UpdateBoardMemberCompletedEventHandler UpdateBoardMemberCompleted;
        
        public event DeleteBoardMemberCompletedEventHandler DeleteBoardMemberCompleted;
        
        public event QueryForAssignmentsCompletedEventHandler QueryForAssignmentsCompleted;
        
        public event QueryForPrevAssignmentsCompletedEventHandler QueryForPrevAssignmentsCompleted;
        
        public event QueryForBoardMembersCompletedEventHandler QueryForBoardMembersCompleted;
        
        public event FetchBoardMembersCompletedEventHandler FetchBoardMembersCompleted;
        
        public event QueryForMemberDetailsCompletedEventHandler QueryForMemberDetailsCompleted;
        
        public event QueryForBoardMemberRoleCompletedEventHandler QueryForBoardMemberRoleCompleted;
        
        public event DeleteRepresentativeFromBoardCompletedEventHandler DeleteRepresentativeFromBoardCompleted;
        
        public event GetBoardSelectionListCompletedEventHandler GetBoardSelectionListCompleted;
        
        public event FetchAssignmentCompletedEventHandler FetchAssignmentCompleted;
        
        public event GetAssignmentSelectionListCompletedEventHandler GetAssignmentSelectionListCompleted;
        
        public event InsertTermCompletedEventHandler InsertTermCompleted;
        
        public event UpdateTermCompletedEventHandler UpdateTermCompleted;
        
        public event DeleteTermCompletedEventHandler DeleteTermCompleted;
        
        public event QueryForTermsCompletedEventHandler QueryForTermsCompleted;
        
        public event FetchTermsCompletedEventHandler FetchTermsCompleted;
        
        public event QueryForTermDetailsCompletedEventHandler QueryForTermDetailsCompleted;
        
        public event IsTermValidCompletedEventHandler IsTermValidCompleted;
        
        public event GetTermFromDateCompletedEventHandler GetTermFromDateCompleted;
        
        public event GetTermSelectionListCompletedEventHandler GetTermSelectionListCompleted;
        
        public event GetUserBoardSelectionListCompletedEventHandler GetUserBoardSelectionListCompleted;
        
        public event GetDiaryFromTermCompletedEventHandler GetDiaryFromTermCompleted;
        
        public event SuggestTermDatesCompletedEventHandler SuggestTermDatesCompleted;
        
        public event TerminateRepresentativeCompletedEventHandler TerminateRepresentativeCompleted;
        
        public event QueryForRepresentativeListExCompletedEventHandler QueryForRepresentativeListExCompleted;
        
        public event FetchRepresentativesDataCompletedEventHandler FetchRepresentativesDataCompleted;
        
        public event FetchTermRepresentativesDataCompletedEventHandler FetchTermRepresentativesDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/Init", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Init(string userid, string password, string systemid) {
            object[] results = this.Invoke("Init", new object[] {
                        userid,
                        password,
                        systemid});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginInit(string userid, string password, string systemid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Init", new object[] {
                        userid,
                        password,
                        systemid}, callback, asyncState);
        }
        
        public int EndInit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void InitAsync(string userid, string password, string systemid) {
            this.InitAsync(userid, password, systemid, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForBoardList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForBoardList(int diaryref, string date) {
            object[] results = this.Invoke("QueryForBoardList", new object[] {
                        diaryref,
                        date});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForBoardList(int diaryref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForBoardList", new object[] {
                        diaryref,
                        date}, callback, asyncState);
        }
        
        public int EndQueryForBoardList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForBoardListAsync(int diaryref, string date) {
            this.QueryForBoardListAsync(diaryref, date, null);
        }
        
        public void QueryForBoardListAsync(int diaryref, string date, object userState) {
            if ((this.QueryForBoardListOperationCompleted == null)) {
                this.QueryForBoardListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForBoardListOperationCompleted);
            }
            this.InvokeAsync("QueryForBoardList", new object[] {
                        diaryref,
                        date}, this.QueryForBoardListOperationCompleted, userState);
        }
        
        private void OnQueryForBoardListOperationCompleted(object arg) {
            if ((this.QueryForBoardListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForBoardListCompleted(this, new QueryForBoardListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchValueList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchValueList(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchValueList", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchValueList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchValueList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchValueList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchValueListAsync(int diaryref, int index, string colname) {
            this.FetchValueListAsync(diaryref, index, colname, null);
        }
        
        public void FetchValueListAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchValueListOperationCompleted == null)) {
                this.FetchValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchValueListOperationCompleted);
            }
            this.InvokeAsync("FetchValueList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchValueListOperationCompleted, userState);
        }
        
        private void OnFetchValueListOperationCompleted(object arg) {
            if ((this.FetchValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchValueListCompleted(this, new FetchValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/InsertBoard", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertBoard(int diaryref, string name, string description, string shortname, string startdate, string enddate) {
            object[] results = this.Invoke("InsertBoard", new object[] {
                        diaryref,
                        name,
                        description,
                        shortname,
                        startdate,
                        enddate});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertBoard(int diaryref, string name, string description, string shortname, string startdate, string enddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertBoard", new object[] {
                        diaryref,
                        name,
                        description,
                        shortname,
                        startdate,
                        enddate}, callback, asyncState);
        }
        
        public int EndInsertBoard(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void InsertBoardAsync(int diaryref, string name, string description, string shortname, string startdate, string enddate) {
            this.InsertBoardAsync(diaryref, name, description, shortname, startdate, enddate, null);
        }
        
        public void InsertBoardAsync(int diaryref, string name, string description, string shortname, string startdate, string enddate, object userState) {
            if ((this.InsertBoardOperationCompleted == null)) {
                this.InsertBoardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertBoardOperationCompleted);
            }
            this.InvokeAsync("InsertBoard", new object[] {
                        diaryref,
                        name,
                        description,
                        shortname,
                        startdate,
                        enddate}, this.InsertBoardOperationCompleted, userState);
        }
        
        private void OnInsertBoardOperationCompleted(object arg) {
            if ((this.InsertBoardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertBoardCompleted(this, new InsertBoardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/DeleteBoard", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteBoard(int diaryref, int boardref) {
            object[] results = this.Invoke("DeleteBoard", new object[] {
                        diaryref,
                        boardref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteBoard(int diaryref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBoard", new object[] {
                        diaryref,
                        boardref}, callback, asyncState);
        }
        
        public int EndDeleteBoard(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void DeleteBoardAsync(int diaryref, int boardref) {
            this.DeleteBoardAsync(diaryref, boardref, null);
        }
        
        public void DeleteBoardAsync(int diaryref, int boardref, object userState) {
            if ((this.DeleteBoardOperationCompleted == null)) {
                this.DeleteBoardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBoardOperationCompleted);
            }
            this.InvokeAsync("DeleteBoard", new object[] {
                        diaryref,
                        boardref}, this.DeleteBoardOperationCompleted, userState);
        }
        
        private void OnDeleteBoardOperationCompleted(object arg) {
            if ((this.DeleteBoardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBoardCompleted(this, new DeleteBoardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/UpdateBoard", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateBoard(int diaryref, int boardref, string name, string description, string shortname) {
            object[] results = this.Invoke("UpdateBoard", new object[] {
                        diaryref,
                        boardref,
                        name,
                        description,
                        shortname});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateBoard(int diaryref, int boardref, string name, string description, string shortname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBoard", new object[] {
                        diaryref,
                        boardref,
                        name,
                        description,
                        shortname}, callback, asyncState);
        }
        
        public int EndUpdateBoard(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UpdateBoardAsync(int diaryref, int boardref, string name, string description, string shortname) {
            this.UpdateBoardAsync(diaryref, boardref, name, description, shortname, null);
        }
        
        public void UpdateBoardAsync(int diaryref, int boardref, string name, string description, string shortname, object userState) {
            if ((this.UpdateBoardOperationCompleted == null)) {
                this.UpdateBoardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBoardOperationCompleted);
            }
            this.InvokeAsync("UpdateBoard", new object[] {
                        diaryref,
                        boardref,
                        name,
                        description,
                        shortname}, this.UpdateBoardOperationCompleted, userState);
        }
        
        private void OnUpdateBoardOperationCompleted(object arg) {
            if ((this.UpdateBoardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateBoardCompleted(this, new UpdateBoardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForBoardDetails", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForBoardDetails(int diaryref, int boardref) {
            object[] results = this.Invoke("QueryForBoardDetails", new object[] {
                        diaryref,
                        boardref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForBoardDetails(int diaryref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForBoardDetails", new object[] {
                        diaryref,
                        boardref}, callback, asyncState);
        }
        
        public int EndQueryForBoardDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForBoardDetailsAsync(int diaryref, int boardref) {
            this.QueryForBoardDetailsAsync(diaryref, boardref, null);
        }
        
        public void QueryForBoardDetailsAsync(int diaryref, int boardref, object userState) {
            if ((this.QueryForBoardDetailsOperationCompleted == null)) {
                this.QueryForBoardDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForBoardDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForBoardDetails", new object[] {
                        diaryref,
                        boardref}, this.QueryForBoardDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForBoardDetailsOperationCompleted(object arg) {
            if ((this.QueryForBoardDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForBoardDetailsCompleted(this, new QueryForBoardDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchBoardDetails", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchBoardDetails(int diaryref, string colname) {
            object[] results = this.Invoke("FetchBoardDetails", new object[] {
                        diaryref,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchBoardDetails(int diaryref, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchBoardDetails", new object[] {
                        diaryref,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchBoardDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchBoardDetailsAsync(int diaryref, string colname) {
            this.FetchBoardDetailsAsync(diaryref, colname, null);
        }
        
        public void FetchBoardDetailsAsync(int diaryref, string colname, object userState) {
            if ((this.FetchBoardDetailsOperationCompleted == null)) {
                this.FetchBoardDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchBoardDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchBoardDetails", new object[] {
                        diaryref,
                        colname}, this.FetchBoardDetailsOperationCompleted, userState);
        }
        
        private void OnFetchBoardDetailsOperationCompleted(object arg) {
            if ((this.FetchBoardDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchBoardDetailsCompleted(this, new FetchBoardDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForRepresentativeList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForRepresentativeList(int custref, int diaryref, int termref, string qry, string orderby) {
            object[] results = this.Invoke("QueryForRepresentativeList", new object[] {
                        custref,
                        diaryref,
                        termref,
                        qry,
                        orderby});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForRepresentativeList(int custref, int diaryref, int termref, string qry, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForRepresentativeList", new object[] {
                        custref,
                        diaryref,
                        termref,
                        qry,
                        orderby}, callback, asyncState);
        }
        
        public int EndQueryForRepresentativeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForRepresentativeListAsync(int custref, int diaryref, int termref, string qry, string orderby) {
            this.QueryForRepresentativeListAsync(custref, diaryref, termref, qry, orderby, null);
        }
        
        public void QueryForRepresentativeListAsync(int custref, int diaryref, int termref, string qry, string orderby, object userState) {
            if ((this.QueryForRepresentativeListOperationCompleted == null)) {
                this.QueryForRepresentativeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForRepresentativeListOperationCompleted);
            }
            this.InvokeAsync("QueryForRepresentativeList", new object[] {
                        custref,
                        diaryref,
                        termref,
                        qry,
                        orderby}, this.QueryForRepresentativeListOperationCompleted, userState);
        }
        
        private void OnQueryForRepresentativeListOperationCompleted(object arg) {
            if ((this.QueryForRepresentativeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForRepresentativeListCompleted(this, new QueryForRepresentativeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchRepresentativeList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchRepresentativeList(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchRepresentativeList", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchRepresentativeList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchRepresentativeList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchRepresentativeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchRepresentativeListAsync(int diaryref, int index, string colname) {
            this.FetchRepresentativeListAsync(diaryref, index, colname, null);
        }
        
        public void FetchRepresentativeListAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchRepresentativeListOperationCompleted == null)) {
                this.FetchRepresentativeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchRepresentativeListOperationCompleted);
            }
            this.InvokeAsync("FetchRepresentativeList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchRepresentativeListOperationCompleted, userState);
        }
        
        private void OnFetchRepresentativeListOperationCompleted(object arg) {
            if ((this.FetchRepresentativeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchRepresentativeListCompleted(this, new FetchRepresentativeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchRepresentativeDetails", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchRepresentativeDetails(int diaryref, string colname) {
            object[] results = this.Invoke("FetchRepresentativeDetails", new object[] {
                        diaryref,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchRepresentativeDetails(int diaryref, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchRepresentativeDetails", new object[] {
                        diaryref,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchRepresentativeDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchRepresentativeDetailsAsync(int diaryref, string colname) {
            this.FetchRepresentativeDetailsAsync(diaryref, colname, null);
        }
        
        public void FetchRepresentativeDetailsAsync(int diaryref, string colname, object userState) {
            if ((this.FetchRepresentativeDetailsOperationCompleted == null)) {
                this.FetchRepresentativeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchRepresentativeDetailsOperationCompleted);
            }
            this.InvokeAsync("FetchRepresentativeDetails", new object[] {
                        diaryref,
                        colname}, this.FetchRepresentativeDetailsOperationCompleted, userState);
        }
        
        private void OnFetchRepresentativeDetailsOperationCompleted(object arg) {
            if ((this.FetchRepresentativeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchRepresentativeDetailsCompleted(this, new FetchRepresentativeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForRepresentativeDetails", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForRepresentativeDetails(int diaryref, int reprref) {
            object[] results = this.Invoke("QueryForRepresentativeDetails", new object[] {
                        diaryref,
                        reprref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForRepresentativeDetails(int diaryref, int reprref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForRepresentativeDetails", new object[] {
                        diaryref,
                        reprref}, callback, asyncState);
        }
        
        public int EndQueryForRepresentativeDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForRepresentativeDetailsAsync(int diaryref, int reprref) {
            this.QueryForRepresentativeDetailsAsync(diaryref, reprref, null);
        }
        
        public void QueryForRepresentativeDetailsAsync(int diaryref, int reprref, object userState) {
            if ((this.QueryForRepresentativeDetailsOperationCompleted == null)) {
                this.QueryForRepresentativeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForRepresentativeDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForRepresentativeDetails", new object[] {
                        diaryref,
                        reprref}, this.QueryForRepresentativeDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForRepresentativeDetailsOperationCompleted(object arg) {
            if ((this.QueryForRepresentativeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForRepresentativeDetailsCompleted(this, new QueryForRepresentativeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/UpdateRepresentative", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateRepresentative(int diaryref, int reprref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description) {
            object[] results = this.Invoke("UpdateRepresentative", new object[] {
                        diaryref,
                        reprref,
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
                        idx,
                        description});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateRepresentative(int diaryref, int reprref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRepresentative", new object[] {
                        diaryref,
                        reprref,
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
                        idx,
                        description}, callback, asyncState);
        }
        
        public int EndUpdateRepresentative(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UpdateRepresentativeAsync(int diaryref, int reprref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description) {
            this.UpdateRepresentativeAsync(diaryref, reprref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, idx, description, null);
        }
        
        public void UpdateRepresentativeAsync(int diaryref, int reprref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description, object userState) {
            if ((this.UpdateRepresentativeOperationCompleted == null)) {
                this.UpdateRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRepresentativeOperationCompleted);
            }
            this.InvokeAsync("UpdateRepresentative", new object[] {
                        diaryref,
                        reprref,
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
                        idx,
                        description}, this.UpdateRepresentativeOperationCompleted, userState);
        }
        
        private void OnUpdateRepresentativeOperationCompleted(object arg) {
            if ((this.UpdateRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRepresentativeCompleted(this, new UpdateRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/InsertRepresentative", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertRepresentative(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description) {
            object[] results = this.Invoke("InsertRepresentative", new object[] {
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
                        idx,
                        description});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertRepresentative(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertRepresentative", new object[] {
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
                        idx,
                        description}, callback, asyncState);
        }
        
        public int EndInsertRepresentative(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void InsertRepresentativeAsync(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description) {
            this.InsertRepresentativeAsync(diaryref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, idx, description, null);
        }
        
        public void InsertRepresentativeAsync(int diaryref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string idx, string description, object userState) {
            if ((this.InsertRepresentativeOperationCompleted == null)) {
                this.InsertRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertRepresentativeOperationCompleted);
            }
            this.InvokeAsync("InsertRepresentative", new object[] {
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
                        idx,
                        description}, this.InsertRepresentativeOperationCompleted, userState);
        }
        
        private void OnInsertRepresentativeOperationCompleted(object arg) {
            if ((this.InsertRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertRepresentativeCompleted(this, new InsertRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/DeleteRepresentative", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteRepresentative(int diaryref, int reprref) {
            object[] results = this.Invoke("DeleteRepresentative", new object[] {
                        diaryref,
                        reprref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteRepresentative(int diaryref, int reprref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRepresentative", new object[] {
                        diaryref,
                        reprref}, callback, asyncState);
        }
        
        public int EndDeleteRepresentative(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void DeleteRepresentativeAsync(int diaryref, int reprref) {
            this.DeleteRepresentativeAsync(diaryref, reprref, null);
        }
        
        public void DeleteRepresentativeAsync(int diaryref, int reprref, object userState) {
            if ((this.DeleteRepresentativeOperationCompleted == null)) {
                this.DeleteRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRepresentativeOperationCompleted);
            }
            this.InvokeAsync("DeleteRepresentative", new object[] {
                        diaryref,
                        reprref}, this.DeleteRepresentativeOperationCompleted, userState);
        }
        
        private void OnDeleteRepresentativeOperationCompleted(object arg) {
            if ((this.DeleteRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRepresentativeCompleted(this, new DeleteRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/InsertBoardMember", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertBoardMember(int boardref, int reprref, int substitute, int order, string role, string startdate, string enddate) {
            object[] results = this.Invoke("InsertBoardMember", new object[] {
                        boardref,
                        reprref,
                        substitute,
                        order,
                        role,
                        startdate,
                        enddate});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertBoardMember(int boardref, int reprref, int substitute, int order, string role, string startdate, string enddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertBoardMember", new object[] {
                        boardref,
                        reprref,
                        substitute,
                        order,
                        role,
                        startdate,
                        enddate}, callback, asyncState);
        }
        
        public int EndInsertBoardMember(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void InsertBoardMemberAsync(int boardref, int reprref, int substitute, int order, string role, string startdate, string enddate) {
            this.InsertBoardMemberAsync(boardref, reprref, substitute, order, role, startdate, enddate, null);
        }
        
        public void InsertBoardMemberAsync(int boardref, int reprref, int substitute, int order, string role, string startdate, string enddate, object userState) {
            if ((this.InsertBoardMemberOperationCompleted == null)) {
                this.InsertBoardMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertBoardMemberOperationCompleted);
            }
            this.InvokeAsync("InsertBoardMember", new object[] {
                        boardref,
                        reprref,
                        substitute,
                        order,
                        role,
                        startdate,
                        enddate}, this.InsertBoardMemberOperationCompleted, userState);
        }
        
        private void OnInsertBoardMemberOperationCompleted(object arg) {
            if ((this.InsertBoardMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertBoardMemberCompleted(this, new InsertBoardMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/UpdateBoardMember", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateBoardMember(int memberref, int boardref, int reprref, int order, int substitute, string role, string startdate, string enddate) {
            object[] results = this.Invoke("UpdateBoardMember", new object[] {
                        memberref,
                        boardref,
                        reprref,
                        order,
                        substitute,
                        role,
                        startdate,
                        enddate});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateBoardMember(int memberref, int boardref, int reprref, int order, int substitute, string role, string startdate, string enddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBoardMember", new object[] {
                        memberref,
                        boardref,
                        reprref,
                        order,
                        substitute,
                        role,
                        startdate,
                        enddate}, callback, asyncState);
        }
        
        public int EndUpdateBoardMember(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UpdateBoardMemberAsync(int memberref, int boardref, int reprref, int order, int substitute, string role, string startdate, string enddate) {
            this.UpdateBoardMemberAsync(memberref, boardref, reprref, order, substitute, role, startdate, enddate, null);
        }
        
        public void UpdateBoardMemberAsync(int memberref, int boardref, int reprref, int order, int substitute, string role, string startdate, string enddate, object userState) {
            if ((this.UpdateBoardMemberOperationCompleted == null)) {
                this.UpdateBoardMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBoardMemberOperationCompleted);
            }
            this.InvokeAsync("UpdateBoardMember", new object[] {
                        memberref,
                        boardref,
                        reprref,
                        order,
                        substitute,
                        role,
                        startdate,
                        enddate}, this.UpdateBoardMemberOperationCompleted, userState);
        }
        
        private void OnUpdateBoardMemberOperationCompleted(object arg) {
            if ((this.UpdateBoardMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateBoardMemberCompleted(this, new UpdateBoardMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/DeleteBoardMember", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteBoardMember(int memberref) {
            object[] results = this.Invoke("DeleteBoardMember", new object[] {
                        memberref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteBoardMember(int memberref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBoardMember", new object[] {
                        memberref}, callback, asyncState);
        }
        
        public int EndDeleteBoardMember(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void DeleteBoardMemberAsync(int memberref) {
            this.DeleteBoardMemberAsync(memberref, null);
        }
        
        public void DeleteBoardMemberAsync(int memberref, object userState) {
            if ((this.DeleteBoardMemberOperationCompleted == null)) {
                this.DeleteBoardMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBoardMemberOperationCompleted);
            }
            this.InvokeAsync("DeleteBoardMember", new object[] {
                        memberref}, this.DeleteBoardMemberOperationCompleted, userState);
        }
        
        private void OnDeleteBoardMemberOperationCompleted(object arg) {
            if ((this.DeleteBoardMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBoardMemberCompleted(this, new DeleteBoardMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForAssignments", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForAssignments(int diaryref, int reprref, string from) {
            object[] results = this.Invoke("QueryForAssignments", new object[] {
                        diaryref,
                        reprref,
                        from});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForAssignments(int diaryref, int reprref, string from, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForAssignments", new object[] {
                        diaryref,
                        reprref,
                        from}, callback, asyncState);
        }
        
        public int EndQueryForAssignments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForAssignmentsAsync(int diaryref, int reprref, string from) {
            this.QueryForAssignmentsAsync(diaryref, reprref, from, null);
        }
        
        public void QueryForAssignmentsAsync(int diaryref, int reprref, string from, object userState) {
            if ((this.QueryForAssignmentsOperationCompleted == null)) {
                this.QueryForAssignmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForAssignmentsOperationCompleted);
            }
            this.InvokeAsync("QueryForAssignments", new object[] {
                        diaryref,
                        reprref,
                        from}, this.QueryForAssignmentsOperationCompleted, userState);
        }
        
        private void OnQueryForAssignmentsOperationCompleted(object arg) {
            if ((this.QueryForAssignmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForAssignmentsCompleted(this, new QueryForAssignmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForPrevAssignments", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForPrevAssignments(int diaryref, int reprref, string from) {
            object[] results = this.Invoke("QueryForPrevAssignments", new object[] {
                        diaryref,
                        reprref,
                        from});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForPrevAssignments(int diaryref, int reprref, string from, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForPrevAssignments", new object[] {
                        diaryref,
                        reprref,
                        from}, callback, asyncState);
        }
        
        public int EndQueryForPrevAssignments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForPrevAssignmentsAsync(int diaryref, int reprref, string from) {
            this.QueryForPrevAssignmentsAsync(diaryref, reprref, from, null);
        }
        
        public void QueryForPrevAssignmentsAsync(int diaryref, int reprref, string from, object userState) {
            if ((this.QueryForPrevAssignmentsOperationCompleted == null)) {
                this.QueryForPrevAssignmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForPrevAssignmentsOperationCompleted);
            }
            this.InvokeAsync("QueryForPrevAssignments", new object[] {
                        diaryref,
                        reprref,
                        from}, this.QueryForPrevAssignmentsOperationCompleted, userState);
        }
        
        private void OnQueryForPrevAssignmentsOperationCompleted(object arg) {
            if ((this.QueryForPrevAssignmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForPrevAssignmentsCompleted(this, new QueryForPrevAssignmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForBoardMembers", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForBoardMembers(int diaryref, int boardref, string date) {
            object[] results = this.Invoke("QueryForBoardMembers", new object[] {
                        diaryref,
                        boardref,
                        date});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForBoardMembers(int diaryref, int boardref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForBoardMembers", new object[] {
                        diaryref,
                        boardref,
                        date}, callback, asyncState);
        }
        
        public int EndQueryForBoardMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForBoardMembersAsync(int diaryref, int boardref, string date) {
            this.QueryForBoardMembersAsync(diaryref, boardref, date, null);
        }
        
        public void QueryForBoardMembersAsync(int diaryref, int boardref, string date, object userState) {
            if ((this.QueryForBoardMembersOperationCompleted == null)) {
                this.QueryForBoardMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForBoardMembersOperationCompleted);
            }
            this.InvokeAsync("QueryForBoardMembers", new object[] {
                        diaryref,
                        boardref,
                        date}, this.QueryForBoardMembersOperationCompleted, userState);
        }
        
        private void OnQueryForBoardMembersOperationCompleted(object arg) {
            if ((this.QueryForBoardMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForBoardMembersCompleted(this, new QueryForBoardMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchBoardMembers", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchBoardMembers(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchBoardMembers", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchBoardMembers(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchBoardMembers", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchBoardMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchBoardMembersAsync(int diaryref, int index, string colname) {
            this.FetchBoardMembersAsync(diaryref, index, colname, null);
        }
        
        public void FetchBoardMembersAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchBoardMembersOperationCompleted == null)) {
                this.FetchBoardMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchBoardMembersOperationCompleted);
            }
            this.InvokeAsync("FetchBoardMembers", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchBoardMembersOperationCompleted, userState);
        }
        
        private void OnFetchBoardMembersOperationCompleted(object arg) {
            if ((this.FetchBoardMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchBoardMembersCompleted(this, new FetchBoardMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForMemberDetails", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForMemberDetails(int diaryref, int memberref) {
            object[] results = this.Invoke("QueryForMemberDetails", new object[] {
                        diaryref,
                        memberref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForMemberDetails(int diaryref, int memberref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForMemberDetails", new object[] {
                        diaryref,
                        memberref}, callback, asyncState);
        }
        
        public int EndQueryForMemberDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForMemberDetailsAsync(int diaryref, int memberref) {
            this.QueryForMemberDetailsAsync(diaryref, memberref, null);
        }
        
        public void QueryForMemberDetailsAsync(int diaryref, int memberref, object userState) {
            if ((this.QueryForMemberDetailsOperationCompleted == null)) {
                this.QueryForMemberDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForMemberDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForMemberDetails", new object[] {
                        diaryref,
                        memberref}, this.QueryForMemberDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForMemberDetailsOperationCompleted(object arg) {
            if ((this.QueryForMemberDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForMemberDetailsCompleted(this, new QueryForMemberDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForBoardMemberRole", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForBoardMemberRole(int diaryref, int boardref, int reprref) {
            object[] results = this.Invoke("QueryForBoardMemberRole", new object[] {
                        diaryref,
                        boardref,
                        reprref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForBoardMemberRole(int diaryref, int boardref, int reprref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForBoardMemberRole", new object[] {
                        diaryref,
                        boardref,
                        reprref}, callback, asyncState);
        }
        
        public int EndQueryForBoardMemberRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForBoardMemberRoleAsync(int diaryref, int boardref, int reprref) {
            this.QueryForBoardMemberRoleAsync(diaryref, boardref, reprref, null);
        }
        
        public void QueryForBoardMemberRoleAsync(int diaryref, int boardref, int reprref, object userState) {
            if ((this.QueryForBoardMemberRoleOperationCompleted == null)) {
                this.QueryForBoardMemberRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForBoardMemberRoleOperationCompleted);
            }
            this.InvokeAsync("QueryForBoardMemberRole", new object[] {
                        diaryref,
                        boardref,
                        reprref}, this.QueryForBoardMemberRoleOperationCompleted, userState);
        }
        
        private void OnQueryForBoardMemberRoleOperationCompleted(object arg) {
            if ((this.QueryForBoardMemberRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForBoardMemberRoleCompleted(this, new QueryForBoardMemberRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/DeleteRepresentativeFromBoard", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteRepresentativeFromBoard(int reprref, int boardref) {
            object[] results = this.Invoke("DeleteRepresentativeFromBoard", new object[] {
                        reprref,
                        boardref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteRepresentativeFromBoard(int reprref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRepresentativeFromBoard", new object[] {
                        reprref,
                        boardref}, callback, asyncState);
        }
        
        public int EndDeleteRepresentativeFromBoard(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void DeleteRepresentativeFromBoardAsync(int reprref, int boardref) {
            this.DeleteRepresentativeFromBoardAsync(reprref, boardref, null);
        }
        
        public void DeleteRepresentativeFromBoardAsync(int reprref, int boardref, object userState) {
            if ((this.DeleteRepresentativeFromBoardOperationCompleted == null)) {
                this.DeleteRepresentativeFromBoardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRepresentativeFromBoardOperationCompleted);
            }
            this.InvokeAsync("DeleteRepresentativeFromBoard", new object[] {
                        reprref,
                        boardref}, this.DeleteRepresentativeFromBoardOperationCompleted, userState);
        }
        
        private void OnDeleteRepresentativeFromBoardOperationCompleted(object arg) {
            if ((this.DeleteRepresentativeFromBoardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRepresentativeFromBoardCompleted(this, new DeleteRepresentativeFromBoardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/GetBoardSelectionList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBoardSelectionList(int diaryref, int boardref) {
            object[] results = this.Invoke("GetBoardSelectionList", new object[] {
                        diaryref,
                        boardref});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBoardSelectionList(int diaryref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBoardSelectionList", new object[] {
                        diaryref,
                        boardref}, callback, asyncState);
        }
        
        public string EndGetBoardSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetBoardSelectionListAsync(int diaryref, int boardref) {
            this.GetBoardSelectionListAsync(diaryref, boardref, null);
        }
        
        public void GetBoardSelectionListAsync(int diaryref, int boardref, object userState) {
            if ((this.GetBoardSelectionListOperationCompleted == null)) {
                this.GetBoardSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoardSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetBoardSelectionList", new object[] {
                        diaryref,
                        boardref}, this.GetBoardSelectionListOperationCompleted, userState);
        }
        
        private void OnGetBoardSelectionListOperationCompleted(object arg) {
            if ((this.GetBoardSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBoardSelectionListCompleted(this, new GetBoardSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchAssignment", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchAssignment(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchAssignment", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchAssignment(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchAssignment", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchAssignment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchAssignmentAsync(int diaryref, int index, string colname) {
            this.FetchAssignmentAsync(diaryref, index, colname, null);
        }
        
        public void FetchAssignmentAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchAssignmentOperationCompleted == null)) {
                this.FetchAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAssignmentOperationCompleted);
            }
            this.InvokeAsync("FetchAssignment", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchAssignmentOperationCompleted, userState);
        }
        
        private void OnFetchAssignmentOperationCompleted(object arg) {
            if ((this.FetchAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchAssignmentCompleted(this, new FetchAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/GetAssignmentSelectionList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAssignmentSelectionList(int diaryref, int reprref, int termref, string from) {
            object[] results = this.Invoke("GetAssignmentSelectionList", new object[] {
                        diaryref,
                        reprref,
                        termref,
                        from});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAssignmentSelectionList(int diaryref, int reprref, int termref, string from, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAssignmentSelectionList", new object[] {
                        diaryref,
                        reprref,
                        termref,
                        from}, callback, asyncState);
        }
        
        public string EndGetAssignmentSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetAssignmentSelectionListAsync(int diaryref, int reprref, int termref, string from) {
            this.GetAssignmentSelectionListAsync(diaryref, reprref, termref, from, null);
        }
        
        public void GetAssignmentSelectionListAsync(int diaryref, int reprref, int termref, string from, object userState) {
            if ((this.GetAssignmentSelectionListOperationCompleted == null)) {
                this.GetAssignmentSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignmentSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetAssignmentSelectionList", new object[] {
                        diaryref,
                        reprref,
                        termref,
                        from}, this.GetAssignmentSelectionListOperationCompleted, userState);
        }
        
        private void OnGetAssignmentSelectionListOperationCompleted(object arg) {
            if ((this.GetAssignmentSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignmentSelectionListCompleted(this, new GetAssignmentSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/InsertTerm", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertTerm(int diaryref, int boardref, string startdate, string enddate, string description, int copymembers) {
            object[] results = this.Invoke("InsertTerm", new object[] {
                        diaryref,
                        boardref,
                        startdate,
                        enddate,
                        description,
                        copymembers});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertTerm(int diaryref, int boardref, string startdate, string enddate, string description, int copymembers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertTerm", new object[] {
                        diaryref,
                        boardref,
                        startdate,
                        enddate,
                        description,
                        copymembers}, callback, asyncState);
        }
        
        public int EndInsertTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void InsertTermAsync(int diaryref, int boardref, string startdate, string enddate, string description, int copymembers) {
            this.InsertTermAsync(diaryref, boardref, startdate, enddate, description, copymembers, null);
        }
        
        public void InsertTermAsync(int diaryref, int boardref, string startdate, string enddate, string description, int copymembers, object userState) {
            if ((this.InsertTermOperationCompleted == null)) {
                this.InsertTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertTermOperationCompleted);
            }
            this.InvokeAsync("InsertTerm", new object[] {
                        diaryref,
                        boardref,
                        startdate,
                        enddate,
                        description,
                        copymembers}, this.InsertTermOperationCompleted, userState);
        }
        
        private void OnInsertTermOperationCompleted(object arg) {
            if ((this.InsertTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertTermCompleted(this, new InsertTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/UpdateTerm", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateTerm(int diaryref, int boardref, int termref, string startdate, string enddate, string description) {
            object[] results = this.Invoke("UpdateTerm", new object[] {
                        diaryref,
                        boardref,
                        termref,
                        startdate,
                        enddate,
                        description});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateTerm(int diaryref, int boardref, int termref, string startdate, string enddate, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTerm", new object[] {
                        diaryref,
                        boardref,
                        termref,
                        startdate,
                        enddate,
                        description}, callback, asyncState);
        }
        
        public int EndUpdateTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UpdateTermAsync(int diaryref, int boardref, int termref, string startdate, string enddate, string description) {
            this.UpdateTermAsync(diaryref, boardref, termref, startdate, enddate, description, null);
        }
        
        public void UpdateTermAsync(int diaryref, int boardref, int termref, string startdate, string enddate, string description, object userState) {
            if ((this.UpdateTermOperationCompleted == null)) {
                this.UpdateTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTermOperationCompleted);
            }
            this.InvokeAsync("UpdateTerm", new object[] {
                        diaryref,
                        boardref,
                        termref,
                        startdate,
                        enddate,
                        description}, this.UpdateTermOperationCompleted, userState);
        }
        
        private void OnUpdateTermOperationCompleted(object arg) {
            if ((this.UpdateTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTermCompleted(this, new UpdateTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/DeleteTerm", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteTerm(int diaryref, int termref) {
            object[] results = this.Invoke("DeleteTerm", new object[] {
                        diaryref,
                        termref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteTerm(int diaryref, int termref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTerm", new object[] {
                        diaryref,
                        termref}, callback, asyncState);
        }
        
        public int EndDeleteTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void DeleteTermAsync(int diaryref, int termref) {
            this.DeleteTermAsync(diaryref, termref, null);
        }
        
        public void DeleteTermAsync(int diaryref, int termref, object userState) {
            if ((this.DeleteTermOperationCompleted == null)) {
                this.DeleteTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTermOperationCompleted);
            }
            this.InvokeAsync("DeleteTerm", new object[] {
                        diaryref,
                        termref}, this.DeleteTermOperationCompleted, userState);
        }
        
        private void OnDeleteTermOperationCompleted(object arg) {
            if ((this.DeleteTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTermCompleted(this, new DeleteTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForTerms", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForTerms(int diaryref, int boardref) {
            object[] results = this.Invoke("QueryForTerms", new object[] {
                        diaryref,
                        boardref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForTerms(int diaryref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForTerms", new object[] {
                        diaryref,
                        boardref}, callback, asyncState);
        }
        
        public int EndQueryForTerms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForTermsAsync(int diaryref, int boardref) {
            this.QueryForTermsAsync(diaryref, boardref, null);
        }
        
        public void QueryForTermsAsync(int diaryref, int boardref, object userState) {
            if ((this.QueryForTermsOperationCompleted == null)) {
                this.QueryForTermsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForTermsOperationCompleted);
            }
            this.InvokeAsync("QueryForTerms", new object[] {
                        diaryref,
                        boardref}, this.QueryForTermsOperationCompleted, userState);
        }
        
        private void OnQueryForTermsOperationCompleted(object arg) {
            if ((this.QueryForTermsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForTermsCompleted(this, new QueryForTermsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchTerms", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchTerms(int diaryref, int index, string colname) {
            object[] results = this.Invoke("FetchTerms", new object[] {
                        diaryref,
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchTerms(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchTerms", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        public object EndFetchTerms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void FetchTermsAsync(int diaryref, int index, string colname) {
            this.FetchTermsAsync(diaryref, index, colname, null);
        }
        
        public void FetchTermsAsync(int diaryref, int index, string colname, object userState) {
            if ((this.FetchTermsOperationCompleted == null)) {
                this.FetchTermsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchTermsOperationCompleted);
            }
            this.InvokeAsync("FetchTerms", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchTermsOperationCompleted, userState);
        }
        
        private void OnFetchTermsOperationCompleted(object arg) {
            if ((this.FetchTermsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchTermsCompleted(this, new FetchTermsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForTermDetails", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForTermDetails(int diaryref, int termref) {
            object[] results = this.Invoke("QueryForTermDetails", new object[] {
                        diaryref,
                        termref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForTermDetails(int diaryref, int termref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForTermDetails", new object[] {
                        diaryref,
                        termref}, callback, asyncState);
        }
        
        public int EndQueryForTermDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForTermDetailsAsync(int diaryref, int termref) {
            this.QueryForTermDetailsAsync(diaryref, termref, null);
        }
        
        public void QueryForTermDetailsAsync(int diaryref, int termref, object userState) {
            if ((this.QueryForTermDetailsOperationCompleted == null)) {
                this.QueryForTermDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForTermDetailsOperationCompleted);
            }
            this.InvokeAsync("QueryForTermDetails", new object[] {
                        diaryref,
                        termref}, this.QueryForTermDetailsOperationCompleted, userState);
        }
        
        private void OnQueryForTermDetailsOperationCompleted(object arg) {
            if ((this.QueryForTermDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForTermDetailsCompleted(this, new QueryForTermDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/IsTermValid", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsTermValid(int boardref, int termref, string startdate, string enddate) {
            object[] results = this.Invoke("IsTermValid", new object[] {
                        boardref,
                        termref,
                        startdate,
                        enddate});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginIsTermValid(int boardref, int termref, string startdate, string enddate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsTermValid", new object[] {
                        boardref,
                        termref,
                        startdate,
                        enddate}, callback, asyncState);
        }
        
        public int EndIsTermValid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void IsTermValidAsync(int boardref, int termref, string startdate, string enddate) {
            this.IsTermValidAsync(boardref, termref, startdate, enddate, null);
        }
        
        public void IsTermValidAsync(int boardref, int termref, string startdate, string enddate, object userState) {
            if ((this.IsTermValidOperationCompleted == null)) {
                this.IsTermValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTermValidOperationCompleted);
            }
            this.InvokeAsync("IsTermValid", new object[] {
                        boardref,
                        termref,
                        startdate,
                        enddate}, this.IsTermValidOperationCompleted, userState);
        }
        
        private void OnIsTermValidOperationCompleted(object arg) {
            if ((this.IsTermValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsTermValidCompleted(this, new IsTermValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/GetTermFromDate", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTermFromDate(int boardref, string date) {
            object[] results = this.Invoke("GetTermFromDate", new object[] {
                        boardref,
                        date});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTermFromDate(int boardref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTermFromDate", new object[] {
                        boardref,
                        date}, callback, asyncState);
        }
        
        public int EndGetTermFromDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetTermFromDateAsync(int boardref, string date) {
            this.GetTermFromDateAsync(boardref, date, null);
        }
        
        public void GetTermFromDateAsync(int boardref, string date, object userState) {
            if ((this.GetTermFromDateOperationCompleted == null)) {
                this.GetTermFromDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTermFromDateOperationCompleted);
            }
            this.InvokeAsync("GetTermFromDate", new object[] {
                        boardref,
                        date}, this.GetTermFromDateOperationCompleted, userState);
        }
        
        private void OnGetTermFromDateOperationCompleted(object arg) {
            if ((this.GetTermFromDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTermFromDateCompleted(this, new GetTermFromDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/GetTermSelectionList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTermSelectionList(int diaryref, int boardref, int termref) {
            object[] results = this.Invoke("GetTermSelectionList", new object[] {
                        diaryref,
                        boardref,
                        termref});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTermSelectionList(int diaryref, int boardref, int termref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTermSelectionList", new object[] {
                        diaryref,
                        boardref,
                        termref}, callback, asyncState);
        }
        
        public string EndGetTermSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetTermSelectionListAsync(int diaryref, int boardref, int termref) {
            this.GetTermSelectionListAsync(diaryref, boardref, termref, null);
        }
        
        public void GetTermSelectionListAsync(int diaryref, int boardref, int termref, object userState) {
            if ((this.GetTermSelectionListOperationCompleted == null)) {
                this.GetTermSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTermSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetTermSelectionList", new object[] {
                        diaryref,
                        boardref,
                        termref}, this.GetTermSelectionListOperationCompleted, userState);
        }
        
        private void OnGetTermSelectionListOperationCompleted(object arg) {
            if ((this.GetTermSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTermSelectionListCompleted(this, new GetTermSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/GetUserBoardSelectionList", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserBoardSelectionList(int diaryref, int boardref) {
            object[] results = this.Invoke("GetUserBoardSelectionList", new object[] {
                        diaryref,
                        boardref});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserBoardSelectionList(int diaryref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserBoardSelectionList", new object[] {
                        diaryref,
                        boardref}, callback, asyncState);
        }
        
        public string EndGetUserBoardSelectionList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetUserBoardSelectionListAsync(int diaryref, int boardref) {
            this.GetUserBoardSelectionListAsync(diaryref, boardref, null);
        }
        
        public void GetUserBoardSelectionListAsync(int diaryref, int boardref, object userState) {
            if ((this.GetUserBoardSelectionListOperationCompleted == null)) {
                this.GetUserBoardSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserBoardSelectionListOperationCompleted);
            }
            this.InvokeAsync("GetUserBoardSelectionList", new object[] {
                        diaryref,
                        boardref}, this.GetUserBoardSelectionListOperationCompleted, userState);
        }
        
        private void OnGetUserBoardSelectionListOperationCompleted(object arg) {
            if ((this.GetUserBoardSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserBoardSelectionListCompleted(this, new GetUserBoardSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/GetDiaryFromTerm", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDiaryFromTerm(int termref) {
            object[] results = this.Invoke("GetDiaryFromTerm", new object[] {
                        termref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiaryFromTerm(int termref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiaryFromTerm", new object[] {
                        termref}, callback, asyncState);
        }
        
        public int EndGetDiaryFromTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetDiaryFromTermAsync(int termref) {
            this.GetDiaryFromTermAsync(termref, null);
        }
        
        public void GetDiaryFromTermAsync(int termref, object userState) {
            if ((this.GetDiaryFromTermOperationCompleted == null)) {
                this.GetDiaryFromTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiaryFromTermOperationCompleted);
            }
            this.InvokeAsync("GetDiaryFromTerm", new object[] {
                        termref}, this.GetDiaryFromTermOperationCompleted, userState);
        }
        
        private void OnGetDiaryFromTermOperationCompleted(object arg) {
            if ((this.GetDiaryFromTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiaryFromTermCompleted(this, new GetDiaryFromTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/SuggestTermDates", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SuggestTermDates(int diaryref, int boardref) {
            object[] results = this.Invoke("SuggestTermDates", new object[] {
                        diaryref,
                        boardref});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSuggestTermDates(int diaryref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SuggestTermDates", new object[] {
                        diaryref,
                        boardref}, callback, asyncState);
        }
        
        public int EndSuggestTermDates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void SuggestTermDatesAsync(int diaryref, int boardref) {
            this.SuggestTermDatesAsync(diaryref, boardref, null);
        }
        
        public void SuggestTermDatesAsync(int diaryref, int boardref, object userState) {
            if ((this.SuggestTermDatesOperationCompleted == null)) {
                this.SuggestTermDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestTermDatesOperationCompleted);
            }
            this.InvokeAsync("SuggestTermDates", new object[] {
                        diaryref,
                        boardref}, this.SuggestTermDatesOperationCompleted, userState);
        }
        
        private void OnSuggestTermDatesOperationCompleted(object arg) {
            if ((this.SuggestTermDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuggestTermDatesCompleted(this, new SuggestTermDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/TerminateRepresentative", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TerminateRepresentative(int diaryref, int reprref, string date) {
            object[] results = this.Invoke("TerminateRepresentative", new object[] {
                        diaryref,
                        reprref,
                        date});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginTerminateRepresentative(int diaryref, int reprref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminateRepresentative", new object[] {
                        diaryref,
                        reprref,
                        date}, callback, asyncState);
        }
        
        public int EndTerminateRepresentative(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void TerminateRepresentativeAsync(int diaryref, int reprref, string date) {
            this.TerminateRepresentativeAsync(diaryref, reprref, date, null);
        }
        
        public void TerminateRepresentativeAsync(int diaryref, int reprref, string date, object userState) {
            if ((this.TerminateRepresentativeOperationCompleted == null)) {
                this.TerminateRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateRepresentativeOperationCompleted);
            }
            this.InvokeAsync("TerminateRepresentative", new object[] {
                        diaryref,
                        reprref,
                        date}, this.TerminateRepresentativeOperationCompleted, userState);
        }
        
        private void OnTerminateRepresentativeOperationCompleted(object arg) {
            if ((this.TerminateRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TerminateRepresentativeCompleted(this, new TerminateRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/QueryForRepresentativeListEx", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForRepresentativeListEx(int custref, int diaryref, int termref, string name, string organization, string city, string role, string orderby) {
            object[] results = this.Invoke("QueryForRepresentativeListEx", new object[] {
                        custref,
                        diaryref,
                        termref,
                        name,
                        organization,
                        city,
                        role,
                        orderby});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryForRepresentativeListEx(int custref, int diaryref, int termref, string name, string organization, string city, string role, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForRepresentativeListEx", new object[] {
                        custref,
                        diaryref,
                        termref,
                        name,
                        organization,
                        city,
                        role,
                        orderby}, callback, asyncState);
        }
        
        public int EndQueryForRepresentativeListEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void QueryForRepresentativeListExAsync(int custref, int diaryref, int termref, string name, string organization, string city, string role, string orderby) {
            this.QueryForRepresentativeListExAsync(custref, diaryref, termref, name, organization, city, role, orderby, null);
        }
        
        public void QueryForRepresentativeListExAsync(int custref, int diaryref, int termref, string name, string organization, string city, string role, string orderby, object userState) {
            if ((this.QueryForRepresentativeListExOperationCompleted == null)) {
                this.QueryForRepresentativeListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForRepresentativeListExOperationCompleted);
            }
            this.InvokeAsync("QueryForRepresentativeListEx", new object[] {
                        custref,
                        diaryref,
                        termref,
                        name,
                        organization,
                        city,
                        role,
                        orderby}, this.QueryForRepresentativeListExOperationCompleted, userState);
        }
        
        private void OnQueryForRepresentativeListExOperationCompleted(object arg) {
            if ((this.QueryForRepresentativeListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForRepresentativeListExCompleted(this, new QueryForRepresentativeListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchRepresentativesData", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchRepresentativesData(int diaryref, string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchRepresentativesData", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchRepresentativesData(int diaryref, string[] cols, int startIndex, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchRepresentativesData", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, callback, asyncState);
        }
        
        public System.Data.DataSet EndFetchRepresentativesData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void FetchRepresentativesDataAsync(int diaryref, string[] cols, int startIndex, int count) {
            this.FetchRepresentativesDataAsync(diaryref, cols, startIndex, count, null);
        }
        
        public void FetchRepresentativesDataAsync(int diaryref, string[] cols, int startIndex, int count, object userState) {
            if ((this.FetchRepresentativesDataOperationCompleted == null)) {
                this.FetchRepresentativesDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchRepresentativesDataOperationCompleted);
            }
            this.InvokeAsync("FetchRepresentativesData", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, this.FetchRepresentativesDataOperationCompleted, userState);
        }
        
        private void OnFetchRepresentativesDataOperationCompleted(object arg) {
            if ((this.FetchRepresentativesDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchRepresentativesDataCompleted(this, new FetchRepresentativesDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://boardregistry.example/secure/FetchTermRepresentativesData", RequestNamespace="http://boardregistry.example/secure", ResponseNamespace="http://boardregistry.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchTermRepresentativesData(int diaryref, string[] cols, int startIndex, int count, string date) {
            object[] results = this.Invoke("FetchTermRepresentativesData", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count,
                        date});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchTermRepresentativesData(int diaryref, string[] cols, int startIndex, int count, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchTermRepresentativesData", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count,
                        date}, callback, asyncState);
        }
        
        public System.Data.DataSet EndFetchTermRepresentativesData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void FetchTermRepresentativesDataAsync(int diaryref, string[] cols, int startIndex, int count, string date) {
            this.FetchTermRepresentativesDataAsync(diaryref, cols, startIndex, count, date, null);
        }
        
        public void FetchTermRepresentativesDataAsync(int diaryref, string[] cols, int startIndex, int count, string date, object userState) {
            if ((this.FetchTermRepresentativesDataOperationCompleted == null)) {
                this.FetchTermRepresentativesDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchTermRepresentativesDataOperationCompleted);
            }
            this.InvokeAsync("FetchTermRepresentativesData", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count,
                        date}, this.FetchTermRepresentativesDataOperationCompleted, userState);
        }
        
        private void OnFetchTermRepresentativesDataOperationCompleted(object arg) {
            if ((this.FetchTermRepresentativesDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchTermRepresentativesDataCompleted(this, new FetchTermRepresentativesDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
