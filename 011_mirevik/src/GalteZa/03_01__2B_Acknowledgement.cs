namespace mirevik.GalteZa {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippingType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class ShippingType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool appointmentFieldField;
        
        private bool appointmentFieldSpecifiedField;
        
        private string callBeforeDeliveryFieldField;
        
        private string callBeforeShippingFieldField;
        
        private mirevik.GalteZa.ShippingTypeCarrier carrierFieldField;
        
        private string codeFieldField;
        
        private string consolidationCodeFieldField;
        
        private mirevik.GalteZa.ShippingTypeRequestedPackaging[] requestedPackagingFieldField;
        
        private mirevik.GalteZa.ShippingTypeRequestedServices[] requestedServicesFieldField;
        
        private bool shipCompleteFieldField;
        
        private bool shipCompleteFieldSpecifiedField;
        
        private string shipTypeFieldField;
        
        private mirevik.GalteZa.OrderReferenceType[] shipWithOrderCodeFieldField;
        
        private mirevik.GalteZa.ShippingTypeTrailer trailerFieldField;
        
        private mirevik.GalteZa.UserDefinedType[] userDefinedFieldField;
        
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
        public bool appointmentField {
            get {
                return this.appointmentFieldField;
            }
            set {
                if ((this.appointmentFieldField.Equals(value) != true)) {
                    this.appointmentFieldField = value;
                    this.RaisePropertyChanged("appointmentField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool appointmentFieldSpecified {
            get {
                return this.appointmentFieldSpecifiedField;
            }
            set {
                if ((this.appointmentFieldSpecifiedField.Equals(value) != true)) {
                    this.appointmentFieldSpecifiedField = value;
                    this.RaisePropertyChanged("appointmentFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string callBeforeDeliveryField {
            get {
                return this.callBeforeDeliveryFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.callBeforeDeliveryFieldField, value) != true)) {
                    this.callBeforeDeliveryFieldField = value;
                    this.RaisePropertyChanged("callBeforeDeliveryField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string callBeforeShippingField {
            get {
                return this.callBeforeShippingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.callBeforeShippingFieldField, value) != true)) {
                    this.callBeforeShippingFieldField = value;
                    this.RaisePropertyChanged("callBeforeShippingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ShippingTypeCarrier carrierField {
            get {
                return this.carrierFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.carrierFieldField, value) != true)) {
                    this.carrierFieldField = value;
                    this.RaisePropertyChanged("carrierField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codeField {
            get {
                return this.codeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.codeFieldField, value) != true)) {
                    this.codeFieldField = value;
                    this.RaisePropertyChanged("codeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string consolidationCodeField {
            get {
                return this.consolidationCodeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.consolidationCodeFieldField, value) != true)) {
                    this.consolidationCodeFieldField = value;
                    this.RaisePropertyChanged("consolidationCodeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ShippingTypeRequestedPackaging[] requestedPackagingField {
            get {
                return this.requestedPackagingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.requestedPackagingFieldField, value) != true)) {
                    this.requestedPackagingFieldField = value;
                    this.RaisePropertyChanged("requestedPackagingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ShippingTypeRequestedServices[] requestedServicesField {
            get {
                return this.requestedServicesFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.requestedServicesFieldField, value) != true)) {
                    this.requestedServicesFieldField = value;
                    this.RaisePropertyChanged("requestedServicesField");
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
        public string shipTypeField {
            get {
                return this.shipTypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shipTypeFieldField, value) != true)) {
                    this.shipTypeFieldField = value;
                    this.RaisePropertyChanged("shipTypeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.OrderReferenceType[] shipWithOrderCodeField {
            get {
                return this.shipWithOrderCodeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.shipWithOrderCodeFieldField, value) != true)) {
                    this.shipWithOrderCodeFieldField = value;
                    this.RaisePropertyChanged("shipWithOrderCodeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.ShippingTypeTrailer trailerField {
            get {
                return this.trailerFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.trailerFieldField, value) != true)) {
                    this.trailerFieldField = value;
                    this.RaisePropertyChanged("trailerField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.UserDefinedType[] userDefinedField {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypeCreatedDate", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class AcknowledgmentHeaderTypeCreatedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime timeFieldField;
        
        private bool timeFieldSpecifiedField;
        
        private System.DateTime valueFieldField;
        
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
        public System.DateTime timeField {
            get {
                return this.timeFieldField;
            }
            set {
                if ((this.timeFieldField.Equals(value) != true)) {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool timeFieldSpecified {
            get {
                return this.timeFieldSpecifiedField;
            }
            set {
                if ((this.timeFieldSpecifiedField.Equals(value) != true)) {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime valueField {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypeInventoryOrderNumber", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class AcknowledgmentHeaderTypeInventoryOrderNumber : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string valueFieldField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderTotalsType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class OrderTotalsType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal depositFieldField;
        
        private bool depositFieldSpecifiedField;
        
        private decimal discountNetFieldField;
        
        private bool discountNetFieldSpecifiedField;
        
        private mirevik.GalteZa.MeasurementType[] measurementFieldField;
        
        private decimal miscNetFieldField;
        
        private bool miscNetFieldSpecifiedField;
        
        private decimal paymentReceivedFieldField;
        
        private bool paymentReceivedFieldSpecifiedField;
        
        private decimal productNetFieldField;
        
        private bool productNetFieldSpecifiedField;
        
        private decimal retainerNetFieldField;
        
        private bool retainerNetFieldSpecifiedField;
        
        private decimal subTotalFieldField;
        
        private bool subTotalFieldSpecifiedField;
        
        private decimal taxNetFieldField;
        
        private bool taxNetFieldSpecifiedField;
        
        private decimal totalFieldField;
        
        private mirevik.GalteZa.UserDefinedType[] userDefinedFieldField;
        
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
        public decimal depositField {
            get {
                return this.depositFieldField;
            }
            set {
                if ((this.depositFieldField.Equals(value) != true)) {
                    this.depositFieldField = value;
                    this.RaisePropertyChanged("depositField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool depositFieldSpecified {
            get {
                return this.depositFieldSpecifiedField;
            }
            set {
                if ((this.depositFieldSpecifiedField.Equals(value) != true)) {
                    this.depositFieldSpecifiedField = value;
                    this.RaisePropertyChanged("depositFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal discountNetField {
            get {
                return this.discountNetFieldField;
            }
            set {
                if ((this.discountNetFieldField.Equals(value) != true)) {
                    this.discountNetFieldField = value;
                    this.RaisePropertyChanged("discountNetField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool discountNetFieldSpecified {
            get {
                return this.discountNetFieldSpecifiedField;
            }
            set {
                if ((this.discountNetFieldSpecifiedField.Equals(value) != true)) {
                    this.discountNetFieldSpecifiedField = value;
                    this.RaisePropertyChanged("discountNetFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.MeasurementType[] measurementField {
            get {
                return this.measurementFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.measurementFieldField, value) != true)) {
                    this.measurementFieldField = value;
                    this.RaisePropertyChanged("measurementField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal miscNetField {
            get {
                return this.miscNetFieldField;
            }
            set {
                if ((this.miscNetFieldField.Equals(value) != true)) {
                    this.miscNetFieldField = value;
                    this.RaisePropertyChanged("miscNetField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool miscNetFieldSpecified {
            get {
                return this.miscNetFieldSpecifiedField;
            }
            set {
                if ((this.miscNetFieldSpecifiedField.Equals(value) != true)) {
                    this.miscNetFieldSpecifiedField = value;
                    this.RaisePropertyChanged("miscNetFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal paymentReceivedField {
            get {
                return this.paymentReceivedFieldField;
            }
            set {
                if ((this.paymentReceivedFieldField.Equals(value) != true)) {
                    this.paymentReceivedFieldField = value;
                    this.RaisePropertyChanged("paymentReceivedField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool paymentReceivedFieldSpecified {
            get {
                return this.paymentReceivedFieldSpecifiedField;
            }
            set {
                if ((this.paymentReceivedFieldSpecifiedField.Equals(value) != true)) {
                    this.paymentReceivedFieldSpecifiedField = value;
                    this.RaisePropertyChanged("paymentReceivedFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal productNetField {
            get {
                return this.productNetFieldField;
            }
            set {
                if ((this.productNetFieldField.Equals(value) != true)) {
                    this.productNetFieldField = value;
                    this.RaisePropertyChanged("productNetField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool productNetFieldSpecified {
            get {
                return this.productNetFieldSpecifiedField;
            }
            set {
                if ((this.productNetFieldSpecifiedField.Equals(value) != true)) {
                    this.productNetFieldSpecifiedField = value;
                    this.RaisePropertyChanged("productNetFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal retainerNetField {
            get {
                return this.retainerNetFieldField;
            }
            set {
                if ((this.retainerNetFieldField.Equals(value) != true)) {
                    this.retainerNetFieldField = value;
                    this.RaisePropertyChanged("retainerNetField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool retainerNetFieldSpecified {
            get {
                return this.retainerNetFieldSpecifiedField;
            }
            set {
                if ((this.retainerNetFieldSpecifiedField.Equals(value) != true)) {
                    this.retainerNetFieldSpecifiedField = value;
                    this.RaisePropertyChanged("retainerNetFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal subTotalField {
            get {
                return this.subTotalFieldField;
            }
            set {
                if ((this.subTotalFieldField.Equals(value) != true)) {
                    this.subTotalFieldField = value;
                    this.RaisePropertyChanged("subTotalField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool subTotalFieldSpecified {
            get {
                return this.subTotalFieldSpecifiedField;
            }
            set {
                if ((this.subTotalFieldSpecifiedField.Equals(value) != true)) {
                    this.subTotalFieldSpecifiedField = value;
                    this.RaisePropertyChanged("subTotalFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal taxNetField {
            get {
                return this.taxNetFieldField;
            }
            set {
                if ((this.taxNetFieldField.Equals(value) != true)) {
                    this.taxNetFieldField = value;
                    this.RaisePropertyChanged("taxNetField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool taxNetFieldSpecified {
            get {
                return this.taxNetFieldSpecifiedField;
            }
            set {
                if ((this.taxNetFieldSpecifiedField.Equals(value) != true)) {
                    this.taxNetFieldSpecifiedField = value;
                    this.RaisePropertyChanged("taxNetFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal totalField {
            get {
                return this.totalFieldField;
            }
            set {
                if ((this.totalFieldField.Equals(value) != true)) {
                    this.totalFieldField = value;
                    this.RaisePropertyChanged("totalField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public mirevik.GalteZa.UserDefinedType[] userDefinedField {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypePONumber", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class AcknowledgmentHeaderTypePONumber : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string valueFieldField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypePlannedDeliveryDate", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class AcknowledgmentHeaderTypePlannedDeliveryDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime timeFieldField;
        
        private bool timeFieldSpecifiedField;
        
        private System.DateTime valueFieldField;
        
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
        public System.DateTime timeField {
            get {
                return this.timeFieldField;
            }
            set {
                if ((this.timeFieldField.Equals(value) != true)) {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool timeFieldSpecified {
            get {
                return this.timeFieldSpecifiedField;
            }
            set {
                if ((this.timeFieldSpecifiedField.Equals(value) != true)) {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime valueField {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypePlannedShipDate", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class AcknowledgmentHeaderTypePlannedShipDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime timeFieldField;
        
        private bool timeFieldSpecifiedField;
        
        private System.DateTime valueFieldField;
        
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
        public System.DateTime timeField {
            get {
                return this.timeFieldField;
            }
            set {
                if ((this.timeFieldField.Equals(value) != true)) {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool timeFieldSpecified {
            get {
                return this.timeFieldSpecifiedField;
            }
            set {
                if ((this.timeFieldSpecifiedField.Equals(value) != true)) {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime valueField {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypeProcessedDate", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Or" +
        "der")]
    public class AcknowledgmentHeaderTypeProcessedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime timeFieldField;
        
        private bool timeFieldSpecifiedField;
        
        private System.DateTime valueFieldField;
        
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
        public System.DateTime timeField {
            get {
                return this.timeFieldField;
            }
            set {
                if ((this.timeFieldField.Equals(value) != true)) {
                    this.timeFieldField = value;
                    this.RaisePropertyChanged("timeField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool timeFieldSpecified {
            get {
                return this.timeFieldSpecifiedField;
            }
            set {
                if ((this.timeFieldSpecifiedField.Equals(value) != true)) {
                    this.timeFieldSpecifiedField = value;
                    this.RaisePropertyChanged("timeFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime valueField {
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
}
