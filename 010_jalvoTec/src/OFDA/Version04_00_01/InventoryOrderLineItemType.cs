using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace jalvoTec.OFDA.Version04_00_01
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ofdaxml.org/schema")]
    public partial class InventoryOrderLineItemType
    {

        private InventoryOrderLineItemTypeVendorRef vendorRefField;

        private InventoryOrderLineItemTypeStatus statusField;

        private bool statusFieldSpecified;

        private string otherStatusField;

        private InventoryOrderLineItemTypeQuantity quantityField;

        private LaborItemType[] laborField;

        private InventoryOrderLineItemTypeLineItemNumber lineItemNumberField;

        private string lineItemIdentifierField;

        private SpecPriceType priceField;

        private CommentType[] commentField;

        private SpecItemTagType[] tagField;

        private object itemField;

        private ContractType contractField;

        private ProfileType[] profileField;

        private InventoryOrderLineItemTypeCustomerLineItemNumber customerLineItemNumberField;

        private InventoryOrderLineItemTypeServiceDate serviceDateField;

        private InventoryOrderLineItemTypeRequestedDate requestedDateField;

        private string projectRefField;

        private SpecExternalReferenceType[] externalReferenceField;

        private UserDefinedType[] userDefinedField;

        /// <remarks/>
        public InventoryOrderLineItemTypeVendorRef VendorRef
        {
            get
            {
                return this.vendorRefField;
            }
            set
            {
                this.vendorRefField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderLineItemTypeStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StatusSpecified
        {
            get
            {
                return this.statusFieldSpecified;
            }
            set
            {
                this.statusFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string OtherStatus
        {
            get
            {
                return this.otherStatusField;
            }
            set
            {
                this.otherStatusField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderLineItemTypeQuantity Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Labor")]
        public LaborItemType[] Labor
        {
            get
            {
                return this.laborField;
            }
            set
            {
                this.laborField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderLineItemTypeLineItemNumber LineItemNumber
        {
            get
            {
                return this.lineItemNumberField;
            }
            set
            {
                this.lineItemNumberField = value;
            }
        }

        /// <remarks/>
        public string LineItemIdentifier
        {
            get
            {
                return this.lineItemIdentifierField;
            }
            set
            {
                this.lineItemIdentifierField = value;
            }
        }

        /// <remarks/>
        public SpecPriceType Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Comment")]
        public CommentType[] Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Tag")]
        public SpecItemTagType[] Tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("SpecGroup", typeof(SpecGroupType))]
        [XmlElementAttribute("SpecItem", typeof(SpecItemType))]
        [XmlElementAttribute("SpecMisc", typeof(SpecMiscType))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public ContractType Contract
        {
            get
            {
                return this.contractField;
            }
            set
            {
                this.contractField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Profile")]
        public ProfileType[] Profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderLineItemTypeCustomerLineItemNumber CustomerLineItemNumber
        {
            get
            {
                return this.customerLineItemNumberField;
            }
            set
            {
                this.customerLineItemNumberField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderLineItemTypeServiceDate ServiceDate
        {
            get
            {
                return this.serviceDateField;
            }
            set
            {
                this.serviceDateField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderLineItemTypeRequestedDate RequestedDate
        {
            get
            {
                return this.requestedDateField;
            }
            set
            {
                this.requestedDateField = value;
            }
        }

        /// <remarks/>
        public string ProjectRef
        {
            get
            {
                return this.projectRefField;
            }
            set
            {
                this.projectRefField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference
        {
            get
            {
                return this.externalReferenceField;
            }
            set
            {
                this.externalReferenceField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined
        {
            get
            {
                return this.userDefinedField;
            }
            set
            {
                this.userDefinedField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public partial class InventoryOrderLineItemTypeServiceDate
    {

        private InventoryOrderLineItemTypeServiceDateType typeField;

        private System.DateTime timeField;

        private bool timeFieldSpecified;

        private System.DateTime valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public InventoryOrderLineItemTypeServiceDateType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "time")]
        public System.DateTime Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimeSpecified
        {
            get
            {
                return this.timeFieldSpecified;
            }
            set
            {
                this.timeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public partial class InventoryOrderLineItemTypeRequestedDate
    {

        private RequestedDateType typeField;

        private System.DateTime timeField;

        private bool timeFieldSpecified;

        private System.DateTime valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public RequestedDateType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "time")]
        public System.DateTime Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimeSpecified
        {
            get
            {
                return this.timeFieldSpecified;
            }
            set
            {
                this.timeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
