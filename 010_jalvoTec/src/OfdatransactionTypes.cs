/*
 * Holds one OfdatransactionTypes record keyed by OfdatransactionCodeId, pairing
 * OfdatransactionCode with OfdatransactionCodeName, plus an optional VendorId and a nullable Int16
 * Active.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class OfdatransactionTypes
    {
        public int OfdatransactionCodeId { get; set; }
        public string OfdatransactionCode { get; set; }
        public string OfdatransactionCodeName { get; set; }
        public int? VendorId { get; set; }
        public Int16? Active { get; set; }


        public OfdatransactionTypes()
        {

        }
    }
}
