using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace mirevik.GalteZa
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ProposalHeaderType",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class ProposalHeaderType : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private ProposalHeaderTypeBillType billTypeFieldField;

        private CommentType[] commentFieldField;

        private ProposalContractType contractFieldField;

        private ProposalHeaderTypeCreatedDate createdDateFieldField;

        private ProposalHeaderTypeDeposit[] depositFieldField;

        private ProposalHeaderTypeExpirationDate expirationDateFieldField;

        private string globalIDFieldField;

        private string orderTypeFieldField;

        private string[] otherPurposeFieldField;

        private string proposalNumberFieldField;

        private ProposalHeaderTypePurpose[] purposeFieldField;

        private ProposalHeaderTypeRequestedDate requestedDateFieldField;

        private ProposalHeaderTypeServiceDate[] serviceDateFieldField;

        private ProposalHeaderTypeTransactionCode transactionCodeFieldField;

        private UserDefinedType[] userDefinedFieldField;

        private string versionFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeBillType billTypeField
        {
            get => billTypeFieldField;
            set
            {
                if (billTypeFieldField.Equals(value)) return;
                billTypeFieldField = value;
                RaisePropertyChanged("billTypeField");
            }
        }

        [DataMember(IsRequired = true)]
        public CommentType[] commentField
        {
            get => commentFieldField;
            set
            {
                if (commentFieldField == value) return;
                commentFieldField = value;
                RaisePropertyChanged("commentField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalContractType contractField
        {
            get => contractFieldField;
            set
            {
                if (contractFieldField == value) return;
                contractFieldField = value;
                RaisePropertyChanged("contractField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeCreatedDate createdDateField
        {
            get => createdDateFieldField;
            set
            {
                if (createdDateFieldField == value) return;
                createdDateFieldField = value;
                RaisePropertyChanged("createdDateField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeDeposit[] depositField
        {
            get => depositFieldField;
            set
            {
                if (depositFieldField == value) return;
                depositFieldField = value;
                RaisePropertyChanged("depositField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeExpirationDate expirationDateField
        {
            get => expirationDateFieldField;
            set
            {
                if (expirationDateFieldField == value) return;
                expirationDateFieldField = value;
                RaisePropertyChanged("expirationDateField");
            }
        }

        [DataMember(IsRequired = true)]
        public string globalIDField
        {
            get => globalIDFieldField;
            set
            {
                if ((object) globalIDFieldField == value) return;
                globalIDFieldField = value;
                RaisePropertyChanged("globalIDField");
            }
        }

        [DataMember(IsRequired = true)]
        public string orderTypeField
        {
            get => orderTypeFieldField;
            set
            {
                if ((object) orderTypeFieldField == value) return;
                orderTypeFieldField = value;
                RaisePropertyChanged("orderTypeField");
            }
        }

        [DataMember(IsRequired = true)]
        public string[] otherPurposeField
        {
            get => otherPurposeFieldField;
            set
            {
                if (otherPurposeFieldField == value) return;
                otherPurposeFieldField = value;
                RaisePropertyChanged("otherPurposeField");
            }
        }

        [DataMember(IsRequired = true)]
        public string proposalNumberField
        {
            get => proposalNumberFieldField;
            set
            {
                if ((object) proposalNumberFieldField == value) return;
                proposalNumberFieldField = value;
                RaisePropertyChanged("proposalNumberField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypePurpose[] purposeField
        {
            get => purposeFieldField;
            set
            {
                if (purposeFieldField == value) return;
                purposeFieldField = value;
                RaisePropertyChanged("purposeField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeRequestedDate requestedDateField
        {
            get => requestedDateFieldField;
            set
            {
                if (requestedDateFieldField == value) return;
                requestedDateFieldField = value;
                RaisePropertyChanged("requestedDateField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeServiceDate[] serviceDateField
        {
            get => serviceDateFieldField;
            set
            {
                if (serviceDateFieldField == value) return;
                serviceDateFieldField = value;
                RaisePropertyChanged("serviceDateField");
            }
        }

        [DataMember(IsRequired = true)]
        public ProposalHeaderTypeTransactionCode transactionCodeField
        {
            get => transactionCodeFieldField;
            set
            {
                if (transactionCodeFieldField.Equals(value)) return;
                transactionCodeFieldField = value;
                RaisePropertyChanged("transactionCodeField");
            }
        }

        [DataMember(IsRequired = true)]
        public UserDefinedType[] userDefinedField
        {
            get => userDefinedFieldField;
            set
            {
                if (userDefinedFieldField == value) return;
                userDefinedFieldField = value;
                RaisePropertyChanged("userDefinedField");
            }
        }

        [DataMember(IsRequired = true)]
        public string versionField
        {
            get => versionFieldField;
            set
            {
                if ((object) versionFieldField == value) return;
                versionFieldField = value;
                RaisePropertyChanged("versionField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ProposalHeaderTypeDeposit",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class ProposalHeaderTypeDeposit : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private decimal percentFieldField;

        private bool percentFieldSpecifiedField;

        private string typeFieldField;

        private decimal valueFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public decimal percentField
        {
            get => percentFieldField;
            set
            {
                if (percentFieldField.Equals(value)) return;
                percentFieldField = value;
                RaisePropertyChanged("percentField");
            }
        }

        [DataMember(IsRequired = true)]
        public bool percentFieldSpecified
        {
            get => percentFieldSpecifiedField;
            set
            {
                if (percentFieldSpecifiedField.Equals(value)) return;
                percentFieldSpecifiedField = value;
                RaisePropertyChanged("percentFieldSpecified");
            }
        }

        [DataMember(IsRequired = true)]
        public string typeField
        {
            get => typeFieldField;
            set
            {
                if ((object) typeFieldField == value) return;
                typeFieldField = value;
                RaisePropertyChanged("typeField");
            }
        }

        [DataMember(IsRequired = true)]
        public decimal valueField
        {
            get => valueFieldField;
            set
            {
                if (valueFieldField.Equals(value)) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ProposalHeaderTypeCreatedDate",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class ProposalHeaderTypeCreatedDate : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private DateTime valueFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public DateTime timeField
        {
            get => timeFieldField;
            set
            {
                if (timeFieldField.Equals(value)) return;
                timeFieldField = value;
                RaisePropertyChanged("timeField");
            }
        }

        [DataMember(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get => timeFieldSpecifiedField;
            set
            {
                if (timeFieldSpecifiedField.Equals(value)) return;
                timeFieldSpecifiedField = value;
                RaisePropertyChanged("timeFieldSpecified");
            }
        }

        [DataMember(IsRequired = true)]
        public DateTime valueField
        {
            get => valueFieldField;
            set
            {
                if (valueFieldField.Equals(value)) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceLineItemTypeDate",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceLineItemTypeDate : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private InvoiceLineItemTypeDateType typeFieldField;

        private bool typeFieldSpecifiedField;

        private DateTime valueFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public DateTime timeField
        {
            get => timeFieldField;
            set
            {
                if (timeFieldField.Equals(value)) return;
                timeFieldField = value;
                RaisePropertyChanged("timeField");
            }
        }

        [DataMember(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get => timeFieldSpecifiedField;
            set
            {
                if (timeFieldSpecifiedField.Equals(value)) return;
                timeFieldSpecifiedField = value;
                RaisePropertyChanged("timeFieldSpecified");
            }
        }

        [DataMember(IsRequired = true)]
        public InvoiceLineItemTypeDateType typeField
        {
            get => typeFieldField;
            set
            {
                if (typeFieldField.Equals(value)) return;
                typeFieldField = value;
                RaisePropertyChanged("typeField");
            }
        }

        [DataMember(IsRequired = true)]
        public bool typeFieldSpecified
        {
            get => typeFieldSpecifiedField;
            set
            {
                if (typeFieldSpecifiedField.Equals(value)) return;
                typeFieldSpecifiedField = value;
                RaisePropertyChanged("typeFieldSpecified");
            }
        }

        [DataMember(IsRequired = true)]
        public DateTime valueField
        {
            get => valueFieldField;
            set
            {
                if (valueFieldField.Equals(value)) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceLineItemTypeLineItemNumber",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceLineItemTypeLineItemNumber : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private string valueFieldField;

        private string versionFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public string valueField
        {
            get => valueFieldField;
            set
            {
                if ((object) valueFieldField == value) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        [DataMember(IsRequired = true)]
        public string versionField
        {
            get => versionFieldField;
            set
            {
                if ((object) versionFieldField == value) return;
                versionFieldField = value;
                RaisePropertyChanged("versionField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceLineItemTypeMfgLineItemNumber",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceLineItemTypeMfgLineItemNumber : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private string valueFieldField;

        private string versionFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public string valueField
        {
            get => valueFieldField;
            set
            {
                if ((object) valueFieldField == value) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        [DataMember(IsRequired = true)]
        public string versionField
        {
            get => versionFieldField;
            set
            {
                if ((object) versionFieldField == value) return;
                versionFieldField = value;
                RaisePropertyChanged("versionField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceLineItemTypeCustomerLineItemNumber",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceLineItemTypeCustomerLineItemNumber :
        IExtensibleDataObject,
        INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private string valueFieldField;

        private string versionFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public string valueField
        {
            get => valueFieldField;
            set
            {
                if ((object) valueFieldField == value) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        [DataMember(IsRequired = true)]
        public string versionField
        {
            get => versionFieldField;
            set
            {
                if ((object) versionFieldField == value) return;
                versionFieldField = value;
                RaisePropertyChanged("versionField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceLineItemTypeVendorRef",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceLineItemTypeVendorRef : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private string enterpriseRefFieldField;

        private string valueFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public string enterpriseRefField
        {
            get => enterpriseRefFieldField;
            set
            {
                if ((object) enterpriseRefFieldField == value) return;
                enterpriseRefFieldField = value;
                RaisePropertyChanged("enterpriseRefField");
            }
        }

        [DataMember(IsRequired = true)]
        public string valueField
        {
            get => valueFieldField;
            set
            {
                if ((object) valueFieldField == value) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceLineItemTypeQuantity",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceLineItemTypeQuantity : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private string unitOfMeasureFieldField;

        private decimal valueFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public string unitOfMeasureField
        {
            get => unitOfMeasureFieldField;
            set
            {
                if ((object) unitOfMeasureFieldField == value) return;
                unitOfMeasureFieldField = value;
                RaisePropertyChanged("unitOfMeasureField");
            }
        }

        [DataMember(IsRequired = true)]
        public decimal valueField
        {
            get => valueFieldField;
            set
            {
                if (valueFieldField.Equals(value)) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceHeaderTypePercentComplete",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceHeaderTypePercentComplete : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private InvoiceHeaderTypePercentCompleteType typeFieldField;

        private string valueFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public InvoiceHeaderTypePercentCompleteType typeField
        {
            get => typeFieldField;
            set
            {
                if (typeFieldField.Equals(value)) return;
                typeFieldField = value;
                RaisePropertyChanged("typeField");
            }
        }

        [DataMember(IsRequired = true)]
        public string valueField
        {
            get => valueFieldField;
            set
            {
                if ((object) valueFieldField == value) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceHeaderTypeProposalNumber",
        Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA." +
                    "Order")]
    public class InvoiceHeaderTypeProposalNumber : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized] private ExtensionDataObject extensionDataField;

        private string valueFieldField;

        private string versionFieldField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => extensionDataField;
            set => extensionDataField = value;
        }

        [DataMember(IsRequired = true)]
        public string valueField
        {
            get => valueFieldField;
            set
            {
                if ((object) valueFieldField == value) return;
                valueFieldField = value;
                RaisePropertyChanged("valueField");
            }
        }

        [DataMember(IsRequired = true)]
        public string versionField
        {
            get => versionFieldField;
            set
            {
                if ((object) versionFieldField == value) return;
                versionFieldField = value;
                RaisePropertyChanged("versionField");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
