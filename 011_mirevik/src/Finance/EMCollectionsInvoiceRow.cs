using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mirevik.Finance
{
    /// <summary>
    /// Data model for one invoice row in the DevExpress treeList table.
    ///
    /// ParentType and ParentID are resolved in Map from the invoice's
    /// project, service ticket or service agreement, and ParentID is used
    /// as the DevExpress ParentID for tree nesting.
    /// </summary>
    public sealed class EMCollectionsInvoiceRow
    {
        // ── Parent grouping ───────────────────────────────────────────────────────

        /// <summary>
        /// Parent type of the invoice.  Drives ParentID resolution.
        /// </summary>
        public CollectionsParentType ParentType { get; set; } = CollectionsParentType.Unknown;

        // Display label of the parent type (Project / Service Ticket / Service Agreement / Invoice).
        public string InvoiceParentType { get; set; } = null;

        /// <summary>
        /// This is the parent's ID, not an invoice ID. The tree nests rows by this value. It stays
        /// null for Unknown parents, so those rows sit at the top level.
        /// </summary>
        public int? ParentID { get; set; }

        // ── Tree key ──────────────────────────────────────────────────────────────

        /// <summary>Primary key of this invoice — must be unique across all rows.</summary>
        public int InvoiceID { get; set; }

        // ── Parent columns ────────────────────────────────────────────────────────

        public string ParentName { get; set; } = string.Empty;
        public string ProjectName { get; set; } = string.Empty;
        public string EndUser { get; set; } = string.Empty;
        public string OrderType { get; set; } = string.Empty;
        public string Salesperson { get; set; } = string.Empty;
        public string Salespeople { get; set; } = string.Empty;
        public string Division { get; set; } = string.Empty;
        public DateTime? ExpectedCompleteDate { get; set; }
        public int CorporateDivisionID { get; set; }
        public DateTime? OrderBookDate { get; set; }

        // ── Invoice columns ───────────────────────────────────────────────────────

        public string InvoiceType { get; set; }
        public string InvoiceNumber { get; set; } = string.Empty;
        public DateTime InvoiceDate { get; set; }
        public DateTime? DueBy { get; set; }          // Due date for the invoice — grid column "Due By"
        public DateTime? ExpectedPayDate { get; set; }
        public DateTime? LastCallDate { get; set; }
        public bool FinalInvoice { get; set; }
        public string NonPaymentReason { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string CustomerPO { get; set; } = string.Empty;
        public string Contact { get; set; } = string.Empty;
        public DateTime? LastPhoneMessageDate { get; set; }
        public List<EMPhoneMessage> PhoneMessages { get; set; } = new List<EMPhoneMessage>();

        // ── Amount columns ───────────────────────────────────

        public decimal Total { get; set; }
        public decimal Amount { get; set; }
        public decimal Tax { get; set; }
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// This is subtracted in full when Balance is computed in Map. It is not recalculated on
        /// edit.
        /// </summary>
        public decimal AppliedDeposits { get; set; }  // deposits applied to this invoice (read-only display column)
        public decimal Paid { get; set; }
        public decimal Balance { get; set; }
        public decimal Credited { get; set; }

        // ── Aging (Current / 30 / 60 / 90 / 90+) ──────────────────────────────

        public decimal Current { get; set; }
        public decimal Thirty { get; set; }
        public decimal Sixty { get; set; }
        public decimal Ninety { get; set; }
        public decimal OverNinety { get; set; }

        // ── Business object refs ──────────────────────────────────────────────────

        public EMCompany BillTo { get; set; }
        public EMOrder Order { get; set; }
        public EMServiceTicket ServiceTicket { get; set; }
        public EMServiceAgreement ServiceAgreement { get; set; }

        // ════════════════════════════════════════════════════════════════════════════
        //  Grid columns
        // ════════════════════════════════════════════════════════════════════════════

        public bool Apply { get; set; }
        public bool CompleteOrder { get; set; }
        public bool CompleteProject { get; set; }

        /// <summary>
        /// Discount percent applied to this invoice.
        /// </summary>
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// Amount of the current batch payment applied to this invoice.
        /// </summary>
        public decimal PaymentAmount { get; set; }

        /// <summary>
        /// These are carried with the row for saving the discount. No logic in this class reads
        /// them.
        /// </summary>
        public int? DiscountAccountID { get; set; }     // → EMCustomerPayment.DiscountAccountID
        public int? DiscountClassID { get; set; }  // → EMCustomerPayment.DiscountClassID

        // ── Internal tracking ─────────────────────────────────────────────────────
        public decimal OriginalDiscountAmount { get; set; }

        // ════════════════════════════════════════════════════════════════════════════
        //  Computed helpers
        // ════════════════════════════════════════════════════════════════════════════

        /// <summary>balance restored — actual amount the invoice was originally due for.</summary>
        public decimal AmountDue => Balance + OriginalDiscountAmount;

        /// <summary>
        /// Maximum payable for this batch application.
        /// = AmountDue minus any discount — tax is included and payable.
        /// </summary>
        public decimal MaxPayment => AmountDue - DiscountAmount;

        /// <summary>
        /// How much of this invoice is NOT being covered by the current batch.
        /// Positive   → underpaid (customer paid less than they owe after discount).
        /// Negative   → over-applied (discount + payment exceeds what is owed).
        /// Zero       → perfectly settled.
        /// </summary>
        public decimal Remaining => AmountDue - DiscountAmount - PaymentAmount;

        // ════════════════════════════════════════════════════════════════════════════
        //  Apply / discount / payment logic
        // ════════════════════════════════════════════════════════════════════════════

        /// <summary>
        /// Called when Apply checkbox changes.
        ///
        /// Apply = true  → apply header discount % and set PaymentAmount = MaxPayment (PIF, remaining = 0).
        /// Apply = false → clear PaymentAmount and restore original discount state.
        /// </summary>
        public void OnApplyChanged(decimal headerDiscountPercent)
        {
            // Apply only changes PaymentAmount and discount here. OnPaymentAmountChanged is the
            // path that sets Apply from a typed amount.
            if (Apply)
            {
                // Apply header discount % if discount not already explicitly set by user
                if (headerDiscountPercent > 0 && DiscountPercent == 0 && DiscountAmount == 0)
                {
                    // The header percent is used only when the row has neither a percent nor an
                    // amount, so a loaded or user-entered discount is never overwritten. It is
                    // capped at 100 so the discount cannot exceed AmountDue.
                    DiscountPercent = Math.Min(headerDiscountPercent, 100);
                    DiscountAmount = CalculateDiscount(DiscountPercent);
                }

                // PIF — Pay In Full: set PaymentAmount to exactly what the invoice owes after discount
                PaymentAmount = MaxPayment;
            }
            else
            {
                // Unapplying reverts to the state loaded from the invoice: the discount returns to
                // its stored amount and any header percent is dropped.
                PaymentAmount = 0;
                // OriginalDiscountAmount is already folded into AmountDue. Restoring it puts
                // Remaining back to Balance.
                DiscountAmount = OriginalDiscountAmount;
                DiscountPercent = 0;
            }
        }

        /// <summary>
        /// Called when the user edits the DiscountPercent cell directly.
        /// Syncs DiscountAmount, then updates PaymentAmount if already applied.
        /// </summary>
        public void OnDiscountPercentChanged()
        {
            // Clamped to 0–100 so the discount stays between zero and AmountDue. For example, 150
            // becomes 100, and -5 becomes 0.
            DiscountPercent = Math.Min(Math.Max(DiscountPercent, 0), 100);
            DiscountAmount = CalculateDiscount(DiscountPercent);
            if (Apply)
                PaymentAmount = MaxPayment;
        }

        /// <summary>
        /// Called when the user edits the DiscountAmount cell directly.
        /// Clears DiscountPercent so Save writes the dollar amount as-is.
        /// </summary>
        public void OnDiscountAmountChanged()
        {
            // Capping at AmountDue keeps MaxPayment at zero or above. Clearing the percent stops a
            // later Apply from replacing this amount with the header percent.
            DiscountAmount = Math.Min(Math.Max(DiscountAmount, 0), AmountDue);
            DiscountPercent = 0;
            if (Apply)
                PaymentAmount = MaxPayment;
        }

        /// <summary>
        /// Called when the user edits the PaymentAmount cell.
        /// </summary>
        public void OnPaymentAmountChanged()
        {
            // A negative payment is treated as no payment.
            if (PaymentAmount < 0) PaymentAmount = 0;
            // Typing any positive amount marks the row applied, and zero unapplies it. Unlike
            // OnApplyChanged, this does not touch the discount.
            Apply = PaymentAmount > 0;
        }

        /// <summary>
        /// The discount is taken on the tax-inclusive AmountDue and rounded to cents, half away
        /// from zero. Example: Amount 1000 + Tax 80 − Paid 500 gives Balance 580; at 2% that is
        /// 11.60, so MaxPayment is 568.40.
        /// </summary>
        private decimal CalculateDiscount(decimal percent) =>
            Math.Round(AmountDue * percent / 100m, 2, MidpointRounding.AwayFromZero);

        // ════════════════════════════════════════════════════════════════════════════
        //  Mapping
        // ════════════════════════════════════════════════════════════════════════════

        public static List<EMCollectionsInvoiceRow> MapAll(IEnumerable<EMCustomerInvoice> invoices) =>
            invoices?.Select(Map).Where(i => i != null).ToList()
            ?? new List<EMCollectionsInvoiceRow>();

        /// <summary>
        /// Maps one EMCustomerInvoice to a row.
        /// ParentType is derived from which FK is populated on the invoice:
        ///   ServiceTicketID    → ServiceTicket
        ///   ServiceAgreementID → ServiceAgreement
        ///   ProjectID          → Project
        ///   none of the above  → Unknown
        /// </summary>
        public static EMCollectionsInvoiceRow Map(EMCustomerInvoice src)
        {
            // A null invoice is an error here rather than a skipped row.
            if (src == null) throw new ArgumentNullException(nameof(src));

            // The type fixes which navigation property feeds the parent columns below. An invoice
            // with several FKs set is grouped under only one parent.
            var parentType = ResolveParentType(src);

            // ── Parent columns (derived via ParentType resolution) ──────────────
            int? parentId = null;
            string parentName = string.Empty;
            EMCompany parentEndUser = null;
            int? divisionId = null;
            string divisionName = string.Empty;

            switch (parentType)
            {
                case CollectionsParentType.Project:
                    // Prefer the loaded parent project's ID, then fall back to the raw FK so
                    // grouping still works when navigations were not loaded.
                    parentId = src.Order?.ParentProject?.ID ?? src.ProjectID;
                    parentName = src.Order?.Name?.Trim() ?? string.Empty;
                    parentEndUser = src.Order?.ParentProject?.Company;
                    divisionId = src.Order?.ParentProject?.CorporateDivision?.ID;
                    divisionName = src.Order?.ParentProject?.CorporateDivision?.Name ?? string.Empty;
                    break;

                case CollectionsParentType.ServiceTicket:
                    // When the ticket is not loaded, parentName becomes an empty string while
                    // parentId still comes from the FK.
                    parentId = src.ServiceTicket?.ID ?? src.ServiceTicketID;
                    parentName = src.ServiceTicket?.ID.ToString() ?? string.Empty;
                    parentEndUser = src.ServiceTicket?.Company;
                    divisionId = src.ServiceTicket?.CorporateDivision?.ID;
                    divisionName = src.ServiceTicket?.CorporateDivision?.Name ?? string.Empty;
                    break;

                case CollectionsParentType.ServiceAgreement:
                    parentId = src.ServiceAgreement?.ID ?? src.ServiceAgreementID;
                    parentName = src.ServiceAgreement?.ID.ToString() ?? string.Empty;
                    parentEndUser = src.ServiceAgreement?.EndUserCompany;
                    divisionId = src.ServiceAgreement?.CorporateDivision?.ID;
                    divisionName = src.ServiceAgreement?.CorporateDivision?.Name ?? string.Empty;
                    break;

                default:
                    break;
            }

            // End user comes from a different navigation per parent type. Unknown parents get an
            // empty string.
            var endUser = parentEndUser?.Name?.Trim() ?? string.Empty;

            // ── Sums ──────────────────────────────────────────────────────────────────
            var paid = src.CustomerPayments?.Sum(p => p.Amount) ?? 0m;
            // Only CustomerPayments are summed for paid and credited. The invoice's own
            // DiscountAmount and AppliedDeposits come from its fields.
            var credited = src.CustomerPayments?.Sum(p => p.CreditAmount) ?? 0m;

            // Balance = total obligation − payments received − discounts given − deposits applied − credits issued
            var balance = src.Amount + src.Tax
                        - paid
                        - src.DiscountAmount
                        - src.AppliedDeposits
                        - credited;
            // An overpaid invoice shows zero owed rather than a negative balance, so it never
            // lands in an aging bucket.
            if (balance < 0) balance = 0;

            // OriginalDiscountAmount starts equal to DiscountAmount. This makes AmountDue equal
            // Balance plus the stored discount, and lets unapply restore it.
            var row = new EMCollectionsInvoiceRow
            {
                // Parent
                ParentType = parentType,
                ParentID = parentId,
                ParentName = parentName,
                EndUser = endUser,
                Salesperson = src.Salesperson?.Trim() ?? string.Empty,
                Division = divisionName,
                CorporateDivisionID = divisionId ?? 0,

                // Order — null for service tickets / service agreements
                OrderType = src.Order?.OrderType?.Trim() ?? string.Empty,
                ProjectName = src.Order?.ParentProject?.ProjectName?.Trim() ?? string.Empty,
                ExpectedCompleteDate = src.Order?.ExpectedComplete,
                OrderBookDate = src.Order?.OrderBookDate,

                // Invoice identity
                InvoiceID = src.ID,
                InvoiceParentType = ResolveInvoiceType(src, parentType),
                InvoiceType = src.InvoiceType?.Trim(),
                InvoiceNumber = src.InvoiceNumber?.Trim() ?? string.Empty,
                InvoiceDate = src.InvoiceDate,
                DueBy = src.DueDate,
                ExpectedPayDate = src.ExpectedPayDate,
                LastCallDate = src.LastCallDate,
                FinalInvoice = src.FinalInvoice,
                NonPaymentReason = src.NonPaymentReason ?? string.Empty,
                Note = src.InvoiceNote ?? string.Empty,
                CustomerPO = src.CustomerPONumber?.Trim() ?? src.Order?.CustomerPO?.Trim(),
                Contact = src.Attention?.Trim() ?? string.Empty,
                LastPhoneMessageDate = null,

                // Amounts
                Amount = src.Amount,
                Tax = src.Tax,
                DiscountAmount = src.DiscountAmount,
                OriginalDiscountAmount = src.DiscountAmount,
                AppliedDeposits = src.AppliedDeposits,
                Credited = credited,
                Paid = paid,
                Total = src.Amount + src.Tax,   // full invoice value, tax inclusive
                Balance = balance,

                // Aging — positive Balance goes into exactly one bucket by days past due.
                Current = 0m,
                Thirty = 0m,
                Sixty = 0m,
                Ninety = 0m,
                OverNinety = 0m,

                // Business object refs
                BillTo = src.BillTo,
                Order = src.Order,
                ServiceTicket = src.ServiceTicket,
                ServiceAgreement = src.ServiceAgreement,
                PhoneMessages = src.PhoneMessages,
            };

            // Age the outstanding Balance into the bucket matching how many days it is past due
            // as of today: 0–30 Thirty, 31–60 Sixty, 61–90 Ninety, 91+ OverNinety, and not yet due → Current.
            if (row.DueBy.HasValue && row.Balance > 0)
            {
                var today = DateTime.Today;
                // Both sides are whole dates, so time of day never shifts the bucket. A due date
                // of yesterday gives 1.
                int daysPastDue = (today - row.DueBy.Value.Date).Days;   // 0 on due date, positive once overdue

                // Each bucket is zeroed in the initializer. Exactly one gets the Balance, and rows
                // with no due date or nothing owed stay all zero.
                if (daysPastDue < 0) row.Current = row.Balance;
                else if (daysPastDue <= 30) row.Thirty = row.Balance;
                else if (daysPastDue <= 60) row.Sixty = row.Balance;
                else if (daysPastDue <= 90) row.Ninety = row.Balance;
                else row.OverNinety = row.Balance;
            }

            return row;
        }

        // ── Type resolution helpers ───────────────────────────────────────────────

        /// <summary>
        /// Resolves the natural CollectionsParentType from the FK fields on the invoice.
        /// ServiceTicket takes precedence over ServiceAgreement, which takes precedence over Project.
        /// </summary>
        public static CollectionsParentType ResolveParentType(EMCustomerInvoice src)
        {
            // The order of these checks sets the precedence when more than one FK is positive.
            // Zero or negative IDs count as unset.
            if (src.ServiceTicketID > 0) return CollectionsParentType.ServiceTicket;
            if (src.ServiceAgreementID > 0) return CollectionsParentType.ServiceAgreement;
            if (src.ProjectID > 0) return CollectionsParentType.Project;
            return CollectionsParentType.Unknown;
        }

        public static string ResolveInvoiceType(EMCustomerInvoice src, CollectionsParentType parentType)
        {
            // This label depends only on parentType. Unknown maps to "Invoice".
            string result = parentType switch
            {
                CollectionsParentType.Project => "Project",
                CollectionsParentType.ServiceTicket => "Service Ticket",
                CollectionsParentType.ServiceAgreement => "Service Agreement",
                _ => "Invoice",
            };

            return result;
        }
    }
}
