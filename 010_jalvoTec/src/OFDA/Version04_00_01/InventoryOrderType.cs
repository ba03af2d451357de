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
    public partial class InventoryOrderType
    {

        private ProjectType[] projectField;

        private InventoryOrderHeaderType headerField;

        private ShippingType shippingRequestField;

        private ProfileType[] profileField;

        private InventoryOrderLineItemType[] orderLineItemField;

        private UserDefinedType[] userDefinedField;

        /// <remarks/>
        [XmlElementAttribute("Project")]
        public ProjectType[] Project
        {
            get
            {
                return this.projectField;
            }
            set
            {
                this.projectField = value;
            }
        }

        /// <remarks/>
        public InventoryOrderHeaderType Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }

        /// <remarks/>
        public ShippingType ShippingRequest
        {
            get
            {
                return this.shippingRequestField;
            }
            set
            {
                this.shippingRequestField = value;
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
        [XmlElementAttribute("OrderLineItem")]
        public InventoryOrderLineItemType[] OrderLineItem
        {
            get
            {
                return this.orderLineItemField;
            }
            set
            {
                this.orderLineItemField = value;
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
}
