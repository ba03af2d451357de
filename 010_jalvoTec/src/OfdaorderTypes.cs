/*
 * Holds one OfdaorderTypes record, pairing OfdaorderType with OfdaorderTypeName, plus an optional
 * VendorId and a nullable Int16 Active value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class OfdaorderTypes
    {
        public int OfdaorderTypeId { get; set; }
        public string OfdaorderType { get; set; }
        public string OfdaorderTypeName { get; set; }
        public int? VendorId { get; set; }
        public Int16? Active { get; set; }


        public OfdaorderTypes()
        {

        }
    }
}
