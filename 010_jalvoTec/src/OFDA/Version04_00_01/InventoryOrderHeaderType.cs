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
    public partial class InventoryOrderHeaderType
    {

        private InventoryOrderHeaderTypeInventoryOrderNumber inventoryOrderNumberField;

        private InventoryOrderHeaderTypePONumber pONumberField;

        private InventoryOrderHeaderTypeProposalNumber proposalNumberField;

        private InventoryOrderHeaderTypeTransactionCode transactionCodeField;

        private InventoryOrderHeaderTypeCreatedDate createdDateField;

        private InventoryOrderHeaderTypeRequestedDate requestedDateField;

        private InventoryOrderHeaderTypeServiceDate[] serviceDateField;

        private string globalIDField;

        private CommentType[] commentField;

        private string transferLocationField;

        private InventoryOrderHeaderTypeOrderType orderTypeField;

        private ContractType contractField;

        private UserDefinedType[] userDefinedField;

        /// <remarks/>
        public InventoryOrderHeaderTypeInventoryOrderNumber InventoryOrderNumber
        {
            get
            {
                return this.inventoryOrderNumberField;
            }
            set
            {
                this.inventoryOrderNumberField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderTypePONumber PONumber
        {
            get
            {
                return this.pONumberField;
            }
            set
            {
                this.pONumberField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderTypeProposalNumber ProposalNumber
        {
            get
            {
                return this.proposalNumberField;
            }
            set
            {
                this.proposalNumberField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderTypeTransactionCode TransactionCode
        {
            get
            {
                return this.transactionCodeField;
            }
            set
            {
                this.transactionCodeField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderTypeCreatedDate CreatedDate
        {
            get
            {
                return this.createdDateField;
            }
            set
            {
                this.createdDateField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderTypeRequestedDate RequestedDate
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
        [XmlElementAttribute("ServiceDate")]
        public InventoryOrderHeaderTypeServiceDate[] ServiceDate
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
        public string GlobalID
        {
            get
            {
                return this.globalIDField;
            }
            set
            {
                this.globalIDField = value;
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
        public string TransferLocation
        {
            get
            {
                return this.transferLocationField;
            }
            set
            {
                this.transferLocationField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderTypeOrderType OrderType
        {
            get
            {
                return this.orderTypeField;
            }
            set
            {
                this.orderTypeField = value;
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
    public partial class InventoryOrderHeaderTypeCreatedDate
    {

        private System.DateTime timeField;

        private bool timeFieldSpecified;

        private System.DateTime valueField;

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
    public partial class InventoryOrderHeaderTypeRequestedDate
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public partial class InventoryOrderHeaderTypeServiceDate
    {

        private InventoryOrderHeaderTypeServiceDateType typeField;

        private System.DateTime timeField;

        private bool timeFieldSpecified;

        private System.DateTime valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public InventoryOrderHeaderTypeServiceDateType Type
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
