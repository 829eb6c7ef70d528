namespace BELTEZO.BrivaVia.W3D3RegStartForm {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="RegStartFormSoap", Namespace="http://w3d3.example/secure")]
    public class RegStartForm : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public RegStartForm() {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForDiaryList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForDiaryList() {
            object[] results = this.Invoke("QueryForDiaryList", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchDiaryListDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchDiaryListDataSet(string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchDiaryListDataSet", new object[] {
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchDiaryList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchDiaryList(int index, string colname) {
            object[] results = this.Invoke("FetchDiaryList", new object[] {
                        index,
                        colname});
            return ((object)(results[0]));
        }
    }
}
