using jalvoTec.OFDA.Version04_04_00;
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
    public class AcknowledgmentType : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment;

        public AcknowledgmentHeaderType Header;

        [System.Xml.Serialization.XmlElementAttribute("ShippingPlan")]
        public ShippingType[] ShippingPlan;

        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfileType[] Profile;

        [System.Xml.Serialization.XmlElementAttribute("Contract")]
        public ContractType[] Contract;

        [System.Xml.Serialization.XmlElementAttribute("OrderLineItem")]
        public AcknowledgmentLineItemType[] OrderLineItem;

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
