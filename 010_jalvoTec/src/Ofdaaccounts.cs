/*
 * Holds one Ofdaaccounts record as plain settable properties with no logic. Each nullable property
 * starts as null, and the parameterless constructor sets nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class Ofdaaccounts
    { 
        public int OfdaaccountRecordId { get; set; }
        public string OfdaaccountNum { get; set; }
        public string OfdaaccountName { get; set; }
        public int? VendorId { get; set; }
        /// <summary>
        /// Active, Hon and Allsteel are nullable Int16 values rather than bool, so readers must
        /// treat null separately from any number.
        /// </summary>
        public Int16? Active { get; set; }
        public Int16? Hon { get; set; }
        public Int16? Allsteel { get; set; }
        public int? CompanyId { get; set; }
        public string PortalUsername { get; set; }
        public string PortalPassword { get; set; }
        public string AddressInfo { get; set; }
        public int? CorporateDivisionId { get; set; }
        public string AccountType { get; set; }
        public string Manufacturer { get; set; }
        public string BrandNumber { get; set; }


        public Ofdaaccounts()
        {

        }
    }
}
