namespace mirevik.GalteZa {
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    #region envelope

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Envelope", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    [System.SerializableAttribute()]
    public partial class Envelope : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private mirevik.GalteZa.ARStatementType[] aRStatementFieldField;
        
        private mirevik.GalteZa.AcknowledgmentType[] acknowledgmentFieldField;
        
        private mirevik.GalteZa.CreditDebitType[] creditDebitMemoFieldField;
        
        private mirevik.GalteZa.EnvelopeFunctionalAcknowledgment[] functionalAcknowledgmentFieldField;
        
        private EnvelopeHeader1 headerFieldField;
        
        private InventoryType[] inventoryFieldField;
        
        private mirevik.GalteZa.InventoryOrderType[] inventoryOrderFieldField;
        
        private mirevik.GalteZa.InvoiceType[] invoiceFieldField;
        
        private mirevik.GalteZa.ProposalType[] proposalFieldField;
        
        private mirevik.GalteZa.PurchaseOrderType[] purchaseOrderFieldField;
        
        private mirevik.GalteZa.EnvelopeSchemaVersion schemaVersionFieldField;
        
        private mirevik.GalteZa.ShipmentType[] shipmentFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ARStatementType[] aRStatementField {
            get {
                return this.aRStatementFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.aRStatementFieldField, value) != true)) {
                    this.aRStatementFieldField = value;
                    this.RaisePropertyChanged("aRStatementField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.AcknowledgmentType[] acknowledgmentField {
            get {
                return this.acknowledgmentFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.acknowledgmentFieldField, value) != true)) {
                    this.acknowledgmentFieldField = value;
                    this.RaisePropertyChanged("acknowledgmentField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.CreditDebitType[] creditDebitMemoField {
            get {
                return this.creditDebitMemoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.creditDebitMemoFieldField, value) != true)) {
                    this.creditDebitMemoFieldField = value;
                    this.RaisePropertyChanged("creditDebitMemoField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.EnvelopeFunctionalAcknowledgment[] functionalAcknowledgmentField {
            get {
                return this.functionalAcknowledgmentFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.functionalAcknowledgmentFieldField, value) != true)) {
                    this.functionalAcknowledgmentFieldField = value;
                    this.RaisePropertyChanged("functionalAcknowledgmentField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EnvelopeHeader1 headerField {
            get {
                return this.headerFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.headerFieldField, value) != true)) {
                    this.headerFieldField = value;
                    this.RaisePropertyChanged("headerField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InventoryType[] inventoryField {
            get {
                return this.inventoryFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.inventoryFieldField, value) != true)) {
                    this.inventoryFieldField = value;
                    this.RaisePropertyChanged("inventoryField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.InventoryOrderType[] inventoryOrderField {
            get {
                return this.inventoryOrderFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.inventoryOrderFieldField, value) != true)) {
                    this.inventoryOrderFieldField = value;
                    this.RaisePropertyChanged("inventoryOrderField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.InvoiceType[] invoiceField {
            get {
                return this.invoiceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.invoiceFieldField, value) != true)) {
                    this.invoiceFieldField = value;
                    this.RaisePropertyChanged("invoiceField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ProposalType[] proposalField {
            get {
                return this.proposalFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.proposalFieldField, value) != true)) {
                    this.proposalFieldField = value;
                    this.RaisePropertyChanged("proposalField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.PurchaseOrderType[] purchaseOrderField {
            get {
                return this.purchaseOrderFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.purchaseOrderFieldField, value) != true)) {
                    this.purchaseOrderFieldField = value;
                    this.RaisePropertyChanged("purchaseOrderField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.EnvelopeSchemaVersion schemaVersionField {
            get {
                return this.schemaVersionFieldField;
            }
            set {
                if ((this.schemaVersionFieldField.Equals(value) != true)) {
                    this.schemaVersionFieldField = value;
                    this.RaisePropertyChanged("schemaVersionField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ShipmentType[] shipmentField {
            get {
                return this.shipmentFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shipmentFieldField, value) != true)) {
                    this.shipmentFieldField = value;
                    this.RaisePropertyChanged("shipmentField");
                }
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

    #endregion

    #region EnvelopeHeader1

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeHeader1", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    [System.SerializableAttribute()]
    public partial class EnvelopeHeader1 : EnvelopeHeader {
        
        private string currencyFieldField;

        private string languageFieldField;

        private EnvelopeHeaderVendor[] vendorFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string currencyField {
            get {
                return this.currencyFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.currencyFieldField, value) != true)) {
                    this.currencyFieldField = value;
                    this.RaisePropertyChanged("currencyField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string languageField {
            get {
                return this.languageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.languageFieldField, value) != true)) {
                    this.languageFieldField = value;
                    this.RaisePropertyChanged("languageField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EnvelopeHeaderVendor[] vendorField {
            get {
                return this.vendorFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.vendorFieldField, value) != true)) {
                    this.vendorFieldField = value;
                    this.RaisePropertyChanged("vendorField");
                }
            }
        }
    }

    #endregion

    #region ARStatementType

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ARStatementType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    [System.SerializableAttribute()]
    public partial class ARStatementType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ARStatementLineItemType[] aRLineItemFieldField;
        
        private ARStatementAgingType[] agingLineFieldField;
        
        private SpecExternalReferenceType[] externalReferenceFieldField;
        
        private ARStatementHeaderType headerFieldField;
        
        private ProfileType[] profileFieldField;
        
        private UserDefinedType[] userDefinedFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ARStatementLineItemType[] aRLineItemField {
            get {
                return this.aRLineItemFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.aRLineItemFieldField, value) != true)) {
                    this.aRLineItemFieldField = value;
                    this.RaisePropertyChanged("aRLineItemField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ARStatementAgingType[] agingLineField {
            get {
                return this.agingLineFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.agingLineFieldField, value) != true)) {
                    this.agingLineFieldField = value;
                    this.RaisePropertyChanged("agingLineField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SpecExternalReferenceType[] externalReferenceField {
            get {
                return this.externalReferenceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.externalReferenceFieldField, value) != true)) {
                    this.externalReferenceFieldField = value;
                    this.RaisePropertyChanged("externalReferenceField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ARStatementHeaderType headerField {
            get {
                return this.headerFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.headerFieldField, value) != true)) {
                    this.headerFieldField = value;
                    this.RaisePropertyChanged("headerField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ProfileType[] profileField {
            get {
                return this.profileFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.profileFieldField, value) != true)) {
                    this.profileFieldField = value;
                    this.RaisePropertyChanged("profileField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public UserDefinedType[] userDefinedField {
            get {
                return this.userDefinedFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.userDefinedFieldField, value) != true)) {
                    this.userDefinedFieldField = value;
                    this.RaisePropertyChanged("userDefinedField");
                }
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

    #endregion

    #region AcknowledgmentType

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    [System.SerializableAttribute()]
    public partial class AcknowledgmentType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SpecExternalReferenceType[] externalReferenceFieldField;
        
        private AcknowledgmentHeaderType headerFieldField;
        
        private AcknowledgmentLineItemType[] orderLineItemFieldField;
        
        private ProfileType[] profileFieldField;
        
        private ShippingType[] shippingPlanFieldField;
        
        private UserDefinedType[] userDefinedFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SpecExternalReferenceType[] externalReferenceField {
            get {
                return this.externalReferenceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.externalReferenceFieldField, value) != true)) {
                    this.externalReferenceFieldField = value;
                    this.RaisePropertyChanged("externalReferenceField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderType headerField {
            get {
                return this.headerFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.headerFieldField, value) != true)) {
                    this.headerFieldField = value;
                    this.RaisePropertyChanged("headerField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentLineItemType[] orderLineItemField {
            get {
                return this.orderLineItemFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.orderLineItemFieldField, value) != true)) {
                    this.orderLineItemFieldField = value;
                    this.RaisePropertyChanged("orderLineItemField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ProfileType[] profileField {
            get {
                return this.profileFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.profileFieldField, value) != true)) {
                    this.profileFieldField = value;
                    this.RaisePropertyChanged("profileField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ShippingType[] shippingPlanField {
            get {
                return this.shippingPlanFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shippingPlanFieldField, value) != true)) {
                    this.shippingPlanFieldField = value;
                    this.RaisePropertyChanged("shippingPlanField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public UserDefinedType[] userDefinedField {
            get {
                return this.userDefinedFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.userDefinedFieldField, value) != true)) {
                    this.userDefinedFieldField = value;
                    this.RaisePropertyChanged("userDefinedField");
                }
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
    #endregion
}
