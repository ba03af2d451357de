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
    public class PurchaseOrderProjectType : System.ComponentModel.INotifyPropertyChanged {

        public string Title;

        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment;

        [System.Xml.Serialization.XmlElementAttribute("SpecifierFile")]
        public PurchaseOrderProjectTypeSpecifierFile[] SpecifierFile;

        public PurchaseOrderProjectTypeBusinessSoftware BusinessSoftware;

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
