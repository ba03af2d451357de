/*
 * Maps a credit card charge header with its vendor, card account, creating user and corporate
 * division, plus the detail lines that point back to it through CreditCardChargeDetails.Charge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CreditCardCharges
    {
        [Key]
        public int CreditCardChargeId { get; set; }
        public int VendorId { get; set; }
        public int? AccountId { get; set; }
        [StringLength(50)]
        public string? RefNo { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime TxnDate { get; set; }
        [Column(TypeName = "money")]
        public decimal Amount { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// These flags are short rather than bool, so callers test numeric values.
        /// </summary>
        public short SentToQB { get; set; }
        public short PurchaseCharge { get; set; }
        public short RefundCredit { get; set; }
        public int CorporateDivisionId { get; set; }
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("AccountId")]
        public Accounts Card { get; set; }
        [ForeignKey("VendorId")]
        public Companies Vendor { get; set; }
        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorpDiv { get; set; }
        /// <summary>
        /// InverseProperty ties this list to the detail's Charge navigation, so EF builds one
        /// relationship over CreditCardChargeId instead of two.
        /// </summary>
        [InverseProperty("Charge")]
        public virtual List<CreditCardChargeDetails> ChargeDetails { get; set; }
    }
}
