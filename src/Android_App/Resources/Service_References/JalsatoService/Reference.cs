namespace BririVio.Dispatch {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DispatchServiceSoap", Namespace="http://tempuri.org/")]
    public partial class DispatchService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback SignUpItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignUpItemDetalOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasMachineWordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataAcquisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataAcquisitionWithCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataAcquisitionSYOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataAcquisitionSYWithCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMachinePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMachinePasswordWithAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteItemWithLocationAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteItemWithAddrImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompletedItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompletedItemInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSplitItemsNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAndroidVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginByMobileWithMobileInfoOperationCompleted;
        
        
        
        /// <remarks/>
        public DispatchService() {
            string url = System.Environment.GetEnvironmentVariable("DISPATCH_URL");
            if (string.IsNullOrEmpty(url)) {
                url = "http://dispatch-api.example/dispatch/DispatchService.asmx";
            }
            this.Url = url;
        }
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public event SignUpItemCompletedEventHandler SignUpItemCompleted;
        
        /// <remarks/>
        public event SignUpItemDetalCompletedEventHandler SignUpItemDetalCompleted;
        
        /// <remarks/>
        public event HasMachineWordCompletedEventHandler HasMachineWordCompleted;
        
        /// <remarks/>
        public event DataAcquisitionCompletedEventHandler DataAcquisitionCompleted;
        
        /// <remarks/>
        public event DataAcquisitionWithCodeCompletedEventHandler DataAcquisitionWithCodeCompleted;
        
        /// <remarks/>
        public event DataAcquisitionSYCompletedEventHandler DataAcquisitionSYCompleted;
        
        /// <remarks/>
        public event DataAcquisitionSYWithCodeCompletedEventHandler DataAcquisitionSYWithCodeCompleted;
        
        /// <remarks/>
        public event UpdateMachinePasswordCompletedEventHandler UpdateMachinePasswordCompleted;
        
        /// <remarks/>
        public event UpdateMachinePasswordWithAddressCompletedEventHandler UpdateMachinePasswordWithAddressCompleted;
        
        /// <remarks/>
        public event CompleteItemCompletedEventHandler CompleteItemCompleted;
        
        /// <remarks/>
        public event CompleteItemWithLocationAddressCompletedEventHandler CompleteItemWithLocationAddressCompleted;
        
        /// <remarks/>
        public event CompleteItemWithAddrImgCompletedEventHandler CompleteItemWithAddrImgCompleted;
        
        /// <remarks/>
        public event GetCompletedItemsCompletedEventHandler GetCompletedItemsCompleted;
        
        /// <remarks/>
        public event GetCompletedItemInfosCompletedEventHandler GetCompletedItemInfosCompleted;
        
        /// <remarks/>
        public event GetSplitItemsNumbersCompletedEventHandler GetSplitItemsNumbersCompleted;
        
        /// <remarks/>
        public event GetAndroidVersionCompletedEventHandler GetAndroidVersionCompleted;
        
        /// <remarks/>
        public event LoginByMobileWithMobileInfoCompletedEventHandler LoginByMobileWithMobileInfoCompleted;
        
        /// <remarks/>
        public event FaceRegisterCompletedEventHandler FaceRegisterCompleted;
        
        /// <remarks/>
        public event LoginByFaceCompletedEventHandler LoginByFaceCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SignUpItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SignUpItem(string itemFullDisplay, string position) {
            object[] results = this.Invoke("SignUpItem", new object[] {
                        itemFullDisplay,
                        position});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SignUpItemAsync(string itemFullDisplay, string position) {
            this.SignUpItemAsync(itemFullDisplay, position, null);
        }
        
        /// <remarks/>
        public void SignUpItemAsync(string itemFullDisplay, string position, object userState) {
            if ((this.SignUpItemOperationCompleted == null)) {
                this.SignUpItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignUpItemOperationCompleted);
            }
            this.InvokeAsync("SignUpItem", new object[] {
                        itemFullDisplay,
                        position}, this.SignUpItemOperationCompleted, userState);
        }
        
        private void OnSignUpItemOperationCompleted(object arg) {
            if ((this.SignUpItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignUpItemCompleted(this, new SignUpItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SignUpItemDetal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SignUpItemDetal(string itemFullDisplay, Position position) {
            object[] results = this.Invoke("SignUpItemDetal", new object[] {
                        itemFullDisplay,
                        position});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SignUpItemDetalAsync(string itemFullDisplay, Position position) {
            this.SignUpItemDetalAsync(itemFullDisplay, position, null);
        }
        
        /// <remarks/>
        public void SignUpItemDetalAsync(string itemFullDisplay, Position position, object userState) {
            if ((this.SignUpItemDetalOperationCompleted == null)) {
                this.SignUpItemDetalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignUpItemDetalOperationCompleted);
            }
            this.InvokeAsync("SignUpItemDetal", new object[] {
                        itemFullDisplay,
                        position}, this.SignUpItemDetalOperationCompleted, userState);
        }
        
        private void OnSignUpItemDetalOperationCompleted(object arg) {
            if ((this.SignUpItemDetalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignUpItemDetalCompleted(this, new SignUpItemDetalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HasMachineWord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HasMachineWord() {
            object[] results = this.Invoke("HasMachineWord", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HasMachineWordAsync() {
            this.HasMachineWordAsync(null);
        }
        
        /// <remarks/>
        public void HasMachineWordAsync(object userState) {
            if ((this.HasMachineWordOperationCompleted == null)) {
                this.HasMachineWordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasMachineWordOperationCompleted);
            }
            this.InvokeAsync("HasMachineWord", new object[0], this.HasMachineWordOperationCompleted, userState);
        }
        
        private void OnHasMachineWordOperationCompleted(object arg) {
            if ((this.HasMachineWordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasMachineWordCompleted(this, new HasMachineWordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataAcquisition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DataAcquisition(string itemFullDisplay, DataDetail data, FileItem[] files) {
            object[] results = this.Invoke("DataAcquisition", new object[] {
                        itemFullDisplay,
                        data,
                        files});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DataAcquisitionAsync(string itemFullDisplay, DataDetail data, FileItem[] files) {
            this.DataAcquisitionAsync(itemFullDisplay, data, files, null);
        }
        
        /// <remarks/>
        public void DataAcquisitionAsync(string itemFullDisplay, DataDetail data, FileItem[] files, object userState) {
            if ((this.DataAcquisitionOperationCompleted == null)) {
                this.DataAcquisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataAcquisitionOperationCompleted);
            }
            this.InvokeAsync("DataAcquisition", new object[] {
                        itemFullDisplay,
                        data,
                        files}, this.DataAcquisitionOperationCompleted, userState);
        }
        
        private void OnDataAcquisitionOperationCompleted(object arg) {
            if ((this.DataAcquisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataAcquisitionCompleted(this, new DataAcquisitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataAcquisitionWithCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DataAcquisitionWithCode(string itemFullDisplay, DataDetail data, FileItem[] files) {
            object[] results = this.Invoke("DataAcquisitionWithCode", new object[] {
                        itemFullDisplay,
                        data,
                        files});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DataAcquisitionWithCodeAsync(string itemFullDisplay, DataDetail data, FileItem[] files) {
            this.DataAcquisitionWithCodeAsync(itemFullDisplay, data, files, null);
        }
        
        /// <remarks/>
        public void DataAcquisitionWithCodeAsync(string itemFullDisplay, DataDetail data, FileItem[] files, object userState) {
            if ((this.DataAcquisitionWithCodeOperationCompleted == null)) {
                this.DataAcquisitionWithCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataAcquisitionWithCodeOperationCompleted);
            }
            this.InvokeAsync("DataAcquisitionWithCode", new object[] {
                        itemFullDisplay,
                        data,
                        files}, this.DataAcquisitionWithCodeOperationCompleted, userState);
        }
        
        private void OnDataAcquisitionWithCodeOperationCompleted(object arg) {
            if ((this.DataAcquisitionWithCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataAcquisitionWithCodeCompleted(this, new DataAcquisitionWithCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataAcquisitionSY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DataAcquisitionSY(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos) {
            object[] results = this.Invoke("DataAcquisitionSY", new object[] {
                        itemFullDisplay,
                        data,
                        machInfos});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DataAcquisitionSYAsync(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos) {
            this.DataAcquisitionSYAsync(itemFullDisplay, data, machInfos, null);
        }
        
        /// <remarks/>
        public void DataAcquisitionSYAsync(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos, object userState) {
            if ((this.DataAcquisitionSYOperationCompleted == null)) {
                this.DataAcquisitionSYOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataAcquisitionSYOperationCompleted);
            }
            this.InvokeAsync("DataAcquisitionSY", new object[] {
                        itemFullDisplay,
                        data,
                        machInfos}, this.DataAcquisitionSYOperationCompleted, userState);
        }
        
        private void OnDataAcquisitionSYOperationCompleted(object arg) {
            if ((this.DataAcquisitionSYCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataAcquisitionSYCompleted(this, new DataAcquisitionSYCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataAcquisitionSYWithCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DataAcquisitionSYWithCode(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos, string BootMode) {
            object[] results = this.Invoke("DataAcquisitionSYWithCode", new object[] {
                        itemFullDisplay,
                        data,
                        machInfos,
                        BootMode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DataAcquisitionSYWithCodeAsync(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos, string BootMode) {
            this.DataAcquisitionSYWithCodeAsync(itemFullDisplay, data, machInfos, BootMode, null);
        }
        
        /// <remarks/>
        public void DataAcquisitionSYWithCodeAsync(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos, string BootMode, object userState) {
            if ((this.DataAcquisitionSYWithCodeOperationCompleted == null)) {
                this.DataAcquisitionSYWithCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataAcquisitionSYWithCodeOperationCompleted);
            }
            this.InvokeAsync("DataAcquisitionSYWithCode", new object[] {
                        itemFullDisplay,
                        data,
                        machInfos,
                        BootMode}, this.DataAcquisitionSYWithCodeOperationCompleted, userState);
        }
        
        private void OnDataAcquisitionSYWithCodeOperationCompleted(object arg) {
            if ((this.DataAcquisitionSYWithCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataAcquisitionSYWithCodeCompleted(this, new DataAcquisitionSYWithCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMachinePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateMachinePassword(string itemFullDisplay, string detailID, string password) {
            object[] results = this.Invoke("UpdateMachinePassword", new object[] {
                        itemFullDisplay,
                        detailID,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMachinePasswordAsync(string itemFullDisplay, string detailID, string password) {
            this.UpdateMachinePasswordAsync(itemFullDisplay, detailID, password, null);
        }
        
        /// <remarks/>
        public void UpdateMachinePasswordAsync(string itemFullDisplay, string detailID, string password, object userState) {
            if ((this.UpdateMachinePasswordOperationCompleted == null)) {
                this.UpdateMachinePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMachinePasswordOperationCompleted);
            }
            this.InvokeAsync("UpdateMachinePassword", new object[] {
                        itemFullDisplay,
                        detailID,
                        password}, this.UpdateMachinePasswordOperationCompleted, userState);
        }
        
        private void OnUpdateMachinePasswordOperationCompleted(object arg) {
            if ((this.UpdateMachinePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMachinePasswordCompleted(this, new UpdateMachinePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMachinePasswordWithAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateMachinePasswordWithAddress(string itemFullDisplay, string detailID, string password, string MachinePasswordProvince, string MachinePasswordCity, string MachinePasswordCounty) {
            object[] results = this.Invoke("UpdateMachinePasswordWithAddress", new object[] {
                        itemFullDisplay,
                        detailID,
                        password,
                        MachinePasswordProvince,
                        MachinePasswordCity,
                        MachinePasswordCounty});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMachinePasswordWithAddressAsync(string itemFullDisplay, string detailID, string password, string MachinePasswordProvince, string MachinePasswordCity, string MachinePasswordCounty) {
            this.UpdateMachinePasswordWithAddressAsync(itemFullDisplay, detailID, password, MachinePasswordProvince, MachinePasswordCity, MachinePasswordCounty, null);
        }
        
        /// <remarks/>
        public void UpdateMachinePasswordWithAddressAsync(string itemFullDisplay, string detailID, string password, string MachinePasswordProvince, string MachinePasswordCity, string MachinePasswordCounty, object userState) {
            if ((this.UpdateMachinePasswordWithAddressOperationCompleted == null)) {
                this.UpdateMachinePasswordWithAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMachinePasswordWithAddressOperationCompleted);
            }
            this.InvokeAsync("UpdateMachinePasswordWithAddress", new object[] {
                        itemFullDisplay,
                        detailID,
                        password,
                        MachinePasswordProvince,
                        MachinePasswordCity,
                        MachinePasswordCounty}, this.UpdateMachinePasswordWithAddressOperationCompleted, userState);
        }
        
        private void OnUpdateMachinePasswordWithAddressOperationCompleted(object arg) {
            if ((this.UpdateMachinePasswordWithAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMachinePasswordWithAddressCompleted(this, new UpdateMachinePasswordWithAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CompleteItem(string itemFullDisplay) {
            object[] results = this.Invoke("CompleteItem", new object[] {
                        itemFullDisplay});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteItemAsync(string itemFullDisplay) {
            this.CompleteItemAsync(itemFullDisplay, null);
        }
        
        /// <remarks/>
        public void CompleteItemAsync(string itemFullDisplay, object userState) {
            if ((this.CompleteItemOperationCompleted == null)) {
                this.CompleteItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteItemOperationCompleted);
            }
            this.InvokeAsync("CompleteItem", new object[] {
                        itemFullDisplay}, this.CompleteItemOperationCompleted, userState);
        }
        
        private void OnCompleteItemOperationCompleted(object arg) {
            if ((this.CompleteItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteItemCompleted(this, new CompleteItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteItemWithLocationAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CompleteItemWithLocationAddress(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty) {
            object[] results = this.Invoke("CompleteItemWithLocationAddress", new object[] {
                        itemFullDisplay,
                        CompleteProvince,
                        CompleteCity,
                        CompleteCounty});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteItemWithLocationAddressAsync(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty) {
            this.CompleteItemWithLocationAddressAsync(itemFullDisplay, CompleteProvince, CompleteCity, CompleteCounty, null);
        }
        
        /// <remarks/>
        public void CompleteItemWithLocationAddressAsync(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty, object userState) {
            if ((this.CompleteItemWithLocationAddressOperationCompleted == null)) {
                this.CompleteItemWithLocationAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteItemWithLocationAddressOperationCompleted);
            }
            this.InvokeAsync("CompleteItemWithLocationAddress", new object[] {
                        itemFullDisplay,
                        CompleteProvince,
                        CompleteCity,
                        CompleteCounty}, this.CompleteItemWithLocationAddressOperationCompleted, userState);
        }
        
        private void OnCompleteItemWithLocationAddressOperationCompleted(object arg) {
            if ((this.CompleteItemWithLocationAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteItemWithLocationAddressCompleted(this, new CompleteItemWithLocationAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteItemWithAddrImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CompleteItemWithAddrImg(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty, bool hasBarCodeImg) {
            object[] results = this.Invoke("CompleteItemWithAddrImg", new object[] {
                        itemFullDisplay,
                        CompleteProvince,
                        CompleteCity,
                        CompleteCounty,
                        hasBarCodeImg});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteItemWithAddrImgAsync(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty, bool hasBarCodeImg) {
            this.CompleteItemWithAddrImgAsync(itemFullDisplay, CompleteProvince, CompleteCity, CompleteCounty, hasBarCodeImg, null);
        }
        
        /// <remarks/>
        public void CompleteItemWithAddrImgAsync(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty, bool hasBarCodeImg, object userState) {
            if ((this.CompleteItemWithAddrImgOperationCompleted == null)) {
                this.CompleteItemWithAddrImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteItemWithAddrImgOperationCompleted);
            }
            this.InvokeAsync("CompleteItemWithAddrImg", new object[] {
                        itemFullDisplay,
                        CompleteProvince,
                        CompleteCity,
                        CompleteCounty,
                        hasBarCodeImg}, this.CompleteItemWithAddrImgOperationCompleted, userState);
        }
        
        private void OnCompleteItemWithAddrImgOperationCompleted(object arg) {
            if ((this.CompleteItemWithAddrImgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteItemWithAddrImgCompleted(this, new CompleteItemWithAddrImgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompletedItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCompletedItems(string fromDate, string ToDate) {
            object[] results = this.Invoke("GetCompletedItems", new object[] {
                        fromDate,
                        ToDate});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompletedItemsAsync(string fromDate, string ToDate) {
            this.GetCompletedItemsAsync(fromDate, ToDate, null);
        }
        
        /// <remarks/>
        public void GetCompletedItemsAsync(string fromDate, string ToDate, object userState) {
            if ((this.GetCompletedItemsOperationCompleted == null)) {
                this.GetCompletedItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompletedItemsOperationCompleted);
            }
            this.InvokeAsync("GetCompletedItems", new object[] {
                        fromDate,
                        ToDate}, this.GetCompletedItemsOperationCompleted, userState);
        }
        
        private void OnGetCompletedItemsOperationCompleted(object arg) {
            if ((this.GetCompletedItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompletedItemsCompleted(this, new GetCompletedItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompletedItemInfos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignItem[] GetCompletedItemInfos(string fromDate, string ToDate) {
            object[] results = this.Invoke("GetCompletedItemInfos", new object[] {
                        fromDate,
                        ToDate});
            return ((AssignItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompletedItemInfosAsync(string fromDate, string ToDate) {
            this.GetCompletedItemInfosAsync(fromDate, ToDate, null);
        }
        
        /// <remarks/>
        public void GetCompletedItemInfosAsync(string fromDate, string ToDate, object userState) {
            if ((this.GetCompletedItemInfosOperationCompleted == null)) {
                this.GetCompletedItemInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompletedItemInfosOperationCompleted);
            }
            this.InvokeAsync("GetCompletedItemInfos", new object[] {
                        fromDate,
                        ToDate}, this.GetCompletedItemInfosOperationCompleted, userState);
        }
        
        private void OnGetCompletedItemInfosOperationCompleted(object arg) {
            if ((this.GetCompletedItemInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompletedItemInfosCompleted(this, new GetCompletedItemInfosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSplitItemsNumbers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSplitItemsNumbers() {
            object[] results = this.Invoke("GetSplitItemsNumbers", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSplitItemsNumbersAsync() {
            this.GetSplitItemsNumbersAsync(null);
        }
        
        /// <remarks/>
        public void GetSplitItemsNumbersAsync(object userState) {
            if ((this.GetSplitItemsNumbersOperationCompleted == null)) {
                this.GetSplitItemsNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSplitItemsNumbersOperationCompleted);
            }
            this.InvokeAsync("GetSplitItemsNumbers", new object[0], this.GetSplitItemsNumbersOperationCompleted, userState);
        }
        
        private void OnGetSplitItemsNumbersOperationCompleted(object arg) {
            if ((this.GetSplitItemsNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSplitItemsNumbersCompleted(this, new GetSplitItemsNumbersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompletedItemSumForProduct", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseUser GetCompletedItemSumForProduct(System.DateTime startDate, System.DateTime endDate, int productID) {
            object[] results = this.Invoke("GetCompletedItemSumForProduct", new object[] {
                startDate,
                endDate,
                productID,});
            return ((BaseUser)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAndroidVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AppVersion GetAndroidVersion() {
            object[] results = this.Invoke("GetAndroidVersion", new object[0]);
            return ((AppVersion)(results[0]));
        }
        
        /// <remarks/>
        public void GetAndroidVersionAsync() {
            this.GetAndroidVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetAndroidVersionAsync(object userState) {
            if ((this.GetAndroidVersionOperationCompleted == null)) {
                this.GetAndroidVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAndroidVersionOperationCompleted);
            }
            this.InvokeAsync("GetAndroidVersion", new object[0], this.GetAndroidVersionOperationCompleted, userState);
        }
        
        private void OnGetAndroidVersionOperationCompleted(object arg) {
            if ((this.GetAndroidVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAndroidVersionCompleted(this, new GetAndroidVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ForcedFaceLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ForcedFaceLogin(string userID) {
            object[] results = this.Invoke("ForcedFaceLogin", new object[] {
                        userID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginWithMobileInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseUser LoginWithMobileInfo(string userID, string password, string appVersion, string mobileModel, string phoneBrand) {
            object[] results = this.Invoke("LoginWithMobileInfo", new object[] {
                        userID,
                        password,
                        appVersion,
                        mobileModel,
                        phoneBrand});
            return ((BaseUser)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ForcedUseJalsatoPhoneByIDorStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ForcedUseJalsatoPhoneByIDorStore(string userID, string storeNo, string mobileModel) {
            object[] results = this.Invoke("ForcedUseJalsatoPhoneByIDorStore", new object[] {
                        userID,
                        storeNo,
                        mobileModel});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginByMobileWithMobileInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MobileUserLoginInfo LoginByMobileWithMobileInfo(string mobile, string mobileId, string userID, string password, string appVersion, string mobileModel, string phoneBrand) {
            object[] results = this.Invoke("LoginByMobileWithMobileInfo", new object[] {
                        mobile,
                        mobileId,
                        userID,
                        password,
                        appVersion,
                        mobileModel,
                        phoneBrand});
            return ((MobileUserLoginInfo)(results[0]));
        }
        
        /// <remarks/>
        public void LoginByMobileWithMobileInfoAsync(string mobile, string mobileId, string userID, string password, string appVersion, string mobileModel, string phoneBrand) {
            this.LoginByMobileWithMobileInfoAsync(mobile, mobileId, userID, password, appVersion, mobileModel, phoneBrand, null);
        }
        
        /// <remarks/>
        public void LoginByMobileWithMobileInfoAsync(string mobile, string mobileId, string userID, string password, string appVersion, string mobileModel, string phoneBrand, object userState) {
            if ((this.LoginByMobileWithMobileInfoOperationCompleted == null)) {
                this.LoginByMobileWithMobileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginByMobileWithMobileInfoOperationCompleted);
            }
            this.InvokeAsync("LoginByMobileWithMobileInfo", new object[] {
                        mobile,
                        mobileId,
                        userID,
                        password,
                        appVersion,
                        mobileModel,
                        phoneBrand}, this.LoginByMobileWithMobileInfoOperationCompleted, userState);
        }
        
        private void OnLoginByMobileWithMobileInfoOperationCompleted(object arg) {
            if ((this.LoginByMobileWithMobileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginByMobileWithMobileInfoCompleted(this, new LoginByMobileWithMobileInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MobileUserLoginInfo CheckSMS(string mobile, string smsCode) {
            object[] results = this.Invoke("CheckSMS", new object[] {
                        mobile,
                        smsCode});
            return ((MobileUserLoginInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FaceRegister", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FaceRegister(string userID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] faceData) {
            object[] results = this.Invoke("FaceRegister", new object[] {
                        userID,
                        faceData});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginByFace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserLoginInfo LoginByFace(FaceLoginDTO faceLogin) {
            object[] results = this.Invoke("LoginByFace", new object[] {
                        faceLogin});
            return ((UserLoginInfo)(results[0]));
        }
        
    }
}
