/*
 * Holds a quick bid price for a project, with pickup, product type, payment flags and optional
 * tax.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace jalvoTec
{
    // QuickQuoteBid
    public class QuickQuoteBid 
    {
        [Key]
        public int QuickQuoteBidID { get; set; } // QuickQuoteBidID (Primary key)

        public int ProjectID { get; set; } // ProjectID

        /// <summary>
        /// decimal(18, 10) keeps ten digits after the point and eight before it, so
        /// 12345678.0123456789 fits but 100000000 does not.
        /// </summary>
        [Column(TypeName = "decimal(18, 10)")]
        public decimal BidPrice { get; set; } // BidPrice

        public short PickupCheck { get; set; } // PickupCheck

        [Column(TypeName = "decimal(18, 2)")]
        public decimal PickupAmount { get; set; } // PickupAmount
        
        [Required]
        [StringLength(85)]

        public string ProductType { get; set; } // ProductType

        public short NoSelection { get; set; } // NoSelection

        public short? B4 { get; set; } // B4

        public short? FinalPayment { get; set; } // FinalPayment
        [Column(TypeName = "money")]
        public decimal? Tax { get; set; } // Tax
    }
}
