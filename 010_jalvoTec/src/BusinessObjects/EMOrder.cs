/*
 * Defines the order entity that carries an order's stored money totals, its dates, its install
 * settings and its linked records, and works out profit, backlog, balance and group totals from
 * those stored figures. ConvertBaseProperties builds a partly filled order from a
 * ProjectOrderEntry row. It converts the attached quote and company only when they are present.
 * DuplicateOrder goes the other way: it builds a new ProjectOrderEntry from an existing one and
 * resets its bookkeeping fields. The computed properties read the stored totals on each get and
 * cache nothing, so they reflect whatever the data layer last assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Most money figures are plain settable values filled in by callers. The getters below only
    /// combine them, so a figure that has not been loaded reads as zero.
    /// </summary>
    public class EMOrder
    {
        // EntityFramework Complex Properties
        public int ID { get; set; }
        public string Name { get; set; }

        public DateTime CreateDate { get; set; }

        public string ContractType { get; set; }

        public bool Complete { get; set; }

        public string ShipVia { get; set; }

        public string OrderType { get; set; }

        public string TermsOfSale { get; set; }

        public string? QBListID { get; set; }

        public string? QBListIDQBO { get; set; }

        public string? BillToQBListID { get; set; }

        public string? BillToQBListIDQBO { get; set; }

        public short? SentToQB { get; set; }

        public string Status { get; set; }

        public string Note { get; set; }

        public bool Locked { get; set; }

        public bool AllProductReceived { get; set; }

        public DateTime? AllProductReceivedDate { get; set; }

        public string TaxCode { get; set; }

        public decimal EstimatedSale { get; set; }

        public decimal DepositTotal { get; set; }

        public decimal DepositTotalCalculated
        {
            get
            {
                // Takes the amount from the linked Deposit record and falls back to 0 when none is
                // attached. Balance uses this value, while Unbilled uses the stored DepositTotal,
                // so the two can differ.
                return Deposit == null ? 0 : Deposit.DepositAmount;
            }
        }

        public decimal Payments { get; set; }

        public decimal TotalSale { get; set; }

        public decimal TotalSaleTax { get; set; }

        public decimal TotalSaleWithTax
        {
            get
            {
                // A sale of 1000 with 80 tax gives 1080. Backlog, Unbilled and Balance all start
                // from this sum.
                return TotalSale + TotalSaleTax;
            }
        }

        public decimal ActualCommissionableSale { get; set; }

        public decimal ActualNonCommissionableSale { get; set; }

        public decimal EstimatedCost { get; set; }

        public decimal ActualCost { get; set; }

        public decimal ActualLaborCost { get; set; }

        public decimal JournalCost { get; set; }

        public decimal CommissionableCost { get; set; }

        public decimal ActionItemCost { get; set; }

        public decimal TotalInvoiced { get; set; }

        public decimal TotalInvoicedTax { get; set; }

        public decimal TotalInvoicedWithTax { get; set; }

        public decimal PercentInvoiced { get; set; }

        public decimal PercentPaid { get; set; }

        public decimal TotalCredited { get; set; }

        public decimal TotalDiscounted { get; set; }

        public decimal UnbilledCost { get; set; }

        public decimal OtherInvoicesAmount { get; set; }

        public decimal OtherInvoicesTax { get; set; }

        public decimal AvailableDeposit { get; set; }

        public decimal WIPAmount { get; set; }

        public string? QBTaxItem { get; set; }

        // Computed Properties

        public decimal EstimatedProfit
        {
            get
            {
                return EstimatedSale - EstimatedCost;
            }
        }

        public decimal ActualProfit
        {
            get
            {
                // Labour cost is subtracted on top of ActualCost. For example, a sale of 1000 with
                // a cost of 600 and labour of 150 gives 250.
                return TotalSale - (ActualCost + ActualLaborCost);
            }
        }

        public decimal CommissionableProfit
        {
            get
            {
                return ActualCommissionableSale - CommissionableCost;
            }
        }

        public decimal CommissionableProfitMargin
        {
            get
            {
                // Returns 0 when there is no commissionable sale, so the division below cannot
                // throw DivideByZeroException.
                if (ActualCommissionableSale == 0) return 0;

                // The result is a percentage, not a fraction. A commissionable sale of 1000 with a
                // commissionable cost of 750 gives (250 / 1000) * 100 = 25.
                return ((ActualCommissionableSale - CommissionableCost) / ActualCommissionableSale) * 100;
            }
        }

        public decimal Backlog
        {
            get
            {
                // Both sides include tax. A sale with tax of 1080, of which 540 is invoiced with
                // tax, leaves a backlog of 540.
                return TotalSaleWithTax - TotalInvoicedWithTax;
            }
        }

        /// <summary>What is still to be billed: the sale with tax less customer invoices (with tax) and unapplied deposits.</summary>
        public decimal Unbilled => TotalSaleWithTax - TotalInvoicedWithTax - DepositTotal;

        public decimal BacklogNoTax
        {
            get
            {
                // This is the same difference as Backlog but without tax. A sale of 1000 with 500
                // invoiced gives 500.
                return TotalSale - TotalInvoiced;
            }
        }

        public decimal Balance
        {
            get
            {
                // Everything the customer has settled is subtracted from the taxed sale. For
                // example, 1080 − 300 paid − 50 credited − 30 discounted − 200 deposit gives a
                // balance of 500.
                return TotalSaleWithTax - Payments - TotalCredited - TotalDiscounted - DepositTotalCalculated;
            }
        }

        /// <summary>
        /// A figure (sale, tax, payments, balance …) summed over this order's group: the orders of its project
        /// (ParentProject.Orders) of the same order type, this order counted once. The owner is the screen asking.
        /// </summary>
        public decimal CalcGroup(object owner, Func<EMOrder, decimal> figure) =>
            figure(this) + (ParentProject?.Orders ?? new List<EMOrder>()).Where(o => o.ID != ID && o.OrderType == OrderType).Sum(figure);

        public decimal TotalCommissionsPaid { get; set; }

        public DateTime? ExpectedComplete { get; set; }

        public decimal BookingCredit { get; set; }

        public short? CreatedFromQuickQuote { get; set; }

        public DateTime? RequestedComplete { get; set; }

        public DateTime? RequestedInstallStart { get; set; }

        public string? CustomerPO { get; set; }

        public DateTime? OrderBookDate { get; set; }
        // The order's date, as time entry searches filter on it.
        public DateTime? OrderDate { get; set; }

        public int? CompanyId { get; set; }

        public short InstallationDays { get; set; }

        public short InstallersPerDay { get; set; }

        public short Trucks { get; set; }

        public int ProjectID { get; set; }

        public DateTime? InstallationCompletedOn { get; set; }

        public DateTime? CompletedOn { get; set; }

        public DateTime? RequestedShipDate { get; set; }

        public int? ShipToID { get; set; }

        public int? ProjectQuoteID { get; set; }

        public DateTime? FinalInvoiceDate { get; set; }

        public bool UseForPortfolio { get; set; }

        public string ApprovedBy { get; set; }

        public int? DeliverToID { get; set; }

        public short InstallRating { get; set; }

        public short SalesRating { get; set; }

        public short OverallRating { get; set; }

        public string InstallRatingComments { get; set; }

        public string SalesRatingComments { get; set; }

        public string OverallRatingComments { get; set; }

        public string HTMLReferenceDescription { get; set; }

        public string ReferenceDescription { get; set; }

        public decimal OrderSalePrice { get; set; }

        public decimal BOMCost { get; set; }

        public decimal BOMSell { get; set; }

        public decimal BOMTax { get; set; }

        public decimal BOMProfit { get; set; }

        public bool RequiresInstall { get; set; }

        public bool AutomationsOn { get; set; }

        public string ShipToAttention { get; set; }

        public string DeliverToAttention { get; set; }

        public string BillToAttention { get; set; }

        public int CustomerFinalInvoiceCount { get; set; }

        public int CorporateDivisionID { get; set; }

        public decimal OpenWIPAmount
        {
            get
            {
                // The vendor-invoiced amount is scaled by the share not yet invoiced. With a
                // VendorInvoiced of 1000 and a PercentInvoiced of 0.25, the result is 1000 × 0.75
                // = 750.
                return VendorInvoiced * (1 - PercentInvoiced);
            }
        }

        public decimal VendorInvoiced { get; set; }

        public DateTime? FirstSchedInstallDay
        {
            get
            {
                // Casting each start to a nullable DateTime makes Min return null for an empty
                // schedule list instead of throwing. The ?. operator also yields null when
                // Installations itself is null.
                return Installations?.Select(s => (DateTime?)s.AuditDateStart)?.Min();
            }
        }

        public DateTime? LastSchedInstallDay
        {
            get
            {
                // Works the same way as FirstSchedInstallDay but takes the latest end date. It
                // also gives null when there are no installations.
                return Installations?.Select(s => (DateTime?)s.AuditDateEnd)?.Max();
            }
        }


        // EntityFramework Lookup Properties
        public EMProject? ParentProject { get; set; }

        public EMUser? CreatedBy { get; set; }

        public EMQuote? Quote { get; set; }

        public EMCompany? BillTo { get; set; }

        public EMCompany? ShipTo { get; set; }

        public EMCompany? DeliverTo { get; set; }

        public EMGeneralLedger GeneralLedger { get; set; }

        public EMQBCorporateDivisionListID? QBCorporateDivisionListID { get; set; }

        public List<EMOrderItem> OrderItems { get; set; }

        public EMList<EMVendorPurchaseOrder> PurchaseOrders { get; set; }

        public EMList<EMVendorInvoice> VendorInvoices { get; set; }

        public EMList<EMCustomerInvoice> CustomerInvoices { get; set; }

        public List<EMCommissionPayment> CommissionPayments { get; set; }

        public List<EMProjectInstallationSchedule> Installations { get; set; }

        public EMDeposit? Deposit { get; set; }

        public List<EMDeposit> UnappliedDeposits { get; set; }

        public List<EMOrderHistory> History { get; set; }

        public bool Deleted { get; set; } = false;

        /// <summary>
        /// Creates the purchase orders, vendor and customer invoices, commission payments,
        /// installations, order items, unapplied deposits and general ledger, so callers can add to
        /// them without null checks. History, Commissions, OrderFinanceDetails, SifParameters,
        /// Deposit and ParentProject stay null until they are assigned.
        /// </summary>
        public EMOrder()
        {
            PurchaseOrders = new EMList<EMVendorPurchaseOrder>();
            VendorInvoices = new EMList<EMVendorInvoice>();
            CustomerInvoices = new EMList<EMCustomerInvoice>();
            CommissionPayments = new List<EMCommissionPayment>();
            Installations = new List<EMProjectInstallationSchedule>();
            OrderItems = new List<EMOrderItem>();
            UnappliedDeposits = new List<EMDeposit>();
            GeneralLedger = new EMGeneralLedger();
        }
        /// <summary>
        /// Copies the scalar columns of an entry row into a new order. The money totals and the
        /// computed inputs stay at zero, so the profit and balance figures need to be loaded
        /// separately.
        /// </summary>
        public static EMOrder ConvertBaseProperties(ProjectOrderEntry input)
        {
            EMOrder result = new EMOrder();

            result.ID = input.ProjectOrderId;
            result.Name = input.Name;
            result.CreateDate = input.CreateDate;
            // Null text columns become empty strings. Name is copied as is and can stay null.
            result.ContractType = input.ContractType ?? string.Empty;
            result.ShipVia = input.ShipVia ?? string.Empty;
            result.OrderType = input.OrderType ?? string.Empty;
            result.TermsOfSale = input.TermsofSale ?? string.Empty;
            // An entry without an expected completion date gets one 30 days after the moment of
            // conversion, so the result changes with the clock.
            result.ExpectedComplete = input.ExpectedComplete ?? DateTime.Now.AddDays(30);
            result.BookingCredit = input.BookingCredit ?? 0.00m;
            result.CreatedFromQuickQuote = input.QuickQuoteCreated;
            result.RequestedComplete = input.RequestedComplete;
            result.RequestedInstallStart = input.RequestedInstallStart;
            result.CustomerPO = input.CustomerPo;
            result.OrderBookDate = input.OrderBookDate;
            result.CompanyId = input.CompanyId;
            result.QBListID = input.QBListID;
            result.QBListIDQBO = input.QBListIDQBO;
            // Convert.ToBoolean treats any nonzero flag as true and a missing flag as false.
            result.Complete = Convert.ToBoolean(input.OrderComplete ?? 0);
            // The casts to short run in an unchecked context by default, so a count outside the
            // short range wraps instead of throwing.
            result.Trucks = (short)(input.Trucks ?? 0);
            result.InstallersPerDay = (short)(input.InstallersPerDay ?? 0);
            result.InstallationDays = (short)(input.InstallationDays ?? 0);
            // Unlike Complete, install is required only when the flag equals exactly 1. A value of
            // 2 counts as false here.
            result.RequiresInstall = Convert.ToInt32(input.RequiresInstallation ?? 0) == 1;
            result.ProjectQuoteID = input.ProjectQuoteId;
            // Assigns only when the entry has a value, which leaves SentToQB at its default null
            // otherwise.
            if (input.SentToQB.HasValue)
            {
                result.SentToQB = input.SentToQB;
            }

            // Associated Records
            if (input.Quote != null)
            {
                // The quote and the bill-to company are converted only when the entry carries
                // them. Ship-to and deliver-to are never filled here.
                result.Quote = EMQuote.ConvertBaseProperties(input.Quote);
            }
            if (input.Company != null)
            {
                result.BillTo = EMCompany.ConvertBaseProperties(input.Company);
            }
            return result;
        }
        public void GenerateVendorPurchaseOrders()
        {
            foreach (EMOption option in Quote.SelectedOptions)
            {
                EMVendorPurchaseOrder newPO = new EMVendorPurchaseOrder();
                PurchaseOrders.Add(newPO);
            }
        }
    
        /// <summary>
        /// Builds a new, unsaved entry for the same project. It copies the descriptive, address,
        /// install and reference fields, and its name comes from EMQuote.AppendCopySuffix called
        /// with the old name and 128. The booking credit and the processed, complete, portfolio,
        /// locked and received flags are reset to 0, and the creator is the logged-in user, so
        /// Globals.LoggedInUser must be set.
        /// </summary>
        public static ProjectOrderEntry DuplicateOrder(ProjectOrderEntry existing)
        {
            // The time is read once so that CreateDate and OrderBookDate get the same value.
            DateTime now = DateTime.Now;
            ProjectOrderEntry result = new ProjectOrderEntry
            {
                ProjectId = existing.ProjectId,
                Name = EMQuote.AppendCopySuffix(existing.Name, 128),
                OrderType = existing.OrderType,
                ContractType = existing.ContractType,
                TermsofSale = existing.TermsofSale,
                ShipVia = existing.ShipVia,
                ConfirmedWith = existing.ConfirmedWith,
                CustomerPo = existing.CustomerPo,
                RequestedShip = existing.RequestedShip,
                RequestedInstallStart = existing.RequestedInstallStart,
                RequestedComplete = existing.RequestedComplete,
                ExpectedComplete = existing.ExpectedComplete,
                CompanyId = existing.CompanyId,
                Attention = existing.Attention,
                TaxCode = existing.TaxCode,
                ShipTo = existing.ShipTo,
                ShipToAttention = existing.ShipToAttention,
                DeliverTo = existing.DeliverTo,
                DeliverToAttention = existing.DeliverToAttention,
                RequiresInstallation = existing.RequiresInstallation,
                QuickQuoteCreated = existing.QuickQuoteCreated,
                InstallersPerDay = existing.InstallersPerDay,
                InstallationDays = existing.InstallationDays,
                Trucks = existing.Trucks,
                ReferenceDescription = existing.ReferenceDescription,
                ReferenceDescriptionNonRtf = existing.ReferenceDescriptionNonRtf,
                ReferenceDescriptionHtml = existing.ReferenceDescriptionHtml,
                OrderNote = existing.OrderNote,
                OrderStatus = existing.OrderStatus,
                InvWarehouseId = existing.InvWarehouseId,
                UseAutomations = existing.UseAutomations,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = now,
                OrderBookDate = now,
                BookingCredit = 0,
                ProcessedBy = 0,
                OrderComplete = 0,
                PortfolioItem = 0,
                OrderLocked = 0,
                AllProductReceived = 0
            };

            // A quote is duplicated through EMQuote.DuplicateQuote rather than shared, and only
            // when the source entry has one.
            if (existing.Quote != null)
            {
                result.Quote = EMQuote.DuplicateQuote(existing.Quote);
            }

            return result;
        }
        // Values the data layer's callers use.
        public string BillingStatus { get; set; }
        /// <summary>
        /// BookDate is a non-nullable DateTime, unlike OrderBookDate. An order that never sets it
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime BookDate { get; set; }
        public string CancelDate { get; set; }
        public bool CommissionableCostMaterial { get; set; }
        public bool CommissionableCostNRECharge { get; set; }
        public decimal CommissionableEquipmentCost { get; set; }
        public decimal CommissionableLaborCost { get; set; }
        public decimal CommissionableLaborTax { get; set; }
        public decimal CommissionAmount { get; set; }
        public List<EMCommission> Commissions { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string CustomerPONumber { get; set; }
        public decimal DistEquipmentCost { get; set; }
        public decimal DistLaborCost { get; set; }
        public decimal DistLaborTax { get; set; }
        public string EmOrderNo { get; set; }
        public string EquipmentBilled { get; set; }
        public string Finance_CompleteEquip { get; set; }
        public string Finance_LaborCharges { get; set; }
        public string Finance_LaborNotSched { get; set; }
        public string Finance_NonLaborCharges { get; set; }
        public string InstallPONo { get; set; }
        public decimal? InvoicedAmount { get; set; }
        public decimal? InvoicedTax { get; set; }
        public decimal? InvoicedTotal { get; set; }
        public bool? IsClosed { get; set; }
        public bool IsDAB { get; set; }
        public bool IsDoMount { get; set; }
        public bool IsDoMountInspectionReady { get; set; }
        /// <summary>
        /// Items and Pitem start as empty lists. Commissions, OrderFinanceDetails and SifParameters
        /// are not initialised and start as null.
        /// </summary>
        public List<EMPart> Items { get; set; } = new List<EMPart>();
        public decimal ItemsCommissionable { get; set; }
        public string LaborBilled { get; set; }
        public bool LabourPrevailingWage { get; set; }
        public bool MechanicalInstallation { get; set; }
        /// <summary>
        /// OrderClosedAt is also non-nullable, so an order that has not been closed reads as
        /// DateTime.MinValue unless a caller assigns it.
        /// </summary>
        public DateTime OrderClosedAt { get; set; }
        public string OrderCompletedBy { get; set; }
        public string OrderEntrySOB { get; set; }
        public List<EMOrderFinanceDetails> OrderFinanceDetails { get; set; }
        public string OrderNumber { get; set; }
        public string OrderStatus { get; set; }
        public string OrderTypes { get; set; }
        // The order items that order processing creates, in the order it creates them.
        public List<ProjectOrderItems> Pitem { get; set; } = new List<ProjectOrderItems>();
        public EMOrderRatingType ProfitMarginState { get; set; }
        /// <summary>
        /// Project is a separate reference from ParentProject. CalcGroup reads only ParentProject,
        /// so setting Project alone leaves the group total at this order's own figure.
        /// </summary>
        public EMProject Project { get; set; }
        public decimal? QboInvoiceAmount { get; set; }
        public decimal? QboInvoiceTax { get; set; }
        public EMUser SalesRep { get; set; }
        public List<EMSifParameter> SifParameters { get; set; }
        public int TargetGMQ { get; set; }
        public int TargetGMQAf { get; set; }
        public int TargetGMQAt { get; set; }
        public int TargetGP { get; set; }
        public int TargetGPMInPercentage { get; set; }
        public DateTime? Updated { get; set; }
        public string VendorOrderNo { get; set; }
    }
}
