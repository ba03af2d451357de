#pragma warning disable 1591

namespace mirevik.GalteZa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderHeaderType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standa" +
        "rds.OFDA.Order")]
    public class PurchaseOrderHeaderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PurchaseOrderHeaderTypeBillType billTypeFieldField;
        
        private bool billTypeFieldSpecifiedField;
        
        private CommentType[] commentFieldField;
        
        private ContractType contractFieldField;
        
        private PurchaseOrderHeaderTypeCreatedDate createdDateFieldField;
        
        private string globalIDFieldField;
        
        private string orderTypeFieldField;
        
        private PurchaseOrderHeaderTypePONumber pONumberFieldField;
        
        private PurchaseOrderHeaderTypeProposalNumber proposalNumberFieldField;
        
        private string releaseFieldField;
        
        private PurchaseOrderHeaderTypeRequestedDate requestedDateFieldField;
        
        private PurchaseOrderHeaderTypeServiceDate[] serviceDateFieldField;
        
        private PurchaseOrderHeaderTypeTransactionCode transactionCodeFieldField;
        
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
        public PurchaseOrderHeaderTypeBillType billTypeField {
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
        public ContractType contractField {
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
        public PurchaseOrderHeaderTypeCreatedDate createdDateField {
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
        public string globalIDField {
            get {
                return this.globalIDFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.globalIDFieldField, value) != true)) {
                    this.globalIDFieldField = value;
                    this.RaisePropertyChanged("globalIDField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string orderTypeField {
            get {
                return this.orderTypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.orderTypeFieldField, value) != true)) {
                    this.orderTypeFieldField = value;
                    this.RaisePropertyChanged("orderTypeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PurchaseOrderHeaderTypePONumber pONumberField {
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
        public PurchaseOrderHeaderTypeProposalNumber proposalNumberField {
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
        public string releaseField {
            get {
                return this.releaseFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.releaseFieldField, value) != true)) {
                    this.releaseFieldField = value;
                    this.RaisePropertyChanged("releaseField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PurchaseOrderHeaderTypeRequestedDate requestedDateField {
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
        public PurchaseOrderHeaderTypeServiceDate[] serviceDateField {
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
        public PurchaseOrderHeaderTypeTransactionCode transactionCodeField {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
