/*
 * Holds one OfdabillTypes record as plain properties with no logic, pairing OfdabillType with
 * OfdabilltypeName and an optional VendorId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class OfdabillTypes
    {
        public int OfdabillTypeId { get; set; }
        public string OfdabillType { get; set; }
        public string OfdabilltypeName { get; set; }
        public int? VendorId { get; set; }
        public Int16? Active { get; set; }


        public OfdabillTypes()
        {

        }
    }
}
