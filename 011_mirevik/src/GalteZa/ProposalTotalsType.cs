#pragma warning disable 1591

namespace mirevik.GalteZa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalTotalsType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standa" +
        "rds.OFDA.Order")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProposalTypeTotals))]
    public class ProposalTotalsType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string codeFieldField;
        
        private decimal costFieldField;
        
        private bool costFieldSpecifiedField;
        
        private decimal listFieldField;
        
        private bool listFieldSpecifiedField;
        
        private decimal sellFieldField;
        
        private bool sellFieldSpecifiedField;
        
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
        public decimal costField {
            get {
                return this.costFieldField;
            }
            set {
                if ((this.costFieldField.Equals(value) != true)) {
                    this.costFieldField = value;
                    this.RaisePropertyChanged("costField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool costFieldSpecified {
            get {
                return this.costFieldSpecifiedField;
            }
            set {
                if ((this.costFieldSpecifiedField.Equals(value) != true)) {
                    this.costFieldSpecifiedField = value;
                    this.RaisePropertyChanged("costFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal listField {
            get {
                return this.listFieldField;
            }
            set {
                if ((this.listFieldField.Equals(value) != true)) {
                    this.listFieldField = value;
                    this.RaisePropertyChanged("listField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool listFieldSpecified {
            get {
                return this.listFieldSpecifiedField;
            }
            set {
                if ((this.listFieldSpecifiedField.Equals(value) != true)) {
                    this.listFieldSpecifiedField = value;
                    this.RaisePropertyChanged("listFieldSpecified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal sellField {
            get {
                return this.sellFieldField;
            }
            set {
                if ((this.sellFieldField.Equals(value) != true)) {
                    this.sellFieldField = value;
                    this.RaisePropertyChanged("sellField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool sellFieldSpecified {
            get {
                return this.sellFieldSpecifiedField;
            }
            set {
                if ((this.sellFieldSpecifiedField.Equals(value) != true)) {
                    this.sellFieldSpecifiedField = value;
                    this.RaisePropertyChanged("sellFieldSpecified");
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
