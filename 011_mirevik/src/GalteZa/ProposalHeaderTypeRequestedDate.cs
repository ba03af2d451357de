#pragma warning disable 1591

namespace mirevik.GalteZa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalHeaderTypeRequestedDate", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standa" +
        "rds.OFDA.Order")]
    public class ProposalHeaderTypeRequestedDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime timeFieldField;
        
        private bool timeFieldSpecifiedField;
        
        private RequestedDateType typeFieldField;
        
        private System.DateTime valueFieldField;
        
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
        public RequestedDateType typeField {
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
#pragma warning restore 1591
