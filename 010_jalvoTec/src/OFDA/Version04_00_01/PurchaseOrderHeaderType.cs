/*
 * Holds a purchase order header. It combines wrapper types for the order number and dates with
 * enum and string fields, and with repeated comment and user-defined elements.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's PurchaseOrderHeaderType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class PurchaseOrderHeaderType
    {
        public PurchaseOrderHeaderTypePONumber PONumber { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// TransactionCode and BillType are enum value types with no Specified flags, so both are
        /// always written, as Original and D when never set.
        /// </summary>
        public PurchaseOrderHeaderTypeTransactionCode TransactionCode { get; set; }
        public PurchaseOrderHeaderTypeCreatedDate CreatedDate { get; set; }
        public PurchaseOrderHeaderTypeRequestedDate RequestedDate { get; set; }
        public PurchaseOrderHeaderTypeServiceDate ServiceDate { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
        public PurchaseOrderHeaderTypeBillType BillType { get; set; }
        /// <summary>
        /// A plain string, unlike the enum-typed order type on inventory orders, so any text is
        /// accepted.
        /// </summary>
        public string OrderType { get; set; }
        public ContractType Contract { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
