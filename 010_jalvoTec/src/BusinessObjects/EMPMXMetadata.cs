/*
 * Plain data holders for parts read from a PMX catalog. EMPMXPart carries one catalog item row,
 * collects its options in a list that always exists, and may hold an image. EMPartNumberAlias
 * pairs an alias type with a number. None of these types check or transform their values; the
 * reader fills them as it walks the catalog tables.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMPartNumberAlias
    {
        public string Type { get; set; }
        public string Number { get; set; }

        public EMPartNumberAlias(string type, string number)
        {
            Type = type;
            Number = number;
        }
    }

    // One option offered on a part, as carried in the PMX PART_OPTIONS table.
    public class EMPMXPartOption
    {
        public string Code { get; set; }
        public string Prompt { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
    }

    // One part item from the PMX catalog.
    public class EMPMXPart
    {
        public int ItemId { get; set; }
        public string EntCode { get; set; }
        public string EntDesc { get; set; }
        public string CatCode { get; set; }
        public string CatDesc { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public string ExtendedDescription { get; set; }
        public decimal Quantity { get; set; }
        public decimal ListPrice { get; set; }
        public decimal DealerPrice { get; set; }
        public decimal CustomerPrice { get; set; }
        public int LineNumber { get; set; }
        public decimal Weight { get; set; }
        public decimal Volume { get; set; }
        public string Tag1 { get; set; }
        public string Tag2 { get; set; }
        public string Tag3 { get; set; }
        public string Tag4 { get; set; }
        public string Tag5 { get; set; }
        public byte[] Image { get; set; }
        /// <summary>
        /// The list is created with the object and has no setter, so options are appended in place
        /// and the list is never null.
        /// </summary>
        public List<EMPMXPartOption> Options { get; } = new List<EMPMXPartOption>();
    }
}
