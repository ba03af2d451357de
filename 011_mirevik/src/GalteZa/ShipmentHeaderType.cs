using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace mirevik.GalteZa
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderType", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private bool blanketWrapFieldField;

        private bool blanketWrapFieldSpecifiedField;

        private string cartonsFieldField;

        private ChangeReasonType[] changeReasonFieldField;

        private CommentType[] commentFieldField;

        private ShipmentHeaderTypeCreatedDate createdDateFieldField;

        private MeasurementType[] measurementsFieldField;

        private OrderReferenceType orderCodeFieldField;

        private string orderSourceFieldField;

        private string orderTypeFieldField;

        private ShipmentHeaderTypePlannedDeliveryDate plannedDeliveryDateFieldField;

        private ShipmentHeaderTypePlannedShipDate plannedShipDateFieldField;

        private ShipmentHeaderTypeProcessedDate processedDateFieldField;

        private ProjectType[] projectFieldField;

        private ShipmentHeaderTypeReceivedDate receivedDateFieldField;

        private bool referenceCopyFieldField;

        private bool referenceCopyFieldSpecifiedField;

        private ShipmentHeaderTypeRequestedDate requestedDateFieldField;

        private ShipmentHeaderTypeServiceDate[] serviceDateFieldField;

        private ShipmentHeaderTypeShipComplete shipCompleteFieldField;

        private bool shipCompleteFieldSpecifiedField;

        private ShipmentHeaderTypeShipDate shipDateFieldField;

        private string shipmentNumberFieldField;

        private ShippingTrackingType shipmentTrackingFieldField;

        private string skidsFieldField;

        private ShipmentHeaderTypeTransactionCode transactionCodeFieldField;

        private UserDefinedType[] userDefinedFieldField;

        private string versionFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool blanketWrapField
        {
            get
            {
                return this.blanketWrapFieldField;
            }
            set
            {
                if ((this.blanketWrapFieldField.Equals(value) != true))
                {
                    this.blanketWrapFieldField = value;
                    this.RaisePropertyChanged("blanketWrapField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool blanketWrapFieldSpecified
        {
            get
            {
                return this.blanketWrapFieldSpecifiedField;
            }
            set
            {
                if ((this.blanketWrapFieldSpecifiedField.Equals(value) != true))
                {
                    this.blanketWrapFieldSpecifiedField = value;
                    this.RaisePropertyChanged("blanketWrapFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string cartonsField
        {
            get
            {
                return this.cartonsFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cartonsFieldField, value) != true))
                {
                    this.cartonsFieldField = value;
                    this.RaisePropertyChanged("cartonsField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ChangeReasonType[] changeReasonField
        {
            get
            {
                return this.changeReasonFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.changeReasonFieldField, value) != true))
                {
                    this.changeReasonFieldField = value;
                    this.RaisePropertyChanged("changeReasonField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public CommentType[] commentField
        {
            get
            {
                return this.commentFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.commentFieldField, value) != true))
                {
                    this.commentFieldField = value;
                    this.RaisePropertyChanged("commentField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeCreatedDate createdDateField
        {
            get
            {
                return this.createdDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.createdDateFieldField, value) != true))
                {
                    this.createdDateFieldField = value;
                    this.RaisePropertyChanged("createdDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public MeasurementType[] measurementsField
        {
            get
            {
                return this.measurementsFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.measurementsFieldField, value) != true))
                {
                    this.measurementsFieldField = value;
                    this.RaisePropertyChanged("measurementsField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public OrderReferenceType orderCodeField
        {
            get
            {
                return this.orderCodeFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.orderCodeFieldField, value) != true))
                {
                    this.orderCodeFieldField = value;
                    this.RaisePropertyChanged("orderCodeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string orderSourceField
        {
            get
            {
                return this.orderSourceFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.orderSourceFieldField, value) != true))
                {
                    this.orderSourceFieldField = value;
                    this.RaisePropertyChanged("orderSourceField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string orderTypeField
        {
            get
            {
                return this.orderTypeFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.orderTypeFieldField, value) != true))
                {
                    this.orderTypeFieldField = value;
                    this.RaisePropertyChanged("orderTypeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypePlannedDeliveryDate plannedDeliveryDateField
        {
            get
            {
                return this.plannedDeliveryDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.plannedDeliveryDateFieldField, value) != true))
                {
                    this.plannedDeliveryDateFieldField = value;
                    this.RaisePropertyChanged("plannedDeliveryDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypePlannedShipDate plannedShipDateField
        {
            get
            {
                return this.plannedShipDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.plannedShipDateFieldField, value) != true))
                {
                    this.plannedShipDateFieldField = value;
                    this.RaisePropertyChanged("plannedShipDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeProcessedDate processedDateField
        {
            get
            {
                return this.processedDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.processedDateFieldField, value) != true))
                {
                    this.processedDateFieldField = value;
                    this.RaisePropertyChanged("processedDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ProjectType[] projectField
        {
            get
            {
                return this.projectFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.projectFieldField, value) != true))
                {
                    this.projectFieldField = value;
                    this.RaisePropertyChanged("projectField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeReceivedDate receivedDateField
        {
            get
            {
                return this.receivedDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.receivedDateFieldField, value) != true))
                {
                    this.receivedDateFieldField = value;
                    this.RaisePropertyChanged("receivedDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool referenceCopyField
        {
            get
            {
                return this.referenceCopyFieldField;
            }
            set
            {
                if ((this.referenceCopyFieldField.Equals(value) != true))
                {
                    this.referenceCopyFieldField = value;
                    this.RaisePropertyChanged("referenceCopyField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool referenceCopyFieldSpecified
        {
            get
            {
                return this.referenceCopyFieldSpecifiedField;
            }
            set
            {
                if ((this.referenceCopyFieldSpecifiedField.Equals(value) != true))
                {
                    this.referenceCopyFieldSpecifiedField = value;
                    this.RaisePropertyChanged("referenceCopyFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeRequestedDate requestedDateField
        {
            get
            {
                return this.requestedDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.requestedDateFieldField, value) != true))
                {
                    this.requestedDateFieldField = value;
                    this.RaisePropertyChanged("requestedDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeServiceDate[] serviceDateField
        {
            get
            {
                return this.serviceDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.serviceDateFieldField, value) != true))
                {
                    this.serviceDateFieldField = value;
                    this.RaisePropertyChanged("serviceDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeShipComplete shipCompleteField
        {
            get
            {
                return this.shipCompleteFieldField;
            }
            set
            {
                if ((this.shipCompleteFieldField.Equals(value) != true))
                {
                    this.shipCompleteFieldField = value;
                    this.RaisePropertyChanged("shipCompleteField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool shipCompleteFieldSpecified
        {
            get
            {
                return this.shipCompleteFieldSpecifiedField;
            }
            set
            {
                if ((this.shipCompleteFieldSpecifiedField.Equals(value) != true))
                {
                    this.shipCompleteFieldSpecifiedField = value;
                    this.RaisePropertyChanged("shipCompleteFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeShipDate shipDateField
        {
            get
            {
                return this.shipDateFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.shipDateFieldField, value) != true))
                {
                    this.shipDateFieldField = value;
                    this.RaisePropertyChanged("shipDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string shipmentNumberField
        {
            get
            {
                return this.shipmentNumberFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.shipmentNumberFieldField, value) != true))
                {
                    this.shipmentNumberFieldField = value;
                    this.RaisePropertyChanged("shipmentNumberField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShippingTrackingType shipmentTrackingField
        {
            get
            {
                return this.shipmentTrackingFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.shipmentTrackingFieldField, value) != true))
                {
                    this.shipmentTrackingFieldField = value;
                    this.RaisePropertyChanged("shipmentTrackingField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string skidsField
        {
            get
            {
                return this.skidsFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.skidsFieldField, value) != true))
                {
                    this.skidsFieldField = value;
                    this.RaisePropertyChanged("skidsField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeTransactionCode transactionCodeField
        {
            get
            {
                return this.transactionCodeFieldField;
            }
            set
            {
                if ((this.transactionCodeFieldField.Equals(value) != true))
                {
                    this.transactionCodeFieldField = value;
                    this.RaisePropertyChanged("transactionCodeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public UserDefinedType[] userDefinedField
        {
            get
            {
                return this.userDefinedFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.userDefinedFieldField, value) != true))
                {
                    this.userDefinedFieldField = value;
                    this.RaisePropertyChanged("userDefinedField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string versionField
        {
            get
            {
                return this.versionFieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.versionFieldField, value) != true))
                {
                    this.versionFieldField = value;
                    this.RaisePropertyChanged("versionField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypeCreatedDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypeCreatedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypePlannedDeliveryDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypePlannedDeliveryDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypePlannedShipDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypePlannedShipDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypeProcessedDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypeProcessedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypeReceivedDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypeReceivedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypeRequestedDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypeRequestedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private RequestedDateType typeFieldField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public RequestedDateType typeField
        {
            get
            {
                return this.typeFieldField;
            }
            set
            {
                if ((this.typeFieldField.Equals(value) != true))
                {
                    this.typeFieldField = value;
                    this.RaisePropertyChanged("typeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShipmentHeaderTypeServiceDate", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    [System.SerializableAttribute()]
    public partial class ShipmentHeaderTypeServiceDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime timeFieldField;

        private bool timeFieldSpecifiedField;

        private ShipmentHeaderTypeServiceDateType typeFieldField;

        private System.DateTime valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime timeField
        {
            get
            {
                return this.timeFieldField;
            }
            set
            {
                if ((this.timeFieldField.Equals(value) != true))
                {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool timeFieldSpecified
        {
            get
            {
                return this.timeFieldSpecifiedField;
            }
            set
            {
                if ((this.timeFieldSpecifiedField.Equals(value) != true))
                {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ShipmentHeaderTypeServiceDateType typeField
        {
            get
            {
                return this.typeFieldField;
            }
            set
            {
                if ((this.typeFieldField.Equals(value) != true))
                {
                    this.typeFieldField = value;
                    this.RaisePropertyChanged("typeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime valueField
        {
            get
            {
                return this.valueFieldField;
            }
            set
            {
                if ((this.valueFieldField.Equals(value) != true))
                {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
