#pragma warning disable 1591

namespace BririVio.Dispatch {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EDiskWriteInfo {
        
        private string itemFullDisplayField;
        
        private string userIDField;
        
        private string provinceField;
        
        private string cityField;
        
        private string townField;
        
        private string gPSAddrField;
        
        private string pDMField;
        
        private string writeCodeField;
        
        public string ItemFullDisplay {
            get {
                return this.itemFullDisplayField;
            }
            set {
                this.itemFullDisplayField = value;
            }
        }
        
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        public string GPSAddr {
            get {
                return this.gPSAddrField;
            }
            set {
                this.gPSAddrField = value;
            }
        }
        
        public string PDM {
            get {
                return this.pDMField;
            }
            set {
                this.pDMField = value;
            }
        }
        
        public string WriteCode {
            get {
                return this.writeCodeField;
            }
            set {
                this.writeCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EDiskWriteData {
        
        private byte[] dataField;
        
        private string cPLXField;
        
        private string jXMCField;
        
        private string cPXHField;
        
        private string wJDQHBMField;
        
        private string wJZBBMField;
        
        private string wJZBXHField;
        
        private string sHDQHBMField;
        
        private string sHZBBMField;
        
        private string sHZBXHField;
        
        private string sHEPBMField;
        
        private string sHEPXHField;
        
        private string bEIZField;
        
        private string ySJXHField;
        
        private string bYYSJXHField;
        
        private string eANMAField;
        
        private string yPCBXHField;
        
        private string eWRITECODEField;
        
        private string pDMField;
        
        private string sHOWAPPField;
        
        private bool hasDataField;
        
        private string messageField;
        
        private string finishedProductCodeField;
        
        private string produceDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string CPLX {
            get {
                return this.cPLXField;
            }
            set {
                this.cPLXField = value;
            }
        }
        
        public string JXMC {
            get {
                return this.jXMCField;
            }
            set {
                this.jXMCField = value;
            }
        }
        
        public string CPXH {
            get {
                return this.cPXHField;
            }
            set {
                this.cPXHField = value;
            }
        }
        
        public string WJDQHBM {
            get {
                return this.wJDQHBMField;
            }
            set {
                this.wJDQHBMField = value;
            }
        }
        
        public string WJZBBM {
            get {
                return this.wJZBBMField;
            }
            set {
                this.wJZBBMField = value;
            }
        }
        
        public string WJZBXH {
            get {
                return this.wJZBXHField;
            }
            set {
                this.wJZBXHField = value;
            }
        }
        
        public string SHDQHBM {
            get {
                return this.sHDQHBMField;
            }
            set {
                this.sHDQHBMField = value;
            }
        }
        
        public string SHZBBM {
            get {
                return this.sHZBBMField;
            }
            set {
                this.sHZBBMField = value;
            }
        }
        
        public string SHZBXH {
            get {
                return this.sHZBXHField;
            }
            set {
                this.sHZBXHField = value;
            }
        }
        
        public string SHEPBM {
            get {
                return this.sHEPBMField;
            }
            set {
                this.sHEPBMField = value;
            }
        }
        
        public string SHEPXH {
            get {
                return this.sHEPXHField;
            }
            set {
                this.sHEPXHField = value;
            }
        }
        
        public string BEIZ {
            get {
                return this.bEIZField;
            }
            set {
                this.bEIZField = value;
            }
        }
        
        public string YSJXH {
            get {
                return this.ySJXHField;
            }
            set {
                this.ySJXHField = value;
            }
        }
        
        public string BYYSJXH {
            get {
                return this.bYYSJXHField;
            }
            set {
                this.bYYSJXHField = value;
            }
        }
        
        public string EANMA {
            get {
                return this.eANMAField;
            }
            set {
                this.eANMAField = value;
            }
        }
        
        public string YPCBXH {
            get {
                return this.yPCBXHField;
            }
            set {
                this.yPCBXHField = value;
            }
        }
        
        public string EWRITECODE {
            get {
                return this.eWRITECODEField;
            }
            set {
                this.eWRITECODEField = value;
            }
        }
        
        public string PDM {
            get {
                return this.pDMField;
            }
            set {
                this.pDMField = value;
            }
        }
        
        public string SHOWAPP {
            get {
                return this.sHOWAPPField;
            }
            set {
                this.sHOWAPPField = value;
            }
        }
        
        public bool HasData {
            get {
                return this.hasDataField;
            }
            set {
                this.hasDataField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string FinishedProductCode {
            get {
                return this.finishedProductCodeField;
            }
            set {
                this.finishedProductCodeField = value;
            }
        }
        
        public string ProduceDate {
            get {
                return this.produceDateField;
            }
            set {
                this.produceDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ModifyImgData {
        
        private FileItem[] imageFilesField;
        
        private System.Nullable<decimal> modifyImgTypeField;
        
        private string pgGuidField;
        
        private string detailIDField;
        
        private string innerBarcodeField;
        
        private string innerBarcode2Field;
        
        private string outterBarcodeField;
        
        private string dbPath1Field;
        
        private string dbPath2Field;
        
        private string dbPath3Field;
        
        private string dbPath4Field;
        
        private string dbPath5Field;
        
        private string dbPath6Field;
        
        private string filePath1Field;
        
        private string filePath2Field;
        
        private string filePath3Field;
        
        private string filePath4Field;
        
        private string filePath5Field;
        
        private string filePath6Field;
        
        private string procedureIDField;
        
        private string productTypeIDField;
        
        private string productTypeNameField;
        
        private string customerNameField;
        
        private string customerPhoneField;
        
        private string customerPhone2Field;
        
        private string provinceField;
        
        private string cityField;
        
        private string townField;
        
        private string villageField;
        
        private string installAddressField;
        
        private string gpsAddressField;
        
        public FileItem[] ImageFiles {
            get {
                return this.imageFilesField;
            }
            set {
                this.imageFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ModifyImgType {
            get {
                return this.modifyImgTypeField;
            }
            set {
                this.modifyImgTypeField = value;
            }
        }
        
        public string PgGuid {
            get {
                return this.pgGuidField;
            }
            set {
                this.pgGuidField = value;
            }
        }
        
        public string DetailID {
            get {
                return this.detailIDField;
            }
            set {
                this.detailIDField = value;
            }
        }
        
        public string InnerBarcode {
            get {
                return this.innerBarcodeField;
            }
            set {
                this.innerBarcodeField = value;
            }
        }
        
        public string InnerBarcode2 {
            get {
                return this.innerBarcode2Field;
            }
            set {
                this.innerBarcode2Field = value;
            }
        }
        
        public string OutterBarcode {
            get {
                return this.outterBarcodeField;
            }
            set {
                this.outterBarcodeField = value;
            }
        }
        
        public string DbPath1 {
            get {
                return this.dbPath1Field;
            }
            set {
                this.dbPath1Field = value;
            }
        }
        
        public string DbPath2 {
            get {
                return this.dbPath2Field;
            }
            set {
                this.dbPath2Field = value;
            }
        }
        
        public string DbPath3 {
            get {
                return this.dbPath3Field;
            }
            set {
                this.dbPath3Field = value;
            }
        }
        
        public string DbPath4 {
            get {
                return this.dbPath4Field;
            }
            set {
                this.dbPath4Field = value;
            }
        }
        
        public string DbPath5 {
            get {
                return this.dbPath5Field;
            }
            set {
                this.dbPath5Field = value;
            }
        }
        
        public string DbPath6 {
            get {
                return this.dbPath6Field;
            }
            set {
                this.dbPath6Field = value;
            }
        }
        
        public string FilePath1 {
            get {
                return this.filePath1Field;
            }
            set {
                this.filePath1Field = value;
            }
        }
        
        public string FilePath2 {
            get {
                return this.filePath2Field;
            }
            set {
                this.filePath2Field = value;
            }
        }
        
        public string FilePath3 {
            get {
                return this.filePath3Field;
            }
            set {
                this.filePath3Field = value;
            }
        }
        
        public string FilePath4 {
            get {
                return this.filePath4Field;
            }
            set {
                this.filePath4Field = value;
            }
        }
        
        public string FilePath5 {
            get {
                return this.filePath5Field;
            }
            set {
                this.filePath5Field = value;
            }
        }
        
        public string FilePath6 {
            get {
                return this.filePath6Field;
            }
            set {
                this.filePath6Field = value;
            }
        }
        
        public string ProcedureID {
            get {
                return this.procedureIDField;
            }
            set {
                this.procedureIDField = value;
            }
        }
        
        public string ProductTypeID {
            get {
                return this.productTypeIDField;
            }
            set {
                this.productTypeIDField = value;
            }
        }
        
        public string ProductTypeName {
            get {
                return this.productTypeNameField;
            }
            set {
                this.productTypeNameField = value;
            }
        }
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public string CustomerPhone {
            get {
                return this.customerPhoneField;
            }
            set {
                this.customerPhoneField = value;
            }
        }
        
        public string CustomerPhone2 {
            get {
                return this.customerPhone2Field;
            }
            set {
                this.customerPhone2Field = value;
            }
        }
        
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        public string Village {
            get {
                return this.villageField;
            }
            set {
                this.villageField = value;
            }
        }
        
        public string InstallAddress {
            get {
                return this.installAddressField;
            }
            set {
                this.installAddressField = value;
            }
        }
        
        public string GpsAddress {
            get {
                return this.gpsAddressField;
            }
            set {
                this.gpsAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FileItem {
        
        private byte[] dataField;
        
        private string nameField;
        
        private int indexField;
        
        private string extField;
        
        private string remarkField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        public string Ext {
            get {
                return this.extField;
            }
            set {
                this.extField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MachinePasswordInfo {
        
        private string installStoreStaffField;
        
        private string barcodeField;
        
        private string installStoreStaffNameField;
        
        private string machinePasswordField;
        
        private string machinePassword2Field;
        
        private System.Nullable<System.DateTime> machinePasswordTimeField;
        
        public string InstallStoreStaff {
            get {
                return this.installStoreStaffField;
            }
            set {
                this.installStoreStaffField = value;
            }
        }
        
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        public string InstallStoreStaffName {
            get {
                return this.installStoreStaffNameField;
            }
            set {
                this.installStoreStaffNameField = value;
            }
        }
        
        public string MachinePassword {
            get {
                return this.machinePasswordField;
            }
            set {
                this.machinePasswordField = value;
            }
        }
        
        public string MachinePassword2 {
            get {
                return this.machinePassword2Field;
            }
            set {
                this.machinePassword2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MachinePasswordTime {
            get {
                return this.machinePasswordTimeField;
            }
            set {
                this.machinePasswordTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AttachFileInfo {
        
        private string attachFileIDField;
        
        private string detailIDField;
        
        private string attachFileServerPathField;
        
        private string attachFileLocalPathField;
        
        private string attachFileNameField;
        
        private System.Nullable<decimal> attachFileIndexField;
        
        private string remarkField;
        
        private System.Nullable<decimal> imageSequenceField;
        
        private FileItem attachFileDataField;
        
        public string AttachFileID {
            get {
                return this.attachFileIDField;
            }
            set {
                this.attachFileIDField = value;
            }
        }
        
        public string DetailID {
            get {
                return this.detailIDField;
            }
            set {
                this.detailIDField = value;
            }
        }
        
        public string AttachFileServerPath {
            get {
                return this.attachFileServerPathField;
            }
            set {
                this.attachFileServerPathField = value;
            }
        }
        
        public string AttachFileLocalPath {
            get {
                return this.attachFileLocalPathField;
            }
            set {
                this.attachFileLocalPathField = value;
            }
        }
        
        public string AttachFileName {
            get {
                return this.attachFileNameField;
            }
            set {
                this.attachFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AttachFileIndex {
            get {
                return this.attachFileIndexField;
            }
            set {
                this.attachFileIndexField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ImageSequence {
            get {
                return this.imageSequenceField;
            }
            set {
                this.imageSequenceField = value;
            }
        }
        
        public FileItem AttachFileData {
            get {
                return this.attachFileDataField;
            }
            set {
                this.attachFileDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MachineInfo {
        
        private string machineInfoIdField;
        
        private string barcodeField;
        
        private System.Nullable<decimal> barcodeTypeField;
        
        private string attachmentPathField;
        
        private string attachmentIdField;
        
        private FileItem barcodeImageField;
        
        private string machinePasswordField;
        
        private string machinePassword2Field;
        
        private System.Nullable<decimal> imageSequenceField;
        
        public string MachineInfoId {
            get {
                return this.machineInfoIdField;
            }
            set {
                this.machineInfoIdField = value;
            }
        }
        
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BarcodeType {
            get {
                return this.barcodeTypeField;
            }
            set {
                this.barcodeTypeField = value;
            }
        }
        
        public string AttachmentPath {
            get {
                return this.attachmentPathField;
            }
            set {
                this.attachmentPathField = value;
            }
        }
        
        public string AttachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }
        
        public FileItem BarcodeImage {
            get {
                return this.barcodeImageField;
            }
            set {
                this.barcodeImageField = value;
            }
        }
        
        public string MachinePassword {
            get {
                return this.machinePasswordField;
            }
            set {
                this.machinePasswordField = value;
            }
        }
        
        public string MachinePassword2 {
            get {
                return this.machinePassword2Field;
            }
            set {
                this.machinePassword2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ImageSequence {
            get {
                return this.imageSequenceField;
            }
            set {
                this.imageSequenceField = value;
            }
        }
    }
}

#pragma warning restore 1591
