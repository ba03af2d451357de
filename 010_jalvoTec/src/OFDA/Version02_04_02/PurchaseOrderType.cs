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
    public class PurchaseOrderType : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlElementAttribute("Project")]
        public PurchaseOrderProjectType[] Project;

        public PurchaseOrderHeaderType Header;

        public ShippingType ShippingRequest;

        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfileType[] Profile;

        [System.Xml.Serialization.XmlElementAttribute("OrderLineItem")]
        public PurchaseOrderLineItemType[] OrderLineItem;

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
