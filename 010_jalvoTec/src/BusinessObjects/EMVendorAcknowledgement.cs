/*
 * Models for vendor purchasing: acknowledgements of purchase orders and their items, vendor
 * invoices and their lines, order settings, sales credits, codes, and change histories.
 * Acknowledgements, acknowledgement items and invoices each have a pair of static
 * ConvertBaseProperties overloads, one mapping a data-layer record into the model and one mapping
 * the model back. For acknowledgements and invoices, the record-to-model direction also builds the
 * item list. The model-to-record direction writes only scalar columns and foreign keys. Items are
 * attached through AddAckItem so each one points back to its acknowledgement, and the reverse item
 * conversion reads that link to fill its acknowledgement key. Received, acknowledged and applied
 * totals are computed on each read from the child lists, not stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    #region Vendor Acknowledgements

    /// <summary>
    /// An acknowledgement as the model sees it: stored columns, navigation objects, and totals
    /// derived from AcknowledgementItems. ID comes from EMObject and is what the converters map to
    /// ProjectPoacknowledgementId.
    /// </summary>
    public class EMVendorAcknowledgement : EMObject
    {
        public DateTime CreateDate { get; set; }
        public String Number { get; set; }
        public String Note { get; set; }
        public String ZalvovexLynxID { get; set; }
        public String ZALVEBEXDocumentID { get; set; }
        public DateTime? AcknowledgedShipDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public decimal AcknowledgedCost { get; set; }
        public decimal BalanceToInvoice { get; set; }
        public int? InvoiceID { get; set; }
        public int POID { get; set; }
        public String TrackingNumber { get; set; }
        public DateTime? ShipDate { get; set; }
        public bool Received { get; set; }
        public bool Shipped { get; set; }
        public decimal ItemsShipped { get; set; }
        public String ReceivedBy { get; set; }
        public String BinLocation { get; set; }
        public decimal ItemsFullyReceived { get; set; }
        public bool ApplyToInvoice { get; set; }
        public decimal AckItemQty { get; set; }
        public decimal ReceivedQty { get; set; }
        public String InvoiceNumber { get; set; }
        public int? DeliveryGroup { get; set; }
        public String ShipmentType { get; set; }
        public String ShippedBy { get; set; }
        public DateTime? EstimatedDeliveryDate { get; set; }
        public decimal ReceivableItemsCount { get; set; }
        public String VendorName { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMVendorPurchaseOrder PurchaseOrder { get; set; }
        /// <summary>
        /// The constructor creates this list empty. AddAckItem adds to it without a null check, so
        /// it must stay non-null if the setter is used.
        /// </summary>
        public List<EMVendorAcknowledgementItem> AcknowledgementItems { get; set; }

        public decimal ReceivedQuantity
        {
            get
            {
                // Nested sums: the inner sum per item skips an item whose ReceivedItems is null,
                // and the outer sum adds those per-item totals. For example, items with receipts
                // of 2 and 3, and of 1, give 6. The result is 0 only when the list itself is null
                // or empty.
                return AcknowledgementItems?.Sum(a => a.ReceivedItems?.Sum(r => r.ReceivedQuantity)) ?? 0;
            }
        }

        public decimal AcknowledgedQuantity
        {
            get
            {
                // Adds each item's Quantity, so items of 4 and 6 give 10. A null or empty list
                // gives 0.
                return AcknowledgementItems?.Sum(a => a.Quantity) ?? 0;
            }
        }

        public EMVendorAcknowledgement()
        {
            AcknowledgementItems = new List<EMVendorAcknowledgementItem>();
        }

        /// <summary>
        /// Record-to-model mapping. Fields not assigned here, such as POID, PurchaseOrder and the
        /// quantity totals, keep their defaults, and related objects are mapped only when the
        /// record has them loaded.
        /// </summary>
        public static EMVendorAcknowledgement ConvertBaseProperties(ProjectPurchaseOrderAcknowledgements input)
        {
            EMVendorAcknowledgement output = new EMVendorAcknowledgement();

            output.ID = input.ProjectPoacknowledgementId;
            output.CreateDate = input.CreateDate;
            // The null-conditional Trim keeps a null number null, while "  A12 " becomes "A12";
            // TrackingNumber below is treated the same way.
            output.Number = input.AcknowledgementNumber?.Trim();
            output.Note = input.AckNote;
            output.ZalvovexLynxID = input.LynxDocId;
            output.ZALVEBEXDocumentID = input.HmiackId;
            output.AcknowledgedShipDate = input.AckShipDate;
            output.ReceivedDate = input.ReceivedDate;
            output.TrackingNumber = input.TrackingNumber?.Trim();
            output.ShipDate = input.ShipDate;

            if (input.CreatedBy != null)
                output.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);

            if (input.AcknowledgementItems != null)
            {
                foreach (ProjectPoitemsAckQty item in input.AcknowledgementItems)
                {
                    // Adding through AddAckItem sets each item's ParentAcknowledgement. The
                    // reverse item conversion needs that link to write the acknowledgement key.
                    output.AddAckItem(EMVendorAcknowledgementItem.ConvertBaseProperties(item));
                }
            }

            // With no invoice loaded, InvoiceID stays null and InvoiceNumber stays null.
            if (input.Invoice != null)
            {
                output.InvoiceID = input.Invoice.PoinvoiceId;
                output.InvoiceNumber = input.Invoice.InvoiceNumber;
            }

            return output;
        }

        /// <summary>
        /// Model-to-record mapping of the header only; items are not written. Number is copied
        /// untrimmed, and TrackingNumber and ShipDate are not copied back.
        /// </summary>
        public static ProjectPurchaseOrderAcknowledgements ConvertBaseProperties(EMVendorAcknowledgement input)
        {
            ProjectPurchaseOrderAcknowledgements output = new ProjectPurchaseOrderAcknowledgements();

            output.ProjectPoacknowledgementId = input.ID;
            output.CreateDate = input.CreateDate;
            output.AcknowledgementNumber = input.Number;
            output.AckNote = input.Note;
            output.LynxDocId = input.ZalvovexLynxID;
            output.HmiackId = input.ZALVEBEXDocumentID;
            output.AckShipDate = input.AcknowledgedShipDate;
            output.ReceivedDate = input.ReceivedDate;

            // UserId and Poid come from the related objects, not from scalar fields. With no
            // CreatedBy or PurchaseOrder set, the record keeps its default for that key.
            if (input.CreatedBy != null)
                output.UserId = input.CreatedBy.ID;

            // The POID property is not read here; only PurchaseOrder.ID fills Poid.
            if (input.PurchaseOrder != null)
                output.Poid = input.PurchaseOrder.ID;

            return output;
        }

        /// <summary>
        /// Returns a new record rather than the input, filled through
        /// EMVendorPurchaseOrder.CopyScalarColumns with the acknowledgement's own key and its
        /// purchase-order key named as the two extra arguments.
        /// </summary>
        public static ProjectPurchaseOrderAcknowledgements DuplicateAcknowledgement(ProjectPurchaseOrderAcknowledgements input)
        {
            ProjectPurchaseOrderAcknowledgements newAcknowledgement = new ProjectPurchaseOrderAcknowledgements();

            EMVendorPurchaseOrder.CopyScalarColumns(input, newAcknowledgement, "ProjectPoacknowledgementId", "Poid");

            return newAcknowledgement;
        }

        /// <summary>
        /// Starts empty rather than null, so AddAttachments can run on a fresh object.
        /// </summary>
        public List<EMVendorAcknowledgementAttachment> Attachments { get; set; } = new List<EMVendorAcknowledgementAttachment>();

        /// <summary>Adds the attachments not already held (by ID), so loading twice keeps one of each.</summary>
        public void AddAttachments(IEnumerable<EMVendorAcknowledgementAttachment> attachments)
        {
            // The check runs against the list as it grows, so two attachments with the same ID in
            // one call also end as one. The argument itself must not be null, because foreach over
            // null throws.
            foreach (var attachment in attachments)
                if (!Attachments.Any(a => a.ID == attachment.ID))
                    Attachments.Add(attachment);
        }

        /// <summary>Adds each item through AddAckItem, so each points back to this acknowledgement.</summary>
        public void AddAcknowledgementItems(IEnumerable<EMVendorAcknowledgementItem> items)
        {
            // Unlike AddAttachments, this does not check IDs, so passing the same item twice adds
            // it twice.
            foreach (var item in items)
                AddAckItem(item);
        }

        public void AddAckItem(EMVendorAcknowledgementItem item)
        {
            // The back-link is set before the add. An item taken from another acknowledgement
            // stays in that one's list but now points here.
            item.ParentAcknowledgement = this;
            AcknowledgementItems.Add(item);
        }

        // Values the data layer's callers use.
        public string ACacknowledgementStatus { get; set; }
        public DateTime? AckDate { get; set; }
        public string AckFilePath { get; set; }
        public int AckID { get; set; }
        public DateTime? AcknowledgeDate { get; set; }
        public string AckNum { get; set; }
        public string AckNumber { get; set; }
        public short AckStatus { get; set; }
        public string Availability { get; set; }
        public int BomItemID { get; set; }
        public short CalculatedAckStatus { get; set; }
        public string CategoryActualName { get; set; }
        public string CategoryFriendlyName { get; set; }
        public string Changes { get; set; }
        public string Comment { get; set; }
        public string CreatedAt { get; set; }
        public DateTime? Date { get; set; }
        public int? DateAckPrinted { get; set; }
        public bool DisplayOnStatement { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ExpectedDate { get; set; }
        public string ExpectedDeliveryElem { get; set; }
        public string FacNotes { get; set; }
        public bool HasFilesOrFolders { get; set; }
        public bool HasLineItems { get; set; }
        public bool HasMemo { get; set; }
        public bool HasPO { get; set; }
        public string HotelPONum { get; set; }
        /// <summary>
        /// Id is a separate property from the ID inherited from EMObject, and setting one leaves
        /// the other unchanged.
        /// </summary>
        public int Id { get; set; }
        public decimal Amount { get; set; }
        public decimal Invoiced { get; set; }

        public string MessageNo { get; set; }
        public DateTime ModifiedAt { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderedBy { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// An alias: reading or writing PoID goes to POID, so setting PoID to 7 makes POID 7.
        /// </summary>
        public int PoID { get => POID; set => POID = value; }
        public string PoNum { get; set; }
        /// <summary>
        /// Defaults to an empty array, so callers can enumerate it without a null check;
        /// RelatedReceivableParts below has no default and starts null.
        /// </summary>
        public EMPurchaseReportItem[] PReportItems { get; set; } = new EMPurchaseReportItem[0];
        public EMPart[] RelatedReceivableParts { get; set; }
        public int VendorID { get; set; }
        public int ProjectID { get; set; }

        /// <summary>
        /// The receiving status of an acknowledgement from its report items: 0 when nothing has
        /// shipped, 2 when every item has shipped or been rejected in full, 1 in between.
        /// </summary>
        public short Calculate_AckStatus(List<EMPurchaseReportItem> items)
        {
            // Status 0 covers a null list, an empty list, or a list where every item has zero
            // shipped and zero rejected.
            if (items == null || items.Count == 0 || items.All(i => i.ShipQty == 0 && i.RejectQty == 0)) return 0;
            // An item counts as complete when shipped plus rejected reaches its Qty. Qty 5 with
            // ship 5, together with Qty 3 with ship 1 and reject 2, gives 2. Qty 5 with ship 2
            // gives 1. An item with Qty 0 always counts as complete. The result is returned only
            // and is not stored in CalculatedAckStatus.
            return (short)(items.All(i => i.ShipQty + i.RejectQty >= i.Qty) ? 2 : 1);
        }
        public DateTime? StatementDate { get; set; }
        public string VendorContactName { get; set; }
        public string VendorDescription { get; set; }
        public string VendorNumber { get; set; }
        public string WhoFor { get; set; }
    }

    /// <summary>
    /// One acknowledged line: quantity and prices from the vendor, links to the purchase-order line
    /// and the parent acknowledgement, and its receipts and parts.
    /// </summary>
    public class EMVendorAcknowledgementItem : EMObject
    {
        public String VendorRef { get; set; }
        public decimal Quantity { get; set; }
        public decimal ListPrice { get; set; }
        public decimal DealerPrice { get; set; }
        public decimal SellPrice { get; set; }
        public String CustomerLineNumber { get; set; }
        public String LineNumber { get; set; }
        public String MFGLineNumber { get; set; }
        public DateTime? PlannedDeliveryDate { get; set; }
        public DateTime? PlannedShipDate { get; set; }
        public int AcknowledgementID { get; set; }
        public bool Shipped { get; set; }
        public bool Received { get; set; }
        public double PartsReceived { get; set; }
        public double PartsShipped { get; set; }
        public decimal InvoicedQty { get; set; }
        public decimal InvoicedPrice { get; set; }
        public bool ApplyToInvoice { get; set; }
        public decimal InvoiceThisQuantity { get; set; }
        public decimal InvoiceThisAmount { get; set; }
        public decimal ReceiveThisQuantity { get; set; }
        public EMVendorPurchaseOrderItem PurchaseOrderItem { get; set; }
        /// <summary>
        /// Set by AddAckItem. The model-to-record conversion reads it to fill
        /// ProjectPoacknowledgementId.
        /// </summary>
        public EMVendorAcknowledgement ParentAcknowledgement { get; set; }
        public List<EMReceivedItem> ReceivedItems { get; set; }
        public List<EMAcknowledgementItemPart> Parts { get; set; }
        public int ItemID { get; set; }
        public EMVendorPurchaseOrder PurchaseOrder { get; set; }
        /// <summary>The product type of the ordered item (the vendor invoice screens post by it); null until the order item is loaded.</summary>
        public string ProductType => PurchaseOrderItem?.ProductType;

        /// <summary>Adds the parts not already held (by ID), each pointing back to this item.</summary>
        public void AddParts(IEnumerable<EMAcknowledgementItemPart> parts)
        {
            // The setter is public and could leave Parts null, so the list is recreated before
            // use.
            Parts ??= new List<EMAcknowledgementItemPart>();
            foreach (var part in parts)
            {
                // Matching is by ID, against the list as it grows, so repeats within one batch are
                // dropped too. A skipped part keeps whatever AckItem it already had.
                if (Parts.Any(p => p.ID == part.ID)) continue;
                part.AckItem = this;
                Parts.Add(part);
            }
        }
        /// <summary>
        /// Uses DealerPrice, not ListPrice or SellPrice: 4 × 125.50 gives 502.00. The reverse
        /// conversion writes this as AcknowledgedExtPrice.
        /// </summary>
        public decimal LineTotal { get { return this.Quantity * this.DealerPrice; } }

        public decimal DealerDiscount
        {
            get
            {
                // A fraction of list price: list 200 with dealer 150 gives 0.25, and dealer above
                // list gives a negative value. A zero list price returns 0, because decimal
                // division by zero would throw.
                if (this.ListPrice != 0) return (this.ListPrice - this.DealerPrice) / this.ListPrice;
                return 0;

            }
        }
        public double PartCount
        {
            get
            {
                return Parts?.Count ?? 0;
            }
        }

        public decimal ReceivedQty
        {
            get
            {
                // Per-item total of receipts, with 0 when the list is null or empty. The
                // acknowledgement's ReceivedQuantity adds the same sums across items.
                return this.ReceivedItems?.Sum(r => r.ReceivedQuantity) ?? 0;
            }
        }

        public EMVendorAcknowledgementItem()
        {
            ReceivedItems = new List<EMReceivedItem>();
            Parts = new List<EMAcknowledgementItemPart>();
        }

        public static EMVendorAcknowledgementItem ConvertBaseProperties(ProjectPoitemsAckQty input)
        {
            EMVendorAcknowledgementItem output = new EMVendorAcknowledgementItem();

            output.ID = input.PoackItemId;
            // Missing acknowledged quantity or price becomes 0, so LineTotal is 0 for such a row.
            output.Quantity = input.AcknowledgedQty ?? 0;
            output.DealerPrice = input.AcknowledgedPrice ?? 0;
            output.MFGLineNumber = input.MfglineNumber;

            // VendorRef, ListPrice and SellPrice are filled only when both the order item and its
            // BOM item are loaded. PurchaseOrderItem itself is never set here.
            if (input.PurchaseOrderItem != null)
            {
                if (input.PurchaseOrderItem.BOMItem != null)
                {
                    output.VendorRef = input.PurchaseOrderItem.BOMItem.VendorRef;
                    output.ListPrice = input.PurchaseOrderItem.BOMItem.ListEach;
                    output.SellPrice = input.PurchaseOrderItem.BOMItem.PriceEa ?? 0;
                }
            }

            return output;
        }

        /// <summary>
        /// PurchaseOrderItem is read without a null check, so it must be set before this is called.
        /// ParentAcknowledgement is optional, and without it the acknowledgement key keeps its
        /// default.
        /// </summary>
        public static ProjectPoitemsAckQty ConvertBaseProperties(EMVendorAcknowledgementItem input)
        {
            ProjectPoitemsAckQty output = new ProjectPoitemsAckQty();

            output.ProjectPoitemId = input.PurchaseOrderItem.ID;
            output.AcknowledgedQty = input.Quantity;
            output.AcknowledgedPrice = input.DealerPrice;
            output.AcknowledgedExtPrice = input.LineTotal;
            output.MfglineNumber = input.MFGLineNumber;

            if (input.ParentAcknowledgement != null)
                output.ProjectPoacknowledgementId = input.ParentAcknowledgement.ID;

            return output;
        }

        /// <summary>
        /// Same pattern as DuplicateAcknowledgement, naming the item's own key and its
        /// acknowledgement key for CopyScalarColumns.
        /// </summary>
        public static ProjectPoitemsAckQty DuplicateAcknowledgementItem(ProjectPoitemsAckQty input)
        {
            ProjectPoitemsAckQty newAckItem = new ProjectPoitemsAckQty();

            EMVendorPurchaseOrder.CopyScalarColumns(input, newAckItem, "PoackItemId", "ProjectPoacknowledgementId");

            return newAckItem;
        }
    }

    /// <summary>
    /// A vendor bill with its lines and account postings. AmountApplied and Remaining are derived
    /// from the lines on each read.
    /// </summary>
    public class EMVendorInvoice : EMObject
    {
        public String InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal Amount { get; set; }
        public DateTime? PaidOn { get; set; }
        public bool SentToAccounting { get; set; }
        public DateTime CreateDate { get; set; }
        public decimal Tax { get; set; }
        public decimal? GSTTax { get; set; }
        public decimal? PSTTax { get; set; }
        public int? CanadianTaxTemplateID { get; set; }
        public bool SendToAccounting { get; set; }
        public bool QBInvoice { get; set; }
        public int POID { get; set; }
        public String RemitToAttention { get; set; }
        public String TransactionID { get; set; }
        public int? ProjectID { get; set; }
        public int? VendorID { get; set; }
        public String Memo { get; set; }
        public decimal InvoiceQuantity { get; set; }
        public String RecordType { get; set; }
        public int CorporateDivisionID { get; set; }
        public int? ServiceTicketID { get; set; }
        public int? InventoryWarehouseID { get; set; }
        public int? OrderID { get; set; }
        public String CustomerQBListID { get; set; }
        public String VendorQBListID { get; set; }
        public String CustomerQBListIDQBO { get; set; }
        public String VendorQBListIDQBO { get; set; }
        public bool IsCredit { get; set; }
        public bool IsDeposit { get; set; }
        public String FreightMethod { get; set; }
        public decimal FreightAmount { get; set; }
        public EMUser CreatedBy { get; set; }
        public List<EMVendorInvoiceAccountPosting> AccountPostings { get; set; }
        public List<EMJournalEntry> JournalEntries { get; set; }
        public List<EMVendorInvoiceItem> InvoiceItems { get; set; }
        public EMVendorPurchaseOrder PurchaseOrder { get; set; }
        public EMCompany RemitTo { get; set; }
        public EMProject Project { get; set; }
        public EMCompany EndUser { get; set; }

        public EMVendorInvoice()
        {
            InvoiceItems = new List<EMVendorInvoiceItem>();
        }

        /// <summary>
        /// A bill as saved: its header, the lines given (none when null) and its account postings.
        /// A null header gives an empty invoice.
        /// </summary>
        public EMVendorInvoice(Poinvoices invoice, List<PoinvoiceItems> items, List<ProjectVendorInvoiceItemAccount> glAccounts) : this()
        {
            // With a null header the object keeps its constructor defaults, and only the item and
            // posting lists below are set.
            if (invoice != null)
            {
                // The header is mapped into a temporary object and then copied into this one,
                // because a constructor cannot return the result of ConvertBaseProperties itself.
                EMVendorInvoice header
 = ConvertBaseProperties(invoice);
                // Copies every public property that has both getter and setter and no index
                // parameter, inherited ones included. Computed totals such as Remaining have no
                // setter and are skipped. Reference-valued properties end up shared with the
                // temporary header.
                foreach (var p in typeof(EMVendorInvoice).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                    p.SetValue(this, p.GetValue(header));
            }
            // Replaces the lines copied from the header. A null items argument gives an empty list
            // even when the header record carried its own lines.
            InvoiceItems = items?.Select(EMVendorInvoiceItem.ConvertBaseProperties).ToList() ?? new List<EMVendorInvoiceItem>();
            // The parameterless constructor leaves AccountPostings null, so this is the only place
            // it gets a list here. A null argument gives an empty list.
            AccountPostings = glAccounts?.Select(EMVendorInvoiceAccountPosting.ConvertBaseProperties).ToList() ?? new List<EMVendorInvoiceAccountPosting>();
        }

        public decimal AmountApplied
        {
            get
            {
                // No null guard, unlike InvoicedQuantity, so InvoiceItems must be non-null. Lines
                // of 2 × 10 and 1 × 5.5 give 25.5.
                return InvoiceItems.Select(i => i.LineTotal).Sum();
            }
        }

        public decimal InvoicedQuantity
        {
            get
            {
                return InvoiceItems?.Sum(a => a.Quantity) ?? 0;
            }
        }

        /// <summary>
        /// Amount 100 with 25.5 applied gives 74.5. Lines that total more than Amount give a
        /// negative value.
        /// </summary>
        public decimal Remaining { get { return this.Amount - this.AmountApplied; } }

        public static EMVendorInvoice ConvertBaseProperties(Poinvoices input)
        {
            EMVendorInvoice output = new EMVendorInvoice();

            output.ID = input.PoinvoiceId;
            // Trim is called without a null check, so the record must have an invoice number.
            output.InvoiceNumber = input.InvoiceNumber.Trim();
            output.InvoiceDate = input.InvDate;
            output.Amount = input.Amount;
            output.PaidOn = input.PaidOn;
            output.DueDate = input.DueDate;
            // SentToAccounting and SendToAccounting both come from the same column. Only 1 maps to
            // true, so 0 and 2 both give false.
            output.SentToAccounting = input.SendToAccounting == 1;
            output.SendToAccounting = input.SendToAccounting == 1;
            output.QBInvoice = input.Qbinvoice == 1;
            output.CreateDate = input.CreateDate;
            output.Tax = input.Tax;
            output.Memo = input.Memo;
            output.POID = input.Poid;
            output.TransactionID = input.TxnId;
            output.IsCredit = input.IsCredit;
            // IsCredit is already a bool on the record, while IsDeposit is a short where only 1
            // means true.
            output.IsDeposit = input.IsDeposit == 1;
            output.FreightMethod = input.InventoryMethod;
            // A null freight amount becomes 0. FreightMethod comes from the InventoryMethod
            // column.
            output.FreightAmount = input.Freight ?? 0;

            // Lines from the record's own collection are appended to the empty list the
            // parameterless constructor created.
            if (input.InvoiceItems != null && input.InvoiceItems.Count > 0)
                foreach (PoinvoiceItems item in input.InvoiceItems)
                    output.InvoiceItems.Add(EMVendorInvoiceItem.ConvertBaseProperties(item));

            return output;
        }

        /// <summary>
        /// Writes the header only. Flags become 1 or 0, so a stored 2 read in as false comes back
        /// as 0. SentToAccounting, the freight fields and the Canadian tax fields are not written.
        /// </summary>
        public static Poinvoices ConvertBaseProperties(EMVendorInvoice input)
        {
            return new Poinvoices
            {
                PoinvoiceId = input.ID,
                InvoiceNumber = input.InvoiceNumber.Trim(),
                InvDate = input.InvoiceDate,
                Amount = input.Amount,
                PaidOn = input.PaidOn,
                DueDate = input.DueDate,
                SendToAccounting = (short)(input.SendToAccounting == true ? 1 : 0),
                Qbinvoice = (short)(input.QBInvoice == true ? 1 : 0),
                CreateDate = input.CreateDate,
                Tax = input.Tax,
                Memo = input.Memo,
                Poid = input.POID,
                TxnId = input.TransactionID,
                IsCredit = input.IsCredit,
                IsDeposit = (short)(input.IsDeposit == true ? 1 : 0)
            };
        }
        // Values the data layer's callers use.
        public decimal InvoiceTotal { get; set; }
        public int PurchaseOrderID { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string PurchaseOrderType { get; set; }
        public string SERO { get; set; }
        public SubcontractorName Subcontractor { get; set; }
        public VendorName Vendor { get; set; }
        public string VendorName { get; set; }
    }


    /// <summary>
    /// One invoice line. Its LineTotal feeds the invoice's AmountApplied.
    /// </summary>
    public class EMVendorInvoiceItem : EMObject
    {
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal GSTTaxRate { get; set; }
        public decimal PSTTaxRate { get; set; }
        public decimal GSTTax { get; set; }
        public decimal PSTTax { get; set; }
        public int? AccountID { get; set; }
        public int AcknowledgedItemID { get; set; }
        public int? AcknowledgementID { get; set; }
        public EMVendorPurchaseOrderItem PurchaseOrderPart { get; set; }
        public EMVendorAcknowledgementItem AcknowledgedPart { get; set; }
        public EMVendorPurchaseOrderItem POItem { get; set; }
        public EMAccount GSTHSTTaxAccount { get; set; }
        public EMAccount PSTQSTTaxAccount { get; set; }
        /// <summary>
        /// Quantity 3 at Price 12.50 gives 37.50. The tax amounts are not part of this total.
        /// </summary>
        public decimal LineTotal { get { return this.Quantity * this.Price; } }

        /// <summary>
        /// Maps only the key, the unit cost (0 when null) and the quantity. Tax, account and
        /// linked-item fields keep their defaults.
        /// </summary>
        public static EMVendorInvoiceItem ConvertBaseProperties(PoinvoiceItems input)
        {
            return new EMVendorInvoiceItem
            {
                ID = input.PoinvoiceItemId,
                Price = input.CostEach ?? 0,
                Quantity = input.InvoiceQty
            };
        }
        // Values the data layer's callers use.
        public bool IsMainAccount { get; set; }
        public bool IsTax { get; set; }
        public int PoappId { get; set; }
        public bool? PostTax { get; set; }
        public Users RecordedBy { get; set; }
    }

    /// <summary>
    /// Ordering settings for one purchase order: account numbers, contacts, delivery and shipping
    /// choices.
    /// </summary>
    public class EMOFDAOrderSettings : EMObject
    {
        /// <summary>
        /// An alias for the inherited ID, so these settings are keyed by the purchase order:
        /// setting POID to 42 makes ID 42.
        /// </summary>
        public int POID
        {
            get
            {
                return ID;
            }
            set
            {
                ID = value;
            }
        }
        public int VendorID { get; set; }
        public int ProjectID { get; set; }
        public int ProjectEndUserID { get; set; }
        public int? ShipToCompanyID { get; set; }
        public String CallBeforeDelivery { get; set; }
        /// <summary>
        /// ShipComplete, SendEndUserWithoutAccount and DropShip are nullable, so null is a separate
        /// state from false.
        /// </summary>
        public bool? ShipComplete { get; set; }
        public String OFDABillAccount { get; set; }
        public String OFDAShipAccount { get; set; }
        public int? OFDAShipContact { get; set; }
        public String OFDAServicingDealer { get; set; }
        public int? OFDAServicingDealerContact { get; set; }
        public String OFDAEndUserAccount { get; set; }
        public bool? SendEndUserWithoutAccount { get; set; }
        public int? OFDAEndUserContactID { get; set; }
        public String ContractName { get; set; }
        public String TransactionName { get; set; }
        public String BillName { get; set; }
        public String OrderName { get; set; }
        public String OFDADeliveryRequest { get; set; }
        public String OpportunityNumber { get; set; }
        public String OFDAShipServices { get; set; }
        public bool? DropShip { get; set; }
        public DateTime? OFDADeliveryDate { get; set; }
        public String IxrelinDealerContact { get; set; }
        public String IxrelinDealerContactPhone { get; set; }
        public String IxrelinDealerContactEmail { get; set; }
        public String IxrelinDeliveryContact { get; set; }
        public String IxrelinDeliveryContactPhone { get; set; }
        public String IxrelinEndUserContact { get; set; }
        public String IxrelinEndUserPhone { get; set; }
        public String IxrelinSpecialPackServices { get; set; }
        public String IxrelinHeaderTagText { get; set; }
        public String IxrelinPortOfExit { get; set; }
        public String IxrelinQN { get; set; }
        public String IxrelinOriginalSalesOrder { get; set; }
        public String OFDAParticipatingDealer { get; set; }
        public String OFDAReferenceDealer { get; set; }
        public String LoadPlanningText { get; set; }
        public bool OkayToGo { get; set; }
    }

    /// <summary>
    /// A plain holder with no EMObject base and so no ID of its own. A null SalesCredit is distinct
    /// from 0.
    /// </summary>
    public class EMIxrelinSalesCredit
    {
        public int ProjectSalespersonID { get; set; }
        public String Salesperson { get; set; }
        public String IxrelinPIN { get; set; }
        public double? SalesCredit { get; set; }
    }

    public class EMOFDACode
    {
        public String Code { get; set; }
        public String Name { get; set; }

        /// <summary>
        /// Name "Chairs" with Code "C1" gives "Chairs - C1", and a null Name gives just "C1". Only
        /// null is tested, so an empty Name gives " - C1".
        /// </summary>
        public String DisplayText 
        { 
            get
            {
                if (Name != null)
                    return Name + " - " + Code;
                else
                    return Code;
            }
        }
    }

    /// <summary>
    /// One change row for a purchase order: the column changed, the old and new values as text, and
    /// who changed it and when. ItemID is nullable, so a row need not refer to an item.
    /// </summary>
    public class EMPurchaseOrderHistory : EMObject
    {
        public int POID { get; set; }
        public int? ItemID { get; set; }
        public String ChangeType { get; set; }
        public String ColumnCaption { get; set; }
        public String OldValue { get; set; }
        public String NewValue { get; set; }
        public String PONumber { get; set; }
        public String PartNumber { get; set; }
        public String Description { get; set; }
        public String Phase { get; set; }
        public String ChangedBy { get; set; }
        public DateTime ChangeDate { get; set; }
    }

    /// <summary>
    /// The same shape as EMPurchaseOrderHistory, but keyed by OrderID and labelled with OrderName
    /// instead of POID and PONumber.
    /// </summary>
    public class EMOrderHistory : EMObject
    {
        public int OrderID { get; set; }
        public int? ItemID { get; set; }
        public String ChangeType { get; set; }
        public String ColumnCaption { get; set; }
        public String OldValue { get; set; }
        public String NewValue { get; set; }
        public String OrderName { get; set; }
        public String PartNumber { get; set; }
        public String Description { get; set; }
        public String Phase { get; set; }
        public String ChangedBy { get; set; }
        public DateTime ChangeDate { get; set; }
    }
    #endregion
}
