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
        
        private System.Threading.SendOrPostCallback GetItemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemInfoForModifyImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMachinePasswordInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPendingItemInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceivedItemInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefuseItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteItemBySMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangeItemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeAppointItemDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductWarrantyByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMachinePasswordSYOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquireMachinePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAirSwitchFeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JudgeDataCollectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRepairTrouble2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRepairItemByTroubleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRepairTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChildProductNameForXJDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRepairTroubleForXJDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRepairItemForXJDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRepairItemForPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTroubledMachineTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageDemoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEDiskWriteDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEDiskWriteDataByEWriteCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdentityImgsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompletedItemSumForProductOperationCompleted;
        
        
        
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
        public event GetItemInfoCompletedEventHandler GetItemInfoCompleted;
        
        /// <remarks/>
        public event GetItemInfoForModifyImgCompletedEventHandler GetItemInfoForModifyImgCompleted;
        
        /// <remarks/>
        public event GetMachinePasswordInfoCompletedEventHandler GetMachinePasswordInfoCompleted;
        
        /// <remarks/>
        public event GetPendingItemInfosCompletedEventHandler GetPendingItemInfosCompleted;
        
        /// <remarks/>
        public event GetReceivedItemInfosCompletedEventHandler GetReceivedItemInfosCompleted;
        
        /// <remarks/>
        public event AcceptItemCompletedEventHandler AcceptItemCompleted;
        
        /// <remarks/>
        public event RefuseItemCompletedEventHandler RefuseItemCompleted;
        
        /// <remarks/>
        public event CancelItemCompletedEventHandler CancelItemCompleted;
        
        /// <remarks/>
        public event CompleteItemBySMSCompletedEventHandler CompleteItemBySMSCompleted;
        
        /// <remarks/>
        public event GetChangeItemInfoCompletedEventHandler GetChangeItemInfoCompleted;
        
        /// <remarks/>
        public event ChangeAppointItemDateCompletedEventHandler ChangeAppointItemDateCompleted;
        
        /// <remarks/>
        public event GetProductWarrantyByCodeCompletedEventHandler GetProductWarrantyByCodeCompleted;
        
        /// <remarks/>
        public event UpdateMachinePasswordSYCompletedEventHandler UpdateMachinePasswordSYCompleted;
        
        /// <remarks/>
        public event AcquireMachinePasswordCompletedEventHandler AcquireMachinePasswordCompleted;
        
        /// <remarks/>
        public event GetAirSwitchFeeCompletedEventHandler GetAirSwitchFeeCompleted;
        
        /// <remarks/>
        public event JudgeDataCollectCompletedEventHandler JudgeDataCollectCompleted;
        
        /// <remarks/>
        public event GetRepairTrouble2CompletedEventHandler GetRepairTrouble2Completed;
        
        /// <remarks/>
        public event GetRepairItemByTroubleCompletedEventHandler GetRepairItemByTroubleCompleted;
        
        /// <remarks/>
        public event GetRepairTypeCompletedEventHandler GetRepairTypeCompleted;
        
        /// <remarks/>
        public event GetChildProductNameForXJDCompletedEventHandler GetChildProductNameForXJDCompleted;
        
        /// <remarks/>
        public event GetRepairTroubleForXJDCompletedEventHandler GetRepairTroubleForXJDCompleted;
        
        /// <remarks/>
        public event GetRepairItemForXJDCompletedEventHandler GetRepairItemForXJDCompleted;
        
        /// <remarks/>
        public event GetRepairItemForPwdCompletedEventHandler GetRepairItemForPwdCompleted;
        
        /// <remarks/>
        public event GetTroubledMachineTypeListCompletedEventHandler GetTroubledMachineTypeListCompleted;
        
        /// <remarks/>
        public event GetAllProductTypeCompletedEventHandler GetAllProductTypeCompleted;
        
        /// <remarks/>
        public event ModifyImageCompletedEventHandler ModifyImageCompleted;
        
        /// <remarks/>
        public event GetImageDemoCompletedEventHandler GetImageDemoCompleted;
        
        /// <remarks/>
        public event GetEDiskWriteDataCompletedEventHandler GetEDiskWriteDataCompleted;
        
        /// <remarks/>
        public event GetEDiskWriteDataByEWriteCodeCompletedEventHandler GetEDiskWriteDataByEWriteCodeCompleted;
        
        /// <remarks/>
        public event queryUserCompletedEventHandler queryUserCompleted;
        
        /// <remarks/>
        public event GetIdentityImgsCompletedEventHandler GetIdentityImgsCompleted;
        
        /// <remarks/>
        public event GetCompletedItemSumForProductCompletedEventHandler GetCompletedItemSumForProductCompleted;
        
        /// <remarks/>
        public event EDiskWriteSuccessLogCompletedEventHandler EDiskWriteSuccessLogCompleted;
        
        /// <remarks/>
        public event GetChangeAppointReasonCompletedEventHandler GetChangeAppointReasonCompleted;
        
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
        public void GetCompletedItemSumForProductAsync(System.DateTime startDate, System.DateTime endDate, int productID) {
            this.GetCompletedItemSumForProductAsync(startDate, endDate, productID, null);
        }
        
        /// <remarks/>
        public void GetCompletedItemSumForProductAsync(System.DateTime startDate, System.DateTime endDate, int productID, object userState) {
            if ((this.GetCompletedItemSumForProductOperationCompleted == null)) {
                this.GetCompletedItemSumForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompletedItemSumForProductOperationCompleted);
            }
            this.InvokeAsync("GetCompletedItemSumForProduct", new object[] {
                        startDate,
                        endDate,
                        productID}, this.GetCompletedItemSumForProductOperationCompleted, userState);
        }
        
        private void OnGetCompletedItemSumForProductOperationCompleted(object arg) {
            if ((this.GetCompletedItemSumForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompletedItemSumForProductCompleted(this, new GetCompletedItemSumForProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetItemInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignItem GetItemInfo(string itemFullDisplay) {
            object[] results = this.Invoke("GetItemInfo", new object[] {
                        itemFullDisplay});
            return ((AssignItem)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemInfoAsync(string itemFullDisplay) {
            this.GetItemInfoAsync(itemFullDisplay, null);
        }
        
        /// <remarks/>
        public void GetItemInfoAsync(string itemFullDisplay, object userState) {
            if ((this.GetItemInfoOperationCompleted == null)) {
                this.GetItemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemInfoOperationCompleted);
            }
            this.InvokeAsync("GetItemInfo", new object[] {
                        itemFullDisplay}, this.GetItemInfoOperationCompleted, userState);
        }
        
        private void OnGetItemInfoOperationCompleted(object arg) {
            if ((this.GetItemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemInfoCompleted(this, new GetItemInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetItemInfoForModifyImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ModifyImgData[] GetItemInfoForModifyImg() {
            object[] results = this.Invoke("GetItemInfoForModifyImg", new object[0]);
            return ((ModifyImgData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetItemInfoForModifyImgAsync() {
            this.GetItemInfoForModifyImgAsync(null);
        }
        
        /// <remarks/>
        public void GetItemInfoForModifyImgAsync(object userState) {
            if ((this.GetItemInfoForModifyImgOperationCompleted == null)) {
                this.GetItemInfoForModifyImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemInfoForModifyImgOperationCompleted);
            }
            this.InvokeAsync("GetItemInfoForModifyImg", new object[0], this.GetItemInfoForModifyImgOperationCompleted, userState);
        }
        
        private void OnGetItemInfoForModifyImgOperationCompleted(object arg) {
            if ((this.GetItemInfoForModifyImgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemInfoForModifyImgCompleted(this, new GetItemInfoForModifyImgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMachinePasswordInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MachinePasswordInfo GetMachinePasswordInfo(string barcode) {
            object[] results = this.Invoke("GetMachinePasswordInfo", new object[] {
                        barcode});
            return ((MachinePasswordInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetMachinePasswordInfoAsync(string barcode) {
            this.GetMachinePasswordInfoAsync(barcode, null);
        }
        
        /// <remarks/>
        public void GetMachinePasswordInfoAsync(string barcode, object userState) {
            if ((this.GetMachinePasswordInfoOperationCompleted == null)) {
                this.GetMachinePasswordInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMachinePasswordInfoOperationCompleted);
            }
            this.InvokeAsync("GetMachinePasswordInfo", new object[] {
                        barcode}, this.GetMachinePasswordInfoOperationCompleted, userState);
        }
        
        private void OnGetMachinePasswordInfoOperationCompleted(object arg) {
            if ((this.GetMachinePasswordInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMachinePasswordInfoCompleted(this, new GetMachinePasswordInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPendingItemInfos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignItem[] GetPendingItemInfos() {
            object[] results = this.Invoke("GetPendingItemInfos", new object[0]);
            return ((AssignItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPendingItemInfosAsync() {
            this.GetPendingItemInfosAsync(null);
        }
        
        /// <remarks/>
        public void GetPendingItemInfosAsync(object userState) {
            if ((this.GetPendingItemInfosOperationCompleted == null)) {
                this.GetPendingItemInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPendingItemInfosOperationCompleted);
            }
            this.InvokeAsync("GetPendingItemInfos", new object[0], this.GetPendingItemInfosOperationCompleted, userState);
        }
        
        private void OnGetPendingItemInfosOperationCompleted(object arg) {
            if ((this.GetPendingItemInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPendingItemInfosCompleted(this, new GetPendingItemInfosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceivedItemInfos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignItem[] GetReceivedItemInfos() {
            object[] results = this.Invoke("GetReceivedItemInfos", new object[0]);
            return ((AssignItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivedItemInfosAsync() {
            this.GetReceivedItemInfosAsync(null);
        }
        
        /// <remarks/>
        public void GetReceivedItemInfosAsync(object userState) {
            if ((this.GetReceivedItemInfosOperationCompleted == null)) {
                this.GetReceivedItemInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivedItemInfosOperationCompleted);
            }
            this.InvokeAsync("GetReceivedItemInfos", new object[0], this.GetReceivedItemInfosOperationCompleted, userState);
        }
        
        private void OnGetReceivedItemInfosOperationCompleted(object arg) {
            if ((this.GetReceivedItemInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivedItemInfosCompleted(this, new GetReceivedItemInfosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcceptItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcceptItem(string itemFullDisplay) {
            object[] results = this.Invoke("AcceptItem", new object[] {
                        itemFullDisplay});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AcceptItemAsync(string itemFullDisplay) {
            this.AcceptItemAsync(itemFullDisplay, null);
        }
        
        /// <remarks/>
        public void AcceptItemAsync(string itemFullDisplay, object userState) {
            if ((this.AcceptItemOperationCompleted == null)) {
                this.AcceptItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptItemOperationCompleted);
            }
            this.InvokeAsync("AcceptItem", new object[] {
                        itemFullDisplay}, this.AcceptItemOperationCompleted, userState);
        }
        
        private void OnAcceptItemOperationCompleted(object arg) {
            if ((this.AcceptItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptItemCompleted(this, new AcceptItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelItem(string itemFullDisplay) {
            object[] results = this.Invoke("CancelItem", new object[] {
                        itemFullDisplay});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelItemAsync(string itemFullDisplay) {
            this.CancelItemAsync(itemFullDisplay, null);
        }
        
        /// <remarks/>
        public void CancelItemAsync(string itemFullDisplay, object userState) {
            if ((this.CancelItemOperationCompleted == null)) {
                this.CancelItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelItemOperationCompleted);
            }
            this.InvokeAsync("CancelItem", new object[] {
                        itemFullDisplay}, this.CancelItemOperationCompleted, userState);
        }
        
        private void OnCancelItemOperationCompleted(object arg) {
            if ((this.CancelItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelItemCompleted(this, new CancelItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RefuseItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RefuseItem(string itemFullDisplay, string remark) {
            object[] results = this.Invoke("RefuseItem", new object[] {
                        itemFullDisplay,
                        remark});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RefuseItemAsync(string itemFullDisplay, string remark) {
            this.RefuseItemAsync(itemFullDisplay, remark, null);
        }
        
        /// <remarks/>
        public void RefuseItemAsync(string itemFullDisplay, string remark, object userState) {
            if ((this.RefuseItemOperationCompleted == null)) {
                this.RefuseItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefuseItemOperationCompleted);
            }
            this.InvokeAsync("RefuseItem", new object[] {
                        itemFullDisplay,
                        remark}, this.RefuseItemOperationCompleted, userState);
        }
        
        private void OnRefuseItemOperationCompleted(object arg) {
            if ((this.RefuseItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefuseItemCompleted(this, new RefuseItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteItemBySMS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CompleteItemBySMS(string itemFullDisplay, string smsCode) {
            object[] results = this.Invoke("CompleteItemBySMS", new object[] {
                        itemFullDisplay,
                        smsCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteItemBySMSAsync(string itemFullDisplay, string smsCode) {
            this.CompleteItemBySMSAsync(itemFullDisplay, smsCode, null);
        }
        
        /// <remarks/>
        public void CompleteItemBySMSAsync(string itemFullDisplay, string smsCode, object userState) {
            if ((this.CompleteItemBySMSOperationCompleted == null)) {
                this.CompleteItemBySMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteItemBySMSOperationCompleted);
            }
            this.InvokeAsync("CompleteItemBySMS", new object[] {
                        itemFullDisplay,
                        smsCode}, this.CompleteItemBySMSOperationCompleted, userState);
        }
        
        private void OnCompleteItemBySMSOperationCompleted(object arg) {
            if ((this.CompleteItemBySMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteItemBySMSCompleted(this, new CompleteItemBySMSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetChangeItemInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignItem GetChangeItemInfo(string itemFullDisplay) {
            object[] results = this.Invoke("GetChangeItemInfo", new object[] {
                        itemFullDisplay});
            return ((AssignItem)(results[0]));
        }
        
        /// <remarks/>
        public void GetChangeItemInfoAsync(string itemFullDisplay) {
            this.GetChangeItemInfoAsync(itemFullDisplay, null);
        }
        
        /// <remarks/>
        public void GetChangeItemInfoAsync(string itemFullDisplay, object userState) {
            if ((this.GetChangeItemInfoOperationCompleted == null)) {
                this.GetChangeItemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangeItemInfoOperationCompleted);
            }
            this.InvokeAsync("GetChangeItemInfo", new object[] {
                        itemFullDisplay}, this.GetChangeItemInfoOperationCompleted, userState);
        }
        
        private void OnGetChangeItemInfoOperationCompleted(object arg) {
            if ((this.GetChangeItemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangeItemInfoCompleted(this, new GetChangeItemInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeAppointItemDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ChangeAppointItemDate(string itemFullDisplay, string reason, System.DateTime appointmentFrom, System.DateTime appointmentTo) {
            object[] results = this.Invoke("ChangeAppointItemDate", new object[] {
                        itemFullDisplay,
                        reason,
                        appointmentFrom,
                        appointmentTo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeAppointItemDateAsync(string itemFullDisplay, string reason, System.DateTime appointmentFrom, System.DateTime appointmentTo) {
            this.ChangeAppointItemDateAsync(itemFullDisplay, reason, appointmentFrom, appointmentTo, null);
        }
        
        /// <remarks/>
        public void ChangeAppointItemDateAsync(string itemFullDisplay, string reason, System.DateTime appointmentFrom, System.DateTime appointmentTo, object userState) {
            if ((this.ChangeAppointItemDateOperationCompleted == null)) {
                this.ChangeAppointItemDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeAppointItemDateOperationCompleted);
            }
            this.InvokeAsync("ChangeAppointItemDate", new object[] {
                        itemFullDisplay,
                        reason,
                        appointmentFrom,
                        appointmentTo}, this.ChangeAppointItemDateOperationCompleted, userState);
        }
        
        private void OnChangeAppointItemDateOperationCompleted(object arg) {
            if ((this.ChangeAppointItemDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeAppointItemDateCompleted(this, new ChangeAppointItemDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductWarrantyByCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignItem GetProductWarrantyByCode(string barcode) {
            object[] results = this.Invoke("GetProductWarrantyByCode", new object[] {
                        barcode});
            return ((AssignItem)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductWarrantyByCodeAsync(string barcode) {
            this.GetProductWarrantyByCodeAsync(barcode, null);
        }
        
        /// <remarks/>
        public void GetProductWarrantyByCodeAsync(string barcode, object userState) {
            if ((this.GetProductWarrantyByCodeOperationCompleted == null)) {
                this.GetProductWarrantyByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductWarrantyByCodeOperationCompleted);
            }
            this.InvokeAsync("GetProductWarrantyByCode", new object[] {
                        barcode}, this.GetProductWarrantyByCodeOperationCompleted, userState);
        }
        
        private void OnGetProductWarrantyByCodeOperationCompleted(object arg) {
            if ((this.GetProductWarrantyByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductWarrantyByCodeCompleted(this, new GetProductWarrantyByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMachinePasswordSY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateMachinePasswordSY(string itemFullDisplay, string detailID, string password) {
            object[] results = this.Invoke("UpdateMachinePasswordSY", new object[] {
                        itemFullDisplay,
                        detailID,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMachinePasswordSYAsync(string itemFullDisplay, string detailID, string password) {
            this.UpdateMachinePasswordSYAsync(itemFullDisplay, detailID, password, null);
        }
        
        /// <remarks/>
        public void UpdateMachinePasswordSYAsync(string itemFullDisplay, string detailID, string password, object userState) {
            if ((this.UpdateMachinePasswordSYOperationCompleted == null)) {
                this.UpdateMachinePasswordSYOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMachinePasswordSYOperationCompleted);
            }
            this.InvokeAsync("UpdateMachinePasswordSY", new object[] {
                        itemFullDisplay,
                        detailID,
                        password}, this.UpdateMachinePasswordSYOperationCompleted, userState);
        }
        
        private void OnUpdateMachinePasswordSYOperationCompleted(object arg) {
            if ((this.UpdateMachinePasswordSYCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMachinePasswordSYCompleted(this, new UpdateMachinePasswordSYCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcquireMachinePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcquireMachinePassword(string itemFullDisplay, string barcode) {
            object[] results = this.Invoke("AcquireMachinePassword", new object[] {
                        itemFullDisplay,
                        barcode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AcquireMachinePasswordAsync(string itemFullDisplay, string barcode) {
            this.AcquireMachinePasswordAsync(itemFullDisplay, barcode, null);
        }
        
        /// <remarks/>
        public void AcquireMachinePasswordAsync(string itemFullDisplay, string barcode, object userState) {
            if ((this.AcquireMachinePasswordOperationCompleted == null)) {
                this.AcquireMachinePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireMachinePasswordOperationCompleted);
            }
            this.InvokeAsync("AcquireMachinePassword", new object[] {
                        itemFullDisplay,
                        barcode}, this.AcquireMachinePasswordOperationCompleted, userState);
        }
        
        private void OnAcquireMachinePasswordOperationCompleted(object arg) {
            if ((this.AcquireMachinePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireMachinePasswordCompleted(this, new AcquireMachinePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAirSwitchFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAirSwitchFee(string innerBarcode) {
            object[] results = this.Invoke("GetAirSwitchFee", new object[] {
                        innerBarcode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAirSwitchFeeAsync(string innerBarcode) {
            this.GetAirSwitchFeeAsync(innerBarcode, null);
        }
        
        /// <remarks/>
        public void GetAirSwitchFeeAsync(string innerBarcode, object userState) {
            if ((this.GetAirSwitchFeeOperationCompleted == null)) {
                this.GetAirSwitchFeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAirSwitchFeeOperationCompleted);
            }
            this.InvokeAsync("GetAirSwitchFee", new object[] {
                        innerBarcode}, this.GetAirSwitchFeeOperationCompleted, userState);
        }
        
        private void OnGetAirSwitchFeeOperationCompleted(object arg) {
            if ((this.GetAirSwitchFeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAirSwitchFeeCompleted(this, new GetAirSwitchFeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JudgeDataCollect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JudgeDataCollect(string innerBarcode, string outterBarcode) {
            object[] results = this.Invoke("JudgeDataCollect", new object[] {
                        innerBarcode,
                        outterBarcode});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JudgeDataCollectAsync(string innerBarcode, string outterBarcode) {
            this.JudgeDataCollectAsync(innerBarcode, outterBarcode, null);
        }
        
        /// <remarks/>
        public void JudgeDataCollectAsync(string innerBarcode, string outterBarcode, object userState) {
            if ((this.JudgeDataCollectOperationCompleted == null)) {
                this.JudgeDataCollectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJudgeDataCollectOperationCompleted);
            }
            this.InvokeAsync("JudgeDataCollect", new object[] {
                        innerBarcode,
                        outterBarcode}, this.JudgeDataCollectOperationCompleted, userState);
        }
        
        private void OnJudgeDataCollectOperationCompleted(object arg) {
            if ((this.JudgeDataCollectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JudgeDataCollectCompleted(this, new JudgeDataCollectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairItem(bool isAll) {
            object[] results = this.Invoke("GetRepairItem", new object[] {
                        isAll});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairTrouble", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairTrouble(bool isAll) {
            object[] results = this.Invoke("GetRepairTrouble", new object[] {
                        isAll});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairItem2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairItem2(string productTypeSuffix) {
            object[] results = this.Invoke("GetRepairItem2", new object[] {
                        productTypeSuffix});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairTrouble2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairTrouble2(string productTypeSuffix) {
            object[] results = this.Invoke("GetRepairTrouble2", new object[] {
                        productTypeSuffix});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRepairTrouble2Async(string productTypeSuffix) {
            this.GetRepairTrouble2Async(productTypeSuffix, null);
        }
        
        /// <remarks/>
        public void GetRepairTrouble2Async(string productTypeSuffix, object userState) {
            if ((this.GetRepairTrouble2OperationCompleted == null)) {
                this.GetRepairTrouble2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRepairTrouble2OperationCompleted);
            }
            this.InvokeAsync("GetRepairTrouble2", new object[] {
                        productTypeSuffix}, this.GetRepairTrouble2OperationCompleted, userState);
        }
        
        private void OnGetRepairTrouble2OperationCompleted(object arg) {
            if ((this.GetRepairTrouble2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRepairTrouble2Completed(this, new GetRepairTrouble2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairItemByTrouble", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairItemByTrouble(string troubleID, string productTypeSuffix) {
            object[] results = this.Invoke("GetRepairItemByTrouble", new object[] {
                        troubleID,
                        productTypeSuffix});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRepairItemByTroubleAsync(string troubleID, string productTypeSuffix) {
            this.GetRepairItemByTroubleAsync(troubleID, productTypeSuffix, null);
        }
        
        /// <remarks/>
        public void GetRepairItemByTroubleAsync(string troubleID, string productTypeSuffix, object userState) {
            if ((this.GetRepairItemByTroubleOperationCompleted == null)) {
                this.GetRepairItemByTroubleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRepairItemByTroubleOperationCompleted);
            }
            this.InvokeAsync("GetRepairItemByTrouble", new object[] {
                        troubleID,
                        productTypeSuffix}, this.GetRepairItemByTroubleOperationCompleted, userState);
        }
        
        private void OnGetRepairItemByTroubleOperationCompleted(object arg) {
            if ((this.GetRepairItemByTroubleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRepairItemByTroubleCompleted(this, new GetRepairItemByTroubleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRepairType(string repairItemID, string troubleID) {
            object[] results = this.Invoke("GetRepairType", new object[] {
                        repairItemID,
                        troubleID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRepairTypeAsync(string repairItemID, string troubleID) {
            this.GetRepairTypeAsync(repairItemID, troubleID, null);
        }
        
        /// <remarks/>
        public void GetRepairTypeAsync(string repairItemID, string troubleID, object userState) {
            if ((this.GetRepairTypeOperationCompleted == null)) {
                this.GetRepairTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRepairTypeOperationCompleted);
            }
            this.InvokeAsync("GetRepairType", new object[] {
                        repairItemID,
                        troubleID}, this.GetRepairTypeOperationCompleted, userState);
        }
        
        private void OnGetRepairTypeOperationCompleted(object arg) {
            if ((this.GetRepairTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRepairTypeCompleted(this, new GetRepairTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetChildProductNameForXJD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetChildProductNameForXJD() {
            object[] results = this.Invoke("GetChildProductNameForXJD", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChildProductNameForXJDAsync() {
            this.GetChildProductNameForXJDAsync(null);
        }
        
        /// <remarks/>
        public void GetChildProductNameForXJDAsync(object userState) {
            if ((this.GetChildProductNameForXJDOperationCompleted == null)) {
                this.GetChildProductNameForXJDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildProductNameForXJDOperationCompleted);
            }
            this.InvokeAsync("GetChildProductNameForXJD", new object[0], this.GetChildProductNameForXJDOperationCompleted, userState);
        }
        
        private void OnGetChildProductNameForXJDOperationCompleted(object arg) {
            if ((this.GetChildProductNameForXJDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChildProductNameForXJDCompleted(this, new GetChildProductNameForXJDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairTroubleForXJD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairTroubleForXJD(string childProductTypeName) {
            object[] results = this.Invoke("GetRepairTroubleForXJD", new object[] {
                        childProductTypeName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRepairTroubleForXJDAsync(string childProductTypeName) {
            this.GetRepairTroubleForXJDAsync(childProductTypeName, null);
        }
        
        /// <remarks/>
        public void GetRepairTroubleForXJDAsync(string childProductTypeName, object userState) {
            if ((this.GetRepairTroubleForXJDOperationCompleted == null)) {
                this.GetRepairTroubleForXJDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRepairTroubleForXJDOperationCompleted);
            }
            this.InvokeAsync("GetRepairTroubleForXJD", new object[] {
                        childProductTypeName}, this.GetRepairTroubleForXJDOperationCompleted, userState);
        }
        
        private void OnGetRepairTroubleForXJDOperationCompleted(object arg) {
            if ((this.GetRepairTroubleForXJDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRepairTroubleForXJDCompleted(this, new GetRepairTroubleForXJDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairItemForXJD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairItemForXJD(string childProductTypeName) {
            object[] results = this.Invoke("GetRepairItemForXJD", new object[] {
                        childProductTypeName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRepairItemForXJDAsync(string childProductTypeName) {
            this.GetRepairItemForXJDAsync(childProductTypeName, null);
        }
        
        /// <remarks/>
        public void GetRepairItemForXJDAsync(string childProductTypeName, object userState) {
            if ((this.GetRepairItemForXJDOperationCompleted == null)) {
                this.GetRepairItemForXJDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRepairItemForXJDOperationCompleted);
            }
            this.InvokeAsync("GetRepairItemForXJD", new object[] {
                        childProductTypeName}, this.GetRepairItemForXJDOperationCompleted, userState);
        }
        
        private void OnGetRepairItemForXJDOperationCompleted(object arg) {
            if ((this.GetRepairItemForXJDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRepairItemForXJDCompleted(this, new GetRepairItemForXJDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRepairItemForPwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRepairItemForPwd() {
            object[] results = this.Invoke("GetRepairItemForPwd", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRepairItemForPwdAsync() {
            this.GetRepairItemForPwdAsync(null);
        }
        
        /// <remarks/>
        public void GetRepairItemForPwdAsync(object userState) {
            if ((this.GetRepairItemForPwdOperationCompleted == null)) {
                this.GetRepairItemForPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRepairItemForPwdOperationCompleted);
            }
            this.InvokeAsync("GetRepairItemForPwd", new object[0], this.GetRepairItemForPwdOperationCompleted, userState);
        }
        
        private void OnGetRepairItemForPwdOperationCompleted(object arg) {
            if ((this.GetRepairItemForPwdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRepairItemForPwdCompleted(this, new GetRepairItemForPwdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTroubledMachineTypeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTroubledMachineTypeList(string type) {
            object[] results = this.Invoke("GetTroubledMachineTypeList", new object[] {
                        type});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetTroubledMachineTypeListAsync(string type) {
            this.GetTroubledMachineTypeListAsync(type, null);
        }
        
        /// <remarks/>
        public void GetTroubledMachineTypeListAsync(string type, object userState) {
            if ((this.GetTroubledMachineTypeListOperationCompleted == null)) {
                this.GetTroubledMachineTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTroubledMachineTypeListOperationCompleted);
            }
            this.InvokeAsync("GetTroubledMachineTypeList", new object[] {
                        type}, this.GetTroubledMachineTypeListOperationCompleted, userState);
        }
        
        private void OnGetTroubledMachineTypeListOperationCompleted(object arg) {
            if ((this.GetTroubledMachineTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTroubledMachineTypeListCompleted(this, new GetTroubledMachineTypeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProductType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllProductType() {
            object[] results = this.Invoke("GetAllProductType", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllProductTypeAsync() {
            this.GetAllProductTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetAllProductTypeAsync(object userState) {
            if ((this.GetAllProductTypeOperationCompleted == null)) {
                this.GetAllProductTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductTypeOperationCompleted);
            }
            this.InvokeAsync("GetAllProductType", new object[0], this.GetAllProductTypeOperationCompleted, userState);
        }
        
        private void OnGetAllProductTypeOperationCompleted(object arg) {
            if ((this.GetAllProductTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProductTypeCompleted(this, new GetAllProductTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModifyImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ModifyImage(ModifyImgData modifyImgData) {
            object[] results = this.Invoke("ModifyImage", new object[] {
                        modifyImgData});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyImageAsync(ModifyImgData modifyImgData) {
            this.ModifyImageAsync(modifyImgData, null);
        }
        
        /// <remarks/>
        public void ModifyImageAsync(ModifyImgData modifyImgData, object userState) {
            if ((this.ModifyImageOperationCompleted == null)) {
                this.ModifyImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyImageOperationCompleted);
            }
            this.InvokeAsync("ModifyImage", new object[] {
                        modifyImgData}, this.ModifyImageOperationCompleted, userState);
        }
        
        private void OnModifyImageOperationCompleted(object arg) {
            if ((this.ModifyImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyImageCompleted(this, new ModifyImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetImageDemo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileItem[] GetImageDemo(int index) {
            object[] results = this.Invoke("GetImageDemo", new object[] {
                        index});
            return ((FileItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetImageDemoAsync(int index) {
            this.GetImageDemoAsync(index, null);
        }
        
        /// <remarks/>
        public void GetImageDemoAsync(int index, object userState) {
            if ((this.GetImageDemoOperationCompleted == null)) {
                this.GetImageDemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageDemoOperationCompleted);
            }
            this.InvokeAsync("GetImageDemo", new object[] {
                        index}, this.GetImageDemoOperationCompleted, userState);
        }
        
        private void OnGetImageDemoOperationCompleted(object arg) {
            if ((this.GetImageDemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImageDemoCompleted(this, new GetImageDemoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEDiskWriteData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EDiskWriteData GetEDiskWriteData(string itemFullDisplay, string outterBarcode, string mainBoardCode, string electricBoxCode) {
            object[] results = this.Invoke("GetEDiskWriteData", new object[] {
                        itemFullDisplay,
                        outterBarcode,
                        mainBoardCode,
                        electricBoxCode});
            return ((EDiskWriteData)(results[0]));
        }
        
        /// <remarks/>
        public void GetEDiskWriteDataAsync(string itemFullDisplay, string outterBarcode, string mainBoardCode, string electricBoxCode) {
            this.GetEDiskWriteDataAsync(itemFullDisplay, outterBarcode, mainBoardCode, electricBoxCode, null);
        }
        
        /// <remarks/>
        public void GetEDiskWriteDataAsync(string itemFullDisplay, string outterBarcode, string mainBoardCode, string electricBoxCode, object userState) {
            if ((this.GetEDiskWriteDataOperationCompleted == null)) {
                this.GetEDiskWriteDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEDiskWriteDataOperationCompleted);
            }
            this.InvokeAsync("GetEDiskWriteData", new object[] {
                        itemFullDisplay,
                        outterBarcode,
                        mainBoardCode,
                        electricBoxCode}, this.GetEDiskWriteDataOperationCompleted, userState);
        }
        
        private void OnGetEDiskWriteDataOperationCompleted(object arg) {
            if ((this.GetEDiskWriteDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEDiskWriteDataCompleted(this, new GetEDiskWriteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEDiskWriteDataByEWriteCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EDiskWriteData GetEDiskWriteDataByEWriteCode(string itemFullDisplay, string eWriteCode) {
            object[] results = this.Invoke("GetEDiskWriteDataByEWriteCode", new object[] {
                        itemFullDisplay,
                        eWriteCode});
            return ((EDiskWriteData)(results[0]));
        }
        
        /// <remarks/>
        public void GetEDiskWriteDataByEWriteCodeAsync(string itemFullDisplay, string eWriteCode) {
            this.GetEDiskWriteDataByEWriteCodeAsync(itemFullDisplay, eWriteCode, null);
        }
        
        /// <remarks/>
        public void GetEDiskWriteDataByEWriteCodeAsync(string itemFullDisplay, string eWriteCode, object userState) {
            if ((this.GetEDiskWriteDataByEWriteCodeOperationCompleted == null)) {
                this.GetEDiskWriteDataByEWriteCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEDiskWriteDataByEWriteCodeOperationCompleted);
            }
            this.InvokeAsync("GetEDiskWriteDataByEWriteCode", new object[] {
                        itemFullDisplay,
                        eWriteCode}, this.GetEDiskWriteDataByEWriteCodeOperationCompleted, userState);
        }
        
        private void OnGetEDiskWriteDataByEWriteCodeOperationCompleted(object arg) {
            if ((this.GetEDiskWriteDataByEWriteCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEDiskWriteDataByEWriteCodeCompleted(this, new GetEDiskWriteDataByEWriteCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HasDutyLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HasDutyLog() {
            object[] results = this.Invoke("HasDutyLog", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OnDuty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OnDuty(string address) {
            object[] results = this.Invoke("OnDuty", new object[] {
                        address});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OnDutyDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OnDutyDetail(Position position) {
            object[] results = this.Invoke("OnDutyDetail", new object[] {
                        position});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OffDuty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OffDuty(string address) {
            object[] results = this.Invoke("OffDuty", new object[] {
                        address});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OffDutyDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OffDutyDetail(Position position) {
            object[] results = this.Invoke("OffDutyDetail", new object[] {
                        position});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDutyLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SignDutyLog[] GetDutyLog(int days) {
            object[] results = this.Invoke("GetDutyLog", new object[] {
                        days});
            return ((SignDutyLog[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ChangePassword(string oldPassword, string newPassword) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        oldPassword,
                        newPassword});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/queryUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseUser queryUser() {
            object[] results = this.Invoke("queryUser", new object[0]);
            return ((BaseUser)(results[0]));
        }
        
        /// <remarks/>
        public void queryUserAsync() {
            this.queryUserAsync(null);
        }
        
        /// <remarks/>
        public void queryUserAsync(object userState) {
            if ((this.queryUserOperationCompleted == null)) {
                this.queryUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryUserOperationCompleted);
            }
            this.InvokeAsync("queryUser", new object[0], this.queryUserOperationCompleted, userState);
        }
        
        private void OnqueryUserOperationCompleted(object arg) {
            if ((this.queryUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryUserCompleted(this, new queryUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckIdentity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckIdentity(BaseUser user, string identityMatchStatus) {
            object[] results = this.Invoke("CheckIdentity", new object[] {
                        user,
                        identityMatchStatus});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpLoadIdentityImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpLoadIdentityImg(FileItem[] files) {
            object[] results = this.Invoke("UpLoadIdentityImg", new object[] {
                        files});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIdentityImgs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileItem[] GetIdentityImgs() {
            object[] results = this.Invoke("GetIdentityImgs", new object[0]);
            return ((FileItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetIdentityImgsAsync() {
            this.GetIdentityImgsAsync(null);
        }
        
        /// <remarks/>
        public void GetIdentityImgsAsync(object userState) {
            if ((this.GetIdentityImgsOperationCompleted == null)) {
                this.GetIdentityImgsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdentityImgsOperationCompleted);
            }
            this.InvokeAsync("GetIdentityImgs", new object[0], this.GetIdentityImgsOperationCompleted, userState);
        }
        
        private void OnGetIdentityImgsOperationCompleted(object arg) {
            if ((this.GetIdentityImgsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdentityImgsCompleted(this, new GetIdentityImgsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
    }
}
