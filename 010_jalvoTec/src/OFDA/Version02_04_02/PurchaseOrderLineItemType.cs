using jalvoTec.OFDA.Version04_00_01;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseOrderLineItemType : System.ComponentModel.INotifyPropertyChanged {

        public string VendorRef;

        public PurchaseOrderLineItemTypeStatus Status;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;

        public string OtherStatus;

        public decimal Quantity;

        public string LineItemNumber;

        public SpecPriceType Price;

        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment;

        [System.Xml.Serialization.XmlElementAttribute("Tag")]
        public SpecItemTagType[] Tag;

        [System.Xml.Serialization.XmlElementAttribute("SpecGroup", typeof(SpecGroupType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecItem", typeof(SpecItemType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecMisc", typeof(SpecMiscType))]
        public object Item;

        public ContractType Contract;

        public ProfileType Profile;

        public string CustomerLineItemNumber;

        [System.Xml.Serialization.XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference;

        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
