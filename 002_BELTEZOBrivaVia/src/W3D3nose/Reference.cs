// Proxy of /Webservices/W3D3nose/Core.asmx, XML namespace http://w3d3.example/secure. Run takes a
// MidaRo batch (MidaRo.ProxyData.dataSet) and answers a DataSet with one table per queued
// command, in the response element RunResult. No Init and no cookie: the credentials are in the
// batch.

namespace BELTEZO.BrivaVia.W3D3nose {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="CoreSoap", Namespace="http://w3d3.example/secure")]
    public class Core : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Core() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Run", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunResult")]
        public System.Data.DataSet Run(System.Data.DataSet commands) {
            object[] results = this.Invoke("Run", new object[] {
                        commands});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
