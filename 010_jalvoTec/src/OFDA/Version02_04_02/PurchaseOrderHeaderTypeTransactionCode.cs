/*
 * Lists purchase order transaction codes, read and written by member name. Inside this namespace
 * it takes precedence over the same-named Version04_00_01 enum imported above.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // The OFDA XML schema's PurchaseOrderHeaderTypeTransactionCode.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public enum PurchaseOrderHeaderTypeTransactionCode
    {
        /// <summary>
        /// Original is value zero, and so the default for any unset field of this type.
        /// </summary>
        Original,
        Change,
        Cancel
    }
}
