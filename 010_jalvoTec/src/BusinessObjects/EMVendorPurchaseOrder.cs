/*
 * Models a vendor purchase order: stored header columns, navigation collections, and [NotMapped]
 * figures derived from the acknowledgement, invoice and item lists. Quantity totals and the last
 * acknowledged ship and invoice dates are computed from those lists on each read until a caller
 * assigns a value, after which the assigned value is returned. Static converters build the object
 * from ProjectPurchaseOrders or ProjectPOId rows, RecalculateEstimatedTotals rewrites the cost
 * fields from a set of lines, and HistorizePOLines writes one history row per stored line through
 * its own EMDataContext. DuplicatePurchaseOrder copies a row's simple columns by reflection
 * through CopyScalarColumns and rebuilds its item collection from fresh item copies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.BusinessObjects
{
    public class EMVendorPurchaseOrder : EMObject
    {
        /// <summary>
        /// Filled from AssignedPo by ConvertBaseProperties and from the trimmed PurchaseOrderNumber
        /// by the ProjectPOId constructor; the AssignedPo, PoNumber and NumberPO properties further
        /// down are separate values and are not kept in step with this one.
        /// </summary>
        public string Number { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// ConvertBaseProperties sets this and Commissionable true only when the row's flag equals
        /// 1; any other value maps to false.
        /// </summary>
        public bool Deleted { get; set; }
        public bool Commissionable { get; set; }
        public string LynxID { get; set; }
        public bool QBMapping { get; set; }
        /// <summary>
        /// RecalculateEstimatedTotals overwrites this with the rounded sum of Quantity times
        /// PriceEach over the lines it is given.
        /// </summary>
        public decimal EstimatedCost { get; set; }
        public decimal BilledCost { get; set; }
        public DateTime? SendToVendorOn { get; set; }
        public DateTime? RequestedShipDate { get; set; }
        public DateTime? ShipDate { get; set; }
        public decimal EstimatedTax { get; set; }
        public decimal BilledTax { get; set; }
        public string RevisedPONumber { get; set; }
        public DateTime? SentToVendorOn { get; set; }
        public bool SentToVendor { get; set; }
        /// <summary>
        /// RecalculateEstimatedTotals sets this to EstimatedCost or 0 by Commissionable, but only
        /// when it is not told to use actual cost.
        /// </summary>
        public decimal CommissionableCost { get; set; }
        public string MarkFor { get; set; }
        public string OFDAStatus { get; set; }
        public string ZalvovexOrderID { get; set; }
        public DateTime? LastOFDAStatusCheck { get; set; }
        public string HermanMillerKioskID { get; set; }
        public string HMIOMUniqueKey { get; set; }
        public string HMIPOIdentifier { get; set; }

        /// <summary>
        /// The ProjectPOId constructor stores 0 here when the source row has no project.
        /// </summary>
        public int ProjectID { get; set; }
        public int? ServiceTicketID { get; set; }

        public string SpecialInstructions { get; set; }
        public int? OrderID { get; set; }
        public int? ShipToID { get; set; }
        public string ShipToName { get; set; }
        public string Attention { get; set; }
        public DateTime? IssuedToVendorOn { get; set; }
        public DateTime? LastDatePrinted { get; set; }
        public string ShipVia { get; set; }
        public string OFDAShipAccount { get; set; }
        public int? RevisedPOID { get; set; }
        public string Phase { get; set; }
        public string PartsCategory { get; set; }
        public DateTime? LastAcknowledgedDate { get; set; }
        public string EndUserCustomerPO { get; set; }
        public string ServiceTicketType { get; set; }
        public string ServiceTicketStatus { get; set; }
        public int AckCount { get; set; }
        public decimal UnbilledCost { get; set; }
        public int CorporateDivisionID { get; set; }
        public decimal AcknowledgedCost { get; set; }
        public bool OkayToGo { get; set; }          // Used in production lists - passed from db processes
        public int MissingCATCodeCount { get; set; }    // Passed from db processes for lists
        public string BillToName { get; set; }      // Set only when a list is loaded
        public string ProjectEndUserName { get; set; }      // Set only when a list is loaded
        public string CorporateDivisionName { get; set; }      // Set only when a list is loaded
        public string Salespeople { get; set; }      // Set only when a list is loaded

        // Navigational or OneToMany objects
        public EMUser CreatedBy { get; set; }
        public EMCompany Vendor { get; set; }
        public EMOrder Order { get; set; }
        public EMProject Project { get; set; }
        public EMServiceTicket ServiceTicket { get; set; }
        /// <summary>
        /// The parameterless constructor creates this list empty, and PreTaxTotal reads it
        /// directly, so replacing it with null makes PreTaxTotal throw.
        /// </summary>
        public List<EMVendorPurchaseOrderItem> PurchaseOrderItems { get; set; }
        public List<EMVendorAcknowledgement> Acknowledgements { get; set; }
        public List<EMVendorInvoice> Invoices { get; set; }
        public List<EMPurchaseOrderHistory> History { get; set; }
        // The PO's entry in the business registry, read when the PO screen first saves the row.
        public EMRegistry AttachedToRegistry { get; set; }

        /// <summary>
        /// Sums each line's Quantity times PriceEach without rounding; lines of 2 at 10 and 3 at 5
        /// give 35. It reads PurchaseOrderItems, not Items and not the separately stored
        /// PretaxTotal.
        /// </summary>
        public decimal PreTaxTotal => PurchaseOrderItems.Select(poi => poi.LineTotal).Sum();

        // These totals are calculated unique to this class
        private decimal? _totalAcknowledgedQuantity;
        private decimal? _totalInvoicedQuantity;
        private decimal? _totalReceivedQuantity;
        /// <summary>
        /// DateTime? backing fields need separate flags because null is a value a caller may
        /// assign; the flag tells an assigned null apart from a value that was never set.
        /// </summary>
        private bool _lastAckShipDateSet = false;
        private bool _lastVendorInvoiceDateSet = false;
        private DateTime? _lastAckShipDate;
        private DateTime? _lastVendorInvoiceDate;

        [NotMapped]
        public decimal TotalAcknowledgedQuantity
        {
            get
            {
                // A null backing field means no total was assigned, so the sum is taken from the
                // acknowledgements on every read; once a caller assigns, say, 12, that value is
                // returned even if acknowledgements change afterwards.
                if (_totalAcknowledgedQuantity == null)
                {
                    if (Acknowledgements != null && Acknowledgements.Count > 0)
                        return Acknowledgements.Sum(a => a.AckItemQty);
                    return 0;
                }
                return _totalAcknowledgedQuantity ?? 0;
            }
            set
            {
                _totalAcknowledgedQuantity = value;
            }
        }

        [NotMapped]
        public decimal TotalInvoicedQuantity
        {
            get
            {
                // Same scheme as the acknowledged total: summed from each invoice's
                // InvoiceQuantity until a value is assigned, and 0 with no invoices.
                if (_totalInvoicedQuantity == null)
                {
                    if (Invoices != null && Invoices.Count > 0)
                    {
                        return Invoices.Sum(i => i.InvoiceQuantity);
                    }
                    return 0;
                }
                return _totalInvoicedQuantity ?? 0;
            }
            set
            {
                _totalInvoicedQuantity = value;
            }
        }

        [NotMapped]
        public decimal TotalReceivedQuantity
        {
            get
            {
                if (_totalReceivedQuantity == null)
                {
                    // Received quantity is taken from the acknowledgements' ReceivedQty, not from
                    // the invoices or ReceivedHistory.
                    if (Acknowledgements != null && Acknowledgements.Count > 0)
                    {
                        return Acknowledgements.Sum(a => a.ReceivedQty);
                    }
                    return 0;
                }
                return _totalReceivedQuantity ?? 0;
            }
            set
            {
                _totalReceivedQuantity = value;
            }
        }

        [NotMapped]
        public decimal OrderedQuantity { get; set; }

        [NotMapped]
        public decimal TotalAcknowledged
        {
            get
            {
                // Unlike the quantity totals, this has no setter or override and is recomputed
                // from AcknowledgedCost on every read.
                if (Acknowledgements != null && Acknowledgements.Count > 0)
                {
                    return Acknowledgements.Sum(a => a.AcknowledgedCost);
                }
                return 0;
            }
        }

        [NotMapped]
        public decimal TotalInvoiced
        {
            get
            {
                // Only null is tested; an empty list sums to 0 through LINQ, which is the same
                // result as the null branch.
                if (Invoices != null)
                {
                    return Invoices.Select(i => i.Amount).Sum();
                }
                return 0;
            }
        }

        [NotMapped]
        public decimal TotalInvoicedTax
        {
            get
            {
                if (Invoices != null)
                {
                    return Invoices.Select(i => i.Tax).Sum();
                }
                return 0;
            }
        }

        [NotMapped]
        public decimal PercentAcknowledged
        {
            get
            {
                // Yields a fraction, not a value out of 100: 50 acknowledged against 200 ordered
                // gives 0.25, and over-acknowledging gives more than 1. The zero check avoids
                // DivideByZeroException.
                if (OrderedQuantity != 0)
                {
                    return TotalAcknowledgedQuantity / OrderedQuantity;
                }
                return 0;
            }
        }

        [NotMapped]
        public decimal PercentInvoiced
        {
            get
            {
                // Same fraction for invoiced quantity: 150 invoiced of 200 ordered gives 0.75.
                if (OrderedQuantity != 0)
                {
                    return TotalInvoicedQuantity / OrderedQuantity;
                }
                return 0;
            }
        }

        [NotMapped]
        public decimal PercentReceived { get; set; }

        /// <summary>
        /// Each difference uses the totals above, including any assigned overrides; ordered 100
        /// with 80 acknowledged gives 20, and the result turns negative when more is acknowledged
        /// than ordered.
        /// </summary>
        [NotMapped]
        public decimal OrderedVsAckQuantity => OrderedQuantity - TotalAcknowledgedQuantity;
        [NotMapped]
        public decimal OrderedVsInvoicedQuantity => OrderedQuantity - TotalInvoicedQuantity;
        [NotMapped]
        public decimal AckVsInvoicedQuantity => TotalAcknowledgedQuantity - TotalInvoicedQuantity;
        [NotMapped]
        public decimal AckVsReceivedQuantity => TotalAcknowledgedQuantity - TotalReceivedQuantity;
        [NotMapped]
        public decimal InvoicedVsReceivedQuantity => TotalInvoicedQuantity - TotalReceivedQuantity;
        /// <summary>
        /// Amount differences measure against EstimatedCost, so they change after
        /// RecalculateEstimatedTotals runs; estimated 1000 with 900 acknowledged gives 100.
        /// </summary>
        [NotMapped]
        public decimal OrderedVsAckAmount => EstimatedCost - TotalAcknowledged;
        [NotMapped]
        public decimal OrderedVsInvoicedAmount => EstimatedCost - TotalInvoiced;
        [NotMapped]
        public decimal AckVsInvoicedAmount => TotalAcknowledged - TotalInvoiced;

        [NotMapped]
        public DateTime? LastAckShipDate
        {
            get
            {
                // Until the setter has run, the latest AcknowledgedShipDate among the
                // acknowledgements is returned; after it has run, the assigned value wins, even an
                // assigned null while acknowledgements exist.
                if (!_lastAckShipDateSet)
                {
                    if (this.Acknowledgements != null && this.Acknowledgements.Count > 0)
                    {
                        return this.Acknowledgements.Max(a => a.AcknowledgedShipDate);
                    }
                    return null;
                }
                else
                {
                    return _lastAckShipDate;
                }
            }
            set
            {
                _lastAckShipDate = value;
                // Setting the flag here is what switches the getter away from computing the date
                // from the acknowledgements; nothing in this class clears it again.
                _lastAckShipDateSet = true;
            }
        }

        [NotMapped]
        public DateTime? LastVendorInvoiceDate
        {
            get
            {
                // Same scheme as LastAckShipDate, computed from the invoices' InvoiceDate until a
                // value is assigned.
                if (!_lastVendorInvoiceDateSet)
                {
                    if (this.Invoices != null && this.Invoices.Count > 0)
                    {
                        return this.Invoices.Max(i => i.InvoiceDate);
                    }
                    return null;
                }
                else
                {
                    return _lastVendorInvoiceDate;
                }
            }
            set
            {
                _lastVendorInvoiceDate = value;
                _lastVendorInvoiceDateSet = true;
            }
        }

        [NotMapped]
        public DateTime? LastShipDate
        {
            get
            {
                // Always computed from the acknowledgements' ShipDate, with no override; null when
                // the list is null or empty.
                if (this.Acknowledgements != null && this.Acknowledgements.Count > 0)
                {
                    return this.Acknowledgements.Max(a => a.ShipDate);
                }
                return null;
            }
        }

        [NotMapped]
        public DateTime? LastEstimatedDeliveryDate
        {
            get
            {
                if (this.Acknowledgements != null && this.Acknowledgements.Count > 0)
                {
                    return this.Acknowledgements.Max(a => a.EstimatedDeliveryDate);
                }
                return null;
            }
        }

        [NotMapped]
        public int AcknowledgementCount
        {
            get
            {
                // Counts acknowledgement records, not acknowledged quantity; 0 when the list is
                // null.
                if (this.Acknowledgements != null)
                    return this.Acknowledgements.Count;
                return 0;
            }
        }

        [NotMapped]
        // A list query sets the name alone, with no Vendor loaded.
        public string VendorName { get => _vendorName ?? Vendor?.Name?.Trim(); set => _vendorName = value; }
        private string _vendorName;

        [NotMapped]
        public string ProjectIDAndName
        {
            get
            {
                if (Project != null)
                {
                    // A project with ID 42 named "Main Office " gives "42 - Main Office"; without
                    // a loaded Project the result is empty, not null.
                    return string.Format("{0} - {1}", Project?.ID, Project.ProjectName?.Trim());
                }
                return string.Empty;
            }
        }

        [NotMapped]
        public bool IsRevised => !string.IsNullOrWhiteSpace(RevisedPONumber);

        [NotMapped]
        public string OrderName => Order?.Name;

        [NotMapped]
        public string CreatedByName => CreatedBy?.FullName;

        /// <summary>
        /// All constructors pass through here, so these three lists are never null right after
        /// construction and the converters can add to PurchaseOrderItems without checking.
        /// </summary>
        public EMVendorPurchaseOrder()
        {
            PurchaseOrderItems = new List<EMVendorPurchaseOrderItem>();
            Acknowledgements = new List<EMVendorAcknowledgement>();
            Invoices = new List<EMVendorInvoice>();
        }

        /// <summary>A PO header of the history list, with its vendor, project and lines when loaded.</summary>
        public EMVendorPurchaseOrder(ProjectPOId po, string phase) : this()
        {
            ID = po.ProjectPoid;
            Number = po.PurchaseOrderNumber?.Trim();
            CreateDate = po.CreateDate;
            // A null ProjectId is stored as 0.
            ProjectID = po.ProjectId ?? 0;
            ServiceTicketID = po.ServiceTicketId;
            Phase = phase;
            if (po.Vendor != null) Vendor = EMCompany.ConvertBaseProperties(po.Vendor);
            if (po.Project != null) Project = EMProject.ConvertBaseProperties(po.Project);
            // The chained parameterless constructor has already created PurchaseOrderItems, so
            // AddRange appends the converted lines to an empty list.
            if (po.ProjectPurchaseOrderItems != null)
                PurchaseOrderItems.AddRange(po.ProjectPurchaseOrderItems.Select(EMVendorPurchaseOrderItem.ConvertBaseProperties));
        }

        // Converts a partial purchase order to an EM version of this object
        public static EMVendorPurchaseOrder ConvertBaseProperties(ProjectPurchaseOrders input)
        {
            // Copies only the identity, flag and LynxID columns plus whichever related rows were
            // loaded; all other header fields keep their default values.
            EMVendorPurchaseOrder eMPOH = new EMVendorPurchaseOrder();

            eMPOH.ID = input.Poid;
            eMPOH.Number = input.AssignedPo;
            eMPOH.CreateDate = input.CreateDate;
            // The source flags are numeric: 1 maps to true and any other value, 0 or 2 alike, maps
            // to false.
            eMPOH.Deleted = input.Deleted == 1;
            eMPOH.Commissionable = input.Commissionable == 1;
            eMPOH.LynxID = input.LynxId;

            if (input.Order != null)
            {
                eMPOH.Order = EMOrder.ConvertBaseProperties(input.Order);
            }
            if (input.Project != null)
            {
                eMPOH.Project = EMProject.ConvertBaseProperties(input.Project);
            }
            if (input.PurchaseOrderItems != null)
            {
                foreach (ProjectPurchaseOrderItems eMDPOI in input.PurchaseOrderItems)
                {
                    // Each line goes through the item converter, which trims text fields and
                    // builds the extended part number and description from the line's options.
                    eMPOH.PurchaseOrderItems.Add(EMVendorPurchaseOrderItem.ConvertBaseProperties(eMDPOI));
                }
            }
            if (input.Vendor != null)
            {
                eMPOH.Vendor = EMCompany.ConvertBaseProperties(input.Vendor);
            }
            return eMPOH;
        }

        public void RecalculateEstimatedTotals(IEnumerable<EMVendorPurchaseOrderItem> items,
                                               bool useActualCost,
                                               bool autoAdjustActual)
        {
            // A null input is treated as no lines, so both totals become 0. Materializing once
            // also keeps a lazy sequence from being enumerated separately by each Sum.
            var itemList = items != null
                ? items.ToList()
                : new List<EMVendorPurchaseOrderItem>();

            // Rounds to four decimal places with midpoint values going away from zero: 3 at
            // 1.23335 sums to 3.70005 and is stored as 3.7001.
            EstimatedCost = Math.Round(
                itemList.Sum(i => i.Quantity * i.PriceEach),
                4, MidpointRounding.AwayFromZero);

            EstimatedTax = Math.Round(
                itemList.Sum(i => i.Tax),
                4, MidpointRounding.AwayFromZero);

            // When actual cost is in use, CommissionableCost is left exactly as it was; otherwise
            // it follows EstimatedCost for commissionable POs and becomes 0 for the rest.
            if (!useActualCost)
            {
                CommissionableCost = Commissionable ? EstimatedCost : 0m;
            }

            // Copies the new estimates over BilledCost and BilledTax; when false, the billed
            // figures keep their previous values.
            if (autoAdjustActual)
            {
                BilledCost = EstimatedCost;
                BilledTax = EstimatedTax;
            }
        }

        /// <summary>
        /// Writes the PO's lines into its change history as they stand, one "Issued" row per line
        /// with its quantity and price, so the history keeps their state from before the PO is
        /// issued to the vendor.
        /// </summary>
        public void HistorizePOLines()
        {
            // Opens and disposes its own EMDataContext, so the rows are written independently of
            // any context the caller holds, and the PO's ID and header fields must already be set.
            using (var context = new EMDataContext())
            {
                // Taken once so every row written in this call carries the same ChangeDate.
                DateTime now = DateTime.Now;
                // Reads the stored lines of this PO rather than PurchaseOrderItems in memory,
                // without change tracking, ordered by LineNumber and then item ID. With Qty 5 and
                // PriceEa 12.5, NewValue becomes "5 @ 12.50".
                foreach (ProjectPurchaseOrderItems line in context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.Poid == ID).OrderBy(i => i.LineNumber).ThenBy(i => i.ProjectPoitemId).ToList())
                    context.ProjectPurchaseOrderHistory.Add(new ProjectPurchaseOrderHistory
                    {
                        Poid = ID, ProjectId = ProjectID, ServiceTicketId = ServiceTicketID, ProjectPoitemId = line.ProjectPoitemId,
                        ChangeType = "Issued", ColumnCaption = "Quantity @ Price Each", NewValue = $"{line.Qty} @ {line.PriceEa:0.00}",
                        PONumber = Number?.Trim(), PartNumber = line.PartNumber?.Trim(), Description = line.Description, Phase = line.Phase?.Trim(),
                        UserId = context.CurrentUserID, ChangeDate = now
                    });
                // One SaveChanges writes all the history rows together; when the PO has no stored
                // lines nothing is added.
                context.SaveChanges();
            }
        }

        // Duplicates a purchase order
        public static ProjectPurchaseOrders DuplicatePurchaseOrder(ProjectPurchaseOrders input)
        {
            // Properties that should never be copied from the source.
            string[] excluded =
            {
                           "Poid",
                           "RevisedPonumber",
                           "RevisedPo",
                           "Deleted",
                           "LastDatePrinted",
                           "SentOfda",
                           "SentOfdadate",
                           "LynxId",
                           "LynxUrl",
                           "LastStatusCheck",
                           "ZalvovexOrderId",
                           "Ofdastatus",
                           "CheckedOutBy",
                           "OfdasubmittedBy",
                           "OfdasubmittedDate",
                           "UserNotificationDate",
                           "Hmipoidentifier",
                           "HmiomuniqueKey",
                           "HmipostatusUri",
                           "HmisalesOrderStatusUri",
                           "HmifunctionalAcknowledgmentXml",
                           "OfdaerrorReview",
                           "ReceivedPercent",
                           "AcknowledgedPercent",
                           "ReceivedByID"
            };

            // Starts from a fresh row, so each excluded column keeps the default value of a new
            // ProjectPurchaseOrders instead of the source's value.
            ProjectPurchaseOrders target = new ProjectPurchaseOrders();
            // Exclusion matches property names exactly, case included, so each entry must be
            // spelled as the ProjectPurchaseOrders property it targets.
            CopyScalarColumns(input, target, excluded);

            // Runs after the copy so it overwrites the copied owner and creation time;
            // Globals.LoggedInUser must be set or this line throws.
            target.UserId = Globals.LoggedInUser.ID;
            target.CreateDate = DateTime.Now;

            // Collections must be rebuilt rather than copied.
            target.VendorAcknowledgments = new List<ProjectPurchaseOrderAcknowledgements>();

            // Every line is rebuilt by DuplicatePurchaseOrderItem, which leaves out its
            // ProjectPoitemId and Poid keys, records the source line in MovedFromProjectPoitemId
            // and copies its options; a null source collection gives an empty list.
            target.PurchaseOrderItems =
                input.PurchaseOrderItems?
                     .Select(EMVendorPurchaseOrderItem.DuplicatePurchaseOrderItem)
                     .ToList()
                ?? new List<ProjectPurchaseOrderItems>();

            return target;
        }


        // Copies simple scalar/value properties only, skipping [NotMapped] properties.
        internal static void CopyScalarColumns<T>(T source, T target, params string[] excluded)
            => CopyScalarColumns(source, target, (IEnumerable<string>)excluded);

        /// <summary>
        /// Copies a property only when it is public, instance, readable and writable, not excluded,
        /// not [NotMapped], and of a simple type; collections and navigation references are never
        /// touched, which is why the duplicate methods rebuild them.
        /// </summary>
        internal static void CopyScalarColumns<T>(T source, T target, IEnumerable<string> excluded)
        {
            // Duplicate names in the exclusion list are harmless because the set keeps one of
            // each.
            var excludedSet = new HashSet<string>(excluded);

            // Reflection runs over typeof(T), the compile-time type, so when T is a base type the
            // properties declared only on a derived runtime type are not copied.
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!propertyInfo.CanRead || !propertyInfo.CanWrite)
                    continue;
                if (excludedSet.Contains(propertyInfo.Name))
                    continue;
                if (propertyInfo.GetCustomAttribute<NotMappedAttribute>() != null)
                    continue;

                // Unwrapping Nullable lets an int? or DateTime? column count as simple, so it is
                // copied, null included.
                Type type = Nullable.GetUnderlyingType(propertyInfo.PropertyType)
                            ?? propertyInfo.PropertyType;
                // decimal, string and DateTime are listed separately because IsPrimitive is false
                // for them; bool, int and double qualify through IsPrimitive.
                bool isSimple = type.IsPrimitive
                                || type.IsEnum
                                || type == typeof(string)
                                || type == typeof(decimal)
                                || type == typeof(DateTime);
                if (!isSimple)
                    continue;

                // Assigns the source value directly; strings end up shared between source and
                // target.
                propertyInfo.SetValue(target, propertyInfo.GetValue(source));
            }
        }
        // Values the data layer's callers use.
        public string AckNumber { get; set; }
        public decimal? ActualCost { get; set; }
        public string ActualSpecialPrice { get; set; }
        public string ActualSpecialPrice2 { get; set; }
        public string ActualSpecialPrice3 { get; set; }
        public string ActualSpecialPrice4 { get; set; }
        public decimal? ActualTax { get; set; }
        public decimal? AdjustedCost { get; set; }
        public decimal AdjustedListPrice { get; set; }
        public decimal? AdjustedTax { get; set; }
        public bool AnyUnAcknowledged { get; set; }
        public string AssignedPo { get; set; }
        public string BillingCorporatePOCode { get; set; }
        public int BillToID { get; set; }
        public int ChartOfAccountsId { get; set; }
        public string CloseOfdaNotes { get; set; }
        public bool CloseOfdaNotSend { get; set; }
        public string CloseOfdaNotSentDate { get; set; }
        public string Comments { get; set; }
        public string ContainingText { get; set; }
        public decimal ConvertedCost { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CurrentDate { get; set; }
        public string CustomerAccepted { get; set; }
        public string CustomersPONumber { get; set; }
        public string DefaultShipMethod { get; set; }
        public string Description { get; set; }
        public bool EditDisabled { get; set; }
        public EMProject EMProject { get; set; }
        public string FOB { get; set; }
        public int Freight { get; set; }
        public int GDPCount { get; set; }
        public bool HideAllOptions { get; set; }
        public bool Holder { get; set; }
        /// <summary>
        /// Not an alias of ID; it is a separate value that equality and hash code ignore.
        /// </summary>
        public int Id { get; set; }
        public string IntendedVendor { get; set; }
        public string InvoiceNumber { get; set; }
        public bool IsClosedByAccounting { get; set; }
        public bool IsDirectOrderConfirmation { get; set; }
        public bool IsDirectOrderForAcceptance { get; set; }
        public bool IsEmailConfirmationOfPO { get; set; }
        public bool IsEmailRequestToApproveAvailability { get; set; }
        public bool IsEmailRequestToBackorder { get; set; }
        public bool IsEmailRequestToShort { get; set; }
        public bool IsForAcceptance { get; set; }
        public bool IsForConfirmation { get; set; }
        public bool IsFreight { get; set; }
        public bool IsOverdue { get; set; }
        public string IssuedToVendor { get; set; }
        /// <summary>
        /// An independent list, distinct from PurchaseOrderItems, which PreTaxTotal reads.
        /// </summary>
        public List<EMVendorPurchaseOrderItem> Items { get; set; }
        public DateTime? LastPoDate { get; set; }
        public string LastPoStatus { get; set; }
        public string LastStatus { get; set; }
        public string ListQty { get; set; }
        public string NewOrInStock { get; set; }
        public string NoSpaceAllocatedCategories { get; set; }
        public bool NotAProductCost { get; set; }
        public string NumberPO { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderedVia { get; set; }
        /// <summary>
        /// Alias over OrderID: a null OrderID reads as 0, and setting this writes OrderID.
        /// </summary>
        public int OrderId { get => OrderID ?? 0; set => OrderID = value; }
        public string OrderStatus { get; set; }
        public int PoAckedQtyFound { get; set; }
        public string PoAckListQty { get; set; }
        public string POCode { get; set; }
        public string PoDate { get; set; }
        public int PoGdpAckedQty { get; set; }
        public int PoGdpEstimateQty { get; set; }
        public string PoGdpListQty { get; set; }
        public int PoGdpProjectQty { get; set; }
        public int PoGdpRejectedQty { get; set; }
        public int PoGdpStock { get; set; }
        public int PoGdpTotalCount { get; set; }
        public string PoInHandQty { get; set; }
        public int PoInHandQtyFound { get; set; }
        public string PoNumber { get; set; }
        public string PONumberForShipping { get; set; }
        public bool PoOfdaSent { get; set; }
        public int PoPlusAckedQty { get; set; }
        public int PoPlusEstimateQty { get; set; }
        public int PoPlusProjectQty { get; set; }
        public int PoPlusQty { get; set; }
        public int PoPlusRejectedQty { get; set; }
        public int PoPlusStock { get; set; }
        public string PoStatusDate { get; set; }
        public string PoStatusNote { get; set; }
        /// <summary>
        /// A separate stored value; PreTaxTotal above computes its figure from the lines and does
        /// not read this.
        /// </summary>
        public decimal PretaxTotal { get; set; }
        public string ProjectCode { get; set; }
        public DateTime ProjectDate { get; set; }
        public string ProjectJobName { get; set; }
        public string ProjectJobNumber { get; set; }
        public int ProjectOrderId { get; set; }
        public int ProjectPOID { get; set; }
        /// <summary>
        /// Alias of the EMObject ID, so setting POID also changes equality and the hash code.
        /// </summary>
        public int POID { get => ID; set => ID = value; }

        public string PurchaseOrderStatus { get; set; }
        public decimal qtyBackorder { get; set; }
        public decimal qtyProjects { get; set; }
        public decimal QuotedCost { get; set; }
        public decimal? QuotedTax { get; set; }
        public decimal RealOrderAmount { get; set; }
        public string ReceiptMark { get; set; }
        /// <summary>
        /// Created empty per instance, unlike Items, which starts null.
        /// </summary>
        public List<EMReceivedItem> ReceivedHistory { get; set; } = new List<EMReceivedItem>();
        public DateTime RequiredBy { get; set; }
        /// <summary>
        /// Both this and the next property read and write RevisedPONumber, so all three spellings
        /// stay in step.
        /// </summary>
        public string RevisedPonumber { get => RevisedPONumber; set => RevisedPONumber = value; }
        public string RevisedPOnumber { get => RevisedPONumber; set => RevisedPONumber = value; }
        public string ServicePrice { get; set; }
        public string ServicePriceShortTerm { get; set; }
        public string ShipMethod { get; set; }
        public PurchaseOrderShippingMethod ShippingMethod { get; set; }
        public string ShipTo { get; set; }
        public string ShipToLine2 { get; set; }
        public string ShipToLine3 { get; set; }
        public string ShipToWarehouseDescription { get; set; }
        public int ShowCMC { get; set; }
        public int SiteContactId { get; set; }
        public bool StandingOrder { get; set; }
        public PurchaseOrderStatus Status { get; set; }
        public bool? Taxable { get; set; }
        public string TaxExempt { get; set; }
        public decimal TaxRate { get; set; }
        public decimal TaxTotal { get; set; }
        public string Terms { get; set; }
        public string TermsOfSale { get; set; }
        public decimal? Total { get; set; }
        public string TotalAmount { get; set; }
        public string TotalDue { get; set; }
        public decimal TotalPO { get; set; }
        public int ToWarehouseId { get; set; }
        public string TransferPONumber { get; set; }
        public bool UpdateHost { get; set; }
        public int VendorAckId { get; set; }
        public string VendorAddress { get; set; }
        public string VendorCreditLimit { get; set; }
        public string VendorDefaultTerm { get; set; }
        public string VendorDescription { get; set; }
        public int VendorId { get; set; }
        /// <summary>
        /// Alias of VendorId; neither is filled from the Vendor navigation object.
        /// </summary>
        public int VendorID { get => VendorId; set => VendorId = value; }
        public string VendorLeadName { get; set; }
        public string VendorLeadPhone { get; set; }
        public string VendorLocation { get; set; }
        public string VendorNumber { get; set; }
        public EMLookUp VendorObj { get; set; }
        public int WaitingOnAckCount { get; set; }
        public string WaitingOnAckDetails { get; set; }
        public EMWarehouse Warehouse { get; set; }
        public EMWarehouse WarehouseTo { get; set; }
        // The warehouse grid's item and acknowledgement columns.
        public bool HasGdp { get; set; }
        public bool NotProductCost { get; set; }
        public string GdpAckStatus { get; set; }
        public string PartialAckMark { get; set; }
        /// <summary>
        /// Separate from the decimal qtyBackorder above; the two differ only by case and are not
        /// kept in step.
        /// </summary>
        public int QtyBackorder { get; set; }
        public int QtyReceived { get; set; }
        public bool HasGdpLine { get; set; }
        public string GdpLine { get; set; }
        public string PoAckStatus { get; set; }
    }
}

