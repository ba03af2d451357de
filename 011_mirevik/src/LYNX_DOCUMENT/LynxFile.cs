namespace mirevik.LYNX_DOCUMENT {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.zalvovexinc.com/")]
    public class LynxFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lynxIdField;
        
        private string linkToTransactionField;
        
        private string soldToPONumberField;
        
        private string dmsXmlFileNameField;

        private bool isDownloadedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LynxId {
            get {
                return this.lynxIdField;
            }
            set {
                this.lynxIdField = value;
                this.RaisePropertyChanged("LynxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LinkToTransaction {
            get {
                return this.linkToTransactionField;
            }
            set {
                this.linkToTransactionField = value;
                this.RaisePropertyChanged("LinkToTransaction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SoldToPONumber {
            get {
                return this.soldToPONumberField;
            }
            set {
                this.soldToPONumberField = value;
                this.RaisePropertyChanged("SoldToPONumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DmsXmlFileName {
            get {
                return this.dmsXmlFileNameField;
            }
            set {
                this.dmsXmlFileNameField = value;
                this.RaisePropertyChanged("DmsXmlFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsDownloaded {
            get {
                return this.isDownloadedField;
            }
            set {
                this.isDownloadedField = value;
                this.RaisePropertyChanged("IsDownloaded");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
