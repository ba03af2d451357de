using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Purchase order line. The extended part number and description are derived from the options
    /// when converting from storage.
    /// </summary>
    public class EMVendorPurchaseOrderItem : EMObject
    {
        public decimal Quantity { get; set; }
        public decimal PriceEach { get; set; }
        public int? LineNumber { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public string Phase { get; set; }
        public string ExtendedPartNumber { get; set; }
        public string ExtendedDescription { get; set; }
        public decimal? VolumeEach { get; set; }
        public int VendorId { get; set; }           // Vendor of the original order line.
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }

        public int? POID { get; set; }         // Only really used to track things during dblMgr calls to Project_UpdatePurchaseOrder

        public decimal InvoicedQty { get; set; }     // Fetched on demand calculated field, holds the Invoiced Quantity that has been applied to this PO line
        public decimal InvoicedPrice { get; set; }
        public bool ApplyToInvoice { get; set; }     // Used for UI that allows a user to check a box on this POITEM to put it on the current invoice
        public decimal InvoiceThisQuantity { get; set; }       // Same as above. This should be tracked by ProjectPOAckItemInvoice
        public decimal InvoiceThisAmount { get; set; }       // Same as above
        public string MFGDisclaimer { get; set; }       // set in dblMgr if options are missing/invalid
        public string MFGError { get; set; }       // set in dblMgr SIF option mapping errors
        public double Received { get; set; }       // This is set in dblMgr Method GetPurchaseOrderItems
        public decimal Tax { get; set; }       // Poi Sales Tax
        public decimal WeightEach { get; set; }       // Added for HM US Orders
        public bool Verified { get; set; }       // Tracked when a part is verified as correct by an Estimator
        public bool Deleted { get; set; }
        public DateTime? VerifiedDate { get; set; }

        /// <summary>
        /// Quantity 3 at 12.50 gives 37.50; not rounded here, while the header's EstimatedCost
        /// rounds the sum to 4 places.
        /// </summary>
        public decimal LineTotal => Quantity * PriceEach;
        public decimal TotalWeight => Quantity * WeightEach;
        /// <summary>
        /// Negative when more has been acknowledged than ordered.
        /// </summary>
        public decimal Balance => Quantity - AcknowledgedToDate;
        public string VerifiedBy { get; set; }
        public int? ProjectPhaseID { get; set; }
        public string VendorRef { get; set; }             // Original product family for vendors that have the same base part numbers but require different pricing formats.
        public string MFGCode { get; set; }
        public string MFGPartNumber { get; set; }
        public decimal? ListEach { get; set; }
        public DateTime? RequestedShipDate { get; set; }
        public int? RequestedShipToID { get; set; }

        public int? BOMItemID { get; set; }         // A unique product reference.

        // These are for Production Forecasting estimates. These are not real orders
        public decimal? EstimatedQuantity { get; set; }    // This field holds an estimated quantity of parts that will be needed for part prequaling.
        public decimal? EstimatedCost { get; set; }        // This field holds an estimated cost to order for Production Forecasting

        // Stored per item by dblMgr
        public decimal AcknowledgedToDate { get; set; }        // Running t total of quantities that have been acknowledged
        public decimal? AverageAcknowledgedPrice { get; set; } // Running average cost of all acknokledged quantities
        public string OFDAComments { get; set; }
        public string PackagingTag { get; set; }
        public string BidNumber { get; set; }
        public string LeadTime { get; set; }

        // Used by control part and REOM business processes of stockkeeping
        public bool IsZalvovex { get; set; }
        public string ContractNumber { get; set; }

        // Navigational objects
        public EMSIFPart SIFInfo { get; set; }
        public int? OrderID { get; set; }
        public EMPart ReferencedPart { get; set; }                  // This part may not exist for all items.
        public List<EMVendorAcknowledgementItem> AckItems { get; set; }
        public List<EMPartOption> Options { get; set; }
        public List<EMPurchaseOrderHistory> History { get; set; }

        public EMVendorPurchaseOrderItem()
        {
            AckItems = new List<EMVendorAcknowledgementItem>();
            Options = new List<EMPartOption>();
        }

        /// <summary>
        /// Option codes are appended in SourceIndex order with no separator, so "ABC" with codes
        /// "1" and "X" gives "ABC1X". A null options sequence throws; a null code adds nothing.
        /// </summary>
        public static string BuildFullPartNumber(string mfgPartNumber, IEnumerable<EMPartOption> options)
        {
            string fullPartNumber = mfgPartNumber?.Trim() ?? string.Empty;
            fullPartNumber += string.Concat(options
                .OrderBy(o => o.SourceIndex)
                .Select(o => o.Code?.Trim()));
            return fullPartNumber;
        }

        /// <summary>
        /// Each option adds a space before its description, so a null option description still
        /// leaves a trailing space.
        /// </summary>
        public static string BuildFullDescription(string description, IEnumerable<EMPartOption> options)
        {
            string fullDescription = description?.Trim() ?? string.Empty;
            fullDescription += string.Concat(options
                .OrderBy(o => o.SourceIndex)
                .Select(o => " " + o.Description?.Trim()));
            return fullDescription;
        }

        // Converts a purchase order item to an EM version of this object
        public static EMVendorPurchaseOrderItem ConvertBaseProperties(ProjectPurchaseOrderItems input)
        {
            // Options are converted first because both the part number and description builders
            // use this same list.
            List<EMPartOption> newList =
                input.SifOptions?
                     .Select(EMPartOption.ConvertPurchaseOrderItemOption)
                     .ToList()
                ?? new List<EMPartOption>();

            EMVendorPurchaseOrderItem result = new EMVendorPurchaseOrderItem
            {
                ID = input.ProjectPoitemId,
                POID = input.Poid,
                Quantity = (decimal)input.Qty,
                PriceEach = input.PriceEa,
                Tax = input.Tax,
                LineNumber = input.LineNumber ?? 0,
                PartNumber = input.PartNumber?.Trim(),
                MFGPartNumber = input.MfgpartNumber?.Trim(),
                Description = input.Description?.Trim(),
                Unit = input.Unit?.Trim(),
                WeightEach = (decimal)input.WeightEa,
                ProductType = input.ProductType?.Trim(),
                PartsCategory = input.PartsCategory?.Trim(),
                Phase = input.Phase?.Trim(),
                ProjectPhaseID = input.ProjectPhaseId,
                OrderID = input.ProjectOrderId,
                VendorRef = input.VendorRef?.Trim(),
                MFGCode = input.Mfgcode?.Trim(),
                Options = newList,
                ExtendedPartNumber = BuildFullPartNumber(input.MfgpartNumber, newList),
                ExtendedDescription = BuildFullDescription(input.Description, newList),
                ContractNumber = input.ContractNumber?.Trim()
            };

            if (input.BOMItem != null)
            {
                result.ReferencedPart = EMPart.ConvertBaseProperties(input.BOMItem);
            }

            return result;
        }

        // Static helper for use with PurchaseOrders
        public static ProjectPurchaseOrderItems DuplicatePurchaseOrderItem(ProjectPurchaseOrderItems input)
        {
            // Keys are left out so the copy gets new identities; the link back to the source line
            // is written separately.
            ProjectPurchaseOrderItems target = new ProjectPurchaseOrderItems();

            // Copies the scalar columns, leaving out the keys
            EMVendorPurchaseOrder.CopyScalarColumns(
                input,
                target,
                new[] { "ProjectPoitemId", "Poid" }
            );

            // Audit reference back to the original line.
            target.MovedFromProjectPoitemId = input.ProjectPoitemId;

            // Rebuild the collection explicitly; do NOT copy the source collection.
            target.SifOptions =
                input.SifOptions?
                     .Select(EMPartOption.DuplicatePurchaseOrderItemOption)
                     .ToList()
                ?? new List<ProjectPurchaseOrderItemsSifOptions>();

            return target;
        }
        // Values the data layer's callers use.
        public List<EMVendorInvoiceItemAccount> AccountBalances { get; set; }
        public int AccruedBalance { get; set; }
        public int? AckConfirmedQuantity { get; set; }
        public decimal Amount { get; set; }
        public EMProjectBOMItem Bom { get; set; }
        public BOMItem BOMItem { get; set; }
        public int? BomitemId { get => BOMItemID; set => BOMItemID = value; }
        public string CategoryName { get; set; }
        public EMChangeOrder ChangeOrder { get; set; }
        public string Code { get; set; }
        public DateTime? ConfirmationDate { get; set; }
        public decimal? Cubes { get; set; }
        public string DateNeeded { get; set; }
        public string DeliveryDate { get; set; }
        public string DescriptionText { get; set; }
        public string DetailedConfirmationSummary { get; set; }
        public string DisplayOrder { get; set; }
        public EMItem EMItem { get; set; }
        public string EstimatedListPrice { get; set; }
        public decimal FinalUnitPrice { get; set; }
        public bool HasChange { get; set; }
        public string InventoryPull { get; set; }
        public bool IsHardwired { get; set; }
        public bool IsMainAccount { get; set; }
        public bool IsPork { get; set; }
        public bool IsStrikeCost { get; set; }
        public bool IsSubstitute { get; set; }
        public bool IsTax { get; set; }
        public decimal ItemCost { get; set; }
        public DateTime ItemDate { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public decimal ItemPrice { get; set; }
        public string ItemStatus { get; set; }
        public string Location { get; set; }
        public bool ManualCost { get; set; }
        public int Markup { get; set; }
        public EMMaterialItem Material { get; set; }
        public DateTime ModifyDate { get; set; }
        public DateTime? NeedByDate { get; set; }
        public string NumberText { get; set; }
        public EMVendorPurchaseOrderItem PartsInclude { get; set; }
        public int PlusQtyListed { get; set; }
        public int PoId { get => POID ?? 0; set => POID = value; }
        public int PoitemId { get; set; }
        public decimal POQuantity { get; set; }
        public decimal PostAccountIsTax { get; set; }
        public string Ppid { get; set; }
        public EMSpecificationSectionItem PriceRequest { get; set; }
        public string PriceType { get; set; }
        public int ProjectPoitemId { get; set; }
        public EMProposalChosenItem ProposalItem { get; set; }
        public EMProspectItem Prospect { get; set; }
        public decimal Qty { get; set; }
        public decimal? QtyOrdered { get; set; }
        public decimal? QtyReceived { get; set; }
        public int QtyStock { get; set; }
        public decimal QuantityOrdered { get; set; }
        public int? ReceivedQuantity { get; set; }
        public string Ref { get; set; }
        public string ShipMethod { get; set; }
        public string SifOptions { get; set; }
        public EMSpecificationSection SpecificationSection { get; set; }
        public decimal TaxAmount { get; set; }
        public bool TaxIncludedCost { get; set; }
        public decimal TotalPrice { get; set; }
        public string Type { get; set; }
        public EMUnitOfMeasure UnitOfMeasure { get; set; }
        public decimal UnitPrice { get; set; }
        // A PO line as the PO screen's item, inside a database query.
        public static readonly System.Linq.Expressions.Expression<Func<ProjectPurchaseOrderItems, EMVendorPurchaseOrderItem>> VendorPurchaseOrderItemsFromProjectPo = i => new EMVendorPurchaseOrderItem
        {
            ID = i.ProjectPoitemId,
            POID = i.ProjectPoId,
            LineNumber = i.LineNumber,
            Quantity = (decimal)i.Qty,
            PriceEach = i.PriceEa,
            Tax = i.Tax,
            PartNumber = i.PartNumber,
            MFGPartNumber = i.MfgpartNumber,
            Description = i.Description,
            PriceType = i.PriceType,
            IsHardwired = i.IsHardwired,
        };
        // The purchase-order grid's acknowledgement columns: AckConfirmed is null with no
        // acknowledgement, 1 when it covers the line and 0 when it falls short.
        public double? AckConfirmed { get; set; }
        public int AckQtyListed { get; set; }
        public int QtyProjects { get; set; }
        public int OrderedFor { get; set; }
        public List<string> LocationOptions { get; set; }
        public List<int> UomOptions { get; set; }
        // The line's PO and whether the line is active, as the PO screen's line list reads them.
        public EMVendorPurchaseOrder PurchaseOrder { get; set; }
        public bool? Active { get; set; }


        // Values the data layer's callers use.
        public int? Poid { get => POID; set => POID = value; }
        public int Status { get; set; }
    }
}
