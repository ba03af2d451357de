using jalvoTec.OFDA.Version04_00_01;
namespace jalvoTec.OFDA.Version04_04_00 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class AcknowledgmentLineItemType {
        
        private AcknowledgmentLineItemTypeVendorRef vendorRefField;
        
        private AcknowledgmentLineItemTypeStatus statusField;
        
        private bool statusFieldSpecified;
        
        private string otherStatusField;
        
        private AcknowledgmentLineItemTypeQuantity quantityField;
        
        private LaborItemType[] laborField;
        
        private AcknowledgmentLineItemTypeCustomerLineItemNumber customerLineItemNumberField;
        
        private AcknowledgmentLineItemTypeLineItemNumber lineItemNumberField;
        
        private string lineItemIdentifierField;
        
        private AcknowledgmentLineItemTypeShippingLineItemNumber shippingLineItemNumberField;
        
        private AcknowledgmentLineItemTypeMfgLineItemNumber mfgLineItemNumberField;
        
        private bool splitLineItemField;
        
        private bool splitLineItemFieldSpecified;
        
        private SpecPriceType priceField;
        
        private CommentType[] commentField;
        
        private AcknowledgmentLineItemTypeRequestedDate requestedDateField;
        
        private System.DateTime plannedDeliveryDateField;
        
        private bool plannedDeliveryDateFieldSpecified;
        
        private System.DateTime plannedDeliveryTimeField;
        
        private bool plannedDeliveryTimeFieldSpecified;
        
        private System.Nullable<System.DateTime> plannedShipDateField;
        
        private bool plannedShipDateFieldSpecified;
        
        private System.DateTime plannedShipTimeField;
        
        private bool plannedShipTimeFieldSpecified;
        
        private SpecItemTagType[] tagField;
        
        private object itemField;
        
        private ChangeReasonType changeReasonField;
        
        private ContractType contractField;
        
        private AcknowledgmentLineItemTypeServiceDate serviceDateField;
        
        private ProfileType[] profileField;
        
        private string projectRefField;
        
        private SpecExternalReferenceType[] externalReferenceField;
        
        private UserDefinedType[] userDefinedField;
        
        public AcknowledgmentLineItemTypeVendorRef VendorRef {
            get {
                return this.vendorRefField;
            }
            set {
                this.vendorRefField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        public string OtherStatus {
            get {
                return this.otherStatusField;
            }
            set {
                this.otherStatusField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeQuantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Labor")]
        public LaborItemType[] Labor {
            get {
                return this.laborField;
            }
            set {
                this.laborField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeCustomerLineItemNumber CustomerLineItemNumber {
            get {
                return this.customerLineItemNumberField;
            }
            set {
                this.customerLineItemNumberField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeLineItemNumber LineItemNumber {
            get {
                return this.lineItemNumberField;
            }
            set {
                this.lineItemNumberField = value;
            }
        }
        
        public string LineItemIdentifier {
            get {
                return this.lineItemIdentifierField;
            }
            set {
                this.lineItemIdentifierField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeShippingLineItemNumber ShippingLineItemNumber {
            get {
                return this.shippingLineItemNumberField;
            }
            set {
                this.shippingLineItemNumberField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeMfgLineItemNumber MfgLineItemNumber {
            get {
                return this.mfgLineItemNumberField;
            }
            set {
                this.mfgLineItemNumberField = value;
            }
        }
        
        public bool SplitLineItem {
            get {
                return this.splitLineItemField;
            }
            set {
                this.splitLineItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitLineItemSpecified {
            get {
                return this.splitLineItemFieldSpecified;
            }
            set {
                this.splitLineItemFieldSpecified = value;
            }
        }
        
        public SpecPriceType Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeRequestedDate RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlannedDeliveryDate {
            get {
                return this.plannedDeliveryDateField;
            }
            set {
                this.plannedDeliveryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedDeliveryDateSpecified {
            get {
                return this.plannedDeliveryDateFieldSpecified;
            }
            set {
                this.plannedDeliveryDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime PlannedDeliveryTime {
            get {
                return this.plannedDeliveryTimeField;
            }
            set {
                this.plannedDeliveryTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedDeliveryTimeSpecified {
            get {
                return this.plannedDeliveryTimeFieldSpecified;
            }
            set {
                this.plannedDeliveryTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="string")]
        public string PlannedShipDate {
            get {
                if ((this.plannedShipDateField.HasValue == false)) {
                    return string.Empty;
                }
                return System.Xml.XmlConvert.ToString(this.plannedShipDateField.Value, "yyyy-MM-dd");
            }
            set {
                this.plannedShipDateField = string.IsNullOrEmpty(value) ? new System.Nullable<System.DateTime>() : System.Xml.XmlConvert.ToDateTime(value, System.Xml.XmlDateTimeSerializationMode.Unspecified);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedShipDateSpecified {
            get {
                return this.plannedShipDateFieldSpecified;
            }
            set {
                this.plannedShipDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime PlannedShipTime {
            get {
                return this.plannedShipTimeField;
            }
            set {
                this.plannedShipTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedShipTimeSpecified {
            get {
                return this.plannedShipTimeFieldSpecified;
            }
            set {
                this.plannedShipTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tag")]
        public SpecItemTagType[] Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecGroup", typeof(SpecGroupType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecItem", typeof(SpecItemType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecMisc", typeof(SpecMiscType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ChangeReasonType ChangeReason {
            get {
                return this.changeReasonField;
            }
            set {
                this.changeReasonField = value;
            }
        }
        
        public ContractType Contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }
        
        public AcknowledgmentLineItemTypeServiceDate ServiceDate {
            get {
                return this.serviceDateField;
            }
            set {
                this.serviceDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfileType[] Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        public string ProjectRef {
            get {
                return this.projectRefField;
            }
            set {
                this.projectRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }
    }
}
