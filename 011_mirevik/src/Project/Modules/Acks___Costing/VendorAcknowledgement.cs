/*
 * Edits one vendor acknowledgement against a purchase order. The constructor records whether it
 * got an acknowledgement ID or a purchase order ID. On Load the form either loads the existing
 * acknowledgement with its items, parts and cartons, or adds a new unsaved one to the context and
 * lists the PO lines that still have an unacknowledged balance. Grid edits and the Acknowledge
 * Selected, Acknowledge All and zero-cost buttons write into tracked entities, mostly through
 * AcknowledgeItem. All of this shares one EMDataContext, so Save calls SaveChangesAsync, may link
 * inventory stock items, recalculates the PO's acknowledged percentage, raises Saved and updates
 * the parent control.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using jalvoTec;
using mirevik.Grid_Template;
using mirevik.CustomizableLayoutControl;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Project.Modules;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.Modules.Acks___Costing
{
    /// <summary>
    /// Every load, edit and save goes through the single ctx field, so entities stay tracked from
    /// Load until Save or close.
    /// </summary>
    public class VendorAcknowledgement : XtraForm
    {
        /// <summary>
        /// Created once per form with the connection string and logged-in user ID. Loaded entities
        /// stay tracked here, which is what lets FormClosing detect unsaved edits and lets Save
        /// persist everything with one call.
        /// </summary>
        private readonly EMDataContext ctx = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
        /// <summary>
        /// The constructor sets exactly one of acknowledgmentId and purchaseOrderId. Elsewhere,
        /// acknowledgmentId being null is the test for new-acknowledgement mode.
        /// </summary>
        private readonly int? acknowledgmentId;
        private readonly int? purchaseOrderId;
        /// <summary>
        /// When the caller sets it, this control receives the saved acknowledgement through
        /// AddOrUpdateAcknowledgement at the end of Save.
        /// </summary>
        public ctlVendorAckAndCosting NewParentForm;
        /// <summary>
        /// Read only in SaveButton_Click, after the first save.
        /// </summary>
        private readonly bool fromInventory;

        /// <summary>Current Acknowledgement object.</summary>
        private ProjectPurchaseOrderAcknowledgements deliveryGroup;

        /// <summary>Creates a new dialog for the given business object.</summary>
        /// <param name="ackOrPoId">ID of the Vendor Acknowledgement object to load, or of the Purchase Order to use for creating a new Acknowledgement.</param>
        /// <param name="isAckId">Whether the given ID belongs to a Vendor Acknowledgment object.</param>
        /// <param name="fromInventory">Whether saving links the acknowledged quantities to the matching inventory stock items.</param>
        public VendorAcknowledgement(int ackOrPoId, bool isAckId, bool fromInventory = false)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates layoutControlVendorAck.
            layoutControlVendorAck.EnableEmanageCustomization();

            if (isAckId) this.acknowledgmentId = ackOrPoId;
            else this.purchaseOrderId = ackOrPoId;

            // Zero-cost is offered only for an existing acknowledgement. The two Acknowledge
            // buttons are offered only for a new one. Each button is hidden and disabled together.
            this.SetAckCostZeroButton.Visible = this.SetAckCostZeroButton.Enabled = isAckId;
            this.AckSelectedButton.Visible = this.AckSelectedButton.Enabled = !isAckId;
            this.AckAllButton.Visible = this.AckAllButton.Enabled = !isAckId;
            this.fromInventory = fromInventory;
        }

        /// <summary>
        /// Fills deliveryGroup and the grid, binds the header editors, configures the three grid
        /// levels, applies grid defaults, then composes the ship-to text. Any exception in these
        /// steps is caught here and shown in a message box, and the loading panel is hidden either
        /// way.
        /// </summary>
        private async void DeliveryGroupDetails_Load(object sender, EventArgs e)
        {
            this.ItemsGridView.ShowLoadingPanel();

            try
            {
                var grid = this.VendorAckGridControl;
                // Both loaders return the acknowledgement entity and the PO item array to display.
                // The grid's DataSource is that array, which is why later handlers cast DataSource
                // back to IEnumerable<ProjectPurchaseOrderItems>.
                if (this.acknowledgmentId == null) (this.deliveryGroup, grid.DataSource) = await InitBlankDeliveryGroup();
                else (this.deliveryGroup, grid.DataSource) = await LoadExistingDeliveryGroup();

                // Pairs each header editor with the acknowledgement property it edits.
                var simpleBindableElements = new (BaseEdit element, string bindingName)[]
                {
                    (this.txtAckNum, "AcknowledgementNumber"),
                    (this.dtEstShipDate, "AckShipDate"),
                    (this.dtEstDeliveryDate, "PlannedDeliveryDate"),
                    (this.dtShipDate, "ShipDate"),
                    (this.txtTrackingNum, "TrackingNumber"),
                    (this.dtReceivedDate, "ReceivedDate"),
                    (this.txtNotes, "AckNote"),
                    (this.txtDeliveryGroup, "DeliveryGroup")
                };

                // Values are written back to deliveryGroup only when the editor validates.
                // Formatting is enabled, and a null value displays as empty text. Because
                // deliveryGroup is tracked, header edits become pending changes for Save and for
                // the FormClosing check.
                foreach (var (element, bindingName) in simpleBindableElements)
                    element.DataBindings.Add(nameof(TextEdit.EditValue), this.deliveryGroup, bindingName, true, DataSourceUpdateMode.OnValidation, string.Empty);

                // Must run after DataSource is assigned. ConfigureItemsGridView looks up columns
                // such as "PurchaseOrder" and "Qty" by field name and relies on those columns
                // already existing.
                this.ConfigureItemsGridView();
                this.ConfigurePartsGridView();
                this.ConfigureCartonsGridView();

                await this.gridTemplateControl1.ApplyDefaults();

                // Lets rows grow so the memo editors on Description and FullDescription can show
                // wrapped text.
                this.ItemsGridView.OptionsView.RowAutoHeight = true;

                // Build multi-line address: company [newline] location [newline] street2 [newline] street1 [newline] city, state zip [newline] phone
                var shipToCompany     = this.deliveryGroup.PurchaseOrder.Company;
                // Example: Address2 "Suite 4" and Address "12 Main St" give "Suite 4", a newline,
                // then "12 Main St". With no Address2, only the trimmed Address is used, or an
                // empty string if the company or address is null.
                var shipToStreetText  = string.IsNullOrEmpty(shipToCompany?.Address2)
                                        ? shipToCompany?.Address?.Trim() ?? ""
                                        : shipToCompany?.Address2?.Trim() + Environment.NewLine + shipToCompany?.Address?.Trim();
                // This segment carries its own leading newline, so the line disappears entirely
                // when LocationName is empty.
                var shipToLocationText = !string.IsNullOrEmpty(shipToCompany?.LocationName)
                                        ? Environment.NewLine + shipToCompany?.LocationName?.Trim() : "";
                // Null pieces concatenate as empty strings. A missing company or ZipCode therefore
                // leaves blank lines and a bare ", " rather than throwing.
                var shipToText = shipToCompany?.CompanyName?.Trim()
                               + shipToLocationText + Environment.NewLine
                               + shipToStreetText + Environment.NewLine
                               + shipToCompany?.ZipCode?.City + ", " + shipToCompany?.ZipCode?.State + " " + shipToCompany?.ZipCode?.ZipCode + Environment.NewLine
                               + shipToCompany?.MainPhone;
                this.txtShipTo.Text = shipToText;
            }
            catch (Exception ex)
            {
                // The inner exception is appended through its ToString, so its type and message
                // appear under the outer message.
                XtraMessageBox.Show($"An Error occured while loading this Acknowledgement:\n\n{ex.Message}\n{ex.InnerException}",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error, so the loading panel never stays up.
                this.ItemsGridView.HideLoadingPanel();
            }

            // Focus moves to the grid even when loading failed.
            this.VendorAckGridControl.Focus();
        }

        /// <summary>
        /// Loads the acknowledgement with its PO, ship-to company and zip code. For every
        /// acknowledgement item it also loads the PO item (with part, all of its ack items and SIF
        /// options), the invoice items, and the parts with their cartons. SingleAsync throws if no
        /// row, or more than one, has this ID; the Load handler reports that.
        /// </summary>
        private async Task<(ProjectPurchaseOrderAcknowledgements deliveryGroup, ProjectPurchaseOrderItems[])> LoadExistingDeliveryGroup()
        {
            var deliveryGroup = await this.ctx.ProjectPurchaseOrderAcknowledgements
                .Include(ppoa => ppoa.PurchaseOrder)
                    .ThenInclude(po => po.Company)
                        .ThenInclude(po => po.ZipCode)
                .Include(ppoa => ppoa.AcknowledgementItems)
                    .ThenInclude(ackItem => ackItem.PurchaseOrderItem)
                        .ThenInclude(poItem => poItem.Part)
                .Include(ppoa => ppoa.AcknowledgementItems)
                    .ThenInclude(ackItem => ackItem.PurchaseOrderItem)
                        .ThenInclude(poItem => poItem.AckItems)
                .Include(ppoa => ppoa.AcknowledgementItems)
                    .ThenInclude(ackItem => ackItem.PurchaseOrderItem)
                        .ThenInclude(poItem => poItem.SifOptions)
                .Include(ppoa => ppoa.AcknowledgementItems)
                    .ThenInclude(ackItem => ackItem.InvoiceItems)
                .Include(ppoa => ppoa.AcknowledgementItems)
                    .ThenInclude(ackItem => ackItem.Parts)
                        .ThenInclude(specItemPart => specItemPart.Cartons)
                            .ThenInclude(carton => carton.Carton)
                .SingleAsync(ppoa => ppoa.ProjectPoacknowledgementId == this.acknowledgmentId);

            // Sets the AckItem on this deliveryGroup as NotMapped EF objects are not consistent across environments sometimes.
            foreach (var poItem in deliveryGroup.AcknowledgementItems.Select(ackItem => ackItem.PurchaseOrderItem).Distinct())
            {
                // A PO item can have ack items from several acknowledgements. AckItem is pointed
                // at the one belonging to this acknowledgement, which is what every "AckItem.*"
                // grid column reads and writes. Single throws if the item has none or several for
                // this ID.
                poItem.AckItem = poItem.AckItems.Single(ackItem => ackItem.ProjectPoacknowledgementId == this.acknowledgmentId);
                // A null ext price becomes 0, and values are rounded to two decimals. Example:
                // 12.3456 becomes 12.35. Decimal Math.Round rounds halves to even, so 12.345
                // becomes 12.34.
                poItem.AckItem.AcknowledgedExtPrice = Math.Round(poItem.AckItem.AcknowledgedExtPrice ?? 0, 2);
            }

            this.ctx.ChangeTracker.HasChanges();
            // Marks the load-time assignments above as unchanged. Opening and closing the form
            // without edits then does not raise the unsaved-changes prompt.
            this.ctx.ChangeTracker.AcceptAllChanges();

            // Distinct gives one grid row per PO item even when several acknowledgement items
            // point at it.
            return (deliveryGroup, deliveryGroup.AcknowledgementItems.Select(ackItem => ackItem.PurchaseOrderItem).Distinct().ToArray());
        }

        /// <summary>
        /// New-mode loader. It fetches the PO's items with parts, every existing ack item and SIF
        /// options, then adds a fresh acknowledgement to the context in the Added state, unsaved
        /// until Save.
        /// </summary>
        private async Task<(ProjectPurchaseOrderAcknowledgements deliveryGroup, ProjectPurchaseOrderItems[] poItems)> InitBlankDeliveryGroup()
        {
            var poItems = await ctx.ProjectPurchaseOrderItems
                .Include(poItem => poItem.Part)
                .Include(poItem => poItem.AckItems)
                .Include(poItem => poItem.SifOptions)
                .Where(poItem => poItem.Poid == this.purchaseOrderId)
                .ToArrayAsync();
            // Keeps items whose absolute acknowledged total is below the absolute ordered
            // quantity. Example: Qty 10 with earlier acks of 4 and 6 sums to 10, so the item is
            // dropped. Acks of 4 and 3 sum to 7, which is less than 10, so it stays. Absolute
            // values make negative quantities compare the same way.
            var itemsWithBalance = poItems.Where(poItem => poItem.AckItems.Sum(ackItem => Math.Abs(ackItem.AcknowledgedQty ?? 0)) < Math.Abs((decimal)poItem.Qty));

            // Creates a new Acknowledgement for the Purchase Order
            var po = await ctx.ProjectPurchaseOrders
                .Include(po => po.Company)
                    .ThenInclude(po => po.ZipCode)
                .SingleAsync(po => po.Poid == this.purchaseOrderId);
            // Add puts the entity in the Added state. FormClosing treats this single Added entry
            // as "nothing edited yet". AcknowledgementItems starts as an empty list so
            // AcknowledgeItem can add to it.
            var deliveryGroup = this.ctx.ProjectPurchaseOrderAcknowledgements.Add(new ProjectPurchaseOrderAcknowledgements
            {
                PurchaseOrder = po,
                CreateDate = DateTime.UtcNow,
                UserId = this.ctx.CurrentUserID,
                TrackOnReceiving = 1,
                AcknowledgementItems = new List<ProjectPoitemsAckQty>()
            }).Entity;
            // The grid rows are the PO items. deliveryGroup has no ack items until AcknowledgeItem
            // creates them.
            return (deliveryGroup, itemsWithBalance.ToArray());
        }

        /// <summary>
        /// Shapes the top-level items grid. It drops navigation columns, limits the visible bound
        /// columns to a fixed set, and adds computed and AckItem-path columns. It then sets
        /// captions, order and formats, allows editing only on the acknowledgement columns, and
        /// hooks the unbound-data and detail-level events.
        /// </summary>
        private void ConfigureItemsGridView()
        {
            // These are navigation or composite properties that are not shown as cells.
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["PurchaseOrder"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["BOMItem"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["RequestedShipTo"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["Part"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["AckItems"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["AckItem"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["ExtPartNum"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["ExtDescription"]);
            this.ItemsGridView.Columns.Remove(this.ItemsGridView.Columns["ExtendedCombined"]);

            // Only these bound columns stay visible. Every other existing column is hidden but
            // kept.
            GridColumn[] orderedColumns = { this.ItemsGridView.Columns["Qty"], this.ItemsGridView.Columns["Received"], this.ItemsGridView.Columns["OnBackOrder"], this.ItemsGridView.Columns["MfgpartNumber"], this.ItemsGridView.Columns["Description"], this.ItemsGridView.Columns["PriceEa"], this.ItemsGridView.Columns["TotalPrice"], this.ItemsGridView.Columns["Tax"], this.ItemsGridView.Columns["Verified"], this.ItemsGridView.Columns["LineNumber"], this.ItemsGridView.Columns["Phase"], this.ItemsGridView.Columns["Mfgcode"], this.ItemsGridView.Columns["ListEach"], this.ItemsGridView.Columns["DamagedQty"] };
            foreach (GridColumn column in this.ItemsGridView.Columns)
                column.Visible = orderedColumns.Contains(column);

            // VisibleIndex -1 hides a column. AckToDate and Balance show only in new mode; Shipped
            // and Received show only for an existing acknowledgement. Columns with a dotted
            // FieldName and no UnboundDataType read nested properties, such as
            // AckItem.AcknowledgedQty, from each row.
            var unboundColumns = new GridColumn[]
            {
                new() { VisibleIndex = !this.acknowledgmentId.HasValue ? 1 : -1, FieldName = "AckToDate", UnboundDataType = typeof(decimal)},
                new() { VisibleIndex = !this.acknowledgmentId.HasValue ? 2 : -1, FieldName = "Balance", UnboundDataType = typeof(decimal)},
                new() { VisibleIndex = 4, Caption = "Ack Qty", FieldName = "AckItem.AcknowledgedQty" },
                new() { VisibleIndex = 5, Caption = "Ack Price", FieldName = "AckItem.AcknowledgedPrice" },
                new() { VisibleIndex = 6, Caption = "Ack Ext Price", FieldName = "AckItem.AcknowledgedExtPrice" },
                new() { VisibleIndex = this.acknowledgmentId.HasValue ? 7 : -1, FieldName = "AckItem.Shipped" },
                new() { Caption = "Parts Shipped", FieldName = "AckItem.PartsShipped" },
                new() { VisibleIndex = this.acknowledgmentId.HasValue ? 8 : -1, FieldName = "AckItem.Received" },
                new() { Caption = "Parts Received", FieldName = "AckItem.PartsReceived" },
                new() { Visible = false, FieldName = "AvgAckPrice", UnboundDataType = typeof(decimal) },
                new() { Visible = false, FieldName = "Part.PurchaseConversion" },
                new() { VisibleIndex = 9, FieldName = "FullPartNumber", UnboundDataType = typeof(string) },
                new() { VisibleIndex = 10, FieldName = "FullDescription", UnboundDataType = typeof(string) },
            };
            // Skips any column whose field name already exists on the view, so a bound column of
            // the same name is not duplicated. SingleOrDefault throws if the view already holds
            // two columns with one field name.
            unboundColumns = unboundColumns.Where(col => this.ItemsGridView.Columns.SingleOrDefault(c => c.FieldName == col.FieldName) is null).ToArray();
            this.ItemsGridView.Columns.AddRange(unboundColumns);

            // These indexes are applied after AddRange, so they set the final left-to-right order
            // of the named columns.
            this.ItemsGridView.Columns["MfgpartNumber"].VisibleIndex = 0;
            this.ItemsGridView.Columns["MfgpartNumber"].Caption = "MFG Part #";

            this.ItemsGridView.Columns["Description"].VisibleIndex = 1;

            this.ItemsGridView.Columns["LineNumber"].VisibleIndex = 2;
            // Line number and ordered quantity show only for an existing acknowledgement. In new
            // mode, AckToDate and Balance fill that space.
            this.ItemsGridView.Columns["LineNumber"].Visible = this.acknowledgmentId.HasValue;

            this.ItemsGridView.Columns["Qty"].Caption = "Ordered";
            this.ItemsGridView.Columns["Qty"].VisibleIndex = 3;
            this.ItemsGridView.Columns["Qty"].Visible = this.acknowledgmentId.HasValue;

            this.ItemsGridView.Columns["OnBackOrder"].Visible = false;

            this.ItemsGridView.Columns["TotalPrice"].Caption = "Ext Price";
            // Adds a footer total of extended price. The footer itself is shown only in new mode
            // (see ShowFooter below).
            this.ItemsGridView.Columns["TotalPrice"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.ItemsGridView.Columns["TotalPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemsGridView.Columns["TotalPrice"].DisplayFormat.FormatString = "c";

            this.ItemsGridView.Columns["PriceEa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemsGridView.Columns["PriceEa"].DisplayFormat.FormatString = "c";

            this.ItemsGridView.Columns["ListEach"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemsGridView.Columns["ListEach"].DisplayFormat.FormatString = "c";
            this.ItemsGridView.Columns["ListEach"].VisibleIndex = 12;

            this.ItemsGridView.Columns["AckToDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // G29 prints a decimal without trailing zeros: 5.000 shows as 5 and 2.50 as 2.5.
            this.ItemsGridView.Columns["AckToDate"].DisplayFormat.FormatString = "G29";

            this.ItemsGridView.Columns["Balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemsGridView.Columns["Balance"].DisplayFormat.FormatString = "G29";

            this.ItemsGridView.Columns["AckItem.AcknowledgedQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Same trailing-zero-free format for the acknowledged quantity.
            this.ItemsGridView.Columns["AckItem.AcknowledgedQty"].DisplayFormat.FormatString = "g29";

            this.ItemsGridView.Columns["AckItem.AcknowledgedPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemsGridView.Columns["AckItem.AcknowledgedPrice"].DisplayFormat.FormatString = "c";

            this.ItemsGridView.Columns["AckItem.AcknowledgedExtPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemsGridView.Columns["AckItem.AcknowledgedExtPrice"].DisplayFormat.FormatString = "c";

            // Show the Total Received column only for new Acknowledgements
            this.ItemsGridView.Columns["Received"].Visible = !this.acknowledgmentId.HasValue;
            this.ItemsGridView.Columns["Received"].Caption = "Total Received";

            // Change the Catalog Code header to a different name
            this.ItemsGridView.Columns["Mfgcode"].Caption = "CAT Code";

            // Make Acknowledged fields editable, and all other columns read-only.
            var allowedCells = new GridColumn[] { this.ItemsGridView.Columns["AckItem.AcknowledgedQty"], this.ItemsGridView.Columns["AckItem.AcknowledgedPrice"], this.ItemsGridView.Columns["AckItem.Shipped"] };
            // AllowEdit is set on every column, so anything outside allowedCells, including all
            // unbound columns, is read-only.
            foreach (GridColumn column in this.ItemsGridView.Columns) column.OptionsColumn.AllowEdit = allowedCells.Contains(column);

            // Supplies values for the unbound columns on read (IsGetData) only. Each row is a
            // ProjectPurchaseOrderItems from the DataSource array.
            this.ItemsGridView.CustomUnboundColumnData += delegate (object sender, CustomColumnDataEventArgs e)
            {
                var item = e.Row as ProjectPurchaseOrderItems;
                switch(e.Column.FieldName)
                {
                    // Sums signed quantities across all acknowledgements of the item, including
                    // the one open in this form.
                    case "AckToDate":       if(e.IsGetData) e.Value = item.AckItems.Sum(ackItem => ackItem.AcknowledgedQty ?? 0);                                               break;
                    // Uses absolute values. Example: Qty 10 with acks of 4 and 3 gives 10 - 7 = 3.
                    // Qty -10 with an ack of -4 gives 10 - 4 = 6.
                    case "Balance":         if(e.IsGetData) e.Value = Math.Abs((decimal)item.Qty) - item.AckItems.Sum(ackItem => Math.Abs(ackItem.AcknowledgedQty ?? 0)); 									break;
                    // Averages the acknowledged price over ack items that have both a positive
                    // quantity and a positive price.
                    case "AvgAckPrice":     if(e.IsGetData) e.Value = item.AckItems.Where(ackItem => ackItem.AcknowledgedQty > 0 && ackItem.AcknowledgedPrice > 0).Average(ackItem => ackItem.AcknowledgedPrice); 		break;
                    // Example: part "ABC " with option "X1" at priority 2 and option "Y,2" at
                    // priority 1 gives "ABC, Y2, X1". Commas inside option numbers are removed so
                    // they cannot be read as separators.
                    case "FullPartNumber":  if(e.IsGetData) e.Value = item.MfgpartNumber.Trim() + (item.SifOptions != null && item.SifOptions.Any() ? $", {string.Join(", ", item.SifOptions.OrderBy(opt => opt.Priority).Select(opt => opt.OptionNumber?.Trim().Replace(",", "")))}" : ""); break;
                    // Same pattern with "; " separators and option descriptions in priority order,
                    // with no characters removed.
                    case "FullDescription": if(e.IsGetData) e.Value = item.Description.Trim() + (item.SifOptions != null && item.SifOptions.Any() ? $"; {string.Join("; ", item.SifOptions.OrderBy(opt => opt.Priority).Select(opt => opt.OptionDescription?.Trim()))}" : ""); break;
                }
            };

            // Only the AckItemParts relation may have detail rows. Any other relation index is
            // reported as empty, so it offers nothing to expand.
            this.ItemsGridView.MasterRowEmpty += delegate (object sender, MasterRowEmptyEventArgs e)
            {
                if (e.RelationIndex != this.ItemsGridView.GetRelationIndex(e.RowHandle, "AckItemParts")) e.IsEmpty = true;
            };

            this.ItemsGridView.MasterRowGetRelationDisplayCaption += delegate (object sender, MasterRowGetRelationNameEventArgs e) { e.RelationName = "Parts"; };
            // Expanding an item row opens the AckItemParts level by default.
            this.ItemsGridView.DefaultRelationIndex = this.ItemsGridView.GetRelationIndex(0, "AckItemParts");

            // Shows the footer, and with it the Ext Price total, only when creating a new
            // acknowledgement.
            this.ItemsGridView.OptionsView.ShowFooter = !this.acknowledgmentId.HasValue;

            // One memo editor is registered once and shared by both description columns so long
            // text wraps.
            int index = this.ItemsGridView.GridControl.RepositoryItems.Add(new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit());
            this.ItemsGridView.Columns["Description"].ColumnEdit = this.ItemsGridView.GridControl.RepositoryItems[index];
            this.ItemsGridView.Columns["FullDescription"].ColumnEdit = this.ItemsGridView.GridControl.RepositoryItems[index];

            // Re-evaluates the grid against the loaded rows so the new unbound columns show
            // values.
            this.ItemsGridView.RefreshData();
        }

        /// <summary>
        /// Sets up the parts detail level's columns from a one-element sample list, so the columns
        /// exist before any detail is expanded.
        /// </summary>
        private void ConfigurePartsGridView()
        {
            this.PartsGridView.OptionsView.ShowGroupPanel = false;
            // PopulateColumns creates one column per property of the sample item's type.
            this.PartsGridView.PopulateColumns(new List<jalvoTec.ProjectPOItemsAckQtyParts> { new() });
            this.PartsGridView.MasterRowGetRelationDisplayCaption += delegate (object sender, MasterRowGetRelationNameEventArgs e) { e.RelationName = "Cartons"; };
            // ParentItem is removed; the two ID columns are kept but hidden.
            this.PartsGridView.Columns.Remove(this.PartsGridView.Columns["ParentItem"]);
            this.PartsGridView.Columns["AckPartID"].Visible = false;
            this.PartsGridView.Columns["POAckItemID"].Visible = false;
        }

        /// <summary>
        /// Carton detail level. Columns come from a sample instance and the IDs are hidden. The
        /// Part and Carton navigation columns are replaced by nested Carton.Code, Carton.GUID and
        /// Carton.Received columns.
        /// </summary>
        private void ConfigureCartonsGridView()
        {
            this.CartonsGridView.OptionsView.ShowGroupPanel = false;
            this.CartonsGridView.PopulateColumns(new List<jalvoTec.AckQtyParts_ZalvovexCartons> { new() });
            this.CartonsGridView.Columns["PartCartonID"].Visible = false;
            this.CartonsGridView.Columns["AckPartID"].Visible = false;
            this.CartonsGridView.Columns["HUID"].Visible = false;
            this.CartonsGridView.Columns.Remove(this.CartonsGridView.Columns["Part"]);
            this.CartonsGridView.Columns.Remove(this.CartonsGridView.Columns["Carton"]);
            this.CartonsGridView.Columns.Add(new GridColumn { Visible = true, FieldName = "Carton.Code" });
            // Added without Visible = true, so the GUID column starts hidden.
            this.CartonsGridView.Columns.Add(new GridColumn { FieldName = "Carton.GUID" });
            this.CartonsGridView.Columns.Add(new GridColumn { Visible = true, FieldName = "Carton.Received" });
            this.CartonsGridView.Columns["Quantity"].Caption = "Total Qty In Box";
            this.CartonsGridView.Columns["Carton.Code"].VisibleIndex = 0;
            this.CartonsGridView.Columns["Quantity"].VisibleIndex = 1;
            this.CartonsGridView.Columns["Carton.Received"].VisibleIndex = 2;
        }

        /// <summary>Changes the visibility of the expand group button on any grid based on whether the single item in the master is empty or not</summary>
        private void HideExpandButtonIfEmpty(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.VisibleIndex == 0) // Only the first column has the expand button
            {
                var grid = sender as GridView;
                var item = grid.GetRow(e.RowHandle);
                // Checks an item row's ack parts first and falls back to a parts row's cartons. A
                // null count (no AckItem, or a row of another type) is not equal to 0, so that row
                // keeps its button. Clearing CellButtonRect removes the expand button only when
                // the list is present and empty.
                if (((item as ProjectPurchaseOrderItems)?.AckItem?.Parts?.Count ?? (item as ProjectPOItemsAckQtyParts)?.Cartons?.Count) == 0)
                    (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).CellButtonRect = Rectangle.Empty;
            }
        }

        /// <summary>
        /// Sets an item's acknowledged quantity and keeps ext price equal to quantity × price. An
        /// existing ack item keeps its price, or takes PriceEa if it had none. A missing ack item
        /// is created with PriceEa and added to deliveryGroup. Example: quantity 3 at 12.50 gives
        /// 37.50.
        /// </summary>
        private void AcknowledgeItem(ProjectPurchaseOrderItems poItem, decimal quantity)
        {
            if (poItem.AckItem != null)
            {
                poItem.AckItem.AcknowledgedQty = quantity;
                poItem.AckItem.AcknowledgedPrice ??= poItem.PriceEa;
                poItem.AckItem.AcknowledgedExtPrice = quantity * poItem.AckItem.AcknowledgedPrice;
            }
            else
            {
                poItem.AckItem = new()
                {
                    AcknowledgedQty = quantity,
                    AcknowledgedPrice = poItem.PriceEa,
                    AcknowledgedExtPrice = quantity * poItem.PriceEa,
                };
                // Adding it to the tracked acknowledgement's collection is what makes
                // SaveChangesAsync insert the new ack item under this acknowledgement.
                deliveryGroup.AcknowledgementItems.Add(poItem.AckItem);
            }
        }

        /// <summary>Updates the values for the Acknowledgement Items when they are manually changed in the grid</summary>
        private void ItemsGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // This handles CellValueChanging, so e.Value is the editor's pending value. The
            // quantity and price cases parse it as a string.
            var item = this.ItemsGridView.GetRow(e.RowHandle) as ProjectPurchaseOrderItems;
            switch (e.Column.FieldName)
            {
                // An unparsable quantity is ignored. A parsed one goes through AcknowledgeItem,
                // which also creates the ack item when the row has none.
                case "AckItem.AcknowledgedQty":     if (decimal.TryParse(e.Value as string, out var qty)) { this.AcknowledgeItem(item, qty); }  break;
                // Only ext price is recomputed, from the typed price and the current quantity.
                // Nothing happens while the row has no ack item.
                case "AckItem.AcknowledgedPrice":   if (item.AckItem != null && decimal.TryParse(e.Value as string, out var amt)) { item.AckItem.AcknowledgedExtPrice = item.AckItem.AcknowledgedQty * amt; }  break;
                // Recounts shipped ack items across the whole acknowledgement. Shipped is true
                // only when every item is shipped. Example: 3 items with 2 shipped give
                // ItemsShipped 2 and Shipped false.
                case "AckItem.Shipped":             item.AckItem.Shipped = (e.Value as bool?) ?? false;  this.deliveryGroup.ItemsShipped = deliveryGroup.AcknowledgementItems.Sum(ackItem => ackItem.Shipped ? 1 : 0); this.deliveryGroup.Shipped = this.deliveryGroup.AcknowledgementItems.Count == this.deliveryGroup.ItemsShipped;  break;
                // Same recount for received items: Received is true only when ItemsReceived equals
                // the item count.
                case "AckItem.Received":            item.AckItem.Received = (e.Value as bool?) ?? false; this.deliveryGroup.ItemsReceived = this.deliveryGroup.AcknowledgementItems.Sum(ackItem => ackItem.Received ? 1 : 0); this.deliveryGroup.Received = this.deliveryGroup.AcknowledgementItems.Count == this.deliveryGroup.ItemsReceived;  break;
                case "Verified":
                    // A value of "0" clears the verification date and user; any other value stamps
                    // the current UTC time and the current user.
                    item.VerifiedDate = (e.Value as string) == "0" ? null : DateTime.UtcNow;
                    item.VerifyingUserId = (e.Value as string) == "0" ? null : this.ctx.CurrentUserID;
                    break;
                default: return;
            }
        }

        /// <summary>Zeros out the Acknowledged Costs on the items displayed in the grid</summary>
        private void SetAckCostZeroButton_Click(object sender, EventArgs e)
        {
            var response = XtraMessageBox.Show("Are you sure you want to zero out the entire acknowledged cost? You should only do this on Direct Bill / GSA Jobs?",
                                               "Confirm Zero Acknowledged Price", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                // Only rows in the grid's DataSource change, and acknowledged quantities are left
                // as they are.
                foreach (var item in (IEnumerable<ProjectPurchaseOrderItems>)this.VendorAckGridControl.DataSource)
                {
                    item.AckItem.AcknowledgedPrice = 0;
                    item.AckItem.AcknowledgedExtPrice = 0;
                }
            }
            // The grid refreshes whether the user answered Yes or No.
            this.ItemsGridView.RefreshData();
        }

        /// <summary>Prefills quantities and prices based on expected values on selected items</summary>
        private void AckSelectedButton_Click(object sender, EventArgs e)
        {
            var response = XtraMessageBox.Show("Are you sure you want to acknowledge the selected items in the grid with the expected Quantity and Price?",
                                               "Confirm 'Acknowledge Selected'", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                // Maps the selected row handles back to PO items.
                var poItems = ItemsGridView.GetSelectedRows().Select(r => ItemsGridView.GetRow(r) as ProjectPurchaseOrderItems);
                // Rows already acknowledged with a positive quantity are skipped. Only rows with
                // no ack item, or a quantity of zero or less, are filled.
                foreach (var poItem in poItems.Where(poItem => poItem.AckItem == null || poItem.AckItem.AcknowledgedQty <= 0))
                {
                    // Subtracts signed quantities from every acknowledgement, including this one.
                    // Example: Qty 10, an earlier ack of 4 and a current ack of 0 give a balance
                    // of 6.
                    var balance = (decimal)poItem.Qty - poItem.AckItems.Sum(ackItem => ackItem.AcknowledgedQty ?? 0);
                    this.AcknowledgeItem(poItem, balance);
                }
                ItemsGridView.RefreshData();
            }
        }

        /// <summary>Prefills quantities and prices with expected values + acknowledges all and saves</summary>
        private void AckAllButton_Click(object sender, EventArgs e)
        {
            // This is a lazy query: Count, Sum and the foreach below each recompute it. The
            // foreach computes a row's balance before AcknowledgeItem changes that row. Example:
            // Qty 10, another acknowledgement of 4 and this one at 2 give 10 - 4 = 6.
            var poItems = (this.VendorAckGridControl.DataSource as IEnumerable<ProjectPurchaseOrderItems>)
                .Select(poItem => (poItem,  // All POItems, Expected Balance = Qty - All items' Acked Qtys + this item's Acked Qty (as we want to replace AckedQty, not add to it)
                    balance: (decimal)poItem.Qty - poItem.AckItems.Where(ackItem => ackItem != poItem.AckItem).Sum(ackItem => ackItem.AcknowledgedQty ?? 0)
                ));

            // The total is PriceEa × balance summed over the items; for example, 6 × 12.50 adds
            // 75.00. The format shows at least two and at most ten decimals.
            var response = XtraMessageBox.Show(
                $"Are you sure you want to acknowledge all {poItems.Count()} items at a total of ${poItems.Sum(tup => tup.poItem.PriceEa * tup.balance):0.00########}?",
                "Confirm 'Acknowledge All' Totals", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                foreach (var (poItem, balance) in poItems)
                {
                    this.AcknowledgeItem(poItem, balance);
                }
                ItemsGridView.RefreshData();
                // Set before PerformClick so SaveButton_Click skips its own totals confirmation.
                this.AckAllButtonClickAccepted = true;
                // Calls SaveButton_Click, which still requires the Ack # and a date.
                SaveButton.PerformClick();
            }
        }

        /// <summary>
        /// Set only by Acknowledge All and never reset. Once it is set, every later save from this
        /// form skips the totals prompt.
        /// </summary>
        private bool AckAllButtonClickAccepted = false;

        /// <summary>
        /// Validates the header and confirms totals for a new acknowledgement. It then updates the
        /// shipped counters, saves, optionally links inventory stock, and saves again. Finally it
        /// recalculates the PO acknowledged percentage, notifies listeners and the parent control,
        /// and closes the form.
        /// </summary>
        private async void SaveButton_Click(object sender, EventArgs e)
        {
            // Requires an Ack # and at least one of Est. Ship Date and Planned Delivery Date.
            // Values are read from the editors rather than from deliveryGroup, so text not yet
            // validated into the binding still counts.
            if (string.IsNullOrEmpty(this.txtAckNum.EditValue?.ToString()) || (string.IsNullOrEmpty(this.dtEstShipDate.EditValue?.ToString()) && string.IsNullOrEmpty(this.dtEstDeliveryDate.EditValue?.ToString())))
            {
                XtraMessageBox.Show("Ack # and either Est. Ship Date or Planned Delivery Date are required to save an Acknowledgement", "Missing Ack #, or Ship/Delivery Date", MessageBoxButtons.OK);
                return;
            }

            if (this.acknowledgmentId == null && !this.AckAllButtonClickAccepted)
            {
                // The total is the sum of ext price over this acknowledgement's items, which can
                // differ from the PriceEa-based total shown by Acknowledge All.
                var response = XtraMessageBox.Show(
                    $"Are you sure you want to acknowledge {deliveryGroup.AcknowledgementItems.Count} items at a total of ${deliveryGroup.AcknowledgementItems.Sum(ackItem => ackItem.AcknowledgedExtPrice):0.00########}?",
                    "Confirm Totals", MessageBoxButtons.YesNo);
                if (response == DialogResult.No) return;
            }

            // Recomputed at save as well as in the Shipped cell handler, so the flags match the
            // items even when no Shipped cell was edited.
            this.deliveryGroup.ItemsShipped = this.deliveryGroup.AcknowledgementItems.Sum(ackItem => ackItem.Shipped ? 1 : 0);
            this.deliveryGroup.Shipped = this.deliveryGroup.ItemsShipped == this.deliveryGroup.AcknowledgementItems.Count;

            // Ack items whose quantity is exactly 0 have their invoice item links cleared before
            // saving.
            foreach (var entry in this.ctx.ChangeTracker.Entries<ProjectPoitemsAckQty>().Where(entry => entry.Entity.AcknowledgedQty == 0)) entry.Entity.InvoiceItems?.Clear();
            // This first save writes the acknowledgement and its items. The inventory step below
            // then reads deliveryGroup.ProjectPoacknowledgementId from the saved entity.
            await this.ctx.SaveChangesAsync();

            if (this.fromInventory)
            {
                // Totals the positive acknowledged quantity per PO item ID. Example: ack items of
                // 2 and 3 for the same PO item give 5.
                var ackQtyByPoItem = this.deliveryGroup.AcknowledgementItems
                                         .Where(a => a.AcknowledgedQty > 0)
                                         .GroupBy(a => a.ProjectPoitemId)
                                         .ToDictionary(g => g.Key, g => g.Sum(a => a.AcknowledgedQty));

                var poItemIds = ackQtyByPoItem.Keys.ToHashSet();

                // Candidate stock rows are on the same PO, are not yet linked to an
                // acknowledgement, and belong to a PO item in the map. They are ordered by
                // ascending stock ID, so the lowest IDs are linked first.
                var availableItems = await this.ctx.InventoryStockItems
                    .Where(i => i.Poid == this.deliveryGroup.PurchaseOrder.Poid
                             && i.AcknowledgementId == null
                             && i.ProjectPoitemId != null
                             && poItemIds.Contains(i.ProjectPoitemId.Value))
                    .OrderBy(i => i.InventoryStockId)
                    .ToListAsync();

                foreach (var group in availableItems.GroupBy(i => i.ProjectPoitemId.Value))
                {
                    if (!ackQtyByPoItem.TryGetValue(group.Key, out var ackQty))
                        continue;

                    // Links at most the acknowledged quantity of rows per PO item. The cast
                    // truncates, so 5.7 links 5 rows. Fewer rows are linked if fewer are
                    // available.
                    foreach (var item in group.Take((int)ackQty.Value))
                    {
                        item.AcknowledgementId = deliveryGroup.ProjectPoacknowledgementId;
                    }
                }
            }

            // This second save stores the AcknowledgementId links; when fromInventory is false it
            // has no inventory changes to write.
            await this.ctx.SaveChangesAsync();

            var poRepo = new EMVendorPurchaseOrderRepository(this.ctx);
            // Runs on the same context after both saves.
            await poRepo.RecalculateAckPercentAsync(this.deliveryGroup.PurchaseOrder);

            // Saved fires before the parent control is updated and before the dialog closes.
            this.Saved?.Invoke(this, new EventArgs());
            if (this.NewParentForm != null)
            {
                // Cost and item quantity totals are filled in only when the converted
                // acknowledgement has items; otherwise the values from ConvertBaseProperties stay.
                var ack = EMVendorAcknowledgement.ConvertBaseProperties(deliveryGroup);
                if (ack.AcknowledgementItems.Count > 0)
                {
                    ack.AcknowledgedCost = ack.AcknowledgementItems.Sum(a => a.LineTotal);
                    ack.AckItemQty = ack.AcknowledgementItems.Sum(a => a.Quantity);
                }
                this.NewParentForm.AddOrUpdateAcknowledgement(ack);
            }

            // Close raises FormClosing, which prompts only if the tracker still reports changes.
            this.Close();
        }

        /// <summary>
        /// Raised after a save completes, with this form as the sender.
        /// </summary>
        public event EventHandler<EventArgs> Saved;

        /// <summary>
        /// Asks before discarding edits when the user closes the form. Closes for other reasons,
        /// such as application exit or Windows shutdown, are never blocked.
        /// </summary>
        private void DeliveryGroupDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            var unsaved = this.ctx.ChangeTracker.Entries().Where(entry => entry.State != EntityState.Unchanged && entry.State != EntityState.Detached).ToArray();
            // Example: opening a new acknowledgement and closing at once leaves one Added
            // acknowledgement entry, so justAck is true and no prompt appears. After acknowledging
            // one item there are two Added entries and the prompt shows.
            var justAck = unsaved.Count() == 1 && (unsaved.Single().Entity is ProjectPurchaseOrderAcknowledgements && unsaved.Single().State == EntityState.Added);
            if (!justAck && this.ctx.ChangeTracker.HasChanges() && e.CloseReason == CloseReason.UserClosing)
            {
                var response = XtraMessageBox.Show("There are unsaved changes in this form. Do you want to discard your changes?", "Unsaved Changes", MessageBoxButtons.YesNo);
                // Answering No cancels the close and keeps the form open with its changes.
                e.Cancel = response == DialogResult.No;
            }
        }

        /// <summary>
        /// The header buttons are told apart by Tag. "Open" opens the ship-to company's record, and
        /// "Copy" copies the ship-to text to the clipboard.
        /// </summary>
        private void layoutGroupShipTo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag)
            {
                case "Open": subs.OpenCompanySubWindow(deliveryGroup.PurchaseOrder.Company.CompanyId, "CompanyInformation"); break;
                case "Copy":
                    this.txtShipTo.SelectAll();
                    this.txtShipTo.Copy();
                    // Clears the selection afterwards so the text is not left highlighted.
                    this.txtShipTo.SelectionLength = 0;
                    break;
            }
        }

        // IDisposable logic below

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                this.ctx?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with its three views in a two-level tree: items, then the AckItemParts
        /// relation, then Cartons. It also creates the header editors, buttons and layout groups,
        /// and wires the Load, FormClosing, click, cell-changing and custom-draw handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorAcknowledgement));
            this.PartsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.VendorAckGridControl = new DevExpress.XtraGrid.GridControl();
            this.ItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CartonsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            txtNotes = new DevExpress.XtraEditors.MemoEdit();
            layoutControlVendorAck = new DevExpress.XtraLayout.LayoutControl();
            txtShipTo = new DevExpress.XtraEditors.MemoEdit();
            SaveButton = new DevExpress.XtraEditors.SimpleButton();
            AckAllButton = new DevExpress.XtraEditors.SimpleButton();
            AckSelectedButton = new DevExpress.XtraEditors.SimpleButton();
            SetAckCostZeroButton = new DevExpress.XtraEditors.SimpleButton();
            txtAckNum = new DevExpress.XtraEditors.TextEdit();
            dtEstShipDate = new DevExpress.XtraEditors.DateEdit();
            dtEstDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            txtTrackingNum = new DevExpress.XtraEditors.TextEdit();
            dtShipDate = new DevExpress.XtraEditors.DateEdit();
            dtReceivedDate = new DevExpress.XtraEditors.DateEdit();
            txtDeliveryGroup = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            layoutItemZeroCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAckSelected = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAckAll = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemAckNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEstShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEstDeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDeliveryGroup = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTrackingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemReceivedDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupItems = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupShipTo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)this.PartsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.VendorAckGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ItemsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CartonsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).BeginInit();
            gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl1.SplitContainer.SuspendLayout();
            gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlVendorAck).BeginInit();
            layoutControlVendorAck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtShipTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAckNum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEstShipDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEstShipDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEstDeliveryDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEstDeliveryDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTrackingNum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtShipDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtShipDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtReceivedDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtReceivedDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDeliveryGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemZeroCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckAll).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstShipDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstDeliveryDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeliveryGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTrackingNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReceivedDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupShipTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            this.SuspendLayout();
            // 
            // PartsGridView
            // 
            this.PartsGridView.DetailHeight = 512;
            this.PartsGridView.GridControl = this.VendorAckGridControl;
            this.PartsGridView.Name = "PartsGridView";
            this.PartsGridView.OptionsBehavior.Editable = false;
            this.PartsGridView.OptionsEditForm.PopupEditFormWidth = 1200;
            this.PartsGridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.PartsGridView.CustomDrawCell += HideExpandButtonIfEmpty;
            // 
            // VendorAckGridControl
            // 
            this.VendorAckGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VendorAckGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            gridLevelNode1.LevelTemplate = this.PartsGridView;
            gridLevelNode2.LevelTemplate = this.CartonsGridView;
            gridLevelNode2.RelationName = "Cartons";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gridLevelNode1.RelationName = "AckItemParts";
            this.VendorAckGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.VendorAckGridControl.Location = new System.Drawing.Point(0, 0);
            this.VendorAckGridControl.MainView = this.ItemsGridView;
            this.VendorAckGridControl.Margin = new System.Windows.Forms.Padding(5);
            this.VendorAckGridControl.Name = "VendorAckGridControl";
            this.VendorAckGridControl.Size = new System.Drawing.Size(1313, 466);
            this.VendorAckGridControl.TabIndex = 0;
            this.VendorAckGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ItemsGridView,
            this.CartonsGridView,
            this.PartsGridView});
            // 
            // ItemsGridView
            // 
            this.ItemsGridView.DetailHeight = 512;
            this.ItemsGridView.GridControl = this.VendorAckGridControl;
            this.ItemsGridView.Name = "ItemsGridView";
            this.ItemsGridView.OptionsEditForm.PopupEditFormWidth = 1200;
            this.ItemsGridView.OptionsFind.AlwaysVisible = true;
            this.ItemsGridView.OptionsFind.ClearFindOnClose = false;
            this.ItemsGridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.ItemsGridView.OptionsSelection.MultiSelect = true;
            this.ItemsGridView.OptionsView.ShowGroupPanel = false;
            this.ItemsGridView.CustomDrawCell += HideExpandButtonIfEmpty;
            this.ItemsGridView.CellValueChanging += ItemsGridView_CellValueChanging;
            // 
            // CartonsGridView
            // 
            this.CartonsGridView.DetailHeight = 512;
            this.CartonsGridView.GridControl = this.VendorAckGridControl;
            this.CartonsGridView.Name = "CartonsGridView";
            this.CartonsGridView.OptionsBehavior.Editable = false;
            this.CartonsGridView.OptionsEditForm.PopupEditFormWidth = 1200;
            this.CartonsGridView.OptionsMenu.ShowConditionalFormattingItem = true;
            // 
            // gridTemplateControl1
            // 
            gridTemplateControl1.Location = new System.Drawing.Point(7, 375);
            gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
            gridTemplateControl1.Name = "gridTemplateControl1";
            gridTemplateControl1.Size = new System.Drawing.Size(1328, 466);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            gridTemplateControl1.SplitContainer.Collapsed = true;
            gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.VendorAckGridControl);
            gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1328, 466);
            gridTemplateControl1.SplitContainer.SplitterPosition = 441;
            gridTemplateControl1.SplitContainer.TabIndex = 1;
            gridTemplateControl1.TabIndex = 0;
            // 
            // txtNotes
            // 
            txtNotes.Location = new System.Drawing.Point(655, 39);
            txtNotes.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new System.Drawing.Size(680, 277);
            txtNotes.StyleController = layoutControlVendorAck;
            txtNotes.TabIndex = 0;
            // 
            // layoutControlVendorAck
            // 
            layoutControlVendorAck.Controls.Add(txtShipTo);
            layoutControlVendorAck.Controls.Add(SaveButton);
            layoutControlVendorAck.Controls.Add(gridTemplateControl1);
            layoutControlVendorAck.Controls.Add(AckAllButton);
            layoutControlVendorAck.Controls.Add(txtNotes);
            layoutControlVendorAck.Controls.Add(AckSelectedButton);
            layoutControlVendorAck.Controls.Add(SetAckCostZeroButton);
            layoutControlVendorAck.Controls.Add(txtAckNum);
            layoutControlVendorAck.Controls.Add(dtEstShipDate);
            layoutControlVendorAck.Controls.Add(dtEstDeliveryDate);
            layoutControlVendorAck.Controls.Add(txtTrackingNum);
            layoutControlVendorAck.Controls.Add(dtShipDate);
            layoutControlVendorAck.Controls.Add(dtReceivedDate);
            layoutControlVendorAck.Controls.Add(txtDeliveryGroup);
            layoutControlVendorAck.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlVendorAck.Location = new System.Drawing.Point(0, 0);
            layoutControlVendorAck.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            layoutControlVendorAck.Name = "layoutControlVendorAck";
            layoutControlVendorAck.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(779, 546, 812, 500);
            layoutControlVendorAck.Root = Root;
            layoutControlVendorAck.Size = new System.Drawing.Size(1342, 893);
            layoutControlVendorAck.TabIndex = 2;
            layoutControlVendorAck.Text = "layoutControl1";
            // 
            // txtShipTo
            // 
            txtShipTo.Location = new System.Drawing.Point(9, 290);
            txtShipTo.Name = "txtShipTo";
            txtShipTo.Properties.ReadOnly = true;
            txtShipTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtShipTo.Size = new System.Drawing.Size(617, 25);
            txtShipTo.StyleController = layoutControlVendorAck;
            txtShipTo.TabIndex = 11;
            // 
            // SaveButton
            // 
            SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            SaveButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SaveButton.ImageOptions.SvgImage");
            SaveButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            SaveButton.Location = new System.Drawing.Point(1101, 856);
            SaveButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(238, 32);
            SaveButton.StyleController = layoutControlVendorAck;
            SaveButton.TabIndex = 3;
            SaveButton.Text = "Save";
            SaveButton.Click += SaveButton_Click;
            // 
            // AckAllButton
            // 
            AckAllButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AckAllButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("AckAllButton.ImageOptions.SvgImage");
            AckAllButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            AckAllButton.Location = new System.Drawing.Point(860, 856);
            AckAllButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            AckAllButton.Name = "AckAllButton";
            AckAllButton.Size = new System.Drawing.Size(237, 32);
            AckAllButton.StyleController = layoutControlVendorAck;
            AckAllButton.TabIndex = 2;
            AckAllButton.Text = "Acknowledge All";
            AckAllButton.ToolTip = "Set the Acknowledged Quantity and Price to the expected values from the grid for all items";
            AckAllButton.Click += AckAllButton_Click;
            // 
            // AckSelectedButton
            // 
            AckSelectedButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AckSelectedButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("AckSelectedButton.ImageOptions.SvgImage");
            AckSelectedButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            AckSelectedButton.Location = new System.Drawing.Point(617, 856);
            AckSelectedButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            AckSelectedButton.Name = "AckSelectedButton";
            AckSelectedButton.Size = new System.Drawing.Size(239, 32);
            AckSelectedButton.StyleController = layoutControlVendorAck;
            AckSelectedButton.TabIndex = 1;
            AckSelectedButton.Text = "Acknowledge Selected";
            AckSelectedButton.ToolTip = "Set the Acknowledged Quantity and Price to the expected values from the grid for selected items";
            AckSelectedButton.Click += AckSelectedButton_Click;
            // 
            // SetAckCostZeroButton
            // 
            SetAckCostZeroButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SetAckCostZeroButton.ImageOptions.SvgImage");
            SetAckCostZeroButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            SetAckCostZeroButton.Location = new System.Drawing.Point(16, 856);
            SetAckCostZeroButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            SetAckCostZeroButton.Name = "SetAckCostZeroButton";
            SetAckCostZeroButton.Size = new System.Drawing.Size(301, 32);
            SetAckCostZeroButton.StyleController = layoutControlVendorAck;
            SetAckCostZeroButton.TabIndex = 0;
            SetAckCostZeroButton.Text = "Set Acknowledged Cost to Zero";
            SetAckCostZeroButton.ToolTip = "Set Acknowledged Quantity to the expected value from the grid and set Acknowledged Price to $0 for all items";
            SetAckCostZeroButton.Click += SetAckCostZeroButton_Click;
            // 
            // txtAckNum
            // 
            txtAckNum.Location = new System.Drawing.Point(202, 39);
            txtAckNum.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            txtAckNum.Name = "txtAckNum";
            txtAckNum.Size = new System.Drawing.Size(426, 26);
            txtAckNum.StyleController = layoutControlVendorAck;
            txtAckNum.TabIndex = 1;
            // 
            // dtEstShipDate
            // 
            dtEstShipDate.EditValue = null;
            dtEstShipDate.Location = new System.Drawing.Point(202, 69);
            dtEstShipDate.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            dtEstShipDate.Name = "dtEstShipDate";
            dtEstShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEstShipDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEstShipDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            dtEstShipDate.Size = new System.Drawing.Size(426, 26);
            dtEstShipDate.StyleController = layoutControlVendorAck;
            dtEstShipDate.TabIndex = 4;
            dtEstShipDate.ToolTip = "Est. Ship Date OR Est. Delivery Date is required";
            // 
            // dtEstDeliveryDate
            // 
            dtEstDeliveryDate.EditValue = null;
            dtEstDeliveryDate.Location = new System.Drawing.Point(202, 99);
            dtEstDeliveryDate.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            dtEstDeliveryDate.Name = "dtEstDeliveryDate";
            dtEstDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEstDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtEstDeliveryDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            dtEstDeliveryDate.Size = new System.Drawing.Size(426, 26);
            dtEstDeliveryDate.StyleController = layoutControlVendorAck;
            dtEstDeliveryDate.TabIndex = 5;
            dtEstDeliveryDate.ToolTip = "Est. Ship Date OR Est. Delivery Date is required";
            // 
            // txtTrackingNum
            // 
            txtTrackingNum.Location = new System.Drawing.Point(202, 189);
            txtTrackingNum.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            txtTrackingNum.Name = "txtTrackingNum";
            txtTrackingNum.Size = new System.Drawing.Size(426, 26);
            txtTrackingNum.StyleController = layoutControlVendorAck;
            txtTrackingNum.TabIndex = 6;
            // 
            // dtShipDate
            // 
            dtShipDate.EditValue = null;
            dtShipDate.Location = new System.Drawing.Point(202, 159);
            dtShipDate.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            dtShipDate.Name = "dtShipDate";
            dtShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtShipDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtShipDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            dtShipDate.Size = new System.Drawing.Size(426, 26);
            dtShipDate.StyleController = layoutControlVendorAck;
            dtShipDate.TabIndex = 7;
            // 
            // dtReceivedDate
            // 
            dtReceivedDate.EditValue = null;
            dtReceivedDate.Enabled = false;
            dtReceivedDate.Location = new System.Drawing.Point(202, 219);
            dtReceivedDate.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            dtReceivedDate.Name = "dtReceivedDate";
            dtReceivedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtReceivedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtReceivedDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            dtReceivedDate.Size = new System.Drawing.Size(426, 26);
            dtReceivedDate.StyleController = layoutControlVendorAck;
            dtReceivedDate.TabIndex = 8;
            // 
            // txtDeliveryGroup
            // 
            txtDeliveryGroup.Location = new System.Drawing.Point(202, 129);
            txtDeliveryGroup.Margin = new System.Windows.Forms.Padding(5);
            txtDeliveryGroup.Name = "txtDeliveryGroup";
            txtDeliveryGroup.Size = new System.Drawing.Size(426, 26);
            txtDeliveryGroup.StyleController = layoutControlVendorAck;
            txtDeliveryGroup.TabIndex = 9;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { splitterItem2, layoutItemZeroCost, layoutItemAckSelected, layoutItemAckAll, layoutItemSave, emptySpaceItem1, emptySpaceItem4, emptySpaceItem5, layoutGroupInfo, layoutGroupItems, layoutGroupNotes, layoutGroupShipTo, splitterItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            Root.Size = new System.Drawing.Size(1342, 893);
            Root.TextVisible = false;
            // 
            // splitterItem2
            // 
            splitterItem2.AllowHotTrack = true;
            splitterItem2.FixedStyle = DevExpress.XtraLayout.SplitterItemFixedStyles.LeftTop;
            splitterItem2.IsCollapsible = DevExpress.Utils.DefaultBoolean.False;
            splitterItem2.Location = new System.Drawing.Point(0, 321);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(1340, 15);
            // 
            // layoutItemZeroCost
            // 
            layoutItemZeroCost.Control = SetAckCostZeroButton;
            layoutItemZeroCost.Location = new System.Drawing.Point(13, 853);
            layoutItemZeroCost.Name = "layoutItemZeroCost";
            layoutItemZeroCost.Size = new System.Drawing.Size(305, 38);
            layoutItemZeroCost.TextSize = new System.Drawing.Size(0, 0);
            layoutItemZeroCost.TextVisible = false;
            // 
            // layoutItemAckSelected
            // 
            layoutItemAckSelected.Control = AckSelectedButton;
            layoutItemAckSelected.Location = new System.Drawing.Point(614, 853);
            layoutItemAckSelected.Name = "layoutItemAckSelected";
            layoutItemAckSelected.Size = new System.Drawing.Size(243, 38);
            layoutItemAckSelected.TextSize = new System.Drawing.Size(0, 0);
            layoutItemAckSelected.TextVisible = false;
            // 
            // layoutItemAckAll
            // 
            layoutItemAckAll.Control = AckAllButton;
            layoutItemAckAll.Location = new System.Drawing.Point(857, 853);
            layoutItemAckAll.Name = "layoutItemAckAll";
            layoutItemAckAll.Size = new System.Drawing.Size(241, 38);
            layoutItemAckAll.TextSize = new System.Drawing.Size(0, 0);
            layoutItemAckAll.TextVisible = false;
            // 
            // layoutItemSave
            // 
            layoutItemSave.Control = SaveButton;
            layoutItemSave.Location = new System.Drawing.Point(1098, 853);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(242, 38);
            layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            layoutItemSave.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(318, 853);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(296, 38);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 846);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 7);
            emptySpaceItem4.MinSize = new System.Drawing.Size(156, 7);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(1340, 7);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 853);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 38);
            emptySpaceItem5.MinSize = new System.Drawing.Size(10, 38);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(13, 38);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupInfo
            // 
            layoutGroupInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInfo.CaptionImageOptions.SvgImage");
            layoutGroupInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemAckNumber, layoutItemEstShipDate, layoutItemEstDeliveryDate, layoutItemDeliveryGroup, layoutItemShipDate, layoutItemTrackingNumber, layoutItemReceivedDate });
            layoutGroupInfo.Location = new System.Drawing.Point(0, 0);
            layoutGroupInfo.Name = "layoutGroupInfo";
            layoutGroupInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupInfo.Size = new System.Drawing.Size(633, 250);
            layoutGroupInfo.Text = "Acknowledgement Information";
            // 
            // layoutItemAckNumber
            // 
            layoutItemAckNumber.AllowHtmlStringInCaption = true;
            layoutItemAckNumber.Control = txtAckNum;
            layoutItemAckNumber.Location = new System.Drawing.Point(0, 0);
            layoutItemAckNumber.Name = "layoutItemAckNumber";
            layoutItemAckNumber.Size = new System.Drawing.Size(625, 30);
            layoutItemAckNumber.Text = "Ack # <color=red>*</color>";
            layoutItemAckNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemAckNumber.TextSize = new System.Drawing.Size(165, 19);
            layoutItemAckNumber.TextToControlDistance = 30;
            // 
            // layoutItemEstShipDate
            // 
            layoutItemEstShipDate.AllowHtmlStringInCaption = true;
            layoutItemEstShipDate.Control = dtEstShipDate;
            layoutItemEstShipDate.Location = new System.Drawing.Point(0, 30);
            layoutItemEstShipDate.Name = "layoutItemEstShipDate";
            layoutItemEstShipDate.OptionsToolTip.ToolTip = "Est. Ship Date OR Est. Delivery Date is required";
            layoutItemEstShipDate.Size = new System.Drawing.Size(625, 30);
            layoutItemEstShipDate.Text = "Est. Ship Date <color=red>**</color>";
            layoutItemEstShipDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemEstShipDate.TextSize = new System.Drawing.Size(165, 19);
            layoutItemEstShipDate.TextToControlDistance = 30;
            // 
            // layoutItemEstDeliveryDate
            // 
            layoutItemEstDeliveryDate.AllowHtmlStringInCaption = true;
            layoutItemEstDeliveryDate.Control = dtEstDeliveryDate;
            layoutItemEstDeliveryDate.Location = new System.Drawing.Point(0, 60);
            layoutItemEstDeliveryDate.Name = "layoutItemEstDeliveryDate";
            layoutItemEstDeliveryDate.OptionsToolTip.ToolTip = "Est. Ship Date OR Est. Delivery Date is required";
            layoutItemEstDeliveryDate.Size = new System.Drawing.Size(625, 30);
            layoutItemEstDeliveryDate.Text = "Est. Delivery Date <color=red>**</color>";
            layoutItemEstDeliveryDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemEstDeliveryDate.TextSize = new System.Drawing.Size(165, 19);
            layoutItemEstDeliveryDate.TextToControlDistance = 30;
            // 
            // layoutItemDeliveryGroup
            // 
            layoutItemDeliveryGroup.Control = txtDeliveryGroup;
            layoutItemDeliveryGroup.Location = new System.Drawing.Point(0, 90);
            layoutItemDeliveryGroup.Name = "layoutItemDeliveryGroup";
            layoutItemDeliveryGroup.Size = new System.Drawing.Size(625, 30);
            layoutItemDeliveryGroup.Text = "Delivery Group #";
            layoutItemDeliveryGroup.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemDeliveryGroup.TextSize = new System.Drawing.Size(165, 19);
            layoutItemDeliveryGroup.TextToControlDistance = 30;
            // 
            // layoutItemShipDate
            // 
            layoutItemShipDate.Control = dtShipDate;
            layoutItemShipDate.Location = new System.Drawing.Point(0, 120);
            layoutItemShipDate.Name = "layoutItemShipDate";
            layoutItemShipDate.Size = new System.Drawing.Size(625, 30);
            layoutItemShipDate.Text = "Ship Date";
            layoutItemShipDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemShipDate.TextSize = new System.Drawing.Size(165, 19);
            layoutItemShipDate.TextToControlDistance = 30;
            // 
            // layoutItemTrackingNumber
            // 
            layoutItemTrackingNumber.Control = txtTrackingNum;
            layoutItemTrackingNumber.Location = new System.Drawing.Point(0, 150);
            layoutItemTrackingNumber.Name = "layoutItemTrackingNumber";
            layoutItemTrackingNumber.Size = new System.Drawing.Size(625, 30);
            layoutItemTrackingNumber.Text = "Tracking #";
            layoutItemTrackingNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemTrackingNumber.TextSize = new System.Drawing.Size(165, 19);
            layoutItemTrackingNumber.TextToControlDistance = 30;
            // 
            // layoutItemReceivedDate
            // 
            layoutItemReceivedDate.Control = dtReceivedDate;
            layoutItemReceivedDate.Location = new System.Drawing.Point(0, 180);
            layoutItemReceivedDate.Name = "layoutItemReceivedDate";
            layoutItemReceivedDate.Size = new System.Drawing.Size(625, 30);
            layoutItemReceivedDate.Text = "Received Date";
            layoutItemReceivedDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemReceivedDate.TextSize = new System.Drawing.Size(165, 19);
            layoutItemReceivedDate.TextToControlDistance = 30;
            // 
            // layoutGroupItems
            // 
            layoutGroupItems.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupItems.CaptionImageOptions.SvgImage");
            layoutGroupItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGrid });
            layoutGroupItems.Location = new System.Drawing.Point(0, 336);
            layoutGroupItems.Name = "layoutGroupItems";
            layoutGroupItems.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupItems.Size = new System.Drawing.Size(1340, 510);
            layoutGroupItems.Text = "Items";
            // 
            // layoutItemGrid
            // 
            layoutItemGrid.Control = gridTemplateControl1;
            layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemGrid.Name = "layoutItemGrid";
            layoutItemGrid.Size = new System.Drawing.Size(1332, 470);
            layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutItemGrid.TextVisible = false;
            // 
            // layoutGroupNotes
            // 
            layoutGroupNotes.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupNotes.CaptionImageOptions.SvgImage");
            layoutGroupNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemNote });
            layoutGroupNotes.Location = new System.Drawing.Point(648, 0);
            layoutGroupNotes.Name = "layoutGroupNotes";
            layoutGroupNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupNotes.Size = new System.Drawing.Size(692, 321);
            layoutGroupNotes.Text = "Notes";
            // 
            // layoutItemNote
            // 
            layoutItemNote.Control = txtNotes;
            layoutItemNote.Location = new System.Drawing.Point(0, 0);
            layoutItemNote.Name = "layoutItemNote";
            layoutItemNote.Size = new System.Drawing.Size(684, 281);
            layoutItemNote.Text = "Notes";
            layoutItemNote.TextLocation = DevExpress.Utils.Locations.Top;
            layoutItemNote.TextSize = new System.Drawing.Size(0, 0);
            layoutItemNote.TextVisible = false;
            // 
            // layoutGroupShipTo
            // 
            layoutGroupShipTo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupShipTo.CaptionImageOptions.SvgImage");
            layoutGroupShipTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupShipTo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Copy", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions() { Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.AfterText, SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions1.SvgImage"), SvgImageSize = new System.Drawing.Size(16, 16) }, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to copy the Ship To address to your clipboard.", -1, true, null, true, false, true, "Copy", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions() { SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions2.SvgImage"), SvgImageSize = new System.Drawing.Size(16, 16) }, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click to open the Ship To Company record.", -1, true, null, true, false, true, "Open", -1)});
            layoutGroupShipTo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupShipTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemShipTo });
            layoutGroupShipTo.Location = new System.Drawing.Point(0, 250);
            layoutGroupShipTo.Name = "layoutGroupShipTo";
            layoutGroupShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            layoutGroupShipTo.Size = new System.Drawing.Size(633, 71);
            layoutGroupShipTo.Text = "Ship To";
            layoutGroupShipTo.CustomButtonClick += layoutGroupShipTo_CustomButtonClick;
            // 
            // layoutItemShipTo
            // 
            layoutItemShipTo.Control = txtShipTo;
            layoutItemShipTo.Location = new System.Drawing.Point(0, 0);
            layoutItemShipTo.Name = "layoutItemShipTo";
            layoutItemShipTo.Size = new System.Drawing.Size(621, 29);
            layoutItemShipTo.TextSize = new System.Drawing.Size(0, 0);
            layoutItemShipTo.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(633, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(15, 321);
            // 
            // VendorAcknowledgement
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1342, 893);
            Controls.Add(layoutControlVendorAck);
            IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            Name = "VendorAcknowledgement";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormClosing += DeliveryGroupDetails_FormClosing;
            Load += DeliveryGroupDetails_Load;
            ((System.ComponentModel.ISupportInitialize)this.PartsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.VendorAckGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ItemsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CartonsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).EndInit();
            gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).EndInit();
            gridTemplateControl1.SplitContainer.ResumeLayout(false);
            gridTemplateControl1.ResumeLayout(false);
            gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlVendorAck).EndInit();
            layoutControlVendorAck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtShipTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAckNum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEstShipDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEstShipDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEstDeliveryDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEstDeliveryDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTrackingNum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtShipDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtShipDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtReceivedDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtReceivedDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeliveryGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemZeroCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstShipDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstDeliveryDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeliveryGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTrackingNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReceivedDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            this.ResumeLayout(false);
        }

        // Controls

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts VendorAckGridControl in its second split panel; its ApplyDefaults is awaited
        /// during Load.
        /// </summary>
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView PartsGridView;
        /// <summary>
        /// MainView is ItemsGridView. PartsGridView and CartonsGridView are the level templates for
        /// the AckItemParts and Cartons relations.
        /// </summary>
        private DevExpress.XtraGrid.GridControl VendorAckGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ItemsGridView;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        /// <summary>
        /// Holds every editor and button; customization is enabled on it in the constructor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlVendorAck;
        /// <summary>
        /// Bound to AcknowledgementNumber; Save requires a non-empty value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAckNum;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAckNumber;
        /// <summary>
        /// Also clicked from code by Acknowledge All.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private DevExpress.XtraEditors.SimpleButton AckAllButton;
        private DevExpress.XtraEditors.SimpleButton AckSelectedButton;
        private DevExpress.XtraEditors.SimpleButton SetAckCostZeroButton;
        private DevExpress.XtraEditors.DateEdit dtEstShipDate;
        private DevExpress.XtraEditors.DateEdit dtEstDeliveryDate;
        private DevExpress.XtraEditors.TextEdit txtTrackingNum;
        private DevExpress.XtraEditors.DateEdit dtShipDate;
        /// <summary>
        /// Bound to ReceivedDate, but the editor is disabled and its text editing is turned off.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtReceivedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEstShipDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEstDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTrackingNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReceivedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemZeroCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAckSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Carton rows are read-only. This view has no custom-draw handler, so its rows keep their
        /// expand button.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView CartonsGridView;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Bound to the acknowledgement's DeliveryGroup property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDeliveryGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeliveryGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNotes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItems;
        /// <summary>
        /// Read-only memo that gets the composed ship-to address on load and is the source for the
        /// Copy header button.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtShipTo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipTo;

    }
}
