using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum ARStatementLineItemTypeDateType
    {
        
        /// <remarks/>
        DiscountDue,
        
        /// <remarks/>
        NetDue,
        
        /// <remarks/>
        OtherType,
        
        /// <remarks/>
        Reference,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentHeaderTypeBillType
    {
        
        /// <remarks/>
        Dealer,
        
        /// <remarks/>
        Direct,
        
        /// <remarks/>
        Warehouse,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentHeaderTypePercentCompleteType
    {
        
        /// <remarks/>
        Product,
        
        /// <remarks/>
        Service,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentHeaderTypePurposeCode
    {
        
        /// <remarks/>
        Proposal,
        
        /// <remarks/>
        PurchaseOrder,
        
        /// <remarks/>
        InventoryOrder,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentHeaderTypeServiceDateType
    {
        
        /// <remarks/>
        RequestedStart,
        
        /// <remarks/>
        RequestedFinish,
        
        /// <remarks/>
        Complete,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentHeaderTypeTransactionCode
    {
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Change,
        
        /// <remarks/>
        Cancel,
        
        /// <remarks/>
        Reject,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentLineItemTypeServiceDateType
    {
        
        /// <remarks/>
        RequestedStart,
        
        /// <remarks/>
        RequestedFinish,
        
        /// <remarks/>
        Complete,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentLineItemTypeStatus
    {
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        InProcess,
        
        /// <remarks/>
        OnHold,
        
        /// <remarks/>
        OtherStatus,
        
        /// <remarks/>
        Picked,
        
        /// <remarks/>
        Pull,
        
        /// <remarks/>
        Rejected,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AddressTypeCountryType
    {
        
        /// <remarks/>
        [XmlEnum("ISO 3166 ALPHA-3")]
        ISO3166ALPHA3,
        
        /// <remarks/>
        [XmlEnum("ISO 3166 ALPHA-2")]
        ISO3166ALPHA2,

        /// <remarks/>
        FreeForm,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum AliasTypeType
    {
        
        /// <remarks/>
        BarCode,
        
        /// <remarks/>
        EPC,
        
        /// <remarks/>
        Number,
        
        /// <remarks/>
        NumberAndOptions,
        
        /// <remarks/>
        RFID,
        
        /// <remarks/>
        SerialNumber,
        
        /// <remarks/>
        SKU,
        
        /// <remarks/>
        UPC,
        
        /// <remarks/>
        OtherType,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum ContactTypeNameType
    {
        
        /// <remarks/>
        CommonName,
        
        /// <remarks/>
        FirstName,
        
        /// <remarks/>
        FullName,
        
        /// <remarks/>
        LastName,
        
        /// <remarks/>
        MiddleName,
        
        /// <remarks/>
        Prefix,
        
        /// <remarks/>
        Suffix,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum CreditDebitHeaderTypeDateType
    {
        
        /// <remarks/>
        Created,
        
        /// <remarks/>
        DiscountDue,
        
        /// <remarks/>
        DisputeDate,
        
        /// <remarks/>
        NetDue,
        
        /// <remarks/>
        OtherType,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum CreditDebitHeaderTypeType
    {
        
        /// <remarks/>
        Credit,
        
        /// <remarks/>
        Debit,
        
        /// <remarks/>
        OtherType,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum FATransactionSentTypeType
    {   /// <remarks/>
        Proposal,
        /// <remarks/>
        PurchaseOrder,
        /// <remarks/>
        Acknowledgment,
        /// <remarks/>
        Shipment,
        /// <remarks/>
        Invoice,
        /// <remarks/>
        Inventory,
        /// <remarks/>
        InventoryOrder,
        /// <remarks/>
        CreditDebitMemo,
        /// <remarks/>
        ARStatement,
        /// <remarks/>
        OtherType,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum InventoryLineItemTypeStatus
    {
        
        /// <remarks/>
        OtherStatus,
        
        /// <remarks/>
        Available,
        
        /// <remarks/>
        Reserved,
        
        /// <remarks/>
        Shortage,
        
        /// <remarks/>
        OnHand,
        
        /// <remarks/>
        Committed,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum InventoryOrderHeaderTypeOrderType
    {
        
        /// <remarks/>
        Pick,
        
        /// <remarks/>
        Reserve,
        
        /// <remarks/>
        Release,
        
        /// <remarks/>
        Remove,
        
        /// <remarks/>
        Transfer,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum InventoryOrderHeaderTypeServiceDateType
    {
        
        /// <remarks/>
        RequestedStart,
        
        /// <remarks/>
        RequestedFinish,
        
        /// <remarks/>
        Complete,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum InventoryOrderHeaderTypeTransactionCode
    {
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Change,
        
        /// <remarks/>
        Cancel,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum InventoryOrderLineItemTypeServiceDateType
    {
        
        /// <remarks/>
        RequestedStart,
        
        /// <remarks/>
        RequestedFinish,
        
        /// <remarks/>
        Complete,
    }
}

namespace mirevik.QUATEREL_OFDA_TEST
{
    [Serializable()]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public enum InventoryOrderLineItemTypeStatus
    {
        
        /// <remarks/>
        CompleteIndicatedConditionOnly,
        
        /// <remarks/>
        CompleteConditionOrBetter,
        
        /// <remarks/>
        CompleteAnyCondition,
        
        /// <remarks/>
        IncompleteIndicatedConditionOnly,
        
        /// <remarks/>
        IncompleteConditionOrBetter,
        
        /// <remarks/>
        IncompleteAnyCondition,
        
        /// <remarks/>
        OtherStatus,
    }
}
