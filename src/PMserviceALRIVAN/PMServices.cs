namespace SolvoRix.PMserviceALRIVAN {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Xml.Serialization;
        
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PMServicesSoap", Namespace="http://schema.example/pmservices")]
    public class PMServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventOrderNoVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidAccountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixDivisionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixPosesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixPreOrderPosesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixCellEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolvoRixGroupImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixParticipantNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixParticipantNameCellEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixCellEmailNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixImageV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixImageV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixPartyPicImageV5OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixPartyPicParticipantV5OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReassignSolvoRixImageV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDefaultSolvoRixImageV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReassignSolvoRixImageV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDefaultSolvoRixImageV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPoseDefaultSolvoRixImageV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDeletedSolvoRixImageV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSolvoRixGroupImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReassignSolvoRixGroupImageV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDefaultSolvoRixGroupImageV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPoseDefaultSolvoRixGroupImageV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPoseIDChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPoseIDGroupChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetImageVisibilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetImageTypeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public PMServices() {
            this.Url = global::SolvoRix.Properties.Settings.Default.SolvoRix_PMserviceALRIVAN_PMServices;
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
        
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetEventCompletedEventHandler GetEventCompleted;
        
        public event GetEventOrderNoCompletedEventHandler GetEventOrderNoCompleted;
        
        public event GetEventOrderNoVerCompletedEventHandler GetEventOrderNoVerCompleted;

        public event ValidAccountInfoCompletedEventHandler ValidAccountInfoCompleted;


        public event GetSolvoRixDivisionsCompletedEventHandler GetSolvoRixDivisionsCompleted;
        
        public event GetSolvoRixPosesCompletedEventHandler GetSolvoRixPosesCompleted;
        
        public event GetSolvoRixPreOrderPosesCompletedEventHandler GetSolvoRixPreOrderPosesCompleted;
        
        public event GetSolvoRixNamesCompletedEventHandler GetSolvoRixNamesCompleted;
        
        public event GetSolvoRixCellEmailsCompletedEventHandler GetSolvoRixCellEmailsCompleted;
        
        public event GetSolvoRixImagesCompletedEventHandler GetSolvoRixImagesCompleted;
        
        public event GetSolvoRixGroupImagesCompletedEventHandler GetSolvoRixGroupImagesCompleted;
        
        public event AddSolvoRixGroupNameCompletedEventHandler AddSolvoRixGroupNameCompleted;
        
        public event AddSolvoRixParticipantNameCompletedEventHandler AddSolvoRixParticipantNameCompleted;
        
        public event AddSolvoRixParticipantNameCellEmailCompletedEventHandler AddSolvoRixParticipantNameCellEmailCompleted;
        
        public event AddSolvoRixCellEmailNameCompletedEventHandler AddSolvoRixCellEmailNameCompleted;
        
        public event AddSolvoRixImageCompletedEventHandler AddSolvoRixImageCompleted;
        
        public event AddSolvoRixImageV3CompletedEventHandler AddSolvoRixImageV3Completed;
        
        public event AddSolvoRixImageV4CompletedEventHandler AddSolvoRixImageV4Completed;
        
        public event AddSolvoRixPartyPicImageV5CompletedEventHandler AddSolvoRixPartyPicImageV5Completed;
        
        public event AddSolvoRixPartyPicParticipantV5CompletedEventHandler AddSolvoRixPartyPicParticipantV5Completed;
        
        public event ReassignSolvoRixImageV3CompletedEventHandler ReassignSolvoRixImageV3Completed;
        
        public event SetDefaultSolvoRixImageV3CompletedEventHandler SetDefaultSolvoRixImageV3Completed;
        
        public event ReassignSolvoRixImageV4CompletedEventHandler ReassignSolvoRixImageV4Completed;
        
        public event SetDefaultSolvoRixImageV4CompletedEventHandler SetDefaultSolvoRixImageV4Completed;
        
        public event SetPoseDefaultSolvoRixImageV4CompletedEventHandler SetPoseDefaultSolvoRixImageV4Completed;
        
        public event SetDeletedSolvoRixImageV4CompletedEventHandler SetDeletedSolvoRixImageV4Completed;
        
        public event AddSolvoRixGroupImageCompletedEventHandler AddSolvoRixGroupImageCompleted;
        
        public event ReassignSolvoRixGroupImageV3CompletedEventHandler ReassignSolvoRixGroupImageV3Completed;
        
        public event SetDefaultSolvoRixGroupImageV3CompletedEventHandler SetDefaultSolvoRixGroupImageV3Completed;
        
        public event SetPoseDefaultSolvoRixGroupImageV4CompletedEventHandler SetPoseDefaultSolvoRixGroupImageV4Completed;
        
        public event SetPoseIDChangesCompletedEventHandler SetPoseIDChangesCompleted;
        
        public event SetPoseIDGroupChangesCompletedEventHandler SetPoseIDGroupChangesCompleted;
        
        public event GetLatestVersionInfoCompletedEventHandler GetLatestVersionInfoCompleted;
        
        public event SetImageVisibilityCompletedEventHandler SetImageVisibilityCompleted;
        
        public event SetImageTypeCompletedEventHandler SetImageTypeCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetEvent", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEvent(string AcctNo, long EventID) {
            object[] results = this.Invoke("GetEvent", new object[] {
                        AcctNo,
                        EventID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetEventAsync(string AcctNo, long EventID) {
            this.GetEventAsync(AcctNo, EventID, null);
        }
        
        public void GetEventAsync(string AcctNo, long EventID, object userState) {
            if ((this.GetEventOperationCompleted == null)) {
                this.GetEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventOperationCompleted);
            }
            this.InvokeAsync("GetEvent", new object[] {
                        AcctNo,
                        EventID}, this.GetEventOperationCompleted, userState);
        }
        
        private void OnGetEventOperationCompleted(object arg) {
            if ((this.GetEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventCompleted(this, new GetEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetEventOrderNo", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEventOrderNo(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetEventOrderNo", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetEventOrderNoAsync(string AcctNo, string OrderNo) {
            this.GetEventOrderNoAsync(AcctNo, OrderNo, null);
        }
        
        public void GetEventOrderNoAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetEventOrderNoOperationCompleted == null)) {
                this.GetEventOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventOrderNoOperationCompleted);
            }
            this.InvokeAsync("GetEventOrderNo", new object[] {
                        AcctNo,
                        OrderNo}, this.GetEventOrderNoOperationCompleted, userState);
        }
        
        private void OnGetEventOrderNoOperationCompleted(object arg) {
            if ((this.GetEventOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventOrderNoCompleted(this, new GetEventOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetEventOrderNoVer", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEventOrderNoVer(string AcctNo, string OrderNo, string version) {
            object[] results = this.Invoke("GetEventOrderNoVer", new object[] {
                        AcctNo,
                        OrderNo,
                        version});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetEventOrderNoVerAsync(string AcctNo, string OrderNo, string version) {
            this.GetEventOrderNoVerAsync(AcctNo, OrderNo, version, null);
        }
        
        public void GetEventOrderNoVerAsync(string AcctNo, string OrderNo, string version, object userState) {
            if ((this.GetEventOrderNoVerOperationCompleted == null)) {
                this.GetEventOrderNoVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventOrderNoVerOperationCompleted);
            }
            this.InvokeAsync("GetEventOrderNoVer", new object[] {
                        AcctNo,
                        OrderNo,
                        version}, this.GetEventOrderNoVerOperationCompleted, userState);
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
        
        private void OnGetEventOrderNoVerOperationCompleted(object arg) {
            if ((this.GetEventOrderNoVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventOrderNoVerCompleted(this, new GetEventOrderNoVerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/ValidAccountInfo", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidAccountInfo(string AcctNo, string Pass) {
            object[] results = this.Invoke("ValidAccountInfo", new object[] {
                        AcctNo,
                        Pass});
            return ((bool)(results[0]));
        }
        
        public void ValidAccountInfoAsync(string AcctNo, string Pass) {
            this.ValidAccountInfoAsync(AcctNo, Pass, null);
        }
        
        public void ValidAccountInfoAsync(string AcctNo, string Pass, object userState) {
            if ((this.ValidAccountInfoOperationCompleted == null)) {
                this.ValidAccountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidAccountInfoOperationCompleted);
            }
            this.InvokeAsync("ValidAccountInfo", new object[] {
                        AcctNo,
                        Pass}, this.ValidAccountInfoOperationCompleted, userState);
        }
        
        private void OnValidAccountInfoOperationCompleted(object arg) {
            if ((this.ValidAccountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidAccountInfoCompleted(this, new ValidAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixDivisions", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixDivisions(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixDivisions", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixDivisionsAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixDivisionsAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixDivisionsAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixDivisionsOperationCompleted == null)) {
                this.GetSolvoRixDivisionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixDivisionsOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixDivisions", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixDivisionsOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixDivisionsOperationCompleted(object arg) {
            if ((this.GetSolvoRixDivisionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixDivisionsCompleted(this, new GetSolvoRixDivisionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixPoses", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixPoses(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixPoses", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixPosesAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixPosesAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixPosesAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixPosesOperationCompleted == null)) {
                this.GetSolvoRixPosesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixPosesOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixPoses", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixPosesOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixPosesOperationCompleted(object arg) {
            if ((this.GetSolvoRixPosesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixPosesCompleted(this, new GetSolvoRixPosesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixPreOrderPoses", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixPreOrderPoses(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixPreOrderPoses", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixPreOrderPosesAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixPreOrderPosesAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixPreOrderPosesAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixPreOrderPosesOperationCompleted == null)) {
                this.GetSolvoRixPreOrderPosesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixPreOrderPosesOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixPreOrderPoses", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixPreOrderPosesOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixPreOrderPosesOperationCompleted(object arg) {
            if ((this.GetSolvoRixPreOrderPosesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixPreOrderPosesCompleted(this, new GetSolvoRixPreOrderPosesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixNames", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixNames(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixNames", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixNamesAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixNamesAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixNamesAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixNamesOperationCompleted == null)) {
                this.GetSolvoRixNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixNamesOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixNames", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixNamesOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixNamesOperationCompleted(object arg) {
            if ((this.GetSolvoRixNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixNamesCompleted(this, new GetSolvoRixNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixCellEmails", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixCellEmails(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixCellEmails", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixCellEmailsAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixCellEmailsAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixCellEmailsAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixCellEmailsOperationCompleted == null)) {
                this.GetSolvoRixCellEmailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixCellEmailsOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixCellEmails", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixCellEmailsOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixCellEmailsOperationCompleted(object arg) {
            if ((this.GetSolvoRixCellEmailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixCellEmailsCompleted(this, new GetSolvoRixCellEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixImages", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixImages(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixImages", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixImagesAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixImagesAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixImagesAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixImagesOperationCompleted == null)) {
                this.GetSolvoRixImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixImagesOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixImages", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixImagesOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixImagesOperationCompleted(object arg) {
            if ((this.GetSolvoRixImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixImagesCompleted(this, new GetSolvoRixImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetSolvoRixGroupImages", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSolvoRixGroupImages(string AcctNo, string OrderNo) {
            object[] results = this.Invoke("GetSolvoRixGroupImages", new object[] {
                        AcctNo,
                        OrderNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSolvoRixGroupImagesAsync(string AcctNo, string OrderNo) {
            this.GetSolvoRixGroupImagesAsync(AcctNo, OrderNo, null);
        }
        
        public void GetSolvoRixGroupImagesAsync(string AcctNo, string OrderNo, object userState) {
            if ((this.GetSolvoRixGroupImagesOperationCompleted == null)) {
                this.GetSolvoRixGroupImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolvoRixGroupImagesOperationCompleted);
            }
            this.InvokeAsync("GetSolvoRixGroupImages", new object[] {
                        AcctNo,
                        OrderNo}, this.GetSolvoRixGroupImagesOperationCompleted, userState);
        }
        
        private void OnGetSolvoRixGroupImagesOperationCompleted(object arg) {
            if ((this.GetSolvoRixGroupImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolvoRixGroupImagesCompleted(this, new GetSolvoRixGroupImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixGroupName", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixGroupName(string AcctNo, string Acctpwd, long EventID, string TeamName) {
            object[] results = this.Invoke("AddSolvoRixGroupName", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        TeamName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixGroupNameAsync(string AcctNo, string Acctpwd, long EventID, string TeamName) {
            this.AddSolvoRixGroupNameAsync(AcctNo, Acctpwd, EventID, TeamName, null);
        }
        
        public void AddSolvoRixGroupNameAsync(string AcctNo, string Acctpwd, long EventID, string TeamName, object userState) {
            if ((this.AddSolvoRixGroupNameOperationCompleted == null)) {
                this.AddSolvoRixGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixGroupNameOperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixGroupName", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        TeamName}, this.AddSolvoRixGroupNameOperationCompleted, userState);
        }
        
        private void OnAddSolvoRixGroupNameOperationCompleted(object arg) {
            if ((this.AddSolvoRixGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixGroupNameCompleted(this, new AddSolvoRixGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixParticipantName", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixParticipantName(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string FirstName, 
                    string LastName, 
                    long DivisionID,
                    string TeamName) {
            object[] results = this.Invoke("AddSolvoRixParticipantName", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        FirstName,
                        LastName,
                        DivisionID,
                        TeamName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixParticipantNameAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string FirstName, 
                    string LastName, 
                    long DivisionID,
                    string TeamName) {
            this.AddSolvoRixParticipantNameAsync(AcctNo, Acctpwd, EventID, FirstName, LastName, DivisionID, TeamName, null);
        }
        
        public void AddSolvoRixParticipantNameAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string FirstName, 
                    string LastName, 
                    long DivisionID,
                    string TeamName, 
                    object userState) {
            if ((this.AddSolvoRixParticipantNameOperationCompleted == null)) {
                this.AddSolvoRixParticipantNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixParticipantNameOperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixParticipantName", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        FirstName,
                        LastName,
                        DivisionID,
                        TeamName}, this.AddSolvoRixParticipantNameOperationCompleted, userState);
        }
        
        private void OnAddSolvoRixParticipantNameOperationCompleted(object arg) {
            if ((this.AddSolvoRixParticipantNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixParticipantNameCompleted(this, new AddSolvoRixParticipantNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixParticipantNameCellEmail", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixParticipantNameCellEmail(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string FirstName, 
                    string LastName, 
                    long DivisionID,
                    string TeamName, 
                    string Cellphone,
                    string Email) {
            object[] results = this.Invoke("AddSolvoRixParticipantNameCellEmail", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        FirstName,
                        LastName,
                        DivisionID,
                        TeamName,
                        Cellphone,
                        Email});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixParticipantNameCellEmailAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string FirstName, 
                    string LastName, 
                    long DivisionID,
                    string TeamName, 
                    string Cellphone,
                    string Email) {
            this.AddSolvoRixParticipantNameCellEmailAsync(AcctNo, Acctpwd, EventID, FirstName, LastName, DivisionID, TeamName, Cellphone, Email, null);
        }
        
        public void AddSolvoRixParticipantNameCellEmailAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string FirstName, 
                    string LastName, 
                    long DivisionID,
                    string TeamName, 
                    string Cellphone,
                    string Email, 
                    object userState) {
            if ((this.AddSolvoRixParticipantNameCellEmailOperationCompleted == null)) {
                this.AddSolvoRixParticipantNameCellEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixParticipantNameCellEmailOperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixParticipantNameCellEmail", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        FirstName,
                        LastName,
                        DivisionID,
                        TeamName,
                        Cellphone,
                        Email}, this.AddSolvoRixParticipantNameCellEmailOperationCompleted, userState);
        }
        
        private void OnAddSolvoRixParticipantNameCellEmailOperationCompleted(object arg) {
            if ((this.AddSolvoRixParticipantNameCellEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixParticipantNameCellEmailCompleted(this, new AddSolvoRixParticipantNameCellEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixCellEmailName", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixCellEmailName(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string CellPhone, 
                    string Email,
                    long DivisionID,
                    string TeamName) {
            object[] results = this.Invoke("AddSolvoRixCellEmailName", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        CellPhone,
                        Email,
                        DivisionID,
                        TeamName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixCellEmailNameAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string CellPhone, 
                    string Email,
                    long DivisionID,
                    string TeamName) {
            this.AddSolvoRixCellEmailNameAsync(AcctNo, Acctpwd, EventID, CellPhone, Email, DivisionID, TeamName, null);
        }
        
        public void AddSolvoRixCellEmailNameAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    long EventID, 
                    string CellPhone, 
                    string Email,
                    long DivisionID,
                    string TeamName, 
                    object userState) {
            if ((this.AddSolvoRixCellEmailNameOperationCompleted == null)) {
                this.AddSolvoRixCellEmailNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixCellEmailNameOperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixCellEmailName", new object[] {
                        AcctNo,
                        Acctpwd,
                        EventID,
                        CellPhone,
                        Email,
                        DivisionID,
                        TeamName}, this.AddSolvoRixCellEmailNameOperationCompleted, userState);
        }
        
        private void OnAddSolvoRixCellEmailNameOperationCompleted(object arg) {
            if ((this.AddSolvoRixCellEmailNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixCellEmailNameCompleted(this, new AddSolvoRixCellEmailNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixImage", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixImage(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                     string TeamName) {
            object[] results = this.Invoke("AddSolvoRixImage", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixImageAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName) {
            this.AddSolvoRixImageAsync(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, DivisionID, TeamName, null);
        }
        
        public void AddSolvoRixImageAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName,
                    object userState) {
            if ((this.AddSolvoRixImageOperationCompleted == null)) {
                this.AddSolvoRixImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixImageOperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixImage", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName}, this.AddSolvoRixImageOperationCompleted, userState);
        }
        
        private void OnAddSolvoRixImageOperationCompleted(object arg) {
            if ((this.AddSolvoRixImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixImageCompleted(this, new AddSolvoRixImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixImageV3", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixImageV3(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                     string TeamName,
                     bool DivTeamOverride,
                     bool IsAction) {
            object[] results = this.Invoke("AddSolvoRixImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName,
                        DivTeamOverride,
                        IsAction});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName,
                    bool DivTeamOverride,
                    bool IsAction) {
            this.AddSolvoRixImageV3Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, DivisionID, TeamName, DivTeamOverride, IsAction, null);
        }
        
        public void AddSolvoRixImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName,
                    bool DivTeamOverride,
                    bool IsAction,
                    object userState) {
            if ((this.AddSolvoRixImageV3OperationCompleted == null)) {
                this.AddSolvoRixImageV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixImageV3OperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName,
                        DivTeamOverride,
                        IsAction}, this.AddSolvoRixImageV3OperationCompleted, userState);
        }
        
        private void OnAddSolvoRixImageV3OperationCompleted(object arg) {
            if ((this.AddSolvoRixImageV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixImageV3Completed(this, new AddSolvoRixImageV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixImageV4", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixImageV4(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                     string TeamName,
                     bool DivTeamOverride,
                     bool IsAction,
                     int PoseID) {
            object[] results = this.Invoke("AddSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName,
                        DivTeamOverride,
                        IsAction,
                        PoseID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName,
                    bool DivTeamOverride,
                    bool IsAction,
                    int PoseID) {
            this.AddSolvoRixImageV4Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, DivisionID, TeamName, DivTeamOverride, IsAction, PoseID, null);
        }
        
        public void AddSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName,
                    bool DivTeamOverride,
                    bool IsAction,
                    int PoseID,
                    object userState) {
            if ((this.AddSolvoRixImageV4OperationCompleted == null)) {
                this.AddSolvoRixImageV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixImageV4OperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName,
                        DivTeamOverride,
                        IsAction,
                        PoseID}, this.AddSolvoRixImageV4OperationCompleted, userState);
        }
        
        private void OnAddSolvoRixImageV4OperationCompleted(object arg) {
            if ((this.AddSolvoRixImageV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixImageV4Completed(this, new AddSolvoRixImageV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixPartyPicImageV5", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixPartyPicImageV5(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame) {
            object[] results = this.Invoke("AddSolvoRixPartyPicImageV5", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixPartyPicImageV5Async(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame) {
            this.AddSolvoRixPartyPicImageV5Async(AcctNo, Acctpwd, OrderNo, Roll, Frame, null);
        }
        
        public void AddSolvoRixPartyPicImageV5Async(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, object userState) {
            if ((this.AddSolvoRixPartyPicImageV5OperationCompleted == null)) {
                this.AddSolvoRixPartyPicImageV5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixPartyPicImageV5OperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixPartyPicImageV5", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame}, this.AddSolvoRixPartyPicImageV5OperationCompleted, userState);
        }
        
        private void OnAddSolvoRixPartyPicImageV5OperationCompleted(object arg) {
            if ((this.AddSolvoRixPartyPicImageV5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixPartyPicImageV5Completed(this, new AddSolvoRixPartyPicImageV5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixPartyPicParticipantV5", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixPartyPicParticipantV5(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, string cellphone, string email, int x, int y) {
            object[] results = this.Invoke("AddSolvoRixPartyPicParticipantV5", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame,
                        cellphone,
                        email,
                        x,
                        y});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixPartyPicParticipantV5Async(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, string cellphone, string email, int x, int y) {
            this.AddSolvoRixPartyPicParticipantV5Async(AcctNo, Acctpwd, OrderNo, Roll, Frame, cellphone, email, x, y, null);
        }
        
        public void AddSolvoRixPartyPicParticipantV5Async(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, string cellphone, string email, int x, int y, object userState) {
            if ((this.AddSolvoRixPartyPicParticipantV5OperationCompleted == null)) {
                this.AddSolvoRixPartyPicParticipantV5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixPartyPicParticipantV5OperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixPartyPicParticipantV5", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame,
                        cellphone,
                        email,
                        x,
                        y}, this.AddSolvoRixPartyPicParticipantV5OperationCompleted, userState);
        }
        
        private void OnAddSolvoRixPartyPicParticipantV5OperationCompleted(object arg) {
            if ((this.AddSolvoRixPartyPicParticipantV5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixPartyPicParticipantV5Completed(this, new AddSolvoRixPartyPicParticipantV5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/ReassignSolvoRixImageV3", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ReassignSolvoRixImageV3(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            object[] results = this.Invoke("ReassignSolvoRixImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        NewUID,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ReassignSolvoRixImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            this.ReassignSolvoRixImageV3Async(AcctNo, Acctpwd, NewUID, OrderNo, Roll, Frame, null);
        }
        
        public void ReassignSolvoRixImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame, 
                    object userState) {
            if ((this.ReassignSolvoRixImageV3OperationCompleted == null)) {
                this.ReassignSolvoRixImageV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReassignSolvoRixImageV3OperationCompleted);
            }
            this.InvokeAsync("ReassignSolvoRixImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        NewUID,
                        OrderNo,
                        Roll,
                        Frame}, this.ReassignSolvoRixImageV3OperationCompleted, userState);
        }
        
        private void OnReassignSolvoRixImageV3OperationCompleted(object arg) {
            if ((this.ReassignSolvoRixImageV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReassignSolvoRixImageV3Completed(this, new ReassignSolvoRixImageV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetDefaultSolvoRixImageV3", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetDefaultSolvoRixImageV3(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            object[] results = this.Invoke("SetDefaultSolvoRixImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetDefaultSolvoRixImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            this.SetDefaultSolvoRixImageV3Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, null);
        }
        
        public void SetDefaultSolvoRixImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame, 
                    object userState) {
            if ((this.SetDefaultSolvoRixImageV3OperationCompleted == null)) {
                this.SetDefaultSolvoRixImageV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDefaultSolvoRixImageV3OperationCompleted);
            }
            this.InvokeAsync("SetDefaultSolvoRixImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame}, this.SetDefaultSolvoRixImageV3OperationCompleted, userState);
        }
        
        private void OnSetDefaultSolvoRixImageV3OperationCompleted(object arg) {
            if ((this.SetDefaultSolvoRixImageV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDefaultSolvoRixImageV3Completed(this, new SetDefaultSolvoRixImageV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/ReassignSolvoRixImageV4", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ReassignSolvoRixImageV4(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID) {
            object[] results = this.Invoke("ReassignSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        NewUID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ReassignSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID) {
            this.ReassignSolvoRixImageV4Async(AcctNo, Acctpwd, NewUID, OrderNo, Roll, Frame, PoseID, null);
        }
        
        public void ReassignSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID, 
                    object userState) {
            if ((this.ReassignSolvoRixImageV4OperationCompleted == null)) {
                this.ReassignSolvoRixImageV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReassignSolvoRixImageV4OperationCompleted);
            }
            this.InvokeAsync("ReassignSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        NewUID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID}, this.ReassignSolvoRixImageV4OperationCompleted, userState);
        }
        
        private void OnReassignSolvoRixImageV4OperationCompleted(object arg) {
            if ((this.ReassignSolvoRixImageV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReassignSolvoRixImageV4Completed(this, new ReassignSolvoRixImageV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetDefaultSolvoRixImageV4", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetDefaultSolvoRixImageV4(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            object[] results = this.Invoke("SetDefaultSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetDefaultSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            this.SetDefaultSolvoRixImageV4Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, null);
        }
        
        public void SetDefaultSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame, 
                    object userState) {
            if ((this.SetDefaultSolvoRixImageV4OperationCompleted == null)) {
                this.SetDefaultSolvoRixImageV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDefaultSolvoRixImageV4OperationCompleted);
            }
            this.InvokeAsync("SetDefaultSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame}, this.SetDefaultSolvoRixImageV4OperationCompleted, userState);
        }
        
        private void OnSetDefaultSolvoRixImageV4OperationCompleted(object arg) {
            if ((this.SetDefaultSolvoRixImageV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDefaultSolvoRixImageV4Completed(this, new SetDefaultSolvoRixImageV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetPoseDefaultSolvoRixImageV4", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetPoseDefaultSolvoRixImageV4(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID) {
            object[] results = this.Invoke("SetPoseDefaultSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetPoseDefaultSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID) {
            this.SetPoseDefaultSolvoRixImageV4Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, PoseID, null);
        }
        
        public void SetPoseDefaultSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID, 
                    object userState) {
            if ((this.SetPoseDefaultSolvoRixImageV4OperationCompleted == null)) {
                this.SetPoseDefaultSolvoRixImageV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoseDefaultSolvoRixImageV4OperationCompleted);
            }
            this.InvokeAsync("SetPoseDefaultSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID}, this.SetPoseDefaultSolvoRixImageV4OperationCompleted, userState);
        }
        
        private void OnSetPoseDefaultSolvoRixImageV4OperationCompleted(object arg) {
            if ((this.SetPoseDefaultSolvoRixImageV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoseDefaultSolvoRixImageV4Completed(this, new SetPoseDefaultSolvoRixImageV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetDeletedSolvoRixImageV4", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetDeletedSolvoRixImageV4(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            object[] results = this.Invoke("SetDeletedSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetDeletedSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            this.SetDeletedSolvoRixImageV4Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, null);
        }
        
        public void SetDeletedSolvoRixImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame, 
                    object userState) {
            if ((this.SetDeletedSolvoRixImageV4OperationCompleted == null)) {
                this.SetDeletedSolvoRixImageV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDeletedSolvoRixImageV4OperationCompleted);
            }
            this.InvokeAsync("SetDeletedSolvoRixImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame}, this.SetDeletedSolvoRixImageV4OperationCompleted, userState);
        }
        
        private void OnSetDeletedSolvoRixImageV4OperationCompleted(object arg) {
            if ((this.SetDeletedSolvoRixImageV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDeletedSolvoRixImageV4Completed(this, new SetDeletedSolvoRixImageV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/AddSolvoRixGroupImage", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AddSolvoRixGroupImage(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                     string TeamName) {
            object[] results = this.Invoke("AddSolvoRixGroupImage", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void AddSolvoRixGroupImageAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName) {
            this.AddSolvoRixGroupImageAsync(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, DivisionID, TeamName, null);
        }
        
        public void AddSolvoRixGroupImageAsync(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    long DivisionID,
                    string TeamName,
                    object userState) {
            if ((this.AddSolvoRixGroupImageOperationCompleted == null)) {
                this.AddSolvoRixGroupImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSolvoRixGroupImageOperationCompleted);
            }
            this.InvokeAsync("AddSolvoRixGroupImage", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        DivisionID,
                        TeamName}, this.AddSolvoRixGroupImageOperationCompleted, userState);
        }
        
        private void OnAddSolvoRixGroupImageOperationCompleted(object arg) {
            if ((this.AddSolvoRixGroupImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSolvoRixGroupImageCompleted(this, new AddSolvoRixGroupImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/ReassignSolvoRixGroupImageV3", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ReassignSolvoRixGroupImageV3(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            object[] results = this.Invoke("ReassignSolvoRixGroupImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        NewUID,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ReassignSolvoRixGroupImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            this.ReassignSolvoRixGroupImageV3Async(AcctNo, Acctpwd, NewUID, OrderNo, Roll, Frame, null);
        }
        
        public void ReassignSolvoRixGroupImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string NewUID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame, 
                    object userState) {
            if ((this.ReassignSolvoRixGroupImageV3OperationCompleted == null)) {
                this.ReassignSolvoRixGroupImageV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReassignSolvoRixGroupImageV3OperationCompleted);
            }
            this.InvokeAsync("ReassignSolvoRixGroupImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        NewUID,
                        OrderNo,
                        Roll,
                        Frame}, this.ReassignSolvoRixGroupImageV3OperationCompleted, userState);
        }
        
        private void OnReassignSolvoRixGroupImageV3OperationCompleted(object arg) {
            if ((this.ReassignSolvoRixGroupImageV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReassignSolvoRixGroupImageV3Completed(this, new ReassignSolvoRixGroupImageV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetDefaultSolvoRixGroupImageV3", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetDefaultSolvoRixGroupImageV3(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            object[] results = this.Invoke("SetDefaultSolvoRixGroupImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetDefaultSolvoRixGroupImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame) {
            this.SetDefaultSolvoRixGroupImageV3Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, null);
        }
        
        public void SetDefaultSolvoRixGroupImageV3Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame, 
                    object userState) {
            if ((this.SetDefaultSolvoRixGroupImageV3OperationCompleted == null)) {
                this.SetDefaultSolvoRixGroupImageV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDefaultSolvoRixGroupImageV3OperationCompleted);
            }
            this.InvokeAsync("SetDefaultSolvoRixGroupImageV3", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame}, this.SetDefaultSolvoRixGroupImageV3OperationCompleted, userState);
        }
        
        private void OnSetDefaultSolvoRixGroupImageV3OperationCompleted(object arg) {
            if ((this.SetDefaultSolvoRixGroupImageV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDefaultSolvoRixGroupImageV3Completed(this, new SetDefaultSolvoRixGroupImageV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetPoseDefaultSolvoRixGroupImageV4", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetPoseDefaultSolvoRixGroupImageV4(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID) {
            object[] results = this.Invoke("SetPoseDefaultSolvoRixGroupImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetPoseDefaultSolvoRixGroupImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID) {
            this.SetPoseDefaultSolvoRixGroupImageV4Async(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, PoseID, null);
        }
        
        public void SetPoseDefaultSolvoRixGroupImageV4Async(
                    string AcctNo, 
                    string Acctpwd, 
                    string UID, 
                    string OrderNo, 
                    string Roll, 
                    string Frame,
                    int PoseID, 
                    object userState) {
            if ((this.SetPoseDefaultSolvoRixGroupImageV4OperationCompleted == null)) {
                this.SetPoseDefaultSolvoRixGroupImageV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoseDefaultSolvoRixGroupImageV4OperationCompleted);
            }
            this.InvokeAsync("SetPoseDefaultSolvoRixGroupImageV4", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID}, this.SetPoseDefaultSolvoRixGroupImageV4OperationCompleted, userState);
        }
        
        private void OnSetPoseDefaultSolvoRixGroupImageV4OperationCompleted(object arg) {
            if ((this.SetPoseDefaultSolvoRixGroupImageV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoseDefaultSolvoRixGroupImageV4Completed(this, new SetPoseDefaultSolvoRixGroupImageV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetPoseIDChanges", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetPoseIDChanges(string AcctNo, string Acctpwd, string UID, string OrderNo, string Roll, string Frame, int PoseID) {
            object[] results = this.Invoke("SetPoseIDChanges", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetPoseIDChangesAsync(string AcctNo, string Acctpwd, string UID, string OrderNo, string Roll, string Frame, int PoseID) {
            this.SetPoseIDChangesAsync(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, PoseID, null);
        }
        
        public void SetPoseIDChangesAsync(string AcctNo, string Acctpwd, string UID, string OrderNo, string Roll, string Frame, int PoseID, object userState) {
            if ((this.SetPoseIDChangesOperationCompleted == null)) {
                this.SetPoseIDChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoseIDChangesOperationCompleted);
            }
            this.InvokeAsync("SetPoseIDChanges", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID}, this.SetPoseIDChangesOperationCompleted, userState);
        }
        
        private void OnSetPoseIDChangesOperationCompleted(object arg) {
            if ((this.SetPoseIDChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoseIDChangesCompleted(this, new SetPoseIDChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetPoseIDGroupChanges", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SetPoseIDGroupChanges(string AcctNo, string Acctpwd, string UID, string OrderNo, string Roll, string Frame, int PoseID) {
            object[] results = this.Invoke("SetPoseIDGroupChanges", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SetPoseIDGroupChangesAsync(string AcctNo, string Acctpwd, string UID, string OrderNo, string Roll, string Frame, int PoseID) {
            this.SetPoseIDGroupChangesAsync(AcctNo, Acctpwd, UID, OrderNo, Roll, Frame, PoseID, null);
        }
        
        public void SetPoseIDGroupChangesAsync(string AcctNo, string Acctpwd, string UID, string OrderNo, string Roll, string Frame, int PoseID, object userState) {
            if ((this.SetPoseIDGroupChangesOperationCompleted == null)) {
                this.SetPoseIDGroupChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoseIDGroupChangesOperationCompleted);
            }
            this.InvokeAsync("SetPoseIDGroupChanges", new object[] {
                        AcctNo,
                        Acctpwd,
                        UID,
                        OrderNo,
                        Roll,
                        Frame,
                        PoseID}, this.SetPoseIDGroupChangesOperationCompleted, userState);
        }
        
        private void OnSetPoseIDGroupChangesOperationCompleted(object arg) {
            if ((this.SetPoseIDGroupChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoseIDGroupChangesCompleted(this, new SetPoseIDGroupChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/GetLatestVersionInfo", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetLatestVersionInfo() {
            object[] results = this.Invoke("GetLatestVersionInfo", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetLatestVersionInfoAsync() {
            this.GetLatestVersionInfoAsync(null);
        }
        
        public void GetLatestVersionInfoAsync(object userState) {
            if ((this.GetLatestVersionInfoOperationCompleted == null)) {
                this.GetLatestVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestVersionInfoOperationCompleted);
            }
            this.InvokeAsync("GetLatestVersionInfo", new object[0], this.GetLatestVersionInfoOperationCompleted, userState);
        }
        
        private void OnGetLatestVersionInfoOperationCompleted(object arg) {
            if ((this.GetLatestVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestVersionInfoCompleted(this, new GetLatestVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetImageVisibility", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetImageVisibility(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, bool Visible) {
            object[] results = this.Invoke("SetImageVisibility", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame,
                        Visible});
            return ((bool)(results[0]));
        }
        
        public void SetImageVisibilityAsync(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, bool Visible) {
            this.SetImageVisibilityAsync(AcctNo, Acctpwd, OrderNo, Roll, Frame, Visible, null);
        }
        
        public void SetImageVisibilityAsync(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, bool Visible, object userState) {
            if ((this.SetImageVisibilityOperationCompleted == null)) {
                this.SetImageVisibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetImageVisibilityOperationCompleted);
            }
            this.InvokeAsync("SetImageVisibility", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame,
                        Visible}, this.SetImageVisibilityOperationCompleted, userState);
        }
        
        private void OnSetImageVisibilityOperationCompleted(object arg) {
            if ((this.SetImageVisibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetImageVisibilityCompleted(this, new SetImageVisibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schema.example/pmservices/SetImageType", RequestNamespace="http://schema.example/pmservices", ResponseNamespace="http://schema.example/pmservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetImageType(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, string ImageType) {
            object[] results = this.Invoke("SetImageType", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame,
                        ImageType});
            return ((bool)(results[0]));
        }
        
        public void SetImageTypeAsync(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, string ImageType) {
            this.SetImageTypeAsync(AcctNo, Acctpwd, OrderNo, Roll, Frame, ImageType, null);
        }
        
        public void SetImageTypeAsync(string AcctNo, string Acctpwd, string OrderNo, string Roll, string Frame, string ImageType, object userState) {
            if ((this.SetImageTypeOperationCompleted == null)) {
                this.SetImageTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetImageTypeOperationCompleted);
            }
            this.InvokeAsync("SetImageType", new object[] {
                        AcctNo,
                        Acctpwd,
                        OrderNo,
                        Roll,
                        Frame,
                        ImageType}, this.SetImageTypeOperationCompleted, userState);
        }
        
        private void OnSetImageTypeOperationCompleted(object arg) {
            if ((this.SetImageTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetImageTypeCompleted(this, new SetImageTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
