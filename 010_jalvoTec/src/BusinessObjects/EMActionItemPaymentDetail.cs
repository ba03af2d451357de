/*
 * Holds the vendor payment fields of a PO action item: it rounds the paid amount, works out a due
 * date from supplier terms, validates input and maps to and from ActionItemPaymentDetails.
 * CalculateDueBy and IsDueByLocked both start from UnclampedDueBy. For final payments that helper
 * counts the term days from the ack ship date, and for other payment types from today.
 */
using System;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Vendor payment details attached to a Vendor PO action item.
    /// </summary>
    public class EMActionItemPaymentDetail : EMObject
    {
        public int ActionItemID { get; set; }

        /// <summary>
        /// Decides the date that due dates count from and whether the credit card fields are
        /// validated.
        /// </summary>
        public EMActionItemPaymentType PaymentType { get; set; }

        public int VendorID { get; set; }

        public int POID { get; set; }

        public int? AckID { get; set; }

        private decimal? amountPaid;
        public decimal? AmountPaid
        {
            get => amountPaid;
            // Rounds to cents with halves away from zero, so 10.005 becomes 10.01 and -10.005
            // becomes -10.01. Values loaded through ConvertBaseProperties pass through this setter
            // too.
            set => amountPaid = value.HasValue ? Math.Round(value.Value, 2, MidpointRounding.AwayFromZero) : null;
        }

        public string? CreditCardType { get; set; }

        public string? CreditCardDigits { get; set; }

        public bool ReceiptUploaded { get; set; }

        public DateTime? DatePaid { get; set; }

        /// <summary>
        /// Computes the Due By date from the supplier's term days and the PO's Ack
        /// Ship date, clamping past dates to today (i.e. can never be less than today).
        /// </summary>
        public DateTime? CalculateDueBy(DateTime today, int? termDays, DateTime? ackShipDate)
        {
            // Example: today is the 10th, a final payment has an ack ship date of the 1st and 5
            // term days. The unclamped date is the 6th, so today's date is returned.
            DateTime? unclamped = UnclampedDueBy(today, termDays, ackShipDate);
            if (unclamped is null) { return null; }
            // Both sides are midnight dates, so the time of day on today plays no part.
            return unclamped.Value < today.Date ? today.Date : unclamped.Value;
        }

        /// <summary>
        /// True for a final payment when the natural Due By date (Ack Ship date + supplier terms)
        /// is today or later.
        /// </summary>
        public bool IsDueByLocked(DateTime today, int? termDays, DateTime? ackShipDate)
        {
            // Only final payments can lock; every other type returns false.
            if (PaymentType != EMActionItemPaymentType.FinalPayment) { return false; }
            DateTime? unclamped = UnclampedDueBy(today, termDays, ackShipDate);
            // With ack ship on the 1st and today the 10th, 30 term days give the 31st, which
            // locks. Five term days give the 6th, which does not lock, and CalculateDueBy then
            // shows the 10th.
            return unclamped is not null && unclamped.Value >= today.Date;
        }

        private DateTime? UnclampedDueBy(DateTime today, int? termDays, DateTime? ackShipDate)
        {
            // Without supplier terms there is no due date for any payment type.
            if (termDays is null) { return null; }
            if (PaymentType == EMActionItemPaymentType.FinalPayment)
            {
                // A final payment cannot get a due date until the ack ship date is known.
                if (ackShipDate is null) { return null; }
                return ackShipDate.Value.Date.AddDays(termDays.Value);
            }
            return today.Date.AddDays(termDays.Value);
        }

        /// <summary>
        /// Validates the detail. Returns null when valid, otherwise a user-facing message.
        /// </summary>
        /// <param name="poHasAcks">Whether the selected PO has any Order Acks to choose from —
        /// when false the Ack # is optional rather than required.</param>
        public string? Validate(bool poHasAcks)
        {
            // Checks run in a fixed order and the first failure's message is returned, so the user
            // sees one problem at a time.
            if (VendorID == 0)
            {
                return "Please select a vendor.";
            }
            if (POID == 0)
            {
                return "Please select a PO #.";
            }
            if (poHasAcks && !AckID.HasValue)
            {
                return "Please select an Order Ack #.";
            }
            if (PaymentType == EMActionItemPaymentType.CreditCard)
            {
                // Rejects a missing, zero or negative amount.
                if (AmountPaid is null or <= 0)
                {
                    return "Please enter the amount paid.";
                }
                if (string.IsNullOrWhiteSpace(CreditCardType))
                {
                    return "Please select the credit card type.";
                }
                // Needs exactly four characters from '0' to '9'; for example, "123" and "12a4"
                // both fail.
                if (CreditCardDigits is null || CreditCardDigits.Length != 4 || !CreditCardDigits.All(c => c is >= '0' and <= '9'))
                {
                    return "Please enter the last 4 digits of the credit card.";
                }
                if (DatePaid is null)
                {
                    return "Please enter the date paid.";
                }
            }
            // Non-card payments need only vendor, PO and, when the PO has acks, an ack.
            return null;
        }

        /// <summary>
        /// The stored int is cast straight to the enum, so the enum's numeric values must match the
        /// stored codes.
        /// </summary>
        public new static EMActionItemPaymentDetail? ConvertBaseProperties(ActionItemPaymentDetails input)
        {
            return new EMActionItemPaymentDetail
            {
                ID = input.ActionItemPaymentDetailId,
                ActionItemID = input.ActionItemId,
                PaymentType = (EMActionItemPaymentType)input.PaymentType,
                VendorID = input.VendorId,
                POID = input.Poid,
                AckID = input.AckId,
                AmountPaid = input.AmountPaid,
                CreditCardType = input.CreditCardType,
                CreditCardDigits = input.CreditCardDigits,
                ReceiptUploaded = input.ReceiptUploaded,
                DatePaid = input.DatePaid
            };
        }

        /// <summary>
        /// Writes the enum back as its int value, matching the cast used on read.
        /// </summary>
        public new static ActionItemPaymentDetails ConvertBaseProperties(EMActionItemPaymentDetail input)
        {
            return new ActionItemPaymentDetails
            {
                ActionItemPaymentDetailId = input.ID,
                ActionItemId = input.ActionItemID,
                PaymentType = (int)input.PaymentType,
                VendorId = input.VendorID,
                Poid = input.POID,
                AckId = input.AckID,
                AmountPaid = input.AmountPaid,
                CreditCardType = input.CreditCardType,
                CreditCardDigits = input.CreditCardDigits,
                ReceiptUploaded = input.ReceiptUploaded,
                DatePaid = input.DatePaid
            };
        }
    }
}
