namespace BririVio.Dispatch {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DataDetail {
        
        private string productTypeSuffixField;
        
        private string pgGuidField;
        
        private string productTypeIDField;
        
        private string productTypeNameField;
        
        private string childProductTypeNameField;
        
        private string storeNoField;
        
        private string empIDField;
        
        private string provinceField;
        
        private string cityField;
        
        private string townField;
        
        private string innerBarcodeField;
        
        private string innerBarcode2Field;
        
        private string outterBarcodeField;
        
        private string thirtyCodeField;
        
        private string bracketField;
        
        private string extensionTubeField;
        
        private string airSwitchField;
        
        private string airWorkField;
        
        private string wallHoleField;
        
        private string remarkField;
        
        private string filePath1Field;
        
        private string filePath2Field;
        
        private string filePath3Field;
        
        private string filePath4Field;
        
        private string filePath5Field;
        
        private string filePath6Field;
        
        private string filePath7Field;
        
        private string audioLocalPathField;
        
        private string dbPath1Field;
        
        private string dbPath2Field;
        
        private string dbPath3Field;
        
        private string dbPath4Field;
        
        private string dbPath5Field;
        
        private string dbPath6Field;
        
        private string dbPath7Field;
        
        private string audioServerPathField;
        
        private string fileName1Field;
        
        private string fileName2Field;
        
        private string fileName3Field;
        
        private string fileName4Field;
        
        private string fileName5Field;
        
        private string fileName6Field;
        
        private string fileName7Field;
        
        private string audioFileNameField;
        
        private string waterTDSField;
        
        private string outletWaterTDSField;
        
        private string waterPressureField;
        
        private string originalTubeLengthField;
        
        private string realTubeLengthField;
        
        private string extensionTubeCostField;
        
        private string otherInfoField;
        
        private string extraItemField;
        
        private System.Nullable<decimal> extraItemCostField;
        
        private string refDetailIDField;
        
        private string oldInnerBarcodeField;
        
        private string oldInnerBarcode2Field;
        
        private string oldOutterBarcodeField;
        
        private bool isAllInoneField;
        
        private bool isSplitTwoField;
        
        private bool isDebugField;
        
        private bool isInstallDoorField;
        
        private string detailIDField;
        
        private string installTypeField;
        
        private string machinePasswordField;
        
        private string machinePassword2Field;
        
        private string innerBarcodeProductNameField;
        
        private string outterBarcodeProductNameField;
        
        private string oldItemField;
        
        private string newItemField;
        
        private string oldCompressorItemField;
        
        private string newCompressorItemField;
        
        private string itemCodeField;
        
        private string repairItemField;
        
        private string repairItemNameField;
        
        private string troubleField;
        
        private string troubleNameField;
        
        private string repairInnerOrOutterField;
        
        private string isAirSwitchFeeField;
        
        private string empNameField;
        
        private string oldItemBackFlagField;
        
        private string newItemBackFlagField;
        
        private string collectProvinceField;
        
        private string collectCityField;
        
        private string collectCountyField;
        
        private System.Nullable<System.DateTime> collectTimeField;
        
        private string collectRpsField;
        
        private string machinePasswordProvinceField;
        
        private string machinePasswordCityField;
        
        private string machinePasswordCountyField;
        
        private System.Nullable<System.DateTime> machinePasswordTimeField;
        
        private string completeProvinceField;
        
        private string completeCityField;
        
        private string completeCountyField;
        
        private System.Nullable<System.DateTime> completeTimeField;
        
        private string collectLonLatField;
        
        private System.Nullable<System.DateTime> repairTimeField;
        
        private string hasInstallWallField;
        
        private double useAcreageField;
        
        private string troubletypeField;
        
        private string troubletype2Field;
        
        private string troubledetailField;
        
        private System.Nullable<decimal> houseAcreageField;
        
        private System.Nullable<decimal> innerMachineInstallHeightField;
        
        private string installEnvironmentField;
        
        private MachineInfo[] machineInfoDetailField;
        
        private AttachFileInfo[] attachFileInfoListField;

        /// <remarks/>
        public string ProductTypeSuffix {
            get {
                return this.productTypeSuffixField;
            }
            set {
                this.productTypeSuffixField = value;
            }
        }

        /// <remarks/>
        public string PgGuid {
            get {
                return this.pgGuidField;
            }
            set {
                this.pgGuidField = value;
            }
        }
        
        /// <remarks/>
        public string ProductTypeID {
            get {
                return this.productTypeIDField;
            }
            set {
                this.productTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductTypeName {
            get {
                return this.productTypeNameField;
            }
            set {
                this.productTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string ChildProductTypeName {
            get {
                return this.childProductTypeNameField;
            }
            set {
                this.childProductTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string StoreNo {
            get {
                return this.storeNoField;
            }
            set {
                this.storeNoField = value;
            }
        }
        
        /// <remarks/>
        public string EmpID {
            get {
                return this.empIDField;
            }
            set {
                this.empIDField = value;
            }
        }
        
        /// <remarks/>
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        /// <remarks/>
        public string InnerBarcode {
            get {
                return this.innerBarcodeField;
            }
            set {
                this.innerBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public string InnerBarcode2 {
            get {
                return this.innerBarcode2Field;
            }
            set {
                this.innerBarcode2Field = value;
            }
        }
        
        /// <remarks/>
        public string OutterBarcode {
            get {
                return this.outterBarcodeField;
            }
            set {
                this.outterBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public string ThirtyCode {
            get {
                return this.thirtyCodeField;
            }
            set {
                this.thirtyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Bracket {
            get {
                return this.bracketField;
            }
            set {
                this.bracketField = value;
            }
        }
        
        /// <remarks/>
        public string ExtensionTube {
            get {
                return this.extensionTubeField;
            }
            set {
                this.extensionTubeField = value;
            }
        }
        
        /// <remarks/>
        public string AirSwitch {
            get {
                return this.airSwitchField;
            }
            set {
                this.airSwitchField = value;
            }
        }
        
        /// <remarks/>
        public string AirWork {
            get {
                return this.airWorkField;
            }
            set {
                this.airWorkField = value;
            }
        }
        
        /// <remarks/>
        public string WallHole {
            get {
                return this.wallHoleField;
            }
            set {
                this.wallHoleField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string FilePath1 {
            get {
                return this.filePath1Field;
            }
            set {
                this.filePath1Field = value;
            }
        }
        
        /// <remarks/>
        public string FilePath2 {
            get {
                return this.filePath2Field;
            }
            set {
                this.filePath2Field = value;
            }
        }
        
        /// <remarks/>
        public string FilePath3 {
            get {
                return this.filePath3Field;
            }
            set {
                this.filePath3Field = value;
            }
        }
        
        /// <remarks/>
        public string FilePath4 {
            get {
                return this.filePath4Field;
            }
            set {
                this.filePath4Field = value;
            }
        }
        
        /// <remarks/>
        public string FilePath5 {
            get {
                return this.filePath5Field;
            }
            set {
                this.filePath5Field = value;
            }
        }
        
        /// <remarks/>
        public string FilePath6 {
            get {
                return this.filePath6Field;
            }
            set {
                this.filePath6Field = value;
            }
        }
        
        /// <remarks/>
        public string FilePath7 {
            get {
                return this.filePath7Field;
            }
            set {
                this.filePath7Field = value;
            }
        }
        
        /// <remarks/>
        public string AudioLocalPath {
            get {
                return this.audioLocalPathField;
            }
            set {
                this.audioLocalPathField = value;
            }
        }
        
        /// <remarks/>
        public string DbPath1 {
            get {
                return this.dbPath1Field;
            }
            set {
                this.dbPath1Field = value;
            }
        }
        
        /// <remarks/>
        public string DbPath2 {
            get {
                return this.dbPath2Field;
            }
            set {
                this.dbPath2Field = value;
            }
        }
        
        /// <remarks/>
        public string DbPath3 {
            get {
                return this.dbPath3Field;
            }
            set {
                this.dbPath3Field = value;
            }
        }
        
        /// <remarks/>
        public string DbPath4 {
            get {
                return this.dbPath4Field;
            }
            set {
                this.dbPath4Field = value;
            }
        }
        
        /// <remarks/>
        public string DbPath5 {
            get {
                return this.dbPath5Field;
            }
            set {
                this.dbPath5Field = value;
            }
        }
        
        /// <remarks/>
        public string DbPath6 {
            get {
                return this.dbPath6Field;
            }
            set {
                this.dbPath6Field = value;
            }
        }
        
        /// <remarks/>
        public string DbPath7 {
            get {
                return this.dbPath7Field;
            }
            set {
                this.dbPath7Field = value;
            }
        }
        
        /// <remarks/>
        public string AudioServerPath {
            get {
                return this.audioServerPathField;
            }
            set {
                this.audioServerPathField = value;
            }
        }
        
        /// <remarks/>
        public string FileName1 {
            get {
                return this.fileName1Field;
            }
            set {
                this.fileName1Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName2 {
            get {
                return this.fileName2Field;
            }
            set {
                this.fileName2Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName3 {
            get {
                return this.fileName3Field;
            }
            set {
                this.fileName3Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName4 {
            get {
                return this.fileName4Field;
            }
            set {
                this.fileName4Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName5 {
            get {
                return this.fileName5Field;
            }
            set {
                this.fileName5Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName6 {
            get {
                return this.fileName6Field;
            }
            set {
                this.fileName6Field = value;
            }
        }
        
        /// <remarks/>
        public string FileName7 {
            get {
                return this.fileName7Field;
            }
            set {
                this.fileName7Field = value;
            }
        }
        
        /// <remarks/>
        public string AudioFileName {
            get {
                return this.audioFileNameField;
            }
            set {
                this.audioFileNameField = value;
            }
        }
        
        /// <remarks/>
        public string WaterTDS {
            get {
                return this.waterTDSField;
            }
            set {
                this.waterTDSField = value;
            }
        }
        
        /// <remarks/>
        public string OutletWaterTDS {
            get {
                return this.outletWaterTDSField;
            }
            set {
                this.outletWaterTDSField = value;
            }
        }
        
        /// <remarks/>
        public string WaterPressure {
            get {
                return this.waterPressureField;
            }
            set {
                this.waterPressureField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalTubeLength {
            get {
                return this.originalTubeLengthField;
            }
            set {
                this.originalTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public string RealTubeLength {
            get {
                return this.realTubeLengthField;
            }
            set {
                this.realTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public string ExtensionTubeCost {
            get {
                return this.extensionTubeCostField;
            }
            set {
                this.extensionTubeCostField = value;
            }
        }
        
        /// <remarks/>
        public string OtherInfo {
            get {
                return this.otherInfoField;
            }
            set {
                this.otherInfoField = value;
            }
        }
        
        /// <remarks/>
        public string ExtraItem {
            get {
                return this.extraItemField;
            }
            set {
                this.extraItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ExtraItemCost {
            get {
                return this.extraItemCostField;
            }
            set {
                this.extraItemCostField = value;
            }
        }
        
        /// <remarks/>
        public string RefDetailID {
            get {
                return this.refDetailIDField;
            }
            set {
                this.refDetailIDField = value;
            }
        }
        
        /// <remarks/>
        public string OldInnerBarcode {
            get {
                return this.oldInnerBarcodeField;
            }
            set {
                this.oldInnerBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public string OldInnerBarcode2 {
            get {
                return this.oldInnerBarcode2Field;
            }
            set {
                this.oldInnerBarcode2Field = value;
            }
        }
        
        /// <remarks/>
        public string OldOutterBarcode {
            get {
                return this.oldOutterBarcodeField;
            }
            set {
                this.oldOutterBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAllInone {
            get {
                return this.isAllInoneField;
            }
            set {
                this.isAllInoneField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSplitTwo {
            get {
                return this.isSplitTwoField;
            }
            set {
                this.isSplitTwoField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDebug {
            get {
                return this.isDebugField;
            }
            set {
                this.isDebugField = value;
            }
        }
        
        /// <remarks/>
        public bool IsInstallDoor {
            get {
                return this.isInstallDoorField;
            }
            set {
                this.isInstallDoorField = value;
            }
        }
        
        /// <remarks/>
        public string DetailID {
            get {
                return this.detailIDField;
            }
            set {
                this.detailIDField = value;
            }
        }
        
        /// <remarks/>
        public string InstallType {
            get {
                return this.installTypeField;
            }
            set {
                this.installTypeField = value;
            }
        }
        
        /// <remarks/>
        public string MachinePassword {
            get {
                return this.machinePasswordField;
            }
            set {
                this.machinePasswordField = value;
            }
        }
        
        /// <remarks/>
        public string MachinePassword2 {
            get {
                return this.machinePassword2Field;
            }
            set {
                this.machinePassword2Field = value;
            }
        }

        /// <remarks/>
        public string InnerBarcodeProductName {
            get {
                return this.innerBarcodeProductNameField;
            }
            set {
                this.innerBarcodeProductNameField = value;
            }
        }

        /// <remarks/>
        public string OutterBarcodeProductName {
            get {
                return this.outterBarcodeProductNameField;
            }
            set {
                this.outterBarcodeProductNameField = value;
            }
        }
        
        /// <remarks/>
        public string OldItem {
            get {
                return this.oldItemField;
            }
            set {
                this.oldItemField = value;
            }
        }
        
        /// <remarks/>
        public string NewItem {
            get {
                return this.newItemField;
            }
            set {
                this.newItemField = value;
            }
        }
        
        /// <remarks/>
        public string OldCompressorItem {
            get {
                return this.oldCompressorItemField;
            }
            set {
                this.oldCompressorItemField = value;
            }
        }
        
        /// <remarks/>
        public string NewCompressorItem {
            get {
                return this.newCompressorItemField;
            }
            set {
                this.newCompressorItemField = value;
            }
        }
        
        /// <remarks/>
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        /// <remarks/>
        public string RepairItem {
            get {
                return this.repairItemField;
            }
            set {
                this.repairItemField = value;
            }
        }
        
        /// <remarks/>
        public string RepairItemName {
            get {
                return this.repairItemNameField;
            }
            set {
                this.repairItemNameField = value;
            }
        }
        
        /// <remarks/>
        public string Trouble {
            get {
                return this.troubleField;
            }
            set {
                this.troubleField = value;
            }
        }
        
        /// <remarks/>
        public string TroubleName {
            get {
                return this.troubleNameField;
            }
            set {
                this.troubleNameField = value;
            }
        }
        
        /// <remarks/>
        public string RepairInnerOrOutter {
            get {
                return this.repairInnerOrOutterField;
            }
            set {
                this.repairInnerOrOutterField = value;
            }
        }
        
        /// <remarks/>
        public string IsAirSwitchFee {
            get {
                return this.isAirSwitchFeeField;
            }
            set {
                this.isAirSwitchFeeField = value;
            }
        }
        
        /// <remarks/>
        public string EmpName {
            get {
                return this.empNameField;
            }
            set {
                this.empNameField = value;
            }
        }
        
        /// <remarks/>
        public string OldItemBackFlag {
            get {
                return this.oldItemBackFlagField;
            }
            set {
                this.oldItemBackFlagField = value;
            }
        }
        
        /// <remarks/>
        public string NewItemBackFlag {
            get {
                return this.newItemBackFlagField;
            }
            set {
                this.newItemBackFlagField = value;
            }
        }
        
        /// <remarks/>
        public string CollectProvince {
            get {
                return this.collectProvinceField;
            }
            set {
                this.collectProvinceField = value;
            }
        }
        
        /// <remarks/>
        public string CollectCity {
            get {
                return this.collectCityField;
            }
            set {
                this.collectCityField = value;
            }
        }
        
        /// <remarks/>
        public string CollectCounty {
            get {
                return this.collectCountyField;
            }
            set {
                this.collectCountyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CollectTime {
            get {
                return this.collectTimeField;
            }
            set {
                this.collectTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CollectRps {
            get {
                return this.collectRpsField;
            }
            set {
                this.collectRpsField = value;
            }
        }
        
        /// <remarks/>
        public string MachinePasswordProvince {
            get {
                return this.machinePasswordProvinceField;
            }
            set {
                this.machinePasswordProvinceField = value;
            }
        }
        
        /// <remarks/>
        public string MachinePasswordCity {
            get {
                return this.machinePasswordCityField;
            }
            set {
                this.machinePasswordCityField = value;
            }
        }
        
        /// <remarks/>
        public string MachinePasswordCounty {
            get {
                return this.machinePasswordCountyField;
            }
            set {
                this.machinePasswordCountyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> MachinePasswordTime {
            get {
                return this.machinePasswordTimeField;
            }
            set {
                this.machinePasswordTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CompleteProvince {
            get {
                return this.completeProvinceField;
            }
            set {
                this.completeProvinceField = value;
            }
        }
        
        /// <remarks/>
        public string CompleteCity {
            get {
                return this.completeCityField;
            }
            set {
                this.completeCityField = value;
            }
        }
        
        /// <remarks/>
        public string CompleteCounty {
            get {
                return this.completeCountyField;
            }
            set {
                this.completeCountyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CompleteTime {
            get {
                return this.completeTimeField;
            }
            set {
                this.completeTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CollectLonLat {
            get {
                return this.collectLonLatField;
            }
            set {
                this.collectLonLatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> RepairTime {
            get {
                return this.repairTimeField;
            }
            set {
                this.repairTimeField = value;
            }
        }
        
        /// <remarks/>
        public string HasInstallWall {
            get {
                return this.hasInstallWallField;
            }
            set {
                this.hasInstallWallField = value;
            }
        }
        
        /// <remarks/>
        public double UseAcreage {
            get {
                return this.useAcreageField;
            }
            set {
                this.useAcreageField = value;
            }
        }
        
        /// <remarks/>
        public string Troubletype {
            get {
                return this.troubletypeField;
            }
            set {
                this.troubletypeField = value;
            }
        }
        
        /// <remarks/>
        public string Troubletype2 {
            get {
                return this.troubletype2Field;
            }
            set {
                this.troubletype2Field = value;
            }
        }
        
        /// <remarks/>
        public string Troubledetail {
            get {
                return this.troubledetailField;
            }
            set {
                this.troubledetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> HouseAcreage {
            get {
                return this.houseAcreageField;
            }
            set {
                this.houseAcreageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> InnerMachineInstallHeight {
            get {
                return this.innerMachineInstallHeightField;
            }
            set {
                this.innerMachineInstallHeightField = value;
            }
        }
        
        /// <remarks/>
        public string InstallEnvironment {
            get {
                return this.installEnvironmentField;
            }
            set {
                this.installEnvironmentField = value;
            }
        }
        
        /// <remarks/>
        public MachineInfo[] MachineInfoDetail {
            get {
                return this.machineInfoDetailField;
            }
            set {
                this.machineInfoDetailField = value;
            }
        }
        
        /// <remarks/>
        public AttachFileInfo[] AttachFileInfoList {
            get {
                return this.attachFileInfoListField;
            }
            set {
                this.attachFileInfoListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AssignItemDetail {
        
        private string detailIDField;
        
        private string productNameField;
        
        private int quantityField;
        
        private string dAQDetailIDField;
        
        private string stateNameField;
        
        private System.Nullable<System.DateTime> saleTimeField;
        
        private string saleUnitField;
        
        private System.Nullable<decimal> insideMachineAmountField;
        
        private System.Nullable<decimal> outsideMachineAmountField;
        
        private System.Nullable<decimal> notCompletedAmountField;
        
        private string bootModeField;
        
        private string childProductTypeIDField;
        
        private string childProductTypeNameField;

        /// <remarks/>
        public string DetailID {
            get {
                return this.detailIDField;
            }
            set {
                this.detailIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string DAQDetailID {
            get {
                return this.dAQDetailIDField;
            }
            set {
                this.dAQDetailIDField = value;
            }
        }
        
        /// <remarks/>
        public string StateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> SaleTime {
            get {
                return this.saleTimeField;
            }
            set {
                this.saleTimeField = value;
            }
        }
        
        /// <remarks/>
        public string SaleUnit {
            get {
                return this.saleUnitField;
            }
            set {
                this.saleUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> InsideMachineAmount {
            get {
                return this.insideMachineAmountField;
            }
            set {
                this.insideMachineAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> OutsideMachineAmount {
            get {
                return this.outsideMachineAmountField;
            }
            set {
                this.outsideMachineAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> NotCompletedAmount {
            get {
                return this.notCompletedAmountField;
            }
            set {
                this.notCompletedAmountField = value;
            }
        }
        
        /// <remarks/>
        public string BootMode {
            get {
                return this.bootModeField;
            }
            set {
                this.bootModeField = value;
            }
        }
        
        /// <remarks/>
        public string ChildProductTypeID {
            get {
                return this.childProductTypeIDField;
            }
            set {
                this.childProductTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ChildProductTypeName {
            get {
                return this.childProductTypeNameField;
            }
            set {
                this.childProductTypeNameField = value;
            }
        }
    }
}
