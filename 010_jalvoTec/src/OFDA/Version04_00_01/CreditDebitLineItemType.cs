namespace jalvoTec.OFDA.Version04_00_01 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class CreditDebitLineItemType {
        public CreditDebitLineItemTypeQuantity Quantity { get; set; }
        
        public CreditDebitLineItemTypeCustomerLineItemNumber CustomerLineItemNumber { get; set; }
        
        public CreditDebitLineItemTypeLineItemNumber LineItemNumber { get; set; }
        
        public string LineItemIdentifier { get; set; }
        
        public CreditDebitLineItemTypeMfgLineItemNumber MfgLineItemNumber { get; set; }
        
        public decimal Price { get; set; }
        
        public object PriceExt { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Tag")]
        public SpecItemTagType[] Tag { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecItem", typeof(SpecItemType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecMisc", typeof(SpecMiscType))]
        public object Item { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
