namespace SolvoRix.wsPMUpdate {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PMUpdateServiceSoap", Namespace="http://schema.example/pmupdate")]
    public class PMUpdateService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public PMUpdateService() {
            this.Url = global::SolvoRix.Properties.Settings.Default.SolvoRix_wsPMUpdate_PMUpdateService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmupdate/CheckforNewestVersion", RequestNamespace="http://schema.example/pmupdate", ResponseNamespace="http://schema.example/pmupdate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckforNewestVersion(int ProductID, short Major, short Minor, short Build, short Revision, bool AcceptAlphas, bool AcceptBetas) {
            object[] results = this.Invoke("CheckforNewestVersion", new object[] {
                        ProductID,
                        Major,
                        Minor,
                        Build,
                        Revision,
                        AcceptAlphas,
                        AcceptBetas});
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
