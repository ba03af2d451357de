namespace mirevik.GalteZa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditDebitType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class CreditDebitType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SpecExternalReferenceType[] externalReferenceFieldField;
        
        private CreditDebitHeaderType headerFieldField;
        
        private CreditDebitLineItemType[] orderLineItemFieldField;
        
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
        public CreditDebitHeaderType headerField {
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
        public CreditDebitLineItemType[] orderLineItemField {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeFunctionalAcknowledgment", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class EnvelopeFunctionalAcknowledgment : FunctionalAcknowledgmentType {
        
        private FAActionType[] actionsFieldField;
        
        private FATransactionCreatedType[] createdTransactionReferenceFieldField;
        
        private FAProcessErrorsType[] processErrorsFieldField;

        private EnvelopeFunctionalAcknowledgmentStatus statusFieldField;

        private EnvelopeFunctionalAcknowledgmentTransactionReference[] transactionReferenceFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FAActionType[] actionsField {
            get {
                return this.actionsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.actionsFieldField, value) != true)) {
                    this.actionsFieldField = value;
                    this.RaisePropertyChanged("actionsField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FATransactionCreatedType[] createdTransactionReferenceField {
            get {
                return this.createdTransactionReferenceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.createdTransactionReferenceFieldField, value) != true)) {
                    this.createdTransactionReferenceFieldField = value;
                    this.RaisePropertyChanged("createdTransactionReferenceField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FAProcessErrorsType[] processErrorsField {
            get {
                return this.processErrorsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.processErrorsFieldField, value) != true)) {
                    this.processErrorsFieldField = value;
                    this.RaisePropertyChanged("processErrorsField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EnvelopeFunctionalAcknowledgmentStatus statusField {
            get {
                return this.statusFieldField;
            }
            set {
                if ((this.statusFieldField.Equals(value) != true)) {
                    this.statusFieldField = value;
                    this.RaisePropertyChanged("statusField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EnvelopeFunctionalAcknowledgmentTransactionReference[] transactionReferenceField {
            get {
                return this.transactionReferenceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.transactionReferenceFieldField, value) != true)) {
                    this.transactionReferenceFieldField = value;
                    this.RaisePropertyChanged("transactionReferenceField");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class InventoryType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private InventoryHeaderType headerFieldField;
        
        private InventoryLineItemType[] orderLineItemFieldField;
        
        private ProfileType[] profileFieldField;
        
        private ProjectType[] projectFieldField;
        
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
        public InventoryHeaderType headerField {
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
        public InventoryLineItemType[] orderLineItemField {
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
        public ProjectType[] projectField {
            get {
                return this.projectFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.projectFieldField, value) != true)) {
                    this.projectFieldField = value;
                    this.RaisePropertyChanged("projectField");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryOrderType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class InventoryOrderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private InventoryOrderHeaderType headerFieldField;
        
        private InventoryOrderLineItemType[] orderLineItemFieldField;
        
        private ProfileType[] profileFieldField;
        
        private ProjectType[] projectFieldField;

        private ShippingType shippingRequestFieldField;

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
        public InventoryOrderHeaderType headerField {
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
        public InventoryOrderLineItemType[] orderLineItemField {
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
        public ProjectType[] projectField {
            get {
                return this.projectFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.projectFieldField, value) != true)) {
                    this.projectFieldField = value;
                    this.RaisePropertyChanged("projectField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ShippingType shippingRequestField {
            get {
                return this.shippingRequestFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shippingRequestFieldField, value) != true)) {
                    this.shippingRequestFieldField = value;
                    this.RaisePropertyChanged("shippingRequestField");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class InvoiceType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SpecExternalReferenceType[] externalReferenceFieldField;
        
        private InvoiceHeaderType headerFieldField;
        
        private InvoiceLineItemType[] orderLineItemFieldField;
        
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
        public InvoiceHeaderType headerField {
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
        public InvoiceLineItemType[] orderLineItemField {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class ProposalType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ProposalHeaderType headerFieldField;
        
        private ProposalLineItemType[] orderLineItemFieldField;
        
        private ProfileType[] profileFieldField;
        
        private ProjectType[] projectFieldField;
        
        private ShippingType shippingRequestFieldField;
        
        private ProposalTypeTotals[] totalsFieldField;
        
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
        public ProposalHeaderType headerField {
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
        public ProposalLineItemType[] orderLineItemField {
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
        public ProjectType[] projectField {
            get {
                return this.projectFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.projectFieldField, value) != true)) {
                    this.projectFieldField = value;
                    this.RaisePropertyChanged("projectField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ShippingType shippingRequestField {
            get {
                return this.shippingRequestFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shippingRequestFieldField, value) != true)) {
                    this.shippingRequestFieldField = value;
                    this.RaisePropertyChanged("shippingRequestField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ProposalTypeTotals[] totalsField {
            get {
                return this.totalsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.totalsFieldField, value) != true)) {
                    this.totalsFieldField = value;
                    this.RaisePropertyChanged("totalsField");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class PurchaseOrderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PurchaseOrderHeaderType headerFieldField;
        
        private PurchaseOrderLineItemType[] orderLineItemFieldField;
        
        private ProfileType[] profileFieldField;
        
        private ProjectType[] projectFieldField;
        
        private ShippingType shippingRequestFieldField;
        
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
        public PurchaseOrderHeaderType headerField {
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
        public PurchaseOrderLineItemType[] orderLineItemField {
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
        public ProjectType[] projectField {
            get {
                return this.projectFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.projectFieldField, value) != true)) {
                    this.projectFieldField = value;
                    this.RaisePropertyChanged("projectField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ShippingType shippingRequestField {
            get {
                return this.shippingRequestFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shippingRequestFieldField, value) != true)) {
                    this.shippingRequestFieldField = value;
                    this.RaisePropertyChanged("shippingRequestField");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class ShipmentType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ContractType[] contractFieldField;
        
        private SpecExternalReferenceType[] externalReferenceFieldField;
        
        private ShipmentHeaderType headerFieldField;
        
        private ShipmentLineItemType[] orderLineItemFieldField;
        
        private ProfileType[] profileFieldField;
        
        private ShippingType[] shippingFieldField;
        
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
        public ContractType[] contractField {
            get {
                return this.contractFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.contractFieldField, value) != true)) {
                    this.contractFieldField = value;
                    this.RaisePropertyChanged("contractField");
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
        public ShipmentHeaderType headerField {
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
        public ShipmentLineItemType[] orderLineItemField {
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
        public ShippingType[] shippingField {
            get {
                return this.shippingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shippingFieldField, value) != true)) {
                    this.shippingFieldField = value;
                    this.RaisePropertyChanged("shippingField");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ARStatementHeaderType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.O" +
        "rder")]
    public class ARStatementHeaderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ARStatementHeaderTypeARDate aRDateFieldField;
        
        private CommentType[] commentFieldField;
        
        private decimal totalBalanceFieldField;
        
        private UserDefinedType[] userDefinedFieldField;
        
        private ARStatementHeaderTypeVendorRef vendorRefFieldField;
        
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
        public ARStatementHeaderTypeARDate aRDateField {
            get {
                return this.aRDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.aRDateFieldField, value) != true)) {
                    this.aRDateFieldField = value;
                    this.RaisePropertyChanged("aRDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CommentType[] commentField {
            get {
                return this.commentFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.commentFieldField, value) != true)) {
                    this.commentFieldField = value;
                    this.RaisePropertyChanged("commentField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal totalBalanceField {
            get {
                return this.totalBalanceFieldField;
            }
            set {
                if ((this.totalBalanceFieldField.Equals(value) != true)) {
                    this.totalBalanceFieldField = value;
                    this.RaisePropertyChanged("totalBalanceField");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ARStatementHeaderTypeVendorRef vendorRefField {
            get {
                return this.vendorRefFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.vendorRefFieldField, value) != true)) {
                    this.vendorRefFieldField = value;
                    this.RaisePropertyChanged("vendorRefField");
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
}
