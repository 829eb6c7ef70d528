// Proxy of /Webservices/VELLELIX_Registrator/DocumentForm.asmx, XML namespace
// http://w3d3.example/secure (document/literal, wrapped). The service answers these methods:
//   int Init(string userid, string password, string systemid)
//       1 = signed in, as every other service.
//   int DNOToCaseref(int diaryref, string dno)
//       caseref of the case with case number dno in diary diaryref; 0 when there is none.
//   int QueryForDocStatusList(int diaryref)
//       number of document statuses of the diary (0 or more).
//   DataSet FetchDocStatusListDataSet(int diaryref, string[] cols, int startIndex, int count)
//       table "result" of the statuses found by the last QueryForDocStatusList, rows startIndex
//       (1-based) to startIndex + count - 1, columns cols: c_rowid (int, the documentstatusref
//       of DocumentCtrl.SetDocumentStatus) and c_name (string).
//   int QueryForDocTypeList(int diaryref)
//       number of document types of the diary (0 or more).
//   DataSet FetchDocTypeListDataSet(int diaryref, string[] cols, int startIndex, int count)
//       as FetchDocStatusListDataSet, for the types found by the last QueryForDocTypeList;
//       c_rowid is the documenttyperef of DocumentCtrl.SetDocumentType.

namespace BELTEZO.BrivaVia.W3D3DocumentForm {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="DocumentFormSoap", Namespace="http://w3d3.example/secure")]
    public class DocumentForm : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DocumentForm() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Init", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Init(string userid, string password, string systemid) {
            object[] results = this.Invoke("Init", new object[] {
                        userid,
                        password,
                        systemid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/DNOToCaseref", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DNOToCaseref(int diaryref, string dno) {
            object[] results = this.Invoke("DNOToCaseref", new object[] {
                        diaryref,
                        dno});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForDocStatusList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDocStatusList(int diaryref) {
            object[] results = this.Invoke("QueryForDocStatusList", new object[] {
                        diaryref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchDocStatusListDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchDocStatusListDataSet(int diaryref, string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchDocStatusListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForDocTypeList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDocTypeList(int diaryref) {
            object[] results = this.Invoke("QueryForDocTypeList", new object[] {
                        diaryref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchDocTypeListDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchDocTypeListDataSet(int diaryref, string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchDocTypeListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
