namespace mirevik.GalteZa {
    using System.Diagnostics;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order" +
        "")]
    public class PhoneType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string extensionFieldField;
        
        private string numberFieldField;
        
        private string otherTypeFieldField;
        
        private PhoneTypeType typeFieldField;
        
        private UserDefinedType[] userDefinedFieldField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string extensionField {
            get {
                return this.extensionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.extensionFieldField, value) != true)) {
                    this.extensionFieldField = value;
                    this.RaisePropertyChanged("extensionField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string numberField {
            get {
                return this.numberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.numberFieldField, value) != true)) {
                    this.numberFieldField = value;
                    this.RaisePropertyChanged("numberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string otherTypeField {
            get {
                return this.otherTypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.otherTypeFieldField, value) != true)) {
                    this.otherTypeFieldField = value;
                    this.RaisePropertyChanged("otherTypeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PhoneTypeType typeField {
            get {
                return this.typeFieldField;
            }
            set {
                if ((this.typeFieldField.Equals(value) != true)) {
                    this.typeFieldField = value;
                    this.RaisePropertyChanged("typeField");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactTypeEmail", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order" +
        "")]
    public class ContactTypeEmail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string typeFieldField;
        
        private string valueFieldField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string typeField {
            get {
                return this.typeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.typeFieldField, value) != true)) {
                    this.typeFieldField = value;
                    this.RaisePropertyChanged("typeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string valueField {
            get {
                return this.valueFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.valueFieldField, value) != true)) {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactTypeName", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order" +
        "")]
    public class ContactTypeName : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ContactTypeNameType typeFieldField;
        
        private bool typeFieldSpecifiedField;
        
        private string valueFieldField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContactTypeNameType typeField {
            get {
                return this.typeFieldField;
            }
            set {
                if ((this.typeFieldField.Equals(value) != true)) {
                    this.typeFieldField = value;
                    this.RaisePropertyChanged("typeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool typeFieldSpecified {
            get {
                return this.typeFieldSpecifiedField;
            }
            set {
                if ((this.typeFieldSpecifiedField.Equals(value) != true)) {
                    this.typeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("typeFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string valueField {
            get {
                return this.valueFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.valueFieldField, value) != true)) {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractTypeSalesVolume", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order" +
        "")]
    public class ContractTypeSalesVolume : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string currencyFieldField;
        
        private decimal valueFieldField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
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
        public decimal valueField {
            get {
                return this.valueFieldField;
            }
            set {
                if ((this.valueFieldField.Equals(value) != true)) {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressTypeCountry", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order" +
        "")]
    public class AddressTypeCountry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AddressTypeCountryType typeFieldField;
        
        private bool typeFieldSpecifiedField;
        
        private string valueFieldField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AddressTypeCountryType typeField {
            get {
                return this.typeFieldField;
            }
            set {
                if ((this.typeFieldField.Equals(value) != true)) {
                    this.typeFieldField = value;
                    this.RaisePropertyChanged("typeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool typeFieldSpecified {
            get {
                return this.typeFieldSpecifiedField;
            }
            set {
                if ((this.typeFieldSpecifiedField.Equals(value) != true)) {
                    this.typeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("typeFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string valueField {
            get {
                return this.valueFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.valueFieldField, value) != true)) {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order" +
        "")]
    public class AcknowledgmentHeaderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string acknowledgmentNumberFieldField;
        
        private AcknowledgmentHeaderTypeBillType billTypeFieldField;
        
        private bool billTypeFieldSpecifiedField;
        
        private CommentType[] commentFieldField;
        
        private ContractType[] contractFieldField;
        
        private AcknowledgmentHeaderTypeCreatedDate createdDateFieldField;
        
        private string creditTermsFieldField;
        
        private string freightTermsFieldField;
        
        private AcknowledgmentHeaderTypeInventoryOrderNumber inventoryOrderNumberFieldField;
        
        private string orderSourceFieldField;
        
        private OrderTotalsType orderTotalsFieldField;
        
        private AcknowledgmentHeaderTypePONumber pONumberFieldField;
        
        private AcknowledgmentHeaderTypePercentComplete[] percentCompleteFieldField;
        
        private AcknowledgmentHeaderTypePlannedDeliveryDate plannedDeliveryDateFieldField;
        
        private AcknowledgmentHeaderTypePlannedShipDate plannedShipDateFieldField;
        
        private AcknowledgmentHeaderTypeProcessedDate processedDateFieldField;
        
        private ProjectType[] projectFieldField;
        
        private AcknowledgmentHeaderTypeProposalNumber proposalNumberFieldField;
        
        private AcknowledgmentHeaderTypePurposeCode purposeCodeFieldField;
        
        private AcknowledgmentHeaderTypeReceivedDate receivedDateFieldField;
        
        private bool referenceCopyFieldField;
        
        private bool referenceCopyFieldSpecifiedField;
        
        private AcknowledgmentHeaderTypeRequestedDate requestedDateFieldField;
        
        private AcknowledgmentHeaderTypeServiceDate[] serviceDateFieldField;
        
        private bool shipCompleteFieldField;
        
        private bool shipCompleteFieldSpecifiedField;
        
        private AcknowledgmentHeaderTypeTransactionCode transactionCodeFieldField;
        
        private UserDefinedType[] userDefinedFieldField;
        
        private string versionFieldField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string acknowledgmentNumberField {
            get {
                return this.acknowledgmentNumberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.acknowledgmentNumberFieldField, value) != true)) {
                    this.acknowledgmentNumberFieldField = value;
                    this.RaisePropertyChanged("acknowledgmentNumberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeBillType billTypeField {
            get {
                return this.billTypeFieldField;
            }
            set {
                if ((this.billTypeFieldField.Equals(value) != true)) {
                    this.billTypeFieldField = value;
                    this.RaisePropertyChanged("billTypeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool billTypeFieldSpecified {
            get {
                return this.billTypeFieldSpecifiedField;
            }
            set {
                if ((this.billTypeFieldSpecifiedField.Equals(value) != true)) {
                    this.billTypeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("billTypeFieldSpecified");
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
        public AcknowledgmentHeaderTypeCreatedDate createdDateField {
            get {
                return this.createdDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.createdDateFieldField, value) != true)) {
                    this.createdDateFieldField = value;
                    this.RaisePropertyChanged("createdDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string creditTermsField {
            get {
                return this.creditTermsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.creditTermsFieldField, value) != true)) {
                    this.creditTermsFieldField = value;
                    this.RaisePropertyChanged("creditTermsField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string freightTermsField {
            get {
                return this.freightTermsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.freightTermsFieldField, value) != true)) {
                    this.freightTermsFieldField = value;
                    this.RaisePropertyChanged("freightTermsField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeInventoryOrderNumber inventoryOrderNumberField {
            get {
                return this.inventoryOrderNumberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.inventoryOrderNumberFieldField, value) != true)) {
                    this.inventoryOrderNumberFieldField = value;
                    this.RaisePropertyChanged("inventoryOrderNumberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string orderSourceField {
            get {
                return this.orderSourceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.orderSourceFieldField, value) != true)) {
                    this.orderSourceFieldField = value;
                    this.RaisePropertyChanged("orderSourceField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OrderTotalsType orderTotalsField {
            get {
                return this.orderTotalsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.orderTotalsFieldField, value) != true)) {
                    this.orderTotalsFieldField = value;
                    this.RaisePropertyChanged("orderTotalsField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypePONumber pONumberField {
            get {
                return this.pONumberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pONumberFieldField, value) != true)) {
                    this.pONumberFieldField = value;
                    this.RaisePropertyChanged("pONumberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypePercentComplete[] percentCompleteField {
            get {
                return this.percentCompleteFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.percentCompleteFieldField, value) != true)) {
                    this.percentCompleteFieldField = value;
                    this.RaisePropertyChanged("percentCompleteField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypePlannedDeliveryDate plannedDeliveryDateField {
            get {
                return this.plannedDeliveryDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.plannedDeliveryDateFieldField, value) != true)) {
                    this.plannedDeliveryDateFieldField = value;
                    this.RaisePropertyChanged("plannedDeliveryDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypePlannedShipDate plannedShipDateField {
            get {
                return this.plannedShipDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.plannedShipDateFieldField, value) != true)) {
                    this.plannedShipDateFieldField = value;
                    this.RaisePropertyChanged("plannedShipDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeProcessedDate processedDateField {
            get {
                return this.processedDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.processedDateFieldField, value) != true)) {
                    this.processedDateFieldField = value;
                    this.RaisePropertyChanged("processedDateField");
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
        public AcknowledgmentHeaderTypeProposalNumber proposalNumberField {
            get {
                return this.proposalNumberFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.proposalNumberFieldField, value) != true)) {
                    this.proposalNumberFieldField = value;
                    this.RaisePropertyChanged("proposalNumberField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypePurposeCode purposeCodeField {
            get {
                return this.purposeCodeFieldField;
            }
            set {
                if ((this.purposeCodeFieldField.Equals(value) != true)) {
                    this.purposeCodeFieldField = value;
                    this.RaisePropertyChanged("purposeCodeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeReceivedDate receivedDateField {
            get {
                return this.receivedDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.receivedDateFieldField, value) != true)) {
                    this.receivedDateFieldField = value;
                    this.RaisePropertyChanged("receivedDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool referenceCopyField {
            get {
                return this.referenceCopyFieldField;
            }
            set {
                if ((this.referenceCopyFieldField.Equals(value) != true)) {
                    this.referenceCopyFieldField = value;
                    this.RaisePropertyChanged("referenceCopyField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool referenceCopyFieldSpecified {
            get {
                return this.referenceCopyFieldSpecifiedField;
            }
            set {
                if ((this.referenceCopyFieldSpecifiedField.Equals(value) != true)) {
                    this.referenceCopyFieldSpecifiedField = value;
                    this.RaisePropertyChanged("referenceCopyFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeRequestedDate requestedDateField {
            get {
                return this.requestedDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.requestedDateFieldField, value) != true)) {
                    this.requestedDateFieldField = value;
                    this.RaisePropertyChanged("requestedDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeServiceDate[] serviceDateField {
            get {
                return this.serviceDateFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceDateFieldField, value) != true)) {
                    this.serviceDateFieldField = value;
                    this.RaisePropertyChanged("serviceDateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool shipCompleteField {
            get {
                return this.shipCompleteFieldField;
            }
            set {
                if ((this.shipCompleteFieldField.Equals(value) != true)) {
                    this.shipCompleteFieldField = value;
                    this.RaisePropertyChanged("shipCompleteField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool shipCompleteFieldSpecified {
            get {
                return this.shipCompleteFieldSpecifiedField;
            }
            set {
                if ((this.shipCompleteFieldSpecifiedField.Equals(value) != true)) {
                    this.shipCompleteFieldSpecifiedField = value;
                    this.RaisePropertyChanged("shipCompleteFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgmentHeaderTypeTransactionCode transactionCodeField {
            get {
                return this.transactionCodeFieldField;
            }
            set {
                if ((this.transactionCodeFieldField.Equals(value) != true)) {
                    this.transactionCodeFieldField = value;
                    this.RaisePropertyChanged("transactionCodeField");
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
        public string versionField {
            get {
                return this.versionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.versionFieldField, value) != true)) {
                    this.versionFieldField = value;
                    this.RaisePropertyChanged("versionField");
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
