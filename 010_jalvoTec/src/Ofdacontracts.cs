/*
 * Holds one Ofdacontracts record as plain properties with no logic. Nothing here checks that
 * StartsOn precedes ExpiresOn, or that either date is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class Ofdacontracts
    {
        public int OfdacontractId { get; set; }
        public string OfdacontractNum { get; set; }
        public string OfdacontractType { get; set; }
        public int? VendorId { get; set; }
        public Int16? Active { get; set; }
        public DateTime? ExpiresOn { get; set; }
        public DateTime? StartsOn { get; set; }
        /// <summary>
        /// RequiresInstallAt is a nullable Int16 like Active, so null stays distinct from any
        /// number.
        /// </summary>
        public Int16? RequiresInstallAt { get; set; }
        public int? CorporateDivisionId { get; set; }
        public string OFDAAccountNum { get; set; }
        public string Description { get; set; }
        public string VendorContractID { get; set; }


        public Ofdacontracts()
        {

        }
    }
}
