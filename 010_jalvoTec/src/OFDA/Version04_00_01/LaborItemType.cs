/*
 * Describes a labor charge by code, description, decimal quantity and price.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's LaborItemType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class LaborItemType
    {
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Always written, as 0 when unset. Price, by contrast, is omitted when null.
        /// </summary>
        public decimal Quantity { get; set; }
        public SpecPriceType Price { get; set; }
    }
}
