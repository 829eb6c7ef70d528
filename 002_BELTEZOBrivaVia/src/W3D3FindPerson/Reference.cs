namespace BELTEZO.BrivaVia.W3D3FindPerson {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="FindPersonSoap", Namespace="http://w3d3.example/secure")]
    public class FindPerson : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public FindPerson() {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FindMailAddress", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FindMailAddress(int diaryref, string address, string mode) {
            object[] results = this.Invoke("FindMailAddress", new object[] {
                        diaryref,
                        address,
                        mode});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchMailAddress", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchMailAddress(int index, string colname) {
            object[] results = this.Invoke("FetchMailAddress", new object[] {
                        index,
                        colname});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Find", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Find(int diaryref, string name, string mode) {
            object[] results = this.Invoke("Find", new object[] {
                        diaryref,
                        name,
                        mode});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchPersonDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchPersonDataSet(string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchPersonDataSet", new object[] {
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchMailAddressDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchMailAddressDataSet(string[] cols, int startIndex, int count) {
            object[] results = this.Invoke("FetchMailAddressDataSet", new object[] {
                        cols,
                        startIndex,
                        count});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchPerson", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchPerson(int index, string colname) {
            object[] results = this.Invoke("FetchPerson", new object[] {
                        index,
                        colname});
            return ((object)(results[0]));
        }
    }
}
