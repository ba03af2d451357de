namespace mirevik.LYNX_DOCUMENT {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.zalvovexinc.com/")]
    public class PriceAgreement : object, System.ComponentModel.INotifyPropertyChanged {
        private string pATypeField;
        private string pANumberField;
        private string pAOptionField;
        private string pACustNameField;
        private string pADescriptionField;
        private string pAOptionDescriptionField;
        private string pAValidFromDateField;
        private string pAValidToDateField;
        private string accessesAllowedField;
        private string accessesUsedField;
        private string pAAllowedBillingField;
        private string fieldSalesNameField;
        private string dealerNameField;
        private string dealerNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PAType {
            get {
                return this.pATypeField;
            }
            set {
                this.pATypeField = value;
                this.RaisePropertyChanged("PAType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PANumber {
            get {
                return this.pANumberField;
            }
            set {
                this.pANumberField = value;
                this.RaisePropertyChanged("PANumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PAOption {
            get {
                return this.pAOptionField;
            }
            set {
                this.pAOptionField = value;
                this.RaisePropertyChanged("PAOption");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PACustName {
            get {
                return this.pACustNameField;
            }
            set {
                this.pACustNameField = value;
                this.RaisePropertyChanged("PACustName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PADescription {
            get {
                return this.pADescriptionField;
            }
            set {
                this.pADescriptionField = value;
                this.RaisePropertyChanged("PADescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PAOptionDescription {
            get {
                return this.pAOptionDescriptionField;
            }
            set {
                this.pAOptionDescriptionField = value;
                this.RaisePropertyChanged("PAOptionDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PAValidFromDate {
            get {
                return this.pAValidFromDateField;
            }
            set {
                this.pAValidFromDateField = value;
                this.RaisePropertyChanged("PAValidFromDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PAValidToDate {
            get {
                return this.pAValidToDateField;
            }
            set {
                this.pAValidToDateField = value;
                this.RaisePropertyChanged("PAValidToDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string AccessesAllowed {
            get {
                return this.accessesAllowedField;
            }
            set {
                this.accessesAllowedField = value;
                this.RaisePropertyChanged("AccessesAllowed");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string AccessesUsed {
            get {
                return this.accessesUsedField;
            }
            set {
                this.accessesUsedField = value;
                this.RaisePropertyChanged("AccessesUsed");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PAAllowedBilling {
            get {
                return this.pAAllowedBillingField;
            }
            set {
                this.pAAllowedBillingField = value;
                this.RaisePropertyChanged("PAAllowedBilling");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string FieldSalesName {
            get {
                return this.fieldSalesNameField;
            }
            set {
                this.fieldSalesNameField = value;
                this.RaisePropertyChanged("FieldSalesName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string DealerName {
            get {
                return this.dealerNameField;
            }
            set {
                this.dealerNameField = value;
                this.RaisePropertyChanged("DealerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string DealerNumber {
            get {
                return this.dealerNumberField;
            }
            set {
                this.dealerNumberField = value;
                this.RaisePropertyChanged("DealerNumber");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
