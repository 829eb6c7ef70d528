namespace BELTEZO.BrivaVia.W3D3CoreDocumentCtrl {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="DocumentCtrlSoap", Namespace="http://w3d3.example/secure")]
    public class DocumentCtrl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DocumentCtrl() {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Create", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Create(int diaryref, string name, string sender, string direction, int @internal) {
            object[] results = this.Invoke("Create", new object[] {
                        diaryref,
                        name,
                        sender,
                        direction,
                        @internal});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Register", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Register(int diaryref, int caseref, int docref) {
            object[] results = this.Invoke("Register", new object[] {
                        diaryref,
                        caseref,
                        docref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetDescription", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDescription(int diaryref, int docref, string description) {
            object[] results = this.Invoke("SetDescription", new object[] {
                        diaryref,
                        docref,
                        description});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetInsDate", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetInsDate(int diaryref, int docref, string date) {
            object[] results = this.Invoke("SetInsDate", new object[] {
                        diaryref,
                        docref,
                        date});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetDocumentType", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentType(int diaryref, int docref, int documenttyperef) {
            object[] results = this.Invoke("SetDocumentType", new object[] {
                        diaryref,
                        docref,
                        documenttyperef});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetDocumentStatus", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentStatus(int diaryref, int docref, int documentstatusref) {
            object[] results = this.Invoke("SetDocumentStatus", new object[] {
                        diaryref,
                        docref,
                        documentstatusref});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetPerson", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetPerson(int diaryref, int docref, int personref) {
            object[] results = this.Invoke("SetPerson", new object[] {
                        diaryref,
                        docref,
                        personref});
            return ((int)(results[0]));
        }
    }
}
