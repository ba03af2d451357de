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
    public partial class OrderTotalsType
    {

        private decimal depositField;

        private bool depositFieldSpecified;

        private decimal paymentReceivedField;

        private bool paymentReceivedFieldSpecified;

        private decimal productNetField;

        private bool productNetFieldSpecified;

        private decimal miscNetField;

        private bool miscNetFieldSpecified;

        private decimal discountNetField;

        private bool discountNetFieldSpecified;

        private decimal retainerNetField;

        private bool retainerNetFieldSpecified;

        private decimal taxNetField;

        private bool taxNetFieldSpecified;

        private decimal subTotalField;

        private bool subTotalFieldSpecified;

        private decimal totalField;

        private UserDefinedType[] userDefinedField;

        private MeasurementType[] measurementField;

        /// <remarks/>
        public decimal Deposit
        {
            get
            {
                return this.depositField;
            }
            set
            {
                this.depositField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DepositSpecified
        {
            get
            {
                return this.depositFieldSpecified;
            }
            set
            {
                this.depositFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal PaymentReceived
        {
            get
            {
                return this.paymentReceivedField;
            }
            set
            {
                this.paymentReceivedField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PaymentReceivedSpecified
        {
            get
            {
                return this.paymentReceivedFieldSpecified;
            }
            set
            {
                this.paymentReceivedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal ProductNet
        {
            get
            {
                return this.productNetField;
            }
            set
            {
                this.productNetField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ProductNetSpecified
        {
            get
            {
                return this.productNetFieldSpecified;
            }
            set
            {
                this.productNetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal MiscNet
        {
            get
            {
                return this.miscNetField;
            }
            set
            {
                this.miscNetField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MiscNetSpecified
        {
            get
            {
                return this.miscNetFieldSpecified;
            }
            set
            {
                this.miscNetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal DiscountNet
        {
            get
            {
                return this.discountNetField;
            }
            set
            {
                this.discountNetField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DiscountNetSpecified
        {
            get
            {
                return this.discountNetFieldSpecified;
            }
            set
            {
                this.discountNetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal RetainerNet
        {
            get
            {
                return this.retainerNetField;
            }
            set
            {
                this.retainerNetField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RetainerNetSpecified
        {
            get
            {
                return this.retainerNetFieldSpecified;
            }
            set
            {
                this.retainerNetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal TaxNet
        {
            get
            {
                return this.taxNetField;
            }
            set
            {
                this.taxNetField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TaxNetSpecified
        {
            get
            {
                return this.taxNetFieldSpecified;
            }
            set
            {
                this.taxNetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal SubTotal
        {
            get
            {
                return this.subTotalField;
            }
            set
            {
                this.subTotalField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SubTotalSpecified
        {
            get
            {
                return this.subTotalFieldSpecified;
            }
            set
            {
                this.subTotalFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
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

        /// <remarks/>
        [XmlElementAttribute("Measurement")]
        public MeasurementType[] Measurement
        {
            get
            {
                return this.measurementField;
            }
            set
            {
                this.measurementField = value;
            }
        }
    }
}
