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
        
        private System.Threading.SendOrPostCallback CheckforNewestVersionOperationCompleted;
        
        public PMUpdateService() {
            this.Url = global::SolvoRix.Properties.Settings.Default.SolvoRix_wsPMUpdate_PMUpdateService;
        }
        
        public event CheckforNewestVersionCompletedEventHandler CheckforNewestVersionCompleted;
        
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
        
        public void CheckforNewestVersionAsync(int ProductID, short Major, short Minor, short Build, short Revision, bool AcceptAlphas, bool AcceptBetas) {
            this.CheckforNewestVersionAsync(ProductID, Major, Minor, Build, Revision, AcceptAlphas, AcceptBetas, null);
        }
        
        public void CheckforNewestVersionAsync(int ProductID, short Major, short Minor, short Build, short Revision, bool AcceptAlphas, bool AcceptBetas, object userState) {
            if ((this.CheckforNewestVersionOperationCompleted == null)) {
                this.CheckforNewestVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckforNewestVersionOperationCompleted);
            }
            this.InvokeAsync("CheckforNewestVersion", new object[] {
                        ProductID,
                        Major,
                        Minor,
                        Build,
                        Revision,
                        AcceptAlphas,
                        AcceptBetas}, this.CheckforNewestVersionOperationCompleted, userState);
        }
        
        private void OnCheckforNewestVersionOperationCompleted(object arg) {
            if ((this.CheckforNewestVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckforNewestVersionCompleted(this, new CheckforNewestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
