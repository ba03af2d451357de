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
    public partial class InvoiceType
    {

        private InvoiceHeaderType headerField;

        private ProfileType[] profileField;

        private InvoiceLineItemType[] orderLineItemField;

        private SpecExternalReferenceType[] externalReferenceField;

        private UserDefinedType[] userDefinedField;

        /// <remarks/>
        public InvoiceHeaderType Header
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
        public InvoiceLineItemType[] OrderLineItem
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
}
