/*
 * Defines the data shapes that XmlSerializer maps to and from the SOAP messages of the dispatch
 * service, together with completion-argument classes and handler delegates for its asynchronous
 * calls. Data classes such as AssignItem, BaseUser and the login-result types are plain public
 * properties over private fields, and the serializer fills them element by element, so each
 * property name is also its XML element name in the namespace set by XmlType. Types nest: login
 * results carry BaseUser objects, which carry a CredentialSoapHeader, and AssignItem carries
 * detail arrays and an ExtendWarrantyInfo. Each completion class keeps the call's object[]
 * results, and its Result property first rethrows any error or cancellation and then casts slot 0
 * to the call's return type. Warning 1591, about missing XML documentation on public members, is
 * switched off here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace BririVio.Dispatch {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignItem {
        
        /// <summary>
        /// AssignItem has no constructor, so the implicit public parameterless one is what
        /// XmlSerializer uses. Every string, DateTime? and decimal? field therefore starts null,
        /// bools start false and ints start 0. An element missing from the incoming XML leaves its
        /// field at that default, so for value-type members a missing element cannot be told apart
        /// from a sent zero or false.
        /// </summary>
        private string itemTypeField;
        
        private string itemFullDisplayField;
        
        private string tempIDField;
        
        private string gUIDField;
        
        private string customerNameField;
        
        private string customerPhoneField;
        
        private string customerPhone2Field;
        
        private string customerSparePhoneField;
        
        private string customerCallPhoneField;
        
        private string installAddressField;
        
        private string installAddressDetailField;
        
        /// <summary>
        /// Every DateTime? member of this class is marked XmlElement(IsNullable=true). A null value
        /// is written as an element carrying xsi:nil="true" rather than being left out, and reading
        /// such an element sets the field back to null.
        /// </summary>
        private System.Nullable<System.DateTime> assignTimeField;
        
        private System.Nullable<System.DateTime> appointmentTimeField;
        
        private System.Nullable<System.DateTime> purchaseTimeField;
        
        private string salerField;
        
        private string invoiceNoField;
        
        private System.Nullable<System.DateTime> shippingTimeField;
        
        private System.Nullable<System.DateTime> receiveProductTimeField;
        
        private string problemDescriptionField;
        
        private string bracketField;
        
        private string extensionTubeField;
        
        private string airSwitchField;
        
        private string wallHoleField;
        
        private string airWorkField;
        
        private string remarkField;
        
        /// <summary>
        /// Product type, child type and series each arrive as separate ID and name strings. Nothing
        /// in the class keeps an ID in step with its name, so setting one leaves the other as it
        /// was.
        /// </summary>
        private string productTypeIDField;
        
        private string productTypeNameField;
        
        private string childProductTypeIDField;
        
        private string childProductTypeNameField;
        
        private string productSeriesIDField;
        
        private string productSeriesNameField;
        
        private string productTypeSuffixField;
        
        /// <summary>
        /// The status is kept as an ID string plus a display name. No enumeration or range check is
        /// applied, so any text the service sends is stored unchanged.
        /// </summary>
        private string statusIDField;
        
        private string statusNameField;
        
        private string gpsAddressField;
        
        /// <summary>
        /// Latitude and longitude share one string here, unlike Position, which uses two doubles.
        /// Any splitting or parsing of this value is left to the code that reads it.
        /// </summary>
        private string gpsLatLonField;
        
        private string provinceField;
        
        private string cityField;
        
        private string townField;
        
        private string villageField;
        
        private string saleOrderField;
        
        private string userTypeField;
        
        private string salerTypeField;
        
        private string projectNoField;
        
        private string projectNameField;
        
        private string contactStaffField;
        
        private string salerNoField;
        
        private string installStoreNoField;
        
        private string installStoreNameField;
        
        private string installStoreStaffField;
        
        private string createStaffField;
        
        private string createStoreNoField;
        
        private string storePhoneField;
        
        private string storeAreaNoField;
        
        private System.Nullable<System.DateTime> finishTimeField;
        
        private string installStaffIDField;
        
        private string sourceSystemField;
        
        private string sourceSortField;
        
        private string sourceMainKeyField;
        
        private string zoneNoField;
        
        private string officePhoneField;
        
        private string installStaffField;
        
        private string assistStaffField;
        
        private string informationCodeField;
        
        private string headMaintainField;
        
        private string installAddressTempField;
        
        private string crossRegionNoField;
        
        /// <summary>
        /// Both order IDs are nullable decimals with IsNullable=true. A missing order ID travels as
        /// an xsi:nil element and comes back as null, not as 0, so 0 and "no order" stay distinct.
        /// </summary>
        private System.Nullable<decimal> parentBIZOrderIDField;
        
        private System.Nullable<decimal> bIZOrderIDField;
        
        /// <summary>
        /// XmlSerializer writes this array as a Detail element wrapping one child element per
        /// entry, named after the entry's XML type. A null array is left out, while an empty array
        /// gives an empty Detail element, so after a round trip null and empty can differ.
        /// </summary>
        private AssignItemDetail[] detailField;
        
        /// <summary>
        /// Serialized like Detail, as a DAQDetail wrapper around one child element per entry. No
        /// code in this class links the contents of this array to the HasDAQ flag.
        /// </summary>
        private DataDetail[] dAQDetailField;
        
        private System.Nullable<System.DateTime> installTimeField;
        
        private System.Nullable<System.DateTime> warrantyTimeField;
        
        /// <summary>
        /// A plain bool that defaults to false when the element is absent. The class does not tie
        /// it to ExtendWarrantyInfo: either can be set without the other.
        /// </summary>
        private bool isExtendWarrantyField;
        
        private ExtendWarrantyInfo extendWarrantyInfoField;
        
        /// <summary>
        /// Defaults to 0 when the element is missing, so a missing count and a real zero look the
        /// same to readers of this property.
        /// </summary>
        private int assignCountField;
        
        private bool hasDAQField;
        
        /// <summary>
        /// The appointment window is two separate nullable times, and a second pair follows for a
        /// changed window. The setters accept any values, including an end earlier than its start
        /// or only one end of a pair set.
        /// </summary>
        private System.Nullable<System.DateTime> appointStartTimeField;
        
        private System.Nullable<System.DateTime> appointEndTimeField;
        
        private System.Nullable<System.DateTime> changeAppointStartTimeField;
        
        private System.Nullable<System.DateTime> changeAppointEndTimeField;
        
        /// <summary>
        /// Held as an opaque string and serialized under the element name QuYuDaiMa exactly as the
        /// property is spelled.
        /// </summary>
        private string quYuDaiMaField;
        
        /// <remarks/>
        public string ItemType {
            // Each AssignItem accessor passes straight through to its private field, with no
            // validation, trimming or change notification. XmlSerializer reads and writes through
            // these accessors, so whatever text the XML held is what the getter returns.
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ItemFullDisplay {
            get {
                return this.itemFullDisplayField;
            }
            set {
                this.itemFullDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string TempID {
            get {
                return this.tempIDField;
            }
            set {
                this.tempIDField = value;
            }
        }
        
        /// <remarks/>
        public string GUID {
            // The element name is GUID in capitals. The value stays a string, so nothing here
            // checks that it parses as a System.Guid.
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        public string customerPhone {
            // Unlike its neighbours, this property name starts in lower case. With no XmlElement
            // name override, the serializer uses it as spelled, so the element on the wire is
            // customerPhone. Renaming it to CustomerPhone would change the element name, and the
            // value would no longer round-trip.
            get {
                return this.customerPhoneField;
            }
            set {
                this.customerPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerPhone2 {
            get {
                return this.customerPhone2Field;
            }
            set {
                this.customerPhone2Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomerSparePhone {
            get {
                return this.customerSparePhoneField;
            }
            set {
                this.customerSparePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerCallPhone {
            get {
                return this.customerCallPhoneField;
            }
            set {
                this.customerCallPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string InstallAddress {
            get {
                return this.installAddressField;
            }
            set {
                this.installAddressField = value;
            }
        }
        
        /// <remarks/>
        public string InstallAddressDetail {
            get {
                return this.installAddressDetailField;
            }
            set {
                this.installAddressDetailField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AssignTime {
            // Returns the stored value as is. A nil element or one never sent leaves it null, so
            // callers test HasValue before reading Value, which would otherwise throw
            // InvalidOperationException.
            get {
                return this.assignTimeField;
            }
            set {
                this.assignTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AppointmentTime {
            get {
                return this.appointmentTimeField;
            }
            set {
                this.appointmentTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PurchaseTime {
            get {
                return this.purchaseTimeField;
            }
            set {
                this.purchaseTimeField = value;
            }
        }
        
        /// <remarks/>
        public string Saler {
            get {
                return this.salerField;
            }
            set {
                this.salerField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNo {
            get {
                return this.invoiceNoField;
            }
            set {
                this.invoiceNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ShippingTime {
            get {
                return this.shippingTimeField;
            }
            set {
                this.shippingTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReceiveProductTime {
            get {
                return this.receiveProductTimeField;
            }
            set {
                this.receiveProductTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ProblemDescription {
            get {
                return this.problemDescriptionField;
            }
            set {
                this.problemDescriptionField = value;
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
        public string WallHole {
            get {
                return this.wallHoleField;
            }
            set {
                this.wallHoleField = value;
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
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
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
        
        /// <remarks/>
        public string ProductSeriesID {
            get {
                return this.productSeriesIDField;
            }
            set {
                this.productSeriesIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductSeriesName {
            get {
                return this.productSeriesNameField;
            }
            set {
                this.productSeriesNameField = value;
            }
        }
        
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
        public string StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        /// <remarks/>
        public string StatusName {
            get {
                return this.statusNameField;
            }
            set {
                this.statusNameField = value;
            }
        }
        
        /// <remarks/>
        public string GpsAddress {
            get {
                return this.gpsAddressField;
            }
            set {
                this.gpsAddressField = value;
            }
        }
        
        /// <remarks/>
        public string GpsLatLon {
            get {
                return this.gpsLatLonField;
            }
            set {
                this.gpsLatLonField = value;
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
        public string Village {
            get {
                return this.villageField;
            }
            set {
                this.villageField = value;
            }
        }
        
        /// <remarks/>
        public string SaleOrder {
            get {
                return this.saleOrderField;
            }
            set {
                this.saleOrderField = value;
            }
        }
        
        /// <remarks/>
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SalerType {
            get {
                return this.salerTypeField;
            }
            set {
                this.salerTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ProjectNo {
            get {
                return this.projectNoField;
            }
            set {
                this.projectNoField = value;
            }
        }
        
        /// <remarks/>
        public string ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContactStaff {
            get {
                return this.contactStaffField;
            }
            set {
                this.contactStaffField = value;
            }
        }
        
        /// <remarks/>
        public string SalerNo {
            get {
                return this.salerNoField;
            }
            set {
                this.salerNoField = value;
            }
        }
        
        /// <remarks/>
        public string InstallStoreNo {
            get {
                return this.installStoreNoField;
            }
            set {
                this.installStoreNoField = value;
            }
        }
        
        /// <remarks/>
        public string InstallStoreName {
            get {
                return this.installStoreNameField;
            }
            set {
                this.installStoreNameField = value;
            }
        }
        
        /// <remarks/>
        public string InstallStoreStaff {
            get {
                return this.installStoreStaffField;
            }
            set {
                this.installStoreStaffField = value;
            }
        }
        
        /// <remarks/>
        public string CreateStaff {
            get {
                return this.createStaffField;
            }
            set {
                this.createStaffField = value;
            }
        }
        
        /// <remarks/>
        public string CreateStoreNo {
            get {
                return this.createStoreNoField;
            }
            set {
                this.createStoreNoField = value;
            }
        }
        
        /// <remarks/>
        public string StorePhone {
            get {
                return this.storePhoneField;
            }
            set {
                this.storePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string StoreAreaNo {
            get {
                return this.storeAreaNoField;
            }
            set {
                this.storeAreaNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FinishTime {
            get {
                return this.finishTimeField;
            }
            set {
                this.finishTimeField = value;
            }
        }
        
        /// <remarks/>
        public string InstallStaffID {
            get {
                return this.installStaffIDField;
            }
            set {
                this.installStaffIDField = value;
            }
        }
        
        /// <remarks/>
        public string SourceSystem {
            get {
                return this.sourceSystemField;
            }
            set {
                this.sourceSystemField = value;
            }
        }
        
        /// <remarks/>
        public string SourceSort {
            get {
                return this.sourceSortField;
            }
            set {
                this.sourceSortField = value;
            }
        }
        
        /// <remarks/>
        public string SourceMainKey {
            get {
                return this.sourceMainKeyField;
            }
            set {
                this.sourceMainKeyField = value;
            }
        }
        
        /// <remarks/>
        public string ZoneNo {
            get {
                return this.zoneNoField;
            }
            set {
                this.zoneNoField = value;
            }
        }
        
        /// <remarks/>
        public string OfficePhone {
            get {
                return this.officePhoneField;
            }
            set {
                this.officePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string InstallStaff {
            get {
                return this.installStaffField;
            }
            set {
                this.installStaffField = value;
            }
        }
        
        /// <remarks/>
        public string AssistStaff {
            get {
                return this.assistStaffField;
            }
            set {
                this.assistStaffField = value;
            }
        }
        
        /// <remarks/>
        public string InformationCode {
            get {
                return this.informationCodeField;
            }
            set {
                this.informationCodeField = value;
            }
        }
        
        /// <remarks/>
        public string HeadMaintain {
            get {
                return this.headMaintainField;
            }
            set {
                this.headMaintainField = value;
            }
        }
        
        /// <remarks/>
        public string InstallAddressTemp {
            get {
                return this.installAddressTempField;
            }
            set {
                this.installAddressTempField = value;
            }
        }
        
        /// <remarks/>
        public string CrossRegionNo {
            get {
                return this.crossRegionNoField;
            }
            set {
                this.crossRegionNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ParentBIZOrderID {
            // Returned unchanged. A null here comes from an xsi:nil element or from no element at
            // all, because IsNullable=true affects only how null is written.
            get {
                return this.parentBIZOrderIDField;
            }
            set {
                this.parentBIZOrderIDField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BIZOrderID {
            get {
                return this.bIZOrderIDField;
            }
            set {
                this.bIZOrderIDField = value;
            }
        }
        
        /// <remarks/>
        public AssignItemDetail[] Detail {
            // Returns the stored array itself, not a copy. Changing an entry through this getter
            // changes what will be serialized next and what every other holder of this AssignItem
            // sees.
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        public DataDetail[] DAQDetail {
            // Same reference semantics as Detail. Replacing the array through the setter does not
            // change HasDAQ.
            get {
                return this.dAQDetailField;
            }
            set {
                this.dAQDetailField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InstallTime {
            get {
                return this.installTimeField;
            }
            set {
                this.installTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> WarrantyTime {
            get {
                return this.warrantyTimeField;
            }
            set {
                this.warrantyTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsExtendWarranty {
            // Because bool is a value type, an item deserialized without this element reports
            // false, the same as one that explicitly sent false.
            get {
                return this.isExtendWarrantyField;
            }
            set {
                this.isExtendWarrantyField = value;
            }
        }
        
        /// <remarks/>
        public ExtendWarrantyInfo ExtendWarrantyInfo {
            // May be null even when IsExtendWarranty is true, since the two are read and written
            // independently.
            get {
                return this.extendWarrantyInfoField;
            }
            set {
                this.extendWarrantyInfoField = value;
            }
        }
        
        /// <remarks/>
        public int AssignCount {
            // Returns the raw int with no bounds. Negative values are accepted by the setter and
            // by the serializer alike.
            get {
                return this.assignCountField;
            }
            set {
                this.assignCountField = value;
            }
        }
        
        /// <remarks/>
        public bool HasDAQ {
            get {
                return this.hasDAQField;
            }
            set {
                this.hasDAQField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AppointStartTime {
            get {
                return this.appointStartTimeField;
            }
            set {
                this.appointStartTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AppointEndTime {
            get {
                return this.appointEndTimeField;
            }
            set {
                this.appointEndTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ChangeAppointStartTime {
            get {
                return this.changeAppointStartTimeField;
            }
            set {
                this.changeAppointStartTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ChangeAppointEndTime {
            get {
                return this.changeAppointEndTimeField;
            }
            set {
                this.changeAppointEndTimeField = value;
            }
        }
        
        /// <remarks/>
        public string QuYuDaiMa {
            // Returns whatever string the service sent under QuYuDaiMa. The class attaches no
            // meaning to it.
            get {
                return this.quYuDaiMaField;
            }
            set {
                this.quYuDaiMaField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserInfo {
        
        /// <summary>
        /// UserInfo mixes duty-sign flags, three item counters and a Success/Message pair in one
        /// flat response shape. Value members default to false or 0 when their elements are absent.
        /// </summary>
        private string userIDField;
        
        private bool hasOnDutyLogField;
        
        private bool hasOffDutyLogField;
        
        /// <summary>
        /// The three counters are independent ints. Nothing here relates them to each other or to
        /// any list of items, so their sum carries no checked meaning.
        /// </summary>
        private int pendingItemCountField;
        
        private int receiveItemCountField;
        
        private int completedItemCountField;
        
        /// <summary>
        /// Success and Message travel together, but the class does not tie one to the other. A
        /// false Success can come with a null Message.
        /// </summary>
        private bool successField;
        
        private string messageField;
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public bool HasOnDutyLog {
            get {
                return this.hasOnDutyLogField;
            }
            set {
                this.hasOnDutyLogField = value;
            }
        }
        
        /// <remarks/>
        public bool HasOffDutyLog {
            get {
                return this.hasOffDutyLogField;
            }
            set {
                this.hasOffDutyLogField = value;
            }
        }
        
        /// <remarks/>
        public int PendingItemCount {
            get {
                return this.pendingItemCountField;
            }
            set {
                this.pendingItemCountField = value;
            }
        }
        
        /// <remarks/>
        public int ReceiveItemCount {
            get {
                return this.receiveItemCountField;
            }
            set {
                this.receiveItemCountField = value;
            }
        }
        
        /// <remarks/>
        public int CompletedItemCount {
            get {
                return this.completedItemCountField;
            }
            set {
                this.completedItemCountField = value;
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SignDutyLog {
        
        /// <summary>
        /// A nullable time with IsNullable=true, so a missing sign time round-trips as an xsi:nil
        /// element and null rather than as DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> signTimeField;
        
        /// <summary>
        /// One bool holds both directions of a duty sign. This class gives true and false no
        /// meaning beyond storing them.
        /// </summary>
        private bool onDutyOrOffField;
        
        private string addressField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SignTime {
            get {
                return this.signTimeField;
            }
            set {
                this.signTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool OnDutyOrOff {
            get {
                return this.onDutyOrOffField;
            }
            set {
                this.onDutyOrOffField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Position {
        
        /// <summary>
        /// Position keeps text place names alongside numeric coordinates. The text fields are not
        /// derived from the numbers or checked against them.
        /// </summary>
        private string addressField;
        
        private string countryField;
        
        private string provinceField;
        
        private string cityField;
        
        private string townField;
        
        /// <summary>
        /// Longitude and latitude are non-nullable doubles, so an absent element reads as 0, and
        /// the point (0, 0) cannot be told apart from "no coordinates". XmlSerializer writes
        /// doubles in the invariant XML number format, so the decimal separator is always a dot
        /// whatever the device culture.
        /// </summary>
        private double longitudeField;
        
        private double latitudeField;
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserLoginInfo {
        
        /// <summary>
        /// IsValid and IsSingleUser default to false when their elements are missing. A response
        /// without IsValid is therefore read as invalid.
        /// </summary>
        private bool isValidField;
        
        private bool isSingleUserField;
        
        private string messageField;
        
        /// <summary>
        /// Serialized as a UserIDList wrapper holding one string element per ID. A null list is
        /// left out, and after a read a missing list stays null rather than empty.
        /// </summary>
        private string[] userIDListField;
        
        /// <summary>
        /// A nested BaseUser, itself carrying a Credential. The whole graph is deserialized in one
        /// pass when this object is read.
        /// </summary>
        private BaseUser userField;
        
        /// <summary>
        /// Kept as a string and never parsed or checked here. FaceLoginDTO has a LoginToken member
        /// of the same shape.
        /// </summary>
        private string loginTokenField;
        
        /// <remarks/>
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSingleUser {
            get {
                return this.isSingleUserField;
            }
            set {
                this.isSingleUserField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string[] UserIDList {
            get {
                return this.userIDListField;
            }
            set {
                this.userIDListField = value;
            }
        }
        
        /// <remarks/>
        public BaseUser User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        public string LoginToken {
            get {
                return this.loginTokenField;
            }
            set {
                this.loginTokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BaseUser {
        
        /// <summary>
        /// BaseUser is the largest user shape in this file: identity, store, location, quota
        /// counters, work statistics and a nested credential. Every member is independent storage,
        /// and no member is computed from another.
        /// </summary>
        private bool isValidField;
        
        private string userIDField;
        
        private string userNameField;
        
        private string roleField;
        
        private string storeNoField;
        
        private string systemStoreNoField;
        
        private string storeNameField;
        
        private string provinceField;
        
        private string cityField;
        
        private string townField;
        
        private string empIDField;
        
        private string empNameField;
        
        private string mobileField;
        
        /// <summary>
        /// A CredentialSoapHeader nested inside BaseUser is serialized as an ordinary child element
        /// of the user, not as a SOAP header. Only the same object used as a header would go into
        /// the envelope header.
        /// </summary>
        private CredentialSoapHeader credentialField;
        
        private string messageField;
        
        private string staffTypeField;
        
        /// <summary>
        /// A double, so fractional grades keep their fraction. Absent means 0.
        /// </summary>
        private double starGradeField;
        
        /// <summary>
        /// The allow and collect quantities come in plain and project variants, four separate ints.
        /// Nothing here compares collected against allowed.
        /// </summary>
        private int allowQuantityField;
        
        private int allowProjectQuantityField;
        
        private int collectQuantityField;
        
        private int collectProjectQuantityField;
        
        /// <summary>
        /// Held as a string, not a DateTime, so the serializer copies the text as sent. Date
        /// parsing is left to whoever reads it.
        /// </summary>
        private string collectDateField;
        
        /// <summary>
        /// Both flags are ints rather than bools, so values other than 0 and 1 pass through
        /// unchanged.
        /// </summary>
        private int isTrainQualifiedField;
        
        private int newOrOldPersonField;
        
        /// <summary>
        /// A string, unlike the bool IsValid at the top of this class. The two are stored
        /// separately, and neither is derived from the other.
        /// </summary>
        private string perSonIsValidField;
        
        private string operateProductTypeIDField;
        
        private string staffWorkTypeField;
        
        /// <summary>
        /// Nullable with IsNullable=true, so "no date" travels as xsi:nil and comes back as null.
        /// </summary>
        private System.Nullable<System.DateTime> insuranceInvalidTimeField;
        
        private string identityField;
        
        private string identityMatchStatusField;
        
        private string productNameField;
        
        /// <summary>
        /// Install and repair statistics each have a total plus positive and negative counts. No
        /// code here keeps the positive and negative counts adding up to the total.
        /// </summary>
        private int installItemSumField;
        
        private int installProductSumField;
        
        private int positiveInstallItemSumField;
        
        private int negativeInstallItemSumField;
        
        private int repairItemSumField;
        
        private int positiveRepairItemSumField;
        
        private int negativeRepairItemSumField;
        
        private string phoneBrandField;
        
        private string storePhoneField;
        
        private string storeMobileField;
        
        private string storePhoneAreaNoField;
        
        /// <summary>
        /// Serialized under the element name PSWD, spelled exactly as the property.
        /// </summary>
        private string pSWDField;
        
        /// <summary>
        /// Hasface and ForcedFace are ints, not bools, and each is stored as received.
        /// </summary>
        private int hasfaceField;
        
        private int forcedFaceField;
        
        /// <remarks/>
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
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
        public string SystemStoreNo {
            get {
                return this.systemStoreNoField;
            }
            set {
                this.systemStoreNoField = value;
            }
        }
        
        /// <remarks/>
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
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
        public string EmpID {
            get {
                return this.empIDField;
            }
            set {
                this.empIDField = value;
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
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        public CredentialSoapHeader Credential {
            get {
                return this.credentialField;
            }
            set {
                this.credentialField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string StaffType {
            get {
                return this.staffTypeField;
            }
            set {
                this.staffTypeField = value;
            }
        }
        
        /// <remarks/>
        public double StarGrade {
            get {
                return this.starGradeField;
            }
            set {
                this.starGradeField = value;
            }
        }
        
        /// <remarks/>
        public int AllowQuantity {
            get {
                return this.allowQuantityField;
            }
            set {
                this.allowQuantityField = value;
            }
        }
        
        /// <remarks/>
        public int AllowProjectQuantity {
            get {
                return this.allowProjectQuantityField;
            }
            set {
                this.allowProjectQuantityField = value;
            }
        }
        
        /// <remarks/>
        public int CollectQuantity {
            get {
                return this.collectQuantityField;
            }
            set {
                this.collectQuantityField = value;
            }
        }
        
        /// <remarks/>
        public int CollectProjectQuantity {
            get {
                return this.collectProjectQuantityField;
            }
            set {
                this.collectProjectQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string CollectDate {
            get {
                return this.collectDateField;
            }
            set {
                this.collectDateField = value;
            }
        }
        
        /// <remarks/>
        public int IsTrainQualified {
            get {
                return this.isTrainQualifiedField;
            }
            set {
                this.isTrainQualifiedField = value;
            }
        }
        
        /// <remarks/>
        public int NewOrOldPerson {
            get {
                return this.newOrOldPersonField;
            }
            set {
                this.newOrOldPersonField = value;
            }
        }
        
        /// <remarks/>
        public string PerSonIsValid {
            get {
                return this.perSonIsValidField;
            }
            set {
                this.perSonIsValidField = value;
            }
        }
        
        /// <remarks/>
        public string OperateProductTypeID {
            get {
                return this.operateProductTypeIDField;
            }
            set {
                this.operateProductTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string StaffWorkType {
            get {
                return this.staffWorkTypeField;
            }
            set {
                this.staffWorkTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InsuranceInvalidTime {
            get {
                return this.insuranceInvalidTimeField;
            }
            set {
                this.insuranceInvalidTimeField = value;
            }
        }
        
        /// <remarks/>
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
        
        /// <remarks/>
        public string IdentityMatchStatus {
            get {
                return this.identityMatchStatusField;
            }
            set {
                this.identityMatchStatusField = value;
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
        public int InstallItemSum {
            get {
                return this.installItemSumField;
            }
            set {
                this.installItemSumField = value;
            }
        }
        
        /// <remarks/>
        public int InstallProductSum {
            get {
                return this.installProductSumField;
            }
            set {
                this.installProductSumField = value;
            }
        }
        
        /// <remarks/>
        public int PositiveInstallItemSum {
            get {
                return this.positiveInstallItemSumField;
            }
            set {
                this.positiveInstallItemSumField = value;
            }
        }
        
        /// <remarks/>
        public int NegativeInstallItemSum {
            get {
                return this.negativeInstallItemSumField;
            }
            set {
                this.negativeInstallItemSumField = value;
            }
        }
        
        /// <remarks/>
        public int RepairItemSum {
            get {
                return this.repairItemSumField;
            }
            set {
                this.repairItemSumField = value;
            }
        }
        
        /// <remarks/>
        public int PositiveRepairItemSum {
            get {
                return this.positiveRepairItemSumField;
            }
            set {
                this.positiveRepairItemSumField = value;
            }
        }
        
        /// <remarks/>
        public int NegativeRepairItemSum {
            get {
                return this.negativeRepairItemSumField;
            }
            set {
                this.negativeRepairItemSumField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneBrand {
            get {
                return this.phoneBrandField;
            }
            set {
                this.phoneBrandField = value;
            }
        }
        
        /// <remarks/>
        public string StorePhone {
            get {
                return this.storePhoneField;
            }
            set {
                this.storePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string StoreMobile {
            get {
                return this.storeMobileField;
            }
            set {
                this.storeMobileField = value;
            }
        }
        
        /// <remarks/>
        public string StorePhoneAreaNo {
            get {
                return this.storePhoneAreaNoField;
            }
            set {
                this.storePhoneAreaNoField = value;
            }
        }
        
        /// <remarks/>
        public string PSWD {
            get {
                return this.pSWDField;
            }
            set {
                this.pSWDField = value;
            }
        }
        
        /// <remarks/>
        public int Hasface {
            get {
                return this.hasfaceField;
            }
            set {
                this.hasfaceField = value;
            }
        }
        
        /// <remarks/>
        public int ForcedFace {
            get {
                return this.forcedFaceField;
            }
            set {
                this.forcedFaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FaceLoginDTO {
        
        /// <summary>
        /// The element name is ID, taken from the property name and not from this field's name.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// The XmlElement DataType of base64Binary makes the serializer write these bytes as Base64
        /// text: every 3 bytes become 4 characters, so a 3,000-byte image needs 4,000 characters in
        /// the message. A null array is left out of the XML.
        /// </summary>
        private byte[] faceDataField;
        
        private string appVersionField;
        
        private string phoneBrandField;
        
        private string loginIPField;
        
        private string loginTokenField;
        
        private string deviceIDField;
        
        /// <summary>
        /// A nullable decimal written as xsi:nil when null. It is not constrained to whole numbers
        /// or to any range here.
        /// </summary>
        private System.Nullable<decimal> failnumberField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FaceData {
            get {
                return this.faceDataField;
            }
            set {
                this.faceDataField = value;
            }
        }
        
        /// <remarks/>
        public string AppVersion {
            get {
                return this.appVersionField;
            }
            set {
                this.appVersionField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneBrand {
            get {
                return this.phoneBrandField;
            }
            set {
                this.phoneBrandField = value;
            }
        }
        
        /// <remarks/>
        public string LoginIP {
            get {
                return this.loginIPField;
            }
            set {
                this.loginIPField = value;
            }
        }
        
        /// <remarks/>
        public string LoginToken {
            get {
                return this.loginTokenField;
            }
            set {
                this.loginTokenField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Failnumber {
            get {
                return this.failnumberField;
            }
            set {
                this.failnumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MobileUserLoginInfo {
        
        /// <summary>
        /// Shares IsValid, IsSingleUser and Message with UserLoginInfo, but adds an SMS flag, a
        /// mobile ID, a credential and an array of users instead of a single user.
        /// </summary>
        private bool isValidField;
        
        private bool isSingleUserField;
        
        private string messageField;
        
        private bool requireSMSValidateField;
        
        private string mobileIdField;
        
        /// <summary>
        /// The same CredentialSoapHeader type used for SOAP headers. Here it is just a child
        /// element of the response body.
        /// </summary>
        private CredentialSoapHeader credentialField;
        
        /// <summary>
        /// Each BaseUser entry is written as its own child element inside a UserDetail wrapper. A
        /// missing wrapper leaves the property null, not an empty array.
        /// </summary>
        private BaseUser[] userDetailField;
    
        /// <remarks/>
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSingleUser {
            get {
                return this.isSingleUserField;
            }
            set {
                this.isSingleUserField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireSMSValidate {
            get {
                return this.requireSMSValidateField;
            }
            set {
                this.requireSMSValidateField = value;
            }
        }
        
        /// <remarks/>
        public string MobileId {
            get {
                return this.mobileIdField;
            }
            set {
                this.mobileIdField = value;
            }
        }
        
        /// <remarks/>
        public CredentialSoapHeader Credential {
            get {
                return this.credentialField;
            }
            set {
                this.credentialField = value;
            }
        }
        
        /// <remarks/>
        public BaseUser[] UserDetail {
            get {
                return this.userDetailField;
            }
            set {
                this.userDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The outputs of the finished call are held here. Result reads only slot 0, and the array
        /// is kept by reference exactly as passed in.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can create one. The exception, cancelled and
        /// userState values go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled
        /// and UserState.
        /// </summary>
        internal LoginCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BaseUser Result {
            get {
                // Throws before any cast: a TargetInvocationException wrapping Error when the call
                // failed, otherwise an InvalidOperationException when it was cancelled. Result can
                // therefore be read only after a successful completion.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to BaseUser. A null slot comes back as null rather than throwing,
                // and a results array that is null or empty throws before the cast.
                return ((BaseUser)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginWithMobileInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same storage as LoginCompletedEventArgs: one object[] kept by reference, of which only
        /// slot 0 is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores the array without copying it, so if the code that built this object later writes
        /// to that array, Result sees the new value.
        /// </summary>
        internal LoginWithMobileInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BaseUser Result {
            // Read-only, with no setter. Each read re-runs the error check and the cast.
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the same BaseUser instance on every read, so a change made by one
                // handler is visible to the next.
                return ((BaseUser)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : global::System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// Deriving from SoapHeader lets an instance travel in the SOAP envelope header instead of
        /// the body. XmlRoot with IsNullable=false means it is written as a real root element,
        /// never as a nil one.
        /// </summary>
        private string userIDField;
        
        /// <summary>
        /// Token and UserID are the two members this class serializes. Both are plain strings with
        /// no expiry or format check here.
        /// </summary>
        private string tokenField;
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AppVersion {
        
        /// <summary>
        /// Both versions are strings, so no parsing or ordering happens in this class. An ordinal
        /// string comparison would put "1.10" before "1.9", so comparing them needs numeric
        /// handling.
        /// </summary>
        private string miniRequiredVersionField;
        
        /// <summary>
        /// Stored independently of MiniRequiredVersion. Nothing checks that the latest version is
        /// at least the minimum.
        /// </summary>
        private string latestVersionField;
        
        private string remarkField;
        
        /// <remarks/>
        public string MiniRequiredVersion {
            get {
                return this.miniRequiredVersionField;
            }
            set {
                this.miniRequiredVersionField = value;
            }
        }
        
        /// <remarks/>
        public string LatestVersion {
            get {
                return this.latestVersionField;
            }
            set {
                this.latestVersionField = value;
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
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ExtendWarrantyInfo {
        
        /// <summary>
        /// Channel and type are free strings with no enumeration behind them.
        /// </summary>
        private string purchaseExtendWarrantyChannelField;
        
        private string extendWarrantyTypeField;
        
        /// <summary>
        /// Start and end dates are nullable and nil-capable. The setters do not check that the end
        /// follows the start.
        /// </summary>
        private System.Nullable<System.DateTime> extendWarrantyStartDateField;
        
        private System.Nullable<System.DateTime> extendWarrantyEndDateField;
        
        /// <remarks/>
        public string PurchaseExtendWarrantyChannel {
            get {
                return this.purchaseExtendWarrantyChannelField;
            }
            set {
                this.purchaseExtendWarrantyChannelField = value;
            }
        }
        
        /// <remarks/>
        public string ExtendWarrantyType {
            get {
                return this.extendWarrantyTypeField;
            }
            set {
                this.extendWarrantyTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExtendWarrantyStartDate {
            get {
                return this.extendWarrantyStartDateField;
            }
            set {
                this.extendWarrantyStartDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExtendWarrantyEndDate {
            get {
                return this.extendWarrantyEndDateField;
            }
            set {
                this.extendWarrantyEndDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void SignUpItemCompletedEventHandler(object sender, SignUpItemCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SignUpItemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only slot 0 of this array matters to Result. Any further entries are ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Passes error, cancellation and user state to the base class before keeping the results,
        /// so Error and Cancelled are set as soon as the object exists.
        /// </summary>
        internal SignUpItemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Reading Result on a failed or cancelled completion throws here, before slot 0 is
                // looked at, even if slot 0 happens to hold a string.
                this.RaiseExceptionIfNecessary();
                // The string cast accepts null. Any non-string object in slot 0 throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void SignUpItemDetalCompletedEventHandler(object sender, SignUpItemDetalCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SignUpItemDetalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Kept by reference. The class never writes to the array itself.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor, so this class cannot be instantiated from outside this assembly.
        /// </summary>
        internal SignUpItemDetalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A cancelled call surfaces as InvalidOperationException here, and a failed one as
                // TargetInvocationException with the original exception as InnerException.
                this.RaiseExceptionIfNecessary();
                // A plain string cast on slot 0, so null passes through as null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void HasMachineWordCompletedEventHandler(object sender, HasMachineWordCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HasMachineWordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only slot 0 is read. A null results array would throw NullReferenceException inside
        /// Result, after the error check has passed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, Cancelled and UserState come from the base class. This constructor only adds the
        /// results array.
        /// </summary>
        internal HasMachineWordCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Handlers that want to avoid the exception check Error and Cancelled first and
                // read Result only when both show success.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string without trimming or parsing. Its meaning is left to
                // the handler.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void DataAcquisitionCompletedEventHandler(object sender, DataAcquisitionCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataAcquisitionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the completion's outputs by reference. Result takes only the first element.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Cannot be created outside this assembly, because the constructor is internal.
        /// </summary>
        internal DataAcquisitionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Guarantees that no handler reads a stale or partial result after a failed or
                // cancelled call.
                this.RaiseExceptionIfNecessary();
                // A null slot 0 comes back as null. A slot holding any other type throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void DataAcquisitionWithCodeCompletedEventHandler(object sender, DataAcquisitionWithCodeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataAcquisitionWithCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The same single-slot layout as the other string-result completions in this file.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The userState passed here is returned untouched as UserState, so a handler can tell
        /// apart several calls that share one event.
        /// </summary>
        internal DataAcquisitionWithCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws for an error or a cancellation before the string is read.
                this.RaiseExceptionIfNecessary();
                // Reads slot 0 as a string. An empty results array throws IndexOutOfRangeException
                // here.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void DataAcquisitionSYCompletedEventHandler(object sender, DataAcquisitionSYCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataAcquisitionSYCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result never touches any element past index 0 of this array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards exception, cancelled and userState unchanged to AsyncCompletedEventArgs.
        /// </summary>
        internal DataAcquisitionSYCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Rethrows the stored error wrapped in TargetInvocationException, so the original
                // exception is found in InnerException.
                this.RaiseExceptionIfNecessary();
                // Returns the string held in slot 0, or null when that slot is null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void DataAcquisitionSYWithCodeCompletedEventHandler(object sender, DataAcquisitionSYWithCodeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataAcquisitionSYWithCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The stored array is shared with whatever code created this object, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct it, because the constructor is internal.
        /// </summary>
        internal DataAcquisitionSYWithCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // When both an error and cancellation are present, the error check comes first, so
                // TargetInvocationException wins over InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // A straight string cast on slot 0, with no conversion of other types.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UpdateMachinePasswordCompletedEventHandler(object sender, UpdateMachinePasswordCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMachinePasswordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only the first element of this array is exposed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Sets Error, Cancelled and UserState through the base constructor, then keeps the results
        /// array as given.
        /// </summary>
        internal UpdateMachinePasswordCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A cancelled completion makes this throw InvalidOperationException rather than
                // return null.
                this.RaiseExceptionIfNecessary();
                // The returned string is passed on as the service sent it. Nothing here interprets
                // it.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UpdateMachinePasswordWithAddressCompletedEventHandler(object sender, UpdateMachinePasswordWithAddressCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMachinePasswordWithAddressCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the outputs of the finished call. Slot 0 is the one Result reads.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor taking the results array plus the three standard completion values.
        /// </summary>
        internal UpdateMachinePasswordWithAddressCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Gate for failure and cancellation. It runs on every read, not just the first.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string. Null stays null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CompleteItemCompletedEventHandler(object sender, CompleteItemCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompleteItemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results kept by reference, with only slot 0 used.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, Cancelled and UserState come from the base class, while results stays private
        /// here.
        /// </summary>
        internal CompleteItemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws TargetInvocationException or InvalidOperationException when the
                // completion was not successful.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string, or throws InvalidCastException if it holds something
                // else.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CompleteItemWithLocationAddressCompletedEventHandler(object sender, CompleteItemWithLocationAddressCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompleteItemWithLocationAddressCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot result storage, the same layout as CompleteItemCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only code in this assembly can build this completion object.
        /// </summary>
        internal CompleteItemWithLocationAddressCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Prevents reading a result from a failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 cast to string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CompleteItemWithAddrImgCompletedEventHandler(object sender, CompleteItemWithAddrImgCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompleteItemWithAddrImgCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the completion's result array by reference.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards the standard completion state to the base class and keeps the array.
        /// </summary>
        internal CompleteItemWithAddrImgCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // The same error-then-cancellation check as every other Result getter in this
                // file.
                this.RaiseExceptionIfNecessary();
                // A string cast on slot 0 that accepts null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetCompletedItemsCompletedEventHandler(object sender, GetCompletedItemsCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCompletedItemsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is expected to hold a string array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor. The array is kept without copying.
        /// </summary>
        internal GetCompletedItemsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                // Throws for error or cancellation before the array is reached.
                this.RaiseExceptionIfNecessary();
                // Array casts follow the runtime element type: slot 0 must really be a string[],
                // and an object[] that only happens to contain strings fails with
                // InvalidCastException. The same array instance comes back on every read.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetCompletedItemInfosCompletedEventHandler(object sender, GetCompletedItemInfosCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCompletedItemInfosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is expected to hold an array of AssignItem.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can create it.
        /// </summary>
        internal GetCompletedItemInfosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AssignItem[] Result {
            get {
                // Blocks access to the items when the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                // Array covariance lets an array created with an element type derived from
                // AssignItem pass this cast. Storing a plain AssignItem into such an array later
                // would then throw ArrayTypeMismatchException. The array is not copied, so all
                // handlers share it.
                return ((AssignItem[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetSplitItemsNumbersCompletedEventHandler(object sender, GetSplitItemsNumbersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSplitItemsNumbersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds one string array in slot 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Keeps the results reference as given.
        /// </summary>
        internal GetSplitItemsNumbersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                // Error or cancellation turns into an exception here.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as string[]. A null slot gives null, not an empty array.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAndroidVersionCompletedEventHandler(object sender, GetAndroidVersionCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAndroidVersionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is expected to hold an AppVersion.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal. It passes the standard state to the base class.
        /// </summary>
        internal GetAndroidVersionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AppVersion Result {
            get {
                // A failed lookup throws here instead of returning a null version.
                this.RaiseExceptionIfNecessary();
                // Returns the AppVersion object from slot 0, whose version strings are still
                // unparsed.
                return ((AppVersion)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void LoginByMobileWithMobileInfoCompletedEventHandler(object sender, LoginByMobileWithMobileInfoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginByMobileWithMobileInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds the mobile login result object.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor storing the results without copying.
        /// </summary>
        internal LoginByMobileWithMobileInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MobileUserLoginInfo Result {
            get {
                // Error or cancellation is raised before the login info can be read.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to MobileUserLoginInfo. The same instance is returned each time,
                // including its UserDetail array.
                return ((MobileUserLoginInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void FaceRegisterCompletedEventHandler(object sender, FaceRegisterCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FaceRegisterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct this object.
        /// </summary>
        internal FaceRegisterCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Rethrows a failure as TargetInvocationException, or a cancellation as
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string, or null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void LoginByFaceCompletedEventHandler(object sender, LoginByFaceCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginByFaceCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a UserLoginInfo.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores the results array by reference.
        /// </summary>
        internal LoginByFaceCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UserLoginInfo Result {
            get {
                // No login data is readable unless the completion succeeded.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to UserLoginInfo. A null slot yields null, so IsValid cannot be
                // read without a null check.
                return ((UserLoginInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetItemInfoCompletedEventHandler(object sender, GetItemInfoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetItemInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a single AssignItem.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor. The standard completion state goes to the base class.
        /// </summary>
        internal GetItemInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AssignItem Result {
            get {
                // Throws for error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Returns the AssignItem from slot 0 by reference, so edits to it are seen by
                // every later reader.
                return ((AssignItem)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetItemInfoForModifyImgCompletedEventHandler(object sender, GetItemInfoForModifyImgCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetItemInfoForModifyImgCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds an array of ModifyImgData.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Kept by reference, not copied.
        /// </summary>
        internal GetItemInfoForModifyImgCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ModifyImgData[] Result {
            get {
                // A failed or cancelled call throws here.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to ModifyImgData[]. The cast checks the array's runtime element
                // type, not its contents.
                return ((ModifyImgData[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetMachinePasswordInfoCompletedEventHandler(object sender, GetMachinePasswordInfoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMachinePasswordInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a MachinePasswordInfo.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can create it.
        /// </summary>
        internal GetMachinePasswordInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MachinePasswordInfo Result {
            get {
                // Error first, then cancellation, are turned into exceptions.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 cast to MachinePasswordInfo, with null passed through.
                return ((MachinePasswordInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetPendingItemInfosCompletedEventHandler(object sender, GetPendingItemInfosCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPendingItemInfosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds an AssignItem array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor keeping the array reference.
        /// </summary>
        internal GetPendingItemInfosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AssignItem[] Result {
            get {
                // Guards against reading items from an unsuccessful call.
                this.RaiseExceptionIfNecessary();
                // Returns the shared AssignItem[] from slot 0. Sorting it in place changes the
                // order for every handler.
                return ((AssignItem[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetReceivedItemInfosCompletedEventHandler(object sender, GetReceivedItemInfosCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReceivedItemInfosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds an AssignItem array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores results by reference.
        /// </summary>
        internal GetReceivedItemInfosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AssignItem[] Result {
            get {
                // Throws unless the completion succeeded.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to AssignItem[]. A null slot gives a null array, not an empty one.
                return ((AssignItem[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void AcceptItemCompletedEventHandler(object sender, AcceptItemCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AcceptItemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor forwarding the standard completion state.
        /// </summary>
        internal AcceptItemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // The error and cancellation check runs on every read of Result.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void RefuseItemCompletedEventHandler(object sender, RefuseItemCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RefuseItemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads only the first element.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct it.
        /// </summary>
        internal RefuseItemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A cancelled call makes Result throw InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // A string cast on slot 0 that lets null through.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CancelItemCompletedEventHandler(object sender, CancelItemCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelItemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the completion outputs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Keeps the results array as passed, with no copy.
        /// </summary>
        internal CancelItemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws TargetInvocationException with the original error inside on failure.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CompleteItemBySMSCompletedEventHandler(object sender, CompleteItemBySMSCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompleteItemBySMSCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal CompleteItemBySMSCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Failure or cancellation surfaces as an exception here.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string. A non-string value throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetChangeItemInfoCompletedEventHandler(object sender, GetChangeItemInfoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetChangeItemInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a single AssignItem.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores results by reference.
        /// </summary>
        internal GetChangeItemInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AssignItem Result {
            get {
                // Throws when the completion was not successful.
                this.RaiseExceptionIfNecessary();
                // Returns the AssignItem in slot 0, including its appointment and
                // changed-appointment times as received.
                return ((AssignItem)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ChangeAppointItemDateCompletedEventHandler(object sender, ChangeAppointItemDateCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeAppointItemDateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can build it.
        /// </summary>
        internal ChangeAppointItemDateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Error and cancellation are checked before the value is read.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetProductWarrantyByCodeCompletedEventHandler(object sender, GetProductWarrantyByCodeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetProductWarrantyByCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds an AssignItem.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor forwarding the standard state.
        /// </summary>
        internal GetProductWarrantyByCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AssignItem Result {
            get {
                // Throws for error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to AssignItem. Its warranty fields may still be null, because each
                // is nullable on its own.
                return ((AssignItem)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UpdateMachinePasswordSYCompletedEventHandler(object sender, UpdateMachinePasswordSYCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMachinePasswordSYCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds results by reference, reading only index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can create it.
        /// </summary>
        internal UpdateMachinePasswordSYCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Failure becomes TargetInvocationException, and cancellation becomes
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void AcquireMachinePasswordCompletedEventHandler(object sender, AcquireMachinePasswordCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AcquireMachinePasswordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal AcquireMachinePasswordCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws unless the call completed successfully.
                this.RaiseExceptionIfNecessary();
                // A string cast on slot 0. Null is returned as null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAirSwitchFeeCompletedEventHandler(object sender, GetAirSwitchFeeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAirSwitchFeeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores the array without copying.
        /// </summary>
        internal GetAirSwitchFeeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Error and cancellation are raised before the value is read.
                this.RaiseExceptionIfNecessary();
                // Returned as a string, so any number inside it is not parsed here.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void JudgeDataCollectCompletedEventHandler(object sender, JudgeDataCollectCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JudgeDataCollectCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a boxed int.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal JudgeDataCollectCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Throws for error or cancellation before the unboxing.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0, which must hold exactly a boxed int. A null slot throws
                // NullReferenceException and a boxed long throws InvalidCastException, unlike the
                // reference-type casts elsewhere in this file, which turn null into null.
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetRepairTrouble2CompletedEventHandler(object sender, GetRepairTrouble2CompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepairTrouble2CompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a System.Data.DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct it.
        /// </summary>
        internal GetRepairTrouble2CompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws for failure or cancellation.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to DataSet, and typed DataSet subclasses also pass. The same
                // instance comes back on every read, so one handler clearing a table changes what
                // another sees.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetRepairItemByTroubleCompletedEventHandler(object sender, GetRepairItemByTroubleCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepairItemByTroubleCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Keeps the results by reference.
        /// </summary>
        internal GetRepairItemByTroubleCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Error and cancellation become exceptions here.
                this.RaiseExceptionIfNecessary();
                // Returns the shared DataSet from slot 0, or null.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetRepairTypeCompletedEventHandler(object sender, GetRepairTypeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepairTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal GetRepairTypeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws unless the completion succeeded.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetChildProductNameForXJDCompletedEventHandler(object sender, GetChildProductNameForXJDCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetChildProductNameForXJDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a string array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can build it.
        /// </summary>
        internal GetChildProductNameForXJDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                // Error first, then cancellation, are turned into exceptions.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string[]. This needs a real string[], not an object[] of
                // strings.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetRepairTroubleForXJDCompletedEventHandler(object sender, GetRepairTroubleForXJDCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepairTroubleForXJDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor storing the array reference.
        /// </summary>
        internal GetRepairTroubleForXJDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws for failure or cancellation.
                this.RaiseExceptionIfNecessary();
                // Returns the DataSet from slot 0, shared by every reader.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetRepairItemForXJDCompletedEventHandler(object sender, GetRepairItemForXJDCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepairItemForXJDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct it.
        /// </summary>
        internal GetRepairItemForXJDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws when the completion was not successful.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to DataSet. A null slot gives null.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetRepairItemForPwdCompletedEventHandler(object sender, GetRepairItemForPwdCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepairItemForPwdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal GetRepairItemForPwdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Error and cancellation are checked on each read.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a DataSet, without copying it.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetTroubledMachineTypeListCompletedEventHandler(object sender, GetTroubledMachineTypeListCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTroubledMachineTypeListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores the results reference.
        /// </summary>
        internal GetTroubledMachineTypeListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws TargetInvocationException or InvalidOperationException when appropriate.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to DataSet. Any other type throws InvalidCastException.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAllProductTypeCompletedEventHandler(object sender, GetAllProductTypeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllProductTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a DataSet.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can create it.
        /// </summary>
        internal GetAllProductTypeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws for error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Returns the same DataSet instance every time Result is read.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ModifyImageCompletedEventHandler(object sender, ModifyImageCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ModifyImageCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal ModifyImageCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Failure or cancellation surfaces here as an exception.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetImageDemoCompletedEventHandler(object sender, GetImageDemoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetImageDemoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a FileItem array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Keeps the array by reference.
        /// </summary>
        internal GetImageDemoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FileItem[] Result {
            get {
                // Throws unless the call completed successfully.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to FileItem[]. The array is shared, not copied.
                return ((FileItem[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetEDiskWriteDataCompletedEventHandler(object sender, GetEDiskWriteDataCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEDiskWriteDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds an EDiskWriteData.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can build it.
        /// </summary>
        internal GetEDiskWriteDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public EDiskWriteData Result {
            get {
                // Error and cancellation are raised before the value is read.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 cast to EDiskWriteData, with null passed through.
                return ((EDiskWriteData)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetEDiskWriteDataByEWriteCodeCompletedEventHandler(object sender, GetEDiskWriteDataByEWriteCodeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEDiskWriteDataByEWriteCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds an EDiskWriteData.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal GetEDiskWriteDataByEWriteCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public EDiskWriteData Result {
            get {
                // Throws for a failed or cancelled completion.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as EDiskWriteData, the same result type as
                // GetEDiskWriteDataCompletedEventArgs.
                return ((EDiskWriteData)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void queryUserCompletedEventHandler(object sender, queryUserCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class queryUserCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a BaseUser. The lower-case class name is used as it stands.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can construct it.
        /// </summary>
        internal queryUserCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BaseUser Result {
            get {
                // Throws unless the completion succeeded.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to BaseUser, returning the same instance on each read.
                return ((BaseUser)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetIdentityImgsCompletedEventHandler(object sender, GetIdentityImgsCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIdentityImgsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a FileItem array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores results by reference.
        /// </summary>
        internal GetIdentityImgsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FileItem[] Result {
            get {
                // Error and cancellation become exceptions here.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as FileItem[], or null.
                return ((FileItem[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetCompletedItemSumForProductCompletedEventHandler(object sender, GetCompletedItemSumForProductCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCompletedItemSumForProductCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a BaseUser.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal GetCompletedItemSumForProductCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BaseUser Result {
            get {
                // Throws for failure or cancellation.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as BaseUser, whose count and sum fields are value types that
                // default to 0 when missing.
                return ((BaseUser)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void EDiskWriteSuccessLogCompletedEventHandler(object sender, EDiskWriteSuccessLogCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EDiskWriteSuccessLogCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Single-slot string result storage.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only this assembly can build it.
        /// </summary>
        internal EDiskWriteSuccessLogCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Throws unless the call succeeded.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetChangeAppointReasonCompletedEventHandler(object sender, GetChangeAppointReasonCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetChangeAppointReasonCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a string array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor keeping the array reference.
        /// </summary>
        internal GetChangeAppointReasonCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                // Error first, then cancellation, are turned into exceptions before the array is
                // read.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string[]. A null slot gives null, and the returned array is the
                // stored one, not a copy.
                return ((string[])(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
