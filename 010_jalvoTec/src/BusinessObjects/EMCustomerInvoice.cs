/*
 * Represents a customer invoice, the money figures derived from it, and the logic that sizes a
 * progress or final invoice against an order and turns it into account postings. A caller loads
 * Order, OrderItems and the account lists, then calls one of the Apply methods. Those methods set
 * Amount, Tax, PercentOfOrder and PaymentType, which PercentOfBalance, Weight and IsFinal read
 * back. CalculateAccountPostings then runs the private Add helpers in order, and groups their rows
 * into AccountPostings. AppliedAmount and UnmappedAmount are computed from those postings. The
 * static converters and AssociateData fill an invoice from data-layer rows or a data record.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static System.Net.Mime.MediaTypeNames;

namespace jalvoTec.BusinessObjects
{
    public class EMCustomerInvoice : EMObject
    {
        public string InvoiceNumber { get; set; }
        public string CustomerPONumber { get; set; }
        public EMCustomerInvoiceType Type { get; set; }
        public decimal Amount { get; set; }
        public decimal Tax { get; set; }
        /// <summary>
        /// Computed on every read, so it follows changes to Amount or Tax; with Amount 1000 and Tax
        /// 80 it is 1080.
        /// </summary>
        public decimal Total { get { return Amount + Tax; } }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        public bool SentToQuickBooks { get; set; }
        public string QuickBooksInvoiceID { get; set; }
        public string QBOnlineInvoiceID { get; set; }
        public int? ProjectOrderID { get; set; }
        public int? ProjectID { get; set; }
        public int? ServiceTicketID { get; set; }
        public int? ServiceAgreementID { get; set; }

        public DateTime CreateDate { get; set; }
        public DateTime? ExpectedPayDate { get; set; }
        public DateTime? LastCallDate { get; set; }
        public string CreatedBy { get; set; }
        public string SpecialText { get; set; }
        public bool QBInvoice { get; set; }

        public bool ShowPartNumber { get; set; }
        public string NonPaymentReason { get; set; }
        public string Attention { get; set; }
        public bool FinalInvoice { get; set; }
        public bool ShowStatement { get; set; }
        public string InvoiceType { get; set; }
        public string InvoiceNote { get; set; }
        public string RecordType { get; set; }
        public string QBSalesTaxItem { get; set; }
        public bool HasCustomItems { get; set; }
        public bool HasLineItems { get; set; }

        public decimal TotalPayments
        {
            // Only non-credit payments count here; credit entries are summed through their
            // CreditAmount in TotalCredits, so one entry never counts in both.
            get { return CustomerPayments.Where(c => !c.IsCredit).Sum(c => c.Amount); }
        }
        public decimal TotalCredits
        {
            get { return CustomerPayments.Where(c => c.IsCredit).Sum(c => c.CreditAmount); }
        }

        public decimal AppliedDeposits { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal Balance { get; set; }
        public string Salesperson { get; set; }
        public int CorporateDivisionID { get; set; }
        /// <summary>
        /// Worked example: Total 1080 minus payments 500, credits 30, deposits 100 and discount 0
        /// leaves 450. The result can go negative when more than the total has been paid or
        /// credited.
        /// </summary>
        public decimal OutstandingBalance { get { return Total - TotalPayments - TotalCredits - AppliedDeposits - DiscountAmount; } }

        /* Custom Properties */

        public List<EMInvoiceLineItem> LineItems { get; set; }
        public List<EMCustomerPayment> CustomerPayments { get; set; }
        public EMOrder Order { get; set; }
        public EMServiceTicket ServiceTicket { get; set; }
        public EMServiceAgreement ServiceAgreement { get; set; }

        public EMUser CreatedByUser { get; set; }
        public EMCompany BillTo { get; set; }
        public EMCompany ShipTo { get; set; }
        public EMProject Project { get; set; }
        public EMDeposit Deposit { get; set; }
        public EMCompany EndUser { get; set; }

        public List<EMPhoneMessage> PhoneMessages { get; set; }
        public string PaymentType { get; set; }
        public bool InvoiceByLineItem { get; set; }
        public bool DepositApplied { get; set; }
        public decimal PercentOfOrder { get; set; }
        public bool ApplyWIP { get; set; }
        public bool UseAccruedLiabilities { get; set; }
        public EMInvoiceTaxMode TaxMode { get; set; }
        public EMAccountingClasses DefaultClass { get; set; }
        public EMAccount AccruedLiabilitiesAccount { get; set; }
        public List<EMOrderItem> OrderItems { get; set; } = new List<EMOrderItem>();
        public List<EMProjectOrderItemAccount> OrderItemAccounts { get; set; } = new List<EMProjectOrderItemAccount>();
        public Dictionary<int, EMWIPBalance> WIPBalances { get; set; } = new Dictionary<int, EMWIPBalance>();
        public Dictionary<int, decimal> ExpectedCostPostings { get; set; } = new Dictionary<int, decimal>();
        public List<EMProjectOrderItemAccount> InventoryAccounts { get; set; } = new List<EMProjectOrderItemAccount>();
        public bool AllPurchaseOrdersComplete { get; set; }
        public List<EMProjectInvoiceItemAccount> AccountPostings { get; set; } = new List<EMProjectInvoiceItemAccount>();

        public bool IsFinal { get { return PaymentType == "Final"; } }
        /// <summary>
        /// The order figures are rounded to cents here, so every percentage and weight below works
        /// on whole cents. A missing Order counts as zero.
        /// </summary>
        public decimal OrderSale { get { return Math.Round(Order?.TotalSale ?? 0m, 2, MidpointRounding.AwayFromZero); } }
        public decimal OrderTax { get { return Math.Round(Order?.TotalSaleTax ?? 0m, 2, MidpointRounding.AwayFromZero); } }
        /// <summary>
        /// This is what the order can still be billed after other invoices; with OrderSale 1000 and
        /// 400 already invoiced, it is 600.
        /// </summary>
        public decimal RemainingBalance { get { return OrderSale - Math.Round(Order?.OtherInvoicesAmount ?? 0m, 2, MidpointRounding.AwayFromZero); } }
        public decimal RemainingTax { get { return OrderTax - Math.Round(Order?.OtherInvoicesTax ?? 0m, 2, MidpointRounding.AwayFromZero); } }
        /// <summary>
        /// Gives this invoice's amount as a percent of what remains, capped at 100 and 0 when
        /// nothing remains. Example: Amount 400 of a remaining 800 gives 50.00. A value of 100
        /// marks the invoice as closing the order.
        /// </summary>
        public decimal PercentOfBalance { get { return RemainingBalance > 0m ? Math.Min(Math.Round(Amount / RemainingBalance * 100m, 2, MidpointRounding.AwayFromZero), 100m) : 0m; } }
        /// <summary>
        /// This is the share of the order total that this invoice carries, kept to 7 places because
        /// income and tax postings are multiplied by it. Example: (500 + 40) / (1000 + 80) = 0.5.
        /// </summary>
        public decimal Weight { get { return (OrderSale + OrderTax == 0m) ? 0m : Math.Round((Amount + Tax) / (OrderSale + OrderTax), 7, MidpointRounding.AwayFromZero); } }
        public int? DepositAccountId { get { return Deposit?.AccountId; } }
        /// <summary>
        /// Deposit postings are excluded, so only the amount spread to income, tax and cost
        /// accounts is counted.
        /// </summary>
        public decimal AppliedAmount { get { return Math.Round(AccountPostings.Where(a => a.AccountId != DepositAccountId).Sum(a => a.Amount), 2, MidpointRounding.AwayFromZero); } }
        /// <summary>
        /// In QBSalesTax mode no tax postings are made, so only Amount is matched against the
        /// postings; otherwise Amount plus Tax is. A nonzero result is the part not yet posted to
        /// any account.
        /// </summary>
        public decimal UnmappedAmount { get { return (TaxMode == EMInvoiceTaxMode.QBSalesTax ? Cents(Amount) : Cents(Amount) + Cents(Tax)) - AppliedAmount; } }
        /// <summary>
        /// The deposit is subtracted only once DepositApplied is set, for example by
        /// AutoApplyDeposit.
        /// </summary>
        public decimal AmountDue { get { return Cents(Amount) + Cents(Tax) - (DepositApplied ? Cents(AppliedDeposits) : 0m); } }

        private static decimal Cents(decimal value) { return Math.Round(value, 2, MidpointRounding.AwayFromZero); }

        /// <summary>
        /// Amount is set before PercentOfBalance is read, so the final check uses the new amount.
        /// Example: with OrderSale 1000, OrderTax 80 and 25 percent, Amount becomes 250 and Tax
        /// becomes 20. When the invoice covers all that remains, Tax is set to RemainingTax
        /// instead, so earlier rounding leftovers end up on the final invoice.
        /// </summary>
        public void ApplyPercentOfOrder(decimal percentOfOrder)
        {
            PercentOfOrder = percentOfOrder;
            Amount = Math.Round(OrderSale * percentOfOrder / 100m, 2, MidpointRounding.AwayFromZero);
            Tax = PercentOfBalance >= 100m ? RemainingTax : Math.Round(OrderTax * percentOfOrder / 100m, 2, MidpointRounding.AwayFromZero);
            PaymentType = PercentOfBalance >= 100m ? "Final" : "Progress";
        }
        /// <summary>
        /// Converts a percent of the remaining balance into a percent of the whole order. Example:
        /// 50 percent of a remaining 600 gives 300, which is 30 percent of an OrderSale of 1000,
        /// and that 30 percent is then applied. A zero OrderSale applies 0 percent.
        /// </summary>
        public void ApplyPercentOfBalance(decimal percentOfBalance)
        {
            var newAmount = Math.Round(RemainingBalance * percentOfBalance / 100m, 2, MidpointRounding.AwayFromZero);
            ApplyPercentOfOrder(OrderSale == 0m ? 0m : newAmount / OrderSale * 100m);
        }
        /// <summary>
        /// Tax and PaymentType come from the equivalent percentage. Amount is then set back to the
        /// exact figure given, so rounding the percentage cannot change the entered amount.
        /// </summary>
        public void ApplyAmount(decimal amount)
        {
            ApplyPercentOfOrder(OrderSale == 0m ? 0m : amount / OrderSale * 100m);
            Amount = amount;
        }
        /// <summary>
        /// Used when invoicing by line item: the totals come from each order item's own invoice
        /// amount and tax, and the percentage is derived from them.
        /// </summary>
        public void ApplySelectedLineItems()
        {
            Amount = OrderItems.Sum(i => i.InvoiceAmount);
            Tax = OrderItems.Sum(i => i.InvoiceTax);
            PercentOfOrder = OrderSale == 0m ? 0m : Amount / OrderSale * 100m;
            PaymentType = PercentOfBalance >= 100m ? "Final" : "Progress";
        }
        /// <summary>
        /// Each order item gets the same fraction. The final flag is passed when the invoice is
        /// marked Final or covers the whole remaining balance.
        /// </summary>
        public void ApplyPercentToOrderItems()
        {
            var fraction = PercentOfOrder / 100m;
            var final = IsFinal || PercentOfBalance >= 100m;
            foreach (var item in OrderItems) item.ApplyPercent(fraction, final);
        }
        /// <summary>
        /// Allows 5 cents of slack for rounding. Example: OrderSale 1000 at 61 percent is 610,
        /// which is more than a remaining 600 plus 0.05, so this returns true. Absolute values let
        /// credit orders be checked the same way.
        /// </summary>
        public bool ExceedsRemainingBalance(decimal percentOfOrder)
        {
            return Math.Abs(OrderSale * percentOfOrder / 100m) > Math.Abs(RemainingBalance) + .05m;
        }
        public void AutoApplyDeposit()
        {
            // Runs only while ID is 0, which keeps a saved invoice's choice unchanged. The deposit
            // is applied only if there is one and the invoice total can cover it.
            if (ID == 0) DepositApplied = AppliedDeposits > 0m && Total >= AppliedDeposits;
        }
        /// <summary>
        /// A zero or negative Amount yields no postings at all. The deposit row is negative, so it
        /// offsets income. Inventory transfers are added only when this invoice covers the whole
        /// remaining balance.
        /// </summary>
        public void CalculateAccountPostings()
        {
            var rows = new List<EMProjectInvoiceItemAccount>();
            if (Amount > 0m)
            {
                AddIncomeAndTaxPostings(rows);
                if (DepositApplied && Deposit != null && Deposit.DepositAmount != 0m) rows.Add(Posting(Deposit.AccountId, -Deposit.DepositAmount, null, 0, ""));
                AddWIPAndAccruedLiabilityPostings(rows);
                if (PercentOfBalance >= 100m) AddInventoryPostings(rows);
            }
            // Rows sharing account, class, taxable flag and tax code are merged into one, and each
            // sum is rounded to cents. Rows whose sum is 0 and rows for account 0 are dropped, and
            // each result is stamped with this invoice's ID.
            AccountPostings = rows.GroupBy(r => new { r.AccountId, r.ClassId, r.Taxable, r.TaxCode }).Select(g => new EMProjectInvoiceItemAccount { InvoiceId = ID, AccountId = g.Key.AccountId, ClassId = g.Key.ClassId, Taxable = g.Key.Taxable, TaxCode = g.Key.TaxCode, Amount = Math.Round(g.Sum(r => r.Amount), 2, MidpointRounding.AwayFromZero) })
                .Where(r => r.Amount != 0m && r.AccountId != 0).ToList();
        }
        private void AddIncomeAndTaxPostings(List<EMProjectInvoiceItemAccount> rows)
        {
            // ToDictionary throws if two order items share a ProjectOrderLineItemId. The map lets
            // each account row find its line item.
            var items = OrderItems.ToDictionary(i => i.ProjectOrderLineItemId);
            var classId = DefaultClass?.ID;
            foreach (var account in OrderItemAccounts)
            {
                // By default every account is scaled by the invoice's share of the order; in
                // line-item mode each item's own fractions replace this.
                var incomeFraction = Weight;
                var taxFraction = Weight;
                if (InvoiceByLineItem)
                {
                    // In line-item mode, accounts with no line item, an unknown line item or an
                    // item not selected for this invoice add nothing.
                    if (!account.ProjectOrderItemID.HasValue || !items.TryGetValue(account.ProjectOrderItemID.Value, out var item) || !item.ApplyToInvoice) continue;
                    incomeFraction = item.AmountFraction;
                    taxFraction = item.TaxFraction;
                }
                rows.Add(Posting(account.AccountID, account.Amount * incomeFraction, classId, account.Taxable, account.TaxCode));
                // Tax rows are made only in QBOnlineSalesTax and Canadian modes; in other modes
                // the tax is left to the accounting side, matching UnmappedAmount.
                if (TaxMode == EMInvoiceTaxMode.QBOnlineSalesTax)
                {
                    if (account.TaxAccountID.HasValue)
                    {
                        if (account.SalesTax.GetValueOrDefault() > 0m) rows.Add(Posting(account.TaxAccountID.Value, account.SalesTax.Value * taxFraction, classId, 0, "Non"));
                        if (account.UseTax.GetValueOrDefault() > 0m) rows.Add(Posting(account.TaxAccountID.Value, account.UseTax.Value * taxFraction, classId, 0, "Non"));
                    }
                }
                else if (TaxMode == EMInvoiceTaxMode.Canadian)
                {
                    // Canadian tax posts GST/HST and PST/QST to separate accounts, and a missing
                    // amount counts as zero.
                    if (account.GSTHSTTaxAccountID.HasValue) rows.Add(Posting(account.GSTHSTTaxAccountID.Value, account.GSTTax.GetValueOrDefault() * taxFraction, classId, 0, "Non"));
                    if (account.PSTQSTTaxAccountID.HasValue) rows.Add(Posting(account.PSTQSTTaxAccountID.Value, account.PSTTax.GetValueOrDefault() * taxFraction, classId, 0, "Non"));
                }
            }
        }
        private void AddWIPAndAccruedLiabilityPostings(List<EMProjectInvoiceItemAccount> rows)
        {
            var classId = DefaultClass?.ID;
            // Costs are accrued against the accrued liabilities account only when that feature is
            // on, an account is set and some purchase orders are still open.
            var matchingPO = UseAccruedLiabilities && AccruedLiabilitiesAccount != null && !AllPurchaseOrdersComplete;
            foreach (var expected in ExpectedCostPostings)
            {
                var accountId = expected.Key;
                // The expected cost is scaled by the invoice percentage. Example: 2000 expected at
                // 25 percent gives 500 to recognise on this invoice.
                var remaining = expected.Value * PercentOfOrder / 100m;
                var remainingToAccrue = remaining;
                if (ApplyWIP)
                {
                    WIPBalances.TryGetValue(accountId, out var wip);
                    // If the WIP balance exceeds this invoice's share, only the share moves out of
                    // the cost account into the WIP account. The whole balance moves instead on a
                    // final invoice. Nothing is accrued for that account.
                    if (Math.Abs(wip.Amount) > remaining)
                    {
                        var amount = IsFinal ? wip.Amount : remaining;
                        rows.Add(Posting(wip.WIPAccount, amount, classId, 0, "Non"));
                        rows.Add(Posting(accountId, -amount, classId, 0, "Non"));
                        continue;
                    }
                    // A smaller positive WIP balance moves in full, and only the rest is accrued.
                    // Example: 500 due with 300 in WIP leaves 200 to accrue.
                    if (wip.Amount > 0m)
                    {
                        rows.Add(Posting(wip.WIPAccount, wip.Amount, classId, 0, "Non"));
                        rows.Add(Posting(accountId, -wip.Amount, classId, 0, "Non"));
                        remainingToAccrue -= wip.Amount;
                    }
                }
                // The accrual credits the cost account and debits accrued liabilities by the same
                // amount, so each pair of rows nets to zero.
                if (matchingPO && remainingToAccrue > 0m)
                {
                    rows.Add(Posting(accountId, -remainingToAccrue, classId, 0, "Non"));
                    rows.Add(Posting(AccruedLiabilitiesAccount.ID, remainingToAccrue, classId, 0, "Non"));
                }
            }
        }
        private void AddInventoryPostings(List<EMProjectInvoiceItemAccount> rows)
        {
            foreach (var account in InventoryAccounts)
            {
                var transferAmount = Math.Round(account.Amount, 2, MidpointRounding.AwayFromZero);
                // Inventory accounts take the amount as positive and the other accounts take it as
                // negative, so the transfer balances.
                rows.Add(Posting(account.AccountID, account.IsInventory ? transferAmount : -transferAmount, DefaultClass?.ID, 0, "Non"));
            }
        }
        /// <summary>
        /// The row is built without an invoice ID, which CalculateAccountPostings adds while
        /// grouping.
        /// </summary>
        private static EMProjectInvoiceItemAccount Posting(int accountId, decimal amount, int? classId, short taxable, string taxCode)
        {
            return new EMProjectInvoiceItemAccount { AccountId = accountId, Amount = amount, ClassId = classId, Taxable = taxable, TaxCode = taxCode };
        }

        /// <summary>
        /// Starts the collections that Total, TotalPayments and Convert read or add to, so they are
        /// empty rather than null.
        /// </summary>
        public EMCustomerInvoice()
        {
            this.LineItems = new List<EMInvoiceLineItem>();
            this.CustomerPayments = new List<EMCustomerPayment>();
            this.PhoneMessages = new List<EMPhoneMessage>();
        }

        /// <summary>
        /// Maps only the invoice's own columns and no related objects. SentToAccounting counts as
        /// sent only when it is 1, and a missing ShowStatement counts as shown.
        /// </summary>
        public static EMCustomerInvoice ConvertBaseProperties(ProjectPayments input)
        {
            if (input == null) return null;
            var emObject = new EMCustomerInvoice
            {
                ID = input.ProjectPaymentId,
                SentToQuickBooks = (input.SentToAccounting.GetValueOrDefault() == 1),
                InvoiceNumber = input.InvoiceNumber,
                Amount = input.InvoiceAmount,
                Tax = input.Tax.GetValueOrDefault(0.00M),
                InvoiceDate = input.InvoiceDate,
                DueDate = input.DueBy,
                QuickBooksInvoiceID = input.TxnId,
                QBOnlineInvoiceID = input.QblistId,
                ProjectOrderID = input.ProjectOrderId,
                ShowStatement = System.Convert.ToBoolean(input.ShowStatement.GetValueOrDefault(1)),
            };
            return emObject;
        }

        /// <summary>
        /// Maps the same columns as ConvertBaseProperties, but trims the invoice number. It also
        /// brings in the project, the bill-to company and PO number from the order, the ship-to
        /// company from the project, and each line item.
        /// </summary>
        public static EMCustomerInvoice Convert(ProjectPayments input)
        {
            if (input == null) return null;
            var emObject = new EMCustomerInvoice();
            emObject.ID = input.ProjectPaymentId;
            emObject.SentToQuickBooks = (input.SentToAccounting.GetValueOrDefault() == 1);
            emObject.InvoiceNumber = input.InvoiceNumber.Trim();
            emObject.Amount = input.InvoiceAmount;
            emObject.Tax = input.Tax.GetValueOrDefault(0.00M);
            emObject.InvoiceDate = input.InvoiceDate;
            emObject.DueDate = input.DueBy;
            emObject.QuickBooksInvoiceID = input.TxnId;
            emObject.QBOnlineInvoiceID = input.QblistId;
            emObject.ProjectOrderID = input.ProjectOrderId;
            emObject.ShowStatement = System.Convert.ToBoolean(input.ShowStatement.GetValueOrDefault(1));
            if (input.Project != null)
                emObject.Project = EMProject.ConvertBaseProperties(input.Project);
            if (input.Order != null)
            {
                emObject.CustomerPONumber = input.Order.CustomerPo;
                emObject.BillTo = EMCompany.ConvertBaseProperties(input.Order.Company);
            }
            if (input.Project != null && input.Project.Company != null)
                emObject.ShipTo = EMCompany.ConvertBaseProperties(input.Project.Company);
            if (input.LineItems != null)
            {
                foreach (ProjectInvoiceItemAccount lineItem in input.LineItems)
                {
                    var emLineItem = EMInvoiceLineItem.Convert(lineItem);
                    emObject.LineItems.Add(emLineItem);
                }
            }

            return emObject;
        }
        /// <summary>
        /// Fills the invoice from a row of the invoice queries (stored procedure or SQL text): each
        /// column sets the writable property of the same name, case ignored; NULL leaves the default.
        /// </summary>
        public void AssociateData(System.Data.IDataRecord record)
        {
            for (int i = 0; i < record.FieldCount; i++)
            {
                var property = GetType().GetProperty(record.GetName(i),
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite || record.IsDBNull(i))
                    continue;
                // The property's non-nullable type is used, so nullable properties are filled the
                // same way as plain ones.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = record.GetValue(i);
                // Numeric flag columns become bool, any nonzero value being true. Enums and other
                // types that are not simple values are skipped and keep their current value.
                if (type == typeof(bool) && !(value is bool))
                    value = System.Convert.ToInt32(value) != 0;
                else if (type.IsEnum || !(type.IsPrimitive || type == typeof(decimal) || type == typeof(string) || type == typeof(DateTime)))
                    continue;
                // ChangeType adapts the column's type to the property, such as an int column into
                // a decimal property.
                property.SetValue(this, System.Convert.ChangeType(value, type));
            }
        }

        // Values the data layer's callers use.
        public string AdditionalBillToNotes { get; set; }
        public string Comment { get; set; }
        public EMQBCorporateDivisionListID CorporateDivisionList { get; set; }
        public string CustomerPO { get; set; }
        public decimal GstHstTax { get; set; }
        public decimal GstTax { get; set; }
        public decimal InvoiceAmount { get; set; }
        public bool IsSalesTax { get; set; }
        public List<Tuple<string, decimal>> LineItemOrderByList { get; set; }
        public string Notes { get; set; }
        public DateTime? PaymentDate { get; set; }
        public List<EMProjectOrderItemAccount> ProductAccountAmounts { get; set; }
        public List<Tuple<string, decimal>> ProductTypeTotals { get; set; }
        public string ProjectOrderNumber { get; set; }
        public int ProjectPaymentId { get; set; }
        public decimal PstQstTax { get; set; }
        public decimal PstTax { get; set; }
        public short QbinvoiceId { get; set; }
        /// <summary>
        /// This aliases QBSalesTaxItem, so a column of either spelling sets the same value.
        /// </summary>
        public string QbsalesTaxItem { get => QBSalesTaxItem; set => QBSalesTaxItem = value; }
        public RecordingType RecordingType { get; set; }
        public short? ShowPartNumbersOnInvoice { get; set; }
        public string TermsAndConditions { get; set; }
        public int UserID { get; set; }
        public bool UseTax { get; set; }
    }
}
