/*
 * Maps a credit card charge between the CreditCardCharges data record and the EMCreditCardCharge
 * business object, in both directions. The record stores three flags as numbers. Reading into the
 * business object turns them into booleans, where only 1 counts as true. Writing back turns them
 * into 0 or 1. Reading also converts any vendor, card, corporate division and creator that came
 * with the record, while writing back copies only the scalar fields, so navigation objects and
 * charge details are not carried into the record.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMCreditCardCharge : EMObject
    {
        public string RefNo { get; set; }         

        public DateTime TxnDate { get; set; }  

        public decimal Amount { get; set; }        

        public DateTime CreateDate { get; set; }

        public bool SentToQB { get; set; }
        
        public bool PurchaseCharge { get; set; }

        public bool RefundCredit { get; set; }

        public int CorporateDivisionId { get; set; }

        // Navigation properties
        public EMCompany Vendor { get; set; }

        public EMAccount Card { get; set; }
        public EMCorporateDivision CorpDiv { get; set; }

        public EMUser CreatedBy { get; set; }

        // Child references
        public List<EMCreditCardChargeDetails> ChargeDetails { get; set; }

        // Constructor
        public EMCreditCardCharge() : base()
        {
            // The list starts empty so callers can add details without a null check;
            // ConvertBaseProperties does not load details, so after conversion the list is still
            // empty.
            ChargeDetails = new List<EMCreditCardChargeDetails>();
        }

        public static EMCreditCardCharge ConvertBaseProperties(CreditCardCharges input)
        {
            if (input == null)
            {
                return null;
            }

            EMCreditCardCharge result = new EMCreditCardCharge();

            result.ID = input.CreditCardChargeId;
            result.RefNo = input.RefNo;
            result.TxnDate = input.TxnDate;
            result.Amount = input.Amount;
            result.CreateDate = input.CreateDate;
            // Any stored value other than 1, whether 0 or some other number, reads as false, and
            // the same holds for the two flags below.
            result.SentToQB = input.SentToQB == 1;
            result.PurchaseCharge = input.PurchaseCharge == 1;
            result.RefundCredit = input.RefundCredit == 1;
            result.CorporateDivisionId = input.CorporateDivisionId;

            // Each related object is converted only if it came loaded with the record; when it did
            // not, the property stays null.
            if (input.Vendor != null)
            {
                result.Vendor = EMCompany.ConvertBaseProperties(input.Vendor);
            }

            if (input.Card != null)
            {
                result.Card = EMAccount.ConvertBaseProperties(input.Card);
            }

            if (input.CorpDiv != null)
            {
                result.CorpDiv = EMCorporateDivision.ConvertBaseProperties(input.CorpDiv);
            }

            if (input.CreatedBy != null)
            {
                result.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }

            return result;
        }

        public static CreditCardCharges ConvertBaseProperties(EMCreditCardCharge input)
        {
            if (input == null)
            {
                return null;
            }
            // Convert.ToInt16 turns true into 1 and false into 0, which matches the == 1 test used
            // when reading, so a flag survives a round trip unchanged.
            CreditCardCharges result = new CreditCardCharges
            {
                CreditCardChargeId = input.ID,
                RefNo = input.RefNo,
                TxnDate = input.TxnDate,
                Amount = input.Amount,
                CreateDate = input.CreateDate,
                SentToQB = Convert.ToInt16(input.SentToQB),
                PurchaseCharge = Convert.ToInt16(input.PurchaseCharge),
                RefundCredit = Convert.ToInt16(input.RefundCredit),
                CorporateDivisionId = input.CorporateDivisionId
            };

            return result;
        }
    }

}
