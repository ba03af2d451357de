namespace mirevik.QUATEREL_OFDA_TEST {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class InvoiceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InvoiceHeaderType headerField;
        
        private ProfileType[] profileField;
        
        private InvoiceLineItemType[] orderLineItemField;
        
        private SpecExternalReferenceType[] externalReferenceField;
        
        private UserDefinedType[] userDefinedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InvoiceHeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Profile", Order=1)]
        public ProfileType[] Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLineItem", Order=2)]
        public InvoiceLineItemType[] OrderLineItem {
            get {
                return this.orderLineItemField;
            }
            set {
                this.orderLineItemField = value;
                this.RaisePropertyChanged("OrderLineItem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference", Order=3)]
        public SpecExternalReferenceType[] ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
                this.RaisePropertyChanged("ExternalReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined", Order=4)]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
                this.RaisePropertyChanged("UserDefined");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class ShipmentLineItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ShipmentLineItemTypeVendorRef vendorRefField;
        
        private OrderReferenceType orderCodeField;
        
        private string[] uCC128Field;
        
        private ShippingTrackingType shippingTrackingField;
        
        private ShipmentLineItemTypeStatus statusField;
        
        private bool statusFieldSpecified;
        
        private string otherStatusField;
        
        private ShipmentLineItemTypeQuantity quantityField;
        
        private LaborItemType[] laborField;
        
        private ShipmentLineItemTypeCustomerLineItemNumber customerLineItemNumberField;
        
        private ShipmentLineItemTypeLineItemNumber lineItemNumberField;
        
        private string lineItemIdentifierField;
        
        private ShipmentLineItemTypeMfgLineItemNumber mfgLineItemNumberField;
        
        private bool splitLineItemField;
        
        private bool splitLineItemFieldSpecified;
        
        private CommentType[] commentField;
        
        private SpecItemTagType[] tagField;
        
        private object itemField;
        
        private ChangeReasonType changeReasonField;
        
        private ContractType contractField;
        
        private ProfileType[] profileField;
        
        private string projectRefField;
        
        private SpecExternalReferenceType[] externalReferenceField;
        
        private UserDefinedType[] userDefinedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ShipmentLineItemTypeVendorRef VendorRef {
            get {
                return this.vendorRefField;
            }
            set {
                this.vendorRefField = value;
                this.RaisePropertyChanged("VendorRef");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OrderReferenceType OrderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
                this.RaisePropertyChanged("OrderCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UCC128", Order=2)]
        public string[] UCC128 {
            get {
                return this.uCC128Field;
            }
            set {
                this.uCC128Field = value;
                this.RaisePropertyChanged("UCC128");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ShippingTrackingType ShippingTracking {
            get {
                return this.shippingTrackingField;
            }
            set {
                this.shippingTrackingField = value;
                this.RaisePropertyChanged("ShippingTracking");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ShipmentLineItemTypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string OtherStatus {
            get {
                return this.otherStatusField;
            }
            set {
                this.otherStatusField = value;
                this.RaisePropertyChanged("OtherStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ShipmentLineItemTypeQuantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Labor", Order=7)]
        public LaborItemType[] Labor {
            get {
                return this.laborField;
            }
            set {
                this.laborField = value;
                this.RaisePropertyChanged("Labor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ShipmentLineItemTypeCustomerLineItemNumber CustomerLineItemNumber {
            get {
                return this.customerLineItemNumberField;
            }
            set {
                this.customerLineItemNumberField = value;
                this.RaisePropertyChanged("CustomerLineItemNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ShipmentLineItemTypeLineItemNumber LineItemNumber {
            get {
                return this.lineItemNumberField;
            }
            set {
                this.lineItemNumberField = value;
                this.RaisePropertyChanged("LineItemNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LineItemIdentifier {
            get {
                return this.lineItemIdentifierField;
            }
            set {
                this.lineItemIdentifierField = value;
                this.RaisePropertyChanged("LineItemIdentifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ShipmentLineItemTypeMfgLineItemNumber MfgLineItemNumber {
            get {
                return this.mfgLineItemNumberField;
            }
            set {
                this.mfgLineItemNumberField = value;
                this.RaisePropertyChanged("MfgLineItemNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool SplitLineItem {
            get {
                return this.splitLineItemField;
            }
            set {
                this.splitLineItemField = value;
                this.RaisePropertyChanged("SplitLineItem");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitLineItemSpecified {
            get {
                return this.splitLineItemFieldSpecified;
            }
            set {
                this.splitLineItemFieldSpecified = value;
                this.RaisePropertyChanged("SplitLineItemSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment", Order=13)]
        public CommentType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tag", Order=14)]
        public SpecItemTagType[] Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
                this.RaisePropertyChanged("Tag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecGroup", typeof(SpecGroupType), Order=15)]
        [System.Xml.Serialization.XmlElementAttribute("SpecItem", typeof(SpecItemType), Order=15)]
        [System.Xml.Serialization.XmlElementAttribute("SpecMisc", typeof(SpecMiscType), Order=15)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ChangeReasonType ChangeReason {
            get {
                return this.changeReasonField;
            }
            set {
                this.changeReasonField = value;
                this.RaisePropertyChanged("ChangeReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ContractType Contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
                this.RaisePropertyChanged("Contract");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Profile", Order=18)]
        public ProfileType[] Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string ProjectRef {
            get {
                return this.projectRefField;
            }
            set {
                this.projectRefField = value;
                this.RaisePropertyChanged("ProjectRef");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference", Order=20)]
        public SpecExternalReferenceType[] ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
                this.RaisePropertyChanged("ExternalReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined", Order=21)]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
                this.RaisePropertyChanged("UserDefined");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class ShippingTrackingType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pROField;
        
        private string vehicleField;
        
        private string loadField;
        
        private string sealField;
        
        private string uCC128Field;
        
        private string billOfLadingField;
        
        private UserDefinedType[] userDefinedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PRO {
            get {
                return this.pROField;
            }
            set {
                this.pROField = value;
                this.RaisePropertyChanged("PRO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
                this.RaisePropertyChanged("Vehicle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
                this.RaisePropertyChanged("Load");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Seal {
            get {
                return this.sealField;
            }
            set {
                this.sealField = value;
                this.RaisePropertyChanged("Seal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UCC128 {
            get {
                return this.uCC128Field;
            }
            set {
                this.uCC128Field = value;
                this.RaisePropertyChanged("UCC128");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BillOfLading {
            get {
                return this.billOfLadingField;
            }
            set {
                this.billOfLadingField = value;
                this.RaisePropertyChanged("BillOfLading");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined", Order=6)]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
                this.RaisePropertyChanged("UserDefined");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class ShipmentHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProjectType[] projectField;
        
        private string shipmentNumberField;
        
        private string orderSourceField;
        
        private string versionField;
        
        private ShipmentHeaderTypeTransactionCode transactionCodeField;
        
        private bool referenceCopyField;
        
        private bool referenceCopyFieldSpecified;
        
        private ShipmentHeaderTypeReceivedDate receivedDateField;
        
        private ShipmentHeaderTypeProcessedDate processedDateField;
        
        private ShipmentHeaderTypeCreatedDate createdDateField;
        
        private ShipmentHeaderTypeShipComplete shipCompleteField;
        
        private bool shipCompleteFieldSpecified;
        
        private ShipmentHeaderTypePlannedDeliveryDate plannedDeliveryDateField;
        
        private ShipmentHeaderTypePlannedShipDate plannedShipDateField;
        
        private ShipmentHeaderTypeRequestedDate requestedDateField;
        
        private ShipmentHeaderTypeShipDate shipDateField;
        
        private ShipmentHeaderTypeServiceDate[] serviceDateField;
        
        private ShippingTrackingType shipmentTrackingField;
        
        private ChangeReasonType[] changeReasonField;
        
        private CommentType[] commentField;
        
        private string orderTypeField;
        
        private string cartonsField;
        
        private string skidsField;
        
        private bool blanketWrapField;
        
        private bool blanketWrapFieldSpecified;
        
        private OrderReferenceType orderCodeField;
        
        private MeasurementType[] measurementsField;
        
        private UserDefinedType[] userDefinedField;
        
        [System.Xml.Serialization.XmlElementAttribute("Project", Order=0)]
        public ProjectType[] Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
                this.RaisePropertyChanged("Project");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ShipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
                this.RaisePropertyChanged("ShipmentNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OrderSource {
            get {
                return this.orderSourceField;
            }
            set {
                this.orderSourceField = value;
                this.RaisePropertyChanged("OrderSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ShipmentHeaderTypeTransactionCode TransactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
                this.RaisePropertyChanged("TransactionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ReferenceCopy {
            get {
                return this.referenceCopyField;
            }
            set {
                this.referenceCopyField = value;
                this.RaisePropertyChanged("ReferenceCopy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceCopySpecified {
            get {
                return this.referenceCopyFieldSpecified;
            }
            set {
                this.referenceCopyFieldSpecified = value;
                this.RaisePropertyChanged("ReferenceCopySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ShipmentHeaderTypeReceivedDate ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
                this.RaisePropertyChanged("ReceivedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ShipmentHeaderTypeProcessedDate ProcessedDate {
            get {
                return this.processedDateField;
            }
            set {
                this.processedDateField = value;
                this.RaisePropertyChanged("ProcessedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ShipmentHeaderTypeCreatedDate CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ShipmentHeaderTypeShipComplete ShipComplete {
            get {
                return this.shipCompleteField;
            }
            set {
                this.shipCompleteField = value;
                this.RaisePropertyChanged("ShipComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipCompleteSpecified {
            get {
                return this.shipCompleteFieldSpecified;
            }
            set {
                this.shipCompleteFieldSpecified = value;
                this.RaisePropertyChanged("ShipCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ShipmentHeaderTypePlannedDeliveryDate PlannedDeliveryDate {
            get {
                return this.plannedDeliveryDateField;
            }
            set {
                this.plannedDeliveryDateField = value;
                this.RaisePropertyChanged("PlannedDeliveryDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ShipmentHeaderTypePlannedShipDate PlannedShipDate {
            get {
                return this.plannedShipDateField;
            }
            set {
                this.plannedShipDateField = value;
                this.RaisePropertyChanged("PlannedShipDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ShipmentHeaderTypeRequestedDate RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
                this.RaisePropertyChanged("RequestedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ShipmentHeaderTypeShipDate ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
                this.RaisePropertyChanged("ShipDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDate", Order=14)]
        public ShipmentHeaderTypeServiceDate[] ServiceDate {
            get {
                return this.serviceDateField;
            }
            set {
                this.serviceDateField = value;
                this.RaisePropertyChanged("ServiceDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ShippingTrackingType ShipmentTracking {
            get {
                return this.shipmentTrackingField;
            }
            set {
                this.shipmentTrackingField = value;
                this.RaisePropertyChanged("ShipmentTracking");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeReason", Order=16)]
        public ChangeReasonType[] ChangeReason {
            get {
                return this.changeReasonField;
            }
            set {
                this.changeReasonField = value;
                this.RaisePropertyChanged("ChangeReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment", Order=17)]
        public CommentType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
                this.RaisePropertyChanged("OrderType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=19)]
        public string Cartons {
            get {
                return this.cartonsField;
            }
            set {
                this.cartonsField = value;
                this.RaisePropertyChanged("Cartons");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=20)]
        public string Skids {
            get {
                return this.skidsField;
            }
            set {
                this.skidsField = value;
                this.RaisePropertyChanged("Skids");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool BlanketWrap {
            get {
                return this.blanketWrapField;
            }
            set {
                this.blanketWrapField = value;
                this.RaisePropertyChanged("BlanketWrap");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlanketWrapSpecified {
            get {
                return this.blanketWrapFieldSpecified;
            }
            set {
                this.blanketWrapFieldSpecified = value;
                this.RaisePropertyChanged("BlanketWrapSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public OrderReferenceType OrderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
                this.RaisePropertyChanged("OrderCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Measurements", Order=23)]
        public MeasurementType[] Measurements {
            get {
                return this.measurementsField;
            }
            set {
                this.measurementsField = value;
                this.RaisePropertyChanged("Measurements");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined", Order=24)]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
                this.RaisePropertyChanged("UserDefined");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public class ShipmentHeaderTypeReceivedDate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime timeField;
        
        private bool timeFieldSpecified;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("Time");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
                this.RaisePropertyChanged("TimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
