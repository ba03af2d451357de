/*
 * Lists purchase orders that can still go through OFDA and lets the user either send the selected
 * ones electronically or export them as XML files for manual upload. LoadOrders queries eligible
 * POs and their related project, order, company, vendor and creator data into a binding list that
 * feeds SendOrdersGridView. Send and Export both read the grid's selected rows and act on those
 * whose OkayToGo is 1. For each, they look up the OFDAService for the PO's vendor and division,
 * mark the PO as submitted and build a SavedOfdaxml record. Both then save through a fresh
 * context, call LoadOrders to rebuild the grid, re-select rows with OkayToGo 0 and report the
 * outcome. ofdaServices must be filled before LoadOrders runs, and gv_FocusedRowChanged switches
 * the side navigation page to match the focused PO's vendor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Integrations.OFDA
{
    /// <summary>
    /// Grid screen over ProjectPurchaseOrders entities; the entities shown are loaded by LoadOrders
    /// and written back by Send and Export through separate short-lived EMDataContext instances.
    /// </summary>
    public class SendOrdersControl : XtraUserControl
    {
        /// <summary>
        /// Keyed by the exact (vendor, division) pair. LoadOrders uses the keys to pick which POs
        /// appear, and Send and Export index it with each PO's pair, so it must hold a service for
        /// every pair a loaded PO can have.
        /// </summary>
        private Dictionary<(int vendorId, int divisionId), OFDAService> ofdaServices;
        /// <summary>
        /// Designer container; it owns bindingSource1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Changes only the text the grid shows, so stored values keep any padding; non-string
        /// values keep their default display text.
        /// </summary>
        private static void TrimWhitespaceDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string strValue)
                e.DisplayText = strValue.Trim();
        }

        /// <summary>
        /// Custom cell painting that draws a format rule's context image centred in the cell
        /// instead of at its default position.
        /// </summary>
        private static void Gv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Assumes the grid always passes a GridCellInfo here; the as cast gives null for
            // anything else.
            var cell = e.Cell as GridCellInfo;

            // Rows without a context-image format rule fall through and are drawn by the grid as
            // usual.
            if (cell.RowInfo.FormatInfo.HasContextImageFormat)
            {
                if(cell.ViewInfo is DevExpress.XtraEditors.ViewInfo.TextEditViewInfo txtViewInfo)
                {
                    if (txtViewInfo.ContextImage != null)
                    {
                        var image = txtViewInfo.ContextImage;
                        var imageRect = txtViewInfo.ContextImageBounds;
                        // Centres on the cell, then nudges right by 2. Example: bounds X 100,
                        // width 94, image width 16 gives 100 + 47 - 8 + 2 = 141.
                        imageRect.X = e.Bounds.X + e.Bounds.Width / 2 - imageRect.Width / 2 + 2;
                        // Same centring vertically. Example: bounds Y 20, height 24, image height
                        // 16 gives 20 + 12 - 8 = 24. Both positions use the image size before the
                        // resize below.
                        imageRect.Y = e.Bounds.Y + e.Bounds.Height / 2 - imageRect.Height / 2;
                        // The drawn image is 2 pixels narrower and 3 taller than the editor's own
                        // image bounds, so a 16x16 image is drawn as 14x19.
                        imageRect.Width -= 2;
                        imageRect.Height += 3;
                        // Paints the cell background first, because setting Handled below stops
                        // the grid from painting anything in this cell.
                        e.Appearance.FillRectangle(e.Cache, e.Bounds);
                        e.Graphics.DrawImage(image, imageRect);
                        // Suppresses default drawing, so the cell's text is not drawn either; only
                        // the background and the image appear.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The rule is cast to FormatConditionRuleDataUpdate and its appearance is raised above
        /// other format rules while it fires.
        /// </summary>
        private static void Gv_FormatRuleGridDataUpdateTrigger(object sender, DevExpress.XtraGrid.Views.Grid.FormatRuleGridDataUpdateTriggerEventArgs e)
        {
            (e.Rule.Rule as FormatConditionRuleDataUpdate).Appearance.Options.HighPriority = true;
            // The rule fires when the new value is null or an empty string. Because of the as
            // cast, any non-string value also counts as null and fires it.
            e.Trigger = string.IsNullOrEmpty(e.NewValue as string);
        }

        /// <summary>
        /// Loads unsent POs that are eligible for sending to OFDA and populates the grid.
        /// </summary>
        public async Task LoadOrders()
        {
            // The wait cursor and loading panel are restored at the end of the using block, after
            // the data is bound.
            Cursor = Cursors.WaitCursor;
            SendOrdersGridView.ShowLoadingPanel();

            // Vendor and division ids are taken as two independent lists, not as pairs. With keys
            // (1,10) and (2,20), a PO for vendor 1 in division 20 also matches the query below,
            // and its pair is not a key in ofdaServices.
            var divisionIds = ofdaServices.Keys.Select(tup => tup.divisionId).ToArray();
            var vendorIds = ofdaServices.Keys.Select(tup => tup.vendorId).ToArray();
            // A new context per load; the entities it loads stay in the grid after it is disposed.
            using (var ctx = new EMDataContext())
            {
                // Project is included three times so that three of its navigations load. The grid
                // columns read paths such as Project.CorporateDivision.Name and
                // Order.Company.CompanyName, and Send reads Project.CorporateDivisionId. The
                // filters keep POs that are not deleted, not yet sent to OFDA, have no revised PO
                // number, belong to a project that is not cancelled, have a vendor whose POs are
                // not internal, and match the service lists. LoadAsync only fills the change
                // tracker; the results are read from Local below.
                await ctx.ProjectPurchaseOrders
                    .Include(po => po.Project)
                        .ThenInclude(proj => proj.CorporateDivision)
                    .Include(po => po.Project)
                        .ThenInclude(proj => proj.Company)
                    .Include(po => po.Project)
                        .ThenInclude(proj => proj.SalesPeople)
                    .Include(po => po.Order)
                        .ThenInclude(o => o.Company)
                    .Include(po => po.Company)
                    .Include(po => po.Vendor)
                    .Include(po => po.CreatedBy)
                    .Where(po => po.Deleted == 0)
                    .Where(po => po.SentOfda == 0)
                    .Where(po => string.IsNullOrEmpty(po.RevisedPonumber))
                    .Where(po => po.Project.Cancelled == 0)
                    .Where(po => po.Vendor.PosAreInternal == 0)
                    .Where(po => vendorIds.Contains(po.VendorId))
                    .Where(po => divisionIds.Contains(po.Project.CorporateDivisionId.Value))
                    .LoadAsync();

                // Local holds every ProjectPurchaseOrders entity this context tracks, which here
                // are just the query results. Each reload replaces the grid's list with a new one.
                bindingSource1.DataSource = ctx.ProjectPurchaseOrders.Local.ToBindingList();
                gridControl1.DataSource = bindingSource1;

                SendOrdersGridView.HideLoadingPanel();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends a selection of orders to their respective vendors through OFDA.
        /// </summary>
        public async Task Send()
        {
            // The loading panel and cursor are reset only after the save and reload further down.
            Cursor = Cursors.WaitCursor;
            SendOrdersGridView.ShowLoadingPanel();

            // Handles of all selected rows; the view allows multi-select, so this can hold many
            // rows or none.
            var rowHandles = SendOrdersGridView.GetSelectedRows();
            // This is a deferred query. It is enumerated again when notOkToGo is built, and that
            // must happen before LoadOrders rebinds the grid, because afterwards the same handles
            // point at different rows.
            var selectedRows = rowHandles.Select(rowHandle => (rowHandle, SendOrdersGridView.GetRow(rowHandle) as ProjectPurchaseOrders));
            // Grouping yields at most one group per OkayToGo value, so SingleOrDefault cannot find
            // two matches. If no selected row has the value 1, the result falls back to an empty
            // array. Rows with any value other than 1 or 0 are neither sent nor listed as not
            // sent.
            var okToGoRows = selectedRows
                .GroupBy(tup => tup.Item2.OkayToGo)
                .SingleOrDefault(group => group.Key == 1)?.ToArray() ?? Array.Empty<(int, ProjectPurchaseOrders)>();
            // Update POs in DB according to OFDA/return its changes
            var tasks = okToGoRows.Select(tup => tup.Item2)
                .Select(async po =>
                    {
                        // Needs the exact (vendor, division) pair as a key; an absent pair throws
                        // KeyNotFoundException. A null CorporateDivisionId throws at .Value.
                        var ofdaService = ofdaServices[(po.VendorId, po.Project.CorporateDivisionId.Value)];
                        // The lambdas run concurrently once Task.WhenAll enumerates them, so
                        // several SendOrder calls can be in flight at once. The PO fields are
                        // changed only after that PO's own call completes.
                        var poXml = await ofdaService.SendOrder(po.Poid);
                        // These changes are made to the detached grid entity and reach the
                        // database only through the UpdateRange and SaveChangesAsync below.
                        // SentOfda = 1 is what removes the PO from the next LoadOrders result.
                        po.OfdasubmittedBy = Globals.LoggedInUser.ID;
                        po.OfdasubmittedDate = DateTime.UtcNow;
                        po.SentOfdadate = DateTime.UtcNow;
                        po.Ofdastatus = "Submitted";
                        po.SentOfda = 1;
                        po.SentOfdadate = DateTime.UtcNow;
                        po.IssuedToVendorOn = DateTime.UtcNow;
                        // Keeps a copy of the XML sent for each PO. Ponumber is the trimmed
                        // AssignedPo, so AssignedPo must not be null.
                        var sox = new SavedOfdaxml
                        {
                            Xmltype = "Submitted PO",
                            Xmlstring = poXml.ToString(),
                            Ponumber = po.AssignedPo.Trim(),
                            DealerNumber = ofdaService.DealerCode,
                            VendorId = po.VendorId.ToString(),
                            Manufacturer = ofdaService.DisplayName,
                            UserId = Globals.LoggedInUser.ID,
                            CreateDate = DateTime.UtcNow
                        };
                        return (po, sox);
                    });
            // Starts and awaits every send. If any task throws, WhenAll rethrows after all of them
            // finish, and none of the PO changes or XML records below are saved, including those
            // whose send succeeded.
            var dbObjs = await Task.WhenAll(tasks);

            // A fresh context is needed because the grid's entities came from a context that was
            // disposed at the end of LoadOrders.
            using (var ctx = new EMDataContext())
            {
                // Update attaches the detached POs and, as EF Core does, also the loaded entities
                // reachable through their navigations. Those with keys are marked Modified, so all
                // their columns are written.
                ctx.UpdateRange(dbObjs.Select(tup => tup.Item1));
                // The SavedOfdaxml objects are new, so they are inserted; a single
                // SaveChangesAsync writes the updates and inserts together.
                ctx.AddRange(dbObjs.Select(tup => tup.Item2));
                await ctx.SaveChangesAsync();

                // Re-enumerates the selection while the handles still refer to the pre-reload grid
                // rows.
                var notOkToGo = selectedRows.GroupBy(group => group.Item2.OkayToGo)
                    .SingleOrDefault(group => group.Key == 0)?.ToArray() ?? Array.Empty<(int, ProjectPurchaseOrders)>();

                // The rebuilt grid no longer shows the sent POs, since their SentOfda is now 1.
                await LoadOrders();

                SendOrdersGridView.HideLoadingPanel();
                Cursor = Cursors.Default;

                // Rows that were not sent still match the query and are found again by Poid in the
                // new list.
                foreach (var po in notOkToGo.Select(tup => tup.Item2))
                {
                    // Poid is used instead of the old handle because handles change after the
                    // reload. A PO that is no longer listed gets an invalid handle.
                    var rowHandle = SendOrdersGridView.LocateByValue("Poid", po.Poid);
                    SendOrdersGridView.SelectRow(rowHandle);
                    // Writes null and then the original value through the view, which works even
                    // though the view is not editable. This gives the row two value changes and
                    // leaves AssignedPo as it was, on an entity that is not saved here.
                    SendOrdersGridView.SetRowCellValue(rowHandle, SendOrdersGridView.Columns["AssignedPo"], null);
                    SendOrdersGridView.SetRowCellValue(rowHandle, SendOrdersGridView.Columns["AssignedPo"], po.AssignedPo);
                }

                // The sent list uses the trimmed Ponumber from each SavedOfdaxml; the not-sent
                // list uses AssignedPo untrimmed.
                XtraMessageBox.Show(
                    "Sent:\n" + string.Join("\n", dbObjs.Select(tup => $"\t{tup.Item2.Ponumber}")) +
                    "\nNot Sent:\n" + string.Join("\n", notOkToGo.Select(tup => $"\t{tup.Item2.AssignedPo}")),
                    "Sent Orders",
                    MessageBoxButtons.OK
                );
            }
        }

        /// <summary>
        /// Exports XML of orders to the export folder. These orders can be manually uploaded to OFDA then.
        /// </summary>
        public async Task Export()
        {
            // Same flow as Send, except that XML is generated and written to
            // Globals.XML_EXPORT_PATH instead of being transmitted, and the status strings differ.
            Cursor = Cursors.WaitCursor;
            SendOrdersGridView.ShowLoadingPanel();

            // As in Send, the selection is re-read after saving, and that must happen before
            // LoadOrders replaces the rows.
            var rowHandles = SendOrdersGridView.GetSelectedRows();
            var selectedRows = rowHandles.Select(rowHandle => (rowHandle, SendOrdersGridView.GetRow(rowHandle) as ProjectPurchaseOrders));
            var okToGoRows = selectedRows.
                GroupBy(tup => tup.Item2.OkayToGo)
                .SingleOrDefault(group => group.Key == 1)?.ToArray() ?? Array.Empty<(int, ProjectPurchaseOrders)>();
            // Update POs in DB according to OFDA/return its changes
            var tasks = okToGoRows.Select(tup => tup.Item2).Select(async po =>
            {
                var ofdaService = ofdaServices[(po.VendorId, po.Project.CorporateDivisionId.Value)];
                // Only builds the order XML; nothing is sent to OFDA.
                var poXml = await ofdaService.GenerateOrderXML(po.Poid);
                // The file name is the trimmed AssignedPo, an underscore, and the local time in
                // the "s" format (yyyy-MM-ddTHH:mm:ss). Slashes, dots, colons and spaces anywhere
                // in it become hyphens, so "AB 1.2" produces "AB-1-2_yyyy-MM-ddTHH-mm-ss.xml".
                // Local time is used here, while the database fields below use UTC.
                poXml.Save(System.IO.Path.Combine(Globals.XML_EXPORT_PATH, $"{po.AssignedPo.Trim()}_{DateTime.Now:s}"
                    .Replace("/", "-").Replace(".", "-").Replace(":", "-").Replace(" ", "-") + ".xml"));
                po.OfdasubmittedBy = Globals.LoggedInUser.ID;
                po.OfdasubmittedDate = DateTime.UtcNow;
                po.SentOfdadate = DateTime.UtcNow;
                // Marks the PO as sent just as Send does, so exported POs also drop out of the
                // next LoadOrders result and are not offered for sending.
                po.Ofdastatus = "Manual Submitted";
                po.SentOfda = 1;
                po.SentOfdadate = DateTime.UtcNow;
                po.IssuedToVendorOn = DateTime.UtcNow;
                var sox = new SavedOfdaxml
                {
                    Xmltype = "Manual Submitted PO",
                    Xmlstring = poXml.ToString(),
                    Ponumber = po.AssignedPo.Trim(),
                    DealerNumber = ofdaService.DealerCode,
                    VendorId = po.VendorId.ToString(),
                    Manufacturer = ofdaService.DisplayName,
                    UserId = Globals.LoggedInUser.ID,
                    CreateDate = DateTime.UtcNow
                };
                return (po, sox);
            });
            // Files are written as each task runs. If a later task fails, files already written
            // remain on disk, but no database changes are saved.
            var dbObjs = await Task.WhenAll(tasks);
            using (var ctx = new EMDataContext())
            {
                // Same save pattern as Send: the detached POs are attached as Modified and the XML
                // records are inserted in one SaveChangesAsync.
                ctx.UpdateRange(dbObjs.Select(tup => tup.Item1));
                ctx.AddRange(dbObjs.Select(tup => tup.Item2));
                await ctx.SaveChangesAsync();

                var notOkToGo = selectedRows.GroupBy(group => group.Item2.OkayToGo)
                    .SingleOrDefault(group => group.Key == 0)?.ToArray() ?? Array.Empty<(int, ProjectPurchaseOrders)>();

                // Reloads after saving, so exported rows disappear and the rows not exported can
                // be located by Poid.
                await LoadOrders();

                SendOrdersGridView.HideLoadingPanel();
                Cursor = Cursors.Default;

                // Re-selects rows whose OkayToGo was 0, with the same null-and-restore cell write
                // as in Send.
                foreach (var po in notOkToGo.Select(tup => tup.Item2))
                {
                    var rowHandle = SendOrdersGridView.LocateByValue("Poid", po.Poid);
                    SendOrdersGridView.SelectRow(rowHandle);
                    SendOrdersGridView.SetRowCellValue(rowHandle, SendOrdersGridView.Columns["AssignedPo"], null);
                    SendOrdersGridView.SetRowCellValue(rowHandle, SendOrdersGridView.Columns["AssignedPo"], po.AssignedPo);
                }

                XtraMessageBox.Show(
                    "Exported:\n" + string.Join("\n", dbObjs.Select(tup => $"\t{tup.Item2.Ponumber}")) +
                    "\nNot Exported:\n" + string.Join("\n", notOkToGo.Select(tup => $"\t{tup.Item2.AssignedPo}")),
                    "Exported Orders",
                    MessageBoxButtons.OK
                );
                // Opens the export folder only when at least one file was written; an empty export
                // just shows the message.
                if(dbObjs.Any())
                    System.Diagnostics.Process.Start("explorer.exe", Globals.XML_EXPORT_PATH); // Open XML export directory
            }
        }

        /// <summary>
        /// Standard designer disposal; the components container is released before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. gridControl1 sits in Panel2 of gridTemplateControl1's split container,
        /// with Panel1 collapsed. The navigation frame sits in the fixed, collapsible Panel2 of
        /// splitContainerControl1. The OkayToGo column carries a three-icon symbol set rule.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colOkayToGo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.SendOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignedPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkFor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestedShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttention = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialInstructions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastDatePrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevisedPonumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevisedPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPototal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionableCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuedToVendorOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceTicketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvWarehouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdabillAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdashipAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdacontractId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdabidNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdadeliveryRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdadeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIgnoreAcks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointernalNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoveFromBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDropShip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdadealerOrderContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdadeliveryApptContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdadeliverySiteContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpportunityNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdashipServices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaendUserAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaendUserCompanyId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaendUserContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEligibleForApaccountMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdadealerAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdasoldTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaservicingDealer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaservicingDealerContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdashipContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendEndUserWithoutAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinDealerContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinDealerContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinDealerContactEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinDeliveryContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinDeliveryContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinEndUserContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinEndUserPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinSpecialPackServices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinHeaderTagText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinPortOfExit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinQn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinOriginalSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaparticipatingDealer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdareferenceDealer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadPlanningText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDeliverySiteContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDeliverySiteContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDeliverySiteContactEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDeliveryApptContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDeliveryApptContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexDeliveryApptContactEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallBeforeDelivery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexInstallAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerShipContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerShipContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerShipContId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerSoldToContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerSoldToContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerSoldToContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerSendEndCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerEndCustomerContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerEndCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerEndCustomerContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerShippingTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerCbd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerKioskId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIxrelinEdiid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerStatusCheckUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHermanMillerItemOverrideReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSentOfda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollSoldTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollSoldToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollEndCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollEndCustNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollPartDealerNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollPartDealerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollDealerRepNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollDealerRepName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollGovOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollGsacode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollTcnnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollShipInst1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollShipInst2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollShipInst3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollDeliveryDates = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollCbd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollOrderContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollOrderContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollOrderContactEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollLockCoreInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollReqShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderNotes3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderNotes4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderNotes5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollEndUserContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnollDealerContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSentOfdadate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmifonumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseAcksThisPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCalcQtyUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevWipused = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubmissionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLynxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLynxUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStatusCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZalvovexOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdastatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckedOutBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdasubmittedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdasubmittedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserNotificationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmipoidentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmiomuniqueKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmipostatusUri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmisalesOrderStatusUri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHmifunctionalAcknowledgmentXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfdaerrorReview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyCalculated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuplicate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandardDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefNum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSameAsBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCbdcontact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCbdhoursBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCbdphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAfterHrsContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAfterHrsPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseShipToFix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoLsetrequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekPotype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekDealerContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekAltContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekShipType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekShipToId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekBillToId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekSqnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekDealerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekBillType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekBillTypeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOFDAShippingRequests = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAndNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReset = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.mainRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendOrdersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // colOkayToGo
            // 
            this.colOkayToGo.FieldName = "OkayToGo";
            this.colOkayToGo.MinWidth = 25;
            this.colOkayToGo.Name = "colOkayToGo";
            this.colOkayToGo.Visible = true;
            this.colOkayToGo.VisibleIndex = 0;
            this.colOkayToGo.Width = 94;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.SendOrdersGridView;
            this.gridControl1.MenuManager = this.mainRibbonControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(839, 785);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SendOrdersGridView});
            // 
            // SendOrdersGridView
            // 
            this.SendOrdersGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendor,
            this.colVendorName,
            this.colCompany,
            this.colProject,
            this.colJobNumber,
            this.colProjectName,
            this.colCorporateDivision,
            this.colOrder,
            this.colProjectOrderName,
            this.colOrderBookDate,
            this.colEndUser,
            this.colBillTo,
            this.colCreatedBy,
            this.colPoid,
            this.colProjectId,
            this.colAssignedPo,
            this.colPhase,
            this.colProductType,
            this.colPartsCategory,
            this.colVendorId,
            this.colAcknowledgementNumber,
            this.colAckShipDate,
            this.colMarkFor,
            this.colProcessDate,
            this.colRequestedShipDate,
            this.colShipDate,
            this.colReceivedDate,
            this.colCompanyId,
            this.colAttention,
            this.colSpecialInstructions,
            this.colUserId,
            this.colCreateDate,
            this.colLastDatePrinted,
            this.colTotal,
            this.colTax,
            this.colActualTotal,
            this.colActualTax,
            this.colCommissionable,
            this.colRevisedPonumber,
            this.colRevisedPo,
            this.colDeleted,
            this.colPototal2,
            this.colCommissionableCost,
            this.colShipVia,
            this.colIssuedToVendorOn,
            this.colServiceTicketId,
            this.colInvWarehouseId,
            this.colOfdabillAccount,
            this.colOfdashipAccount,
            this.colOfdacontractId,
            this.colOfdabidNumber,
            this.colShipAccount,
            this.colContractName,
            this.colBillName,
            this.colOrderName,
            this.colTransactionName,
            this.colProjectOrderId,
            this.colOfdadeliveryRequest,
            this.colOfdadeliveryDate,
            this.colIgnoreAcks,
            this.colPointernalNote,
            this.colRemoveFromBatch,
            this.colDropShip,
            this.colOfdadealerOrderContact,
            this.colOfdadeliveryApptContactId,
            this.colOfdadeliverySiteContactId,
            this.colOpportunityNumber,
            this.colOfdashipServices,
            this.colOfdaendUserAccount,
            this.colOfdaendUserCompanyId,
            this.colOfdaendUserContactId,
            this.colEligibleForApaccountMapping,
            this.colOfdadealerAccount,
            this.colOfdasoldTo,
            this.colOfdaservicingDealer,
            this.colOfdaservicingDealerContact,
            this.colOfdashipContact,
            this.colSendEndUserWithoutAccount,
            this.colIxrelinDealerContact,
            this.colIxrelinDealerContactPhone,
            this.colIxrelinDealerContactEmail,
            this.colIxrelinDeliveryContact,
            this.colIxrelinDeliveryContactPhone,
            this.colIxrelinEndUserContact,
            this.colIxrelinEndUserPhone,
            this.colIxrelinSpecialPackServices,
            this.colIxrelinHeaderTagText,
            this.colIxrelinPortOfExit,
            this.colIxrelinQn,
            this.colIxrelinOriginalSalesOrder,
            this.colOfdaparticipatingDealer,
            this.colOfdareferenceDealer,
            this.colLoadPlanningText,
            this.colZalvovexDeliverySiteContact,
            this.colZalvovexDeliverySiteContactPhone,
            this.colZalvovexDeliverySiteContactEmail,
            this.colZalvovexDeliveryApptContact,
            this.colZalvovexDeliveryApptContactPhone,
            this.colZalvovexDeliveryApptContactEmail,
            this.colShipComplete,
            this.colCallBeforeDelivery,
            this.colZalvovexInstallAt,
            this.colHermanMillerShipContact,
            this.colHermanMillerShipContactPhone,
            this.colHermanMillerShipContId,
            this.colHermanMillerSoldToContact,
            this.colHermanMillerSoldToContactPhone,
            this.colHermanMillerSoldToContactId,
            this.colHermanMillerSendEndCustomer,
            this.colHermanMillerEndCustomerContact,
            this.colHermanMillerEndCustomerPhone,
            this.colHermanMillerEndCustomerContactId,
            this.colOkayToGo,
            this.colHermanMillerShippingTag,
            this.colHermanMillerCbd,
            this.colHermanMillerKioskId,
            this.colIxrelinEdiid,
            this.colHermanMillerStatusCheckUrl,
            this.colHermanMillerItemOverrideReason,
            this.colSentOfda,
            this.colKnollOrderType,
            this.colKnollSoldTo,
            this.colKnollSoldToName,
            this.colKnollContractName,
            this.colKnollEndCustName,
            this.colKnollEndCustNum,
            this.colKnollPartDealerNum,
            this.colKnollPartDealerName,
            this.colKnollDealerRepNum,
            this.colKnollDealerRepName,
            this.colKnollGovOrder,
            this.colKnollGsacode,
            this.colKnollTcnnum,
            this.colKnollShipInst1,
            this.colKnollShipInst2,
            this.colKnollShipInst3,
            this.colKnollDeliveryDates,
            this.colKnollCbd,
            this.colKnollOrderContactName,
            this.colKnollOrderContactPhone,
            this.colKnollOrderContactEmail,
            this.colKnollLockCoreInfo,
            this.colKnollReqShipDate,
            this.colHeaderNotes1,
            this.colHeaderNotes2,
            this.colHeaderNotes3,
            this.colHeaderNotes4,
            this.colHeaderNotes5,
            this.colKnollEndUserContactId,
            this.colKnollDealerContactId,
            this.colSentOfdadate,
            this.colHmifonumber,
            this.colUseAcksThisPo,
            this.colAutoCalcQtyUsed,
            this.colRevWipused,
            this.colSubmissionType,
            this.colLynxId,
            this.colLynxUrl,
            this.colLastStatusCheck,
            this.colZalvovexOrderId,
            this.colOfdastatus,
            this.colCheckedOutBy,
            this.colOfdasubmittedBy,
            this.colOfdasubmittedDate,
            this.colUserNotificationDate,
            this.colHmipoidentifier,
            this.colHmiomuniqueKey,
            this.colHmipostatusUri,
            this.colHmisalesOrderStatusUri,
            this.colHmifunctionalAcknowledgmentXml,
            this.colOfdaerrorReview,
            this.colQtyCalculated,
            this.colDuplicate,
            this.colShipTerms,
            this.colStandardDiscount,
            this.colTekPin,
            this.colRefNum1,
            this.colRefNum2,
            this.colSameAsBillTo,
            this.colCbdcontact,
            this.colCbdhoursBefore,
            this.colCbdphone,
            this.colAfterHrsContact,
            this.colAfterHrsPhone,
            this.colTekComments,
            this.colUseShipToFix,
            this.colNoLsetrequired,
            this.colTekPotype,
            this.colTekDealerContactId,
            this.colTekAltContactId,
            this.colTekShipType,
            this.colTekShipToId,
            this.colTekBillToId,
            this.colTekSqnumber,
            this.colTekDealerId,
            this.colTekBillType,
            this.colTekBillTypeValue,
            this.colOFDAShippingRequests});
            gridFormatRule1.Column = this.colOkayToGo;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSetIcon1.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Symbols3_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "Symbols3_3.png";
            formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSet1.CategoryName = "Symbols";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "Symbols3Uncircled";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.SendOrdersGridView.FormatRules.Add(gridFormatRule1);
            this.SendOrdersGridView.GridControl = this.gridControl1;
            this.SendOrdersGridView.Name = "SendOrdersGridView";
            this.SendOrdersGridView.OptionsBehavior.Editable = false;
            this.SendOrdersGridView.OptionsDetail.EnableMasterViewMode = false;
            this.SendOrdersGridView.OptionsSelection.MultiSelect = true;
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.MinWidth = 25;
            this.colVendor.Name = "colVendor";
            this.colVendor.Width = 94;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor Name";
            this.colVendorName.FieldName = "Vendor.CompanyName";
            this.colVendorName.MinWidth = 25;
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 7;
            this.colVendorName.Width = 94;
            // 
            // colCompany
            // 
            this.colCompany.FieldName = "Company";
            this.colCompany.MinWidth = 25;
            this.colCompany.Name = "colCompany";
            this.colCompany.Width = 94;
            // 
            // colProject
            // 
            this.colProject.FieldName = "Project";
            this.colProject.MinWidth = 25;
            this.colProject.Name = "colProject";
            this.colProject.Width = 94;
            // 
            // colJobNumber
            // 
            this.colJobNumber.Caption = "Job Number";
            this.colJobNumber.FieldName = "Project.JobNumber";
            this.colJobNumber.MinWidth = 25;
            this.colJobNumber.Name = "colJobNumber";
            this.colJobNumber.Visible = true;
            this.colJobNumber.VisibleIndex = 2;
            this.colJobNumber.Width = 94;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "Project Name";
            this.colProjectName.FieldName = "Project.ProjectName";
            this.colProjectName.MinWidth = 25;
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 3;
            this.colProjectName.Width = 94;
            // 
            // colCorporateDivision
            // 
            this.colCorporateDivision.Caption = "Corporate Division";
            this.colCorporateDivision.FieldName = "Project.CorporateDivision.Name";
            this.colCorporateDivision.MinWidth = 25;
            this.colCorporateDivision.Name = "colCorporateDivision";
            this.colCorporateDivision.Visible = true;
            this.colCorporateDivision.VisibleIndex = 8;
            this.colCorporateDivision.Width = 94;
            // 
            // colOrder
            // 
            this.colOrder.FieldName = "Order";
            this.colOrder.MinWidth = 25;
            this.colOrder.Name = "colOrder";
            this.colOrder.Width = 94;
            // 
            // colProjectOrderName
            // 
            this.colProjectOrderName.Caption = "Order Name";
            this.colProjectOrderName.FieldName = "Order.Name";
            this.colProjectOrderName.MinWidth = 25;
            this.colProjectOrderName.Name = "colProjectOrderName";
            this.colProjectOrderName.Visible = true;
            this.colProjectOrderName.VisibleIndex = 4;
            this.colProjectOrderName.Width = 94;
            // 
            // colOrderBookDate
            // 
            this.colOrderBookDate.Caption = "Order Book Date";
            this.colOrderBookDate.FieldName = "Order.OrderBookDate";
            this.colOrderBookDate.MinWidth = 25;
            this.colOrderBookDate.Name = "colOrderBookDate";
            this.colOrderBookDate.Width = 94;
            // 
            // colEndUser
            // 
            this.colEndUser.Caption = "End User";
            this.colEndUser.FieldName = "Project.Company.CompanyName";
            this.colEndUser.MinWidth = 25;
            this.colEndUser.Name = "colEndUser";
            this.colEndUser.Visible = true;
            this.colEndUser.VisibleIndex = 5;
            this.colEndUser.Width = 94;
            // 
            // colBillTo
            // 
            this.colBillTo.Caption = "Bill To";
            this.colBillTo.FieldName = "Order.Company.CompanyName";
            this.colBillTo.MinWidth = 25;
            this.colBillTo.Name = "colBillTo";
            this.colBillTo.Visible = true;
            this.colBillTo.VisibleIndex = 6;
            this.colBillTo.Width = 94;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.MinWidth = 25;
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Width = 94;
            // 
            // colPoid
            // 
            this.colPoid.FieldName = "Poid";
            this.colPoid.MinWidth = 25;
            this.colPoid.Name = "colPoid";
            this.colPoid.Width = 94;
            // 
            // colProjectId
            // 
            this.colProjectId.FieldName = "ProjectId";
            this.colProjectId.MinWidth = 25;
            this.colProjectId.Name = "colProjectId";
            this.colProjectId.Width = 94;
            // 
            // colAssignedPo
            // 
            this.colAssignedPo.FieldName = "AssignedPo";
            this.colAssignedPo.MinWidth = 25;
            this.colAssignedPo.Name = "colAssignedPo";
            this.colAssignedPo.Visible = true;
            this.colAssignedPo.VisibleIndex = 1;
            this.colAssignedPo.Width = 94;
            // 
            // colPhase
            // 
            this.colPhase.FieldName = "Phase";
            this.colPhase.MinWidth = 25;
            this.colPhase.Name = "colPhase";
            this.colPhase.Width = 94;
            // 
            // colProductType
            // 
            this.colProductType.FieldName = "ProductType";
            this.colProductType.MinWidth = 25;
            this.colProductType.Name = "colProductType";
            this.colProductType.Width = 94;
            // 
            // colPartsCategory
            // 
            this.colPartsCategory.FieldName = "PartsCategory";
            this.colPartsCategory.MinWidth = 25;
            this.colPartsCategory.Name = "colPartsCategory";
            this.colPartsCategory.Width = 94;
            // 
            // colVendorId
            // 
            this.colVendorId.FieldName = "VendorId";
            this.colVendorId.MinWidth = 25;
            this.colVendorId.Name = "colVendorId";
            this.colVendorId.Width = 94;
            // 
            // colAcknowledgementNumber
            // 
            this.colAcknowledgementNumber.FieldName = "AcknowledgementNumber";
            this.colAcknowledgementNumber.MinWidth = 25;
            this.colAcknowledgementNumber.Name = "colAcknowledgementNumber";
            this.colAcknowledgementNumber.Width = 94;
            // 
            // colAckShipDate
            // 
            this.colAckShipDate.FieldName = "AckShipDate";
            this.colAckShipDate.MinWidth = 25;
            this.colAckShipDate.Name = "colAckShipDate";
            this.colAckShipDate.Width = 94;
            // 
            // colMarkFor
            // 
            this.colMarkFor.FieldName = "MarkFor";
            this.colMarkFor.MinWidth = 25;
            this.colMarkFor.Name = "colMarkFor";
            this.colMarkFor.Width = 94;
            // 
            // colProcessDate
            // 
            this.colProcessDate.FieldName = "ProcessDate";
            this.colProcessDate.MinWidth = 25;
            this.colProcessDate.Name = "colProcessDate";
            this.colProcessDate.Width = 94;
            // 
            // colRequestedShipDate
            // 
            this.colRequestedShipDate.FieldName = "RequestedShipDate";
            this.colRequestedShipDate.MinWidth = 25;
            this.colRequestedShipDate.Name = "colRequestedShipDate";
            this.colRequestedShipDate.Width = 94;
            // 
            // colShipDate
            // 
            this.colShipDate.FieldName = "ShipDate";
            this.colShipDate.MinWidth = 25;
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.Width = 94;
            // 
            // colReceivedDate
            // 
            this.colReceivedDate.FieldName = "ReceivedDate";
            this.colReceivedDate.MinWidth = 25;
            this.colReceivedDate.Name = "colReceivedDate";
            this.colReceivedDate.Width = 94;
            // 
            // colCompanyId
            // 
            this.colCompanyId.FieldName = "CompanyId";
            this.colCompanyId.MinWidth = 25;
            this.colCompanyId.Name = "colCompanyId";
            this.colCompanyId.Width = 94;
            // 
            // colAttention
            // 
            this.colAttention.FieldName = "Attention";
            this.colAttention.MinWidth = 25;
            this.colAttention.Name = "colAttention";
            this.colAttention.Width = 94;
            // 
            // colSpecialInstructions
            // 
            this.colSpecialInstructions.FieldName = "SpecialInstructions";
            this.colSpecialInstructions.MinWidth = 25;
            this.colSpecialInstructions.Name = "colSpecialInstructions";
            this.colSpecialInstructions.Width = 94;
            // 
            // colUserId
            // 
            this.colUserId.FieldName = "UserId";
            this.colUserId.MinWidth = 25;
            this.colUserId.Name = "colUserId";
            this.colUserId.Width = 94;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 25;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Width = 94;
            // 
            // colLastDatePrinted
            // 
            this.colLastDatePrinted.FieldName = "LastDatePrinted";
            this.colLastDatePrinted.MinWidth = 25;
            this.colLastDatePrinted.Name = "colLastDatePrinted";
            this.colLastDatePrinted.Width = 94;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.MinWidth = 25;
            this.colTotal.Name = "colTotal";
            this.colTotal.Width = 94;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.MinWidth = 25;
            this.colTax.Name = "colTax";
            this.colTax.Width = 94;
            // 
            // colActualTotal
            // 
            this.colActualTotal.FieldName = "ActualTotal";
            this.colActualTotal.MinWidth = 25;
            this.colActualTotal.Name = "colActualTotal";
            this.colActualTotal.Width = 94;
            // 
            // colActualTax
            // 
            this.colActualTax.FieldName = "ActualTax";
            this.colActualTax.MinWidth = 25;
            this.colActualTax.Name = "colActualTax";
            this.colActualTax.Width = 94;
            // 
            // colCommissionable
            // 
            this.colCommissionable.FieldName = "Commissionable";
            this.colCommissionable.MinWidth = 25;
            this.colCommissionable.Name = "colCommissionable";
            this.colCommissionable.Width = 94;
            // 
            // colRevisedPonumber
            // 
            this.colRevisedPonumber.FieldName = "RevisedPonumber";
            this.colRevisedPonumber.MinWidth = 25;
            this.colRevisedPonumber.Name = "colRevisedPonumber";
            this.colRevisedPonumber.Width = 94;
            // 
            // colRevisedPo
            // 
            this.colRevisedPo.FieldName = "RevisedPo";
            this.colRevisedPo.MinWidth = 25;
            this.colRevisedPo.Name = "colRevisedPo";
            this.colRevisedPo.Width = 94;
            // 
            // colDeleted
            // 
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.MinWidth = 25;
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.Width = 94;
            // 
            // colPototal2
            // 
            this.colPototal2.FieldName = "Pototal2";
            this.colPototal2.MinWidth = 25;
            this.colPototal2.Name = "colPototal2";
            this.colPototal2.Width = 94;
            // 
            // colCommissionableCost
            // 
            this.colCommissionableCost.FieldName = "CommissionableCost";
            this.colCommissionableCost.MinWidth = 25;
            this.colCommissionableCost.Name = "colCommissionableCost";
            this.colCommissionableCost.Width = 94;
            // 
            // colShipVia
            // 
            this.colShipVia.FieldName = "ShipVia";
            this.colShipVia.MinWidth = 25;
            this.colShipVia.Name = "colShipVia";
            this.colShipVia.Width = 94;
            // 
            // colIssuedToVendorOn
            // 
            this.colIssuedToVendorOn.FieldName = "IssuedToVendorOn";
            this.colIssuedToVendorOn.MinWidth = 25;
            this.colIssuedToVendorOn.Name = "colIssuedToVendorOn";
            this.colIssuedToVendorOn.Width = 94;
            // 
            // colServiceTicketId
            // 
            this.colServiceTicketId.FieldName = "ServiceTicketId";
            this.colServiceTicketId.MinWidth = 25;
            this.colServiceTicketId.Name = "colServiceTicketId";
            this.colServiceTicketId.Width = 94;
            // 
            // colInvWarehouseId
            // 
            this.colInvWarehouseId.FieldName = "InvWarehouseId";
            this.colInvWarehouseId.MinWidth = 25;
            this.colInvWarehouseId.Name = "colInvWarehouseId";
            this.colInvWarehouseId.Width = 94;
            // 
            // colOfdabillAccount
            // 
            this.colOfdabillAccount.FieldName = "OfdabillAccount";
            this.colOfdabillAccount.MinWidth = 25;
            this.colOfdabillAccount.Name = "colOfdabillAccount";
            this.colOfdabillAccount.Width = 94;
            // 
            // colOfdashipAccount
            // 
            this.colOfdashipAccount.FieldName = "OfdashipAccount";
            this.colOfdashipAccount.MinWidth = 25;
            this.colOfdashipAccount.Name = "colOfdashipAccount";
            this.colOfdashipAccount.Width = 94;
            // 
            // colOfdacontractId
            // 
            this.colOfdacontractId.FieldName = "OfdacontractId";
            this.colOfdacontractId.MinWidth = 25;
            this.colOfdacontractId.Name = "colOfdacontractId";
            this.colOfdacontractId.Width = 94;
            // 
            // colOfdabidNumber
            // 
            this.colOfdabidNumber.FieldName = "OfdabidNumber";
            this.colOfdabidNumber.MinWidth = 25;
            this.colOfdabidNumber.Name = "colOfdabidNumber";
            this.colOfdabidNumber.Width = 94;
            // 
            // colShipAccount
            // 
            this.colShipAccount.FieldName = "ShipAccount";
            this.colShipAccount.MinWidth = 25;
            this.colShipAccount.Name = "colShipAccount";
            this.colShipAccount.Width = 94;
            // 
            // colContractName
            // 
            this.colContractName.FieldName = "ContractName";
            this.colContractName.MinWidth = 25;
            this.colContractName.Name = "colContractName";
            this.colContractName.Width = 94;
            // 
            // colBillName
            // 
            this.colBillName.FieldName = "BillName";
            this.colBillName.MinWidth = 25;
            this.colBillName.Name = "colBillName";
            this.colBillName.Width = 94;
            // 
            // colOrderName
            // 
            this.colOrderName.FieldName = "OrderName";
            this.colOrderName.MinWidth = 25;
            this.colOrderName.Name = "colOrderName";
            this.colOrderName.Width = 94;
            // 
            // colTransactionName
            // 
            this.colTransactionName.FieldName = "TransactionName";
            this.colTransactionName.MinWidth = 25;
            this.colTransactionName.Name = "colTransactionName";
            this.colTransactionName.Width = 94;
            // 
            // colProjectOrderId
            // 
            this.colProjectOrderId.FieldName = "ProjectOrderId";
            this.colProjectOrderId.MinWidth = 25;
            this.colProjectOrderId.Name = "colProjectOrderId";
            this.colProjectOrderId.Width = 94;
            // 
            // colOfdadeliveryRequest
            // 
            this.colOfdadeliveryRequest.FieldName = "OfdadeliveryRequest";
            this.colOfdadeliveryRequest.MinWidth = 25;
            this.colOfdadeliveryRequest.Name = "colOfdadeliveryRequest";
            this.colOfdadeliveryRequest.Width = 94;
            // 
            // colOfdadeliveryDate
            // 
            this.colOfdadeliveryDate.FieldName = "OfdadeliveryDate";
            this.colOfdadeliveryDate.MinWidth = 25;
            this.colOfdadeliveryDate.Name = "colOfdadeliveryDate";
            this.colOfdadeliveryDate.Width = 94;
            // 
            // colIgnoreAcks
            // 
            this.colIgnoreAcks.FieldName = "IgnoreAcks";
            this.colIgnoreAcks.MinWidth = 25;
            this.colIgnoreAcks.Name = "colIgnoreAcks";
            this.colIgnoreAcks.Width = 94;
            // 
            // colPointernalNote
            // 
            this.colPointernalNote.FieldName = "PointernalNote";
            this.colPointernalNote.MinWidth = 25;
            this.colPointernalNote.Name = "colPointernalNote";
            this.colPointernalNote.Width = 94;
            // 
            // colRemoveFromBatch
            // 
            this.colRemoveFromBatch.FieldName = "RemoveFromBatch";
            this.colRemoveFromBatch.MinWidth = 25;
            this.colRemoveFromBatch.Name = "colRemoveFromBatch";
            this.colRemoveFromBatch.Width = 94;
            // 
            // colDropShip
            // 
            this.colDropShip.FieldName = "DropShip";
            this.colDropShip.MinWidth = 25;
            this.colDropShip.Name = "colDropShip";
            this.colDropShip.Width = 94;
            // 
            // colOfdadealerOrderContact
            // 
            this.colOfdadealerOrderContact.FieldName = "OfdadealerOrderContact";
            this.colOfdadealerOrderContact.MinWidth = 25;
            this.colOfdadealerOrderContact.Name = "colOfdadealerOrderContact";
            this.colOfdadealerOrderContact.Width = 94;
            // 
            // colOfdadeliveryApptContactId
            // 
            this.colOfdadeliveryApptContactId.FieldName = "OfdadeliveryApptContactId";
            this.colOfdadeliveryApptContactId.MinWidth = 25;
            this.colOfdadeliveryApptContactId.Name = "colOfdadeliveryApptContactId";
            this.colOfdadeliveryApptContactId.Width = 94;
            // 
            // colOfdadeliverySiteContactId
            // 
            this.colOfdadeliverySiteContactId.FieldName = "OfdadeliverySiteContactId";
            this.colOfdadeliverySiteContactId.MinWidth = 25;
            this.colOfdadeliverySiteContactId.Name = "colOfdadeliverySiteContactId";
            this.colOfdadeliverySiteContactId.Width = 94;
            // 
            // colOpportunityNumber
            // 
            this.colOpportunityNumber.FieldName = "OpportunityNumber";
            this.colOpportunityNumber.MinWidth = 25;
            this.colOpportunityNumber.Name = "colOpportunityNumber";
            this.colOpportunityNumber.Width = 94;
            // 
            // colOfdashipServices
            // 
            this.colOfdashipServices.FieldName = "OfdashipServices";
            this.colOfdashipServices.MinWidth = 25;
            this.colOfdashipServices.Name = "colOfdashipServices";
            this.colOfdashipServices.Width = 94;
            // 
            // colOfdaendUserAccount
            // 
            this.colOfdaendUserAccount.FieldName = "OfdaendUserAccount";
            this.colOfdaendUserAccount.MinWidth = 25;
            this.colOfdaendUserAccount.Name = "colOfdaendUserAccount";
            this.colOfdaendUserAccount.Width = 94;
            // 
            // colOfdaendUserCompanyId
            // 
            this.colOfdaendUserCompanyId.FieldName = "OfdaendUserCompanyId";
            this.colOfdaendUserCompanyId.MinWidth = 25;
            this.colOfdaendUserCompanyId.Name = "colOfdaendUserCompanyId";
            this.colOfdaendUserCompanyId.Width = 94;
            // 
            // colOfdaendUserContactId
            // 
            this.colOfdaendUserContactId.FieldName = "OfdaendUserContactId";
            this.colOfdaendUserContactId.MinWidth = 25;
            this.colOfdaendUserContactId.Name = "colOfdaendUserContactId";
            this.colOfdaendUserContactId.Width = 94;
            // 
            // colEligibleForApaccountMapping
            // 
            this.colEligibleForApaccountMapping.FieldName = "EligibleForApaccountMapping";
            this.colEligibleForApaccountMapping.MinWidth = 25;
            this.colEligibleForApaccountMapping.Name = "colEligibleForApaccountMapping";
            this.colEligibleForApaccountMapping.Width = 94;
            // 
            // colOfdadealerAccount
            // 
            this.colOfdadealerAccount.FieldName = "OfdadealerAccount";
            this.colOfdadealerAccount.MinWidth = 25;
            this.colOfdadealerAccount.Name = "colOfdadealerAccount";
            this.colOfdadealerAccount.Width = 94;
            // 
            // colOfdasoldTo
            // 
            this.colOfdasoldTo.FieldName = "OfdasoldTo";
            this.colOfdasoldTo.MinWidth = 25;
            this.colOfdasoldTo.Name = "colOfdasoldTo";
            this.colOfdasoldTo.Width = 94;
            // 
            // colOfdaservicingDealer
            // 
            this.colOfdaservicingDealer.FieldName = "OfdaservicingDealer";
            this.colOfdaservicingDealer.MinWidth = 25;
            this.colOfdaservicingDealer.Name = "colOfdaservicingDealer";
            this.colOfdaservicingDealer.Width = 94;
            // 
            // colOfdaservicingDealerContact
            // 
            this.colOfdaservicingDealerContact.FieldName = "OfdaservicingDealerContact";
            this.colOfdaservicingDealerContact.MinWidth = 25;
            this.colOfdaservicingDealerContact.Name = "colOfdaservicingDealerContact";
            this.colOfdaservicingDealerContact.Width = 94;
            // 
            // colOfdashipContact
            // 
            this.colOfdashipContact.FieldName = "OfdashipContact";
            this.colOfdashipContact.MinWidth = 25;
            this.colOfdashipContact.Name = "colOfdashipContact";
            this.colOfdashipContact.Width = 94;
            // 
            // colSendEndUserWithoutAccount
            // 
            this.colSendEndUserWithoutAccount.FieldName = "SendEndUserWithoutAccount";
            this.colSendEndUserWithoutAccount.MinWidth = 25;
            this.colSendEndUserWithoutAccount.Name = "colSendEndUserWithoutAccount";
            this.colSendEndUserWithoutAccount.Width = 94;
            // 
            // colIxrelinDealerContact
            // 
            this.colIxrelinDealerContact.FieldName = "IxrelinDealerContact";
            this.colIxrelinDealerContact.MinWidth = 25;
            this.colIxrelinDealerContact.Name = "colIxrelinDealerContact";
            this.colIxrelinDealerContact.Width = 94;
            // 
            // colIxrelinDealerContactPhone
            // 
            this.colIxrelinDealerContactPhone.FieldName = "IxrelinDealerContactPhone";
            this.colIxrelinDealerContactPhone.MinWidth = 25;
            this.colIxrelinDealerContactPhone.Name = "colIxrelinDealerContactPhone";
            this.colIxrelinDealerContactPhone.Width = 94;
            // 
            // colIxrelinDealerContactEmail
            // 
            this.colIxrelinDealerContactEmail.FieldName = "IxrelinDealerContactEmail";
            this.colIxrelinDealerContactEmail.MinWidth = 25;
            this.colIxrelinDealerContactEmail.Name = "colIxrelinDealerContactEmail";
            this.colIxrelinDealerContactEmail.Width = 94;
            // 
            // colIxrelinDeliveryContact
            // 
            this.colIxrelinDeliveryContact.FieldName = "IxrelinDeliveryContact";
            this.colIxrelinDeliveryContact.MinWidth = 25;
            this.colIxrelinDeliveryContact.Name = "colIxrelinDeliveryContact";
            this.colIxrelinDeliveryContact.Width = 94;
            // 
            // colIxrelinDeliveryContactPhone
            // 
            this.colIxrelinDeliveryContactPhone.FieldName = "IxrelinDeliveryContactPhone";
            this.colIxrelinDeliveryContactPhone.MinWidth = 25;
            this.colIxrelinDeliveryContactPhone.Name = "colIxrelinDeliveryContactPhone";
            this.colIxrelinDeliveryContactPhone.Width = 94;
            // 
            // colIxrelinEndUserContact
            // 
            this.colIxrelinEndUserContact.FieldName = "IxrelinEndUserContact";
            this.colIxrelinEndUserContact.MinWidth = 25;
            this.colIxrelinEndUserContact.Name = "colIxrelinEndUserContact";
            this.colIxrelinEndUserContact.Width = 94;
            // 
            // colIxrelinEndUserPhone
            // 
            this.colIxrelinEndUserPhone.FieldName = "IxrelinEndUserPhone";
            this.colIxrelinEndUserPhone.MinWidth = 25;
            this.colIxrelinEndUserPhone.Name = "colIxrelinEndUserPhone";
            this.colIxrelinEndUserPhone.Width = 94;
            // 
            // colIxrelinSpecialPackServices
            // 
            this.colIxrelinSpecialPackServices.FieldName = "IxrelinSpecialPackServices";
            this.colIxrelinSpecialPackServices.MinWidth = 25;
            this.colIxrelinSpecialPackServices.Name = "colIxrelinSpecialPackServices";
            this.colIxrelinSpecialPackServices.Width = 94;
            // 
            // colIxrelinHeaderTagText
            // 
            this.colIxrelinHeaderTagText.FieldName = "IxrelinHeaderTagText";
            this.colIxrelinHeaderTagText.MinWidth = 25;
            this.colIxrelinHeaderTagText.Name = "colIxrelinHeaderTagText";
            this.colIxrelinHeaderTagText.Width = 94;
            // 
            // colIxrelinPortOfExit
            // 
            this.colIxrelinPortOfExit.FieldName = "IxrelinPortOfExit";
            this.colIxrelinPortOfExit.MinWidth = 25;
            this.colIxrelinPortOfExit.Name = "colIxrelinPortOfExit";
            this.colIxrelinPortOfExit.Width = 94;
            // 
            // colIxrelinQn
            // 
            this.colIxrelinQn.FieldName = "IxrelinQn";
            this.colIxrelinQn.MinWidth = 25;
            this.colIxrelinQn.Name = "colIxrelinQn";
            this.colIxrelinQn.Width = 94;
            // 
            // colIxrelinOriginalSalesOrder
            // 
            this.colIxrelinOriginalSalesOrder.FieldName = "IxrelinOriginalSalesOrder";
            this.colIxrelinOriginalSalesOrder.MinWidth = 25;
            this.colIxrelinOriginalSalesOrder.Name = "colIxrelinOriginalSalesOrder";
            this.colIxrelinOriginalSalesOrder.Width = 94;
            // 
            // colOfdaparticipatingDealer
            // 
            this.colOfdaparticipatingDealer.FieldName = "OfdaparticipatingDealer";
            this.colOfdaparticipatingDealer.MinWidth = 25;
            this.colOfdaparticipatingDealer.Name = "colOfdaparticipatingDealer";
            this.colOfdaparticipatingDealer.Width = 94;
            // 
            // colOfdareferenceDealer
            // 
            this.colOfdareferenceDealer.FieldName = "OfdareferenceDealer";
            this.colOfdareferenceDealer.MinWidth = 25;
            this.colOfdareferenceDealer.Name = "colOfdareferenceDealer";
            this.colOfdareferenceDealer.Width = 94;
            // 
            // colLoadPlanningText
            // 
            this.colLoadPlanningText.FieldName = "LoadPlanningText";
            this.colLoadPlanningText.MinWidth = 25;
            this.colLoadPlanningText.Name = "colLoadPlanningText";
            this.colLoadPlanningText.Width = 94;
            // 
            // colZalvovexDeliverySiteContact
            // 
            this.colZalvovexDeliverySiteContact.FieldName = "ZalvovexDeliverySiteContact";
            this.colZalvovexDeliverySiteContact.MinWidth = 25;
            this.colZalvovexDeliverySiteContact.Name = "colZalvovexDeliverySiteContact";
            this.colZalvovexDeliverySiteContact.Width = 94;
            // 
            // colZalvovexDeliverySiteContactPhone
            // 
            this.colZalvovexDeliverySiteContactPhone.FieldName = "ZalvovexDeliverySiteContactPhone";
            this.colZalvovexDeliverySiteContactPhone.MinWidth = 25;
            this.colZalvovexDeliverySiteContactPhone.Name = "colZalvovexDeliverySiteContactPhone";
            this.colZalvovexDeliverySiteContactPhone.Width = 94;
            // 
            // colZalvovexDeliverySiteContactEmail
            // 
            this.colZalvovexDeliverySiteContactEmail.FieldName = "ZalvovexDeliverySiteContactEmail";
            this.colZalvovexDeliverySiteContactEmail.MinWidth = 25;
            this.colZalvovexDeliverySiteContactEmail.Name = "colZalvovexDeliverySiteContactEmail";
            this.colZalvovexDeliverySiteContactEmail.Width = 94;
            // 
            // colZalvovexDeliveryApptContact
            // 
            this.colZalvovexDeliveryApptContact.FieldName = "ZalvovexDeliveryApptContact";
            this.colZalvovexDeliveryApptContact.MinWidth = 25;
            this.colZalvovexDeliveryApptContact.Name = "colZalvovexDeliveryApptContact";
            this.colZalvovexDeliveryApptContact.Width = 94;
            // 
            // colZalvovexDeliveryApptContactPhone
            // 
            this.colZalvovexDeliveryApptContactPhone.FieldName = "ZalvovexDeliveryApptContactPhone";
            this.colZalvovexDeliveryApptContactPhone.MinWidth = 25;
            this.colZalvovexDeliveryApptContactPhone.Name = "colZalvovexDeliveryApptContactPhone";
            this.colZalvovexDeliveryApptContactPhone.Width = 94;
            // 
            // colZalvovexDeliveryApptContactEmail
            // 
            this.colZalvovexDeliveryApptContactEmail.FieldName = "ZalvovexDeliveryApptContactEmail";
            this.colZalvovexDeliveryApptContactEmail.MinWidth = 25;
            this.colZalvovexDeliveryApptContactEmail.Name = "colZalvovexDeliveryApptContactEmail";
            this.colZalvovexDeliveryApptContactEmail.Width = 94;
            // 
            // colShipComplete
            // 
            this.colShipComplete.FieldName = "ShipComplete";
            this.colShipComplete.MinWidth = 25;
            this.colShipComplete.Name = "colShipComplete";
            this.colShipComplete.Width = 94;
            // 
            // colCallBeforeDelivery
            // 
            this.colCallBeforeDelivery.FieldName = "CallBeforeDelivery";
            this.colCallBeforeDelivery.MinWidth = 25;
            this.colCallBeforeDelivery.Name = "colCallBeforeDelivery";
            this.colCallBeforeDelivery.Width = 94;
            // 
            // colZalvovexInstallAt
            // 
            this.colZalvovexInstallAt.FieldName = "ZalvovexInstallAt";
            this.colZalvovexInstallAt.MinWidth = 25;
            this.colZalvovexInstallAt.Name = "colZalvovexInstallAt";
            this.colZalvovexInstallAt.Width = 94;
            // 
            // colHermanMillerShipContact
            // 
            this.colHermanMillerShipContact.FieldName = "HermanMillerShipContact";
            this.colHermanMillerShipContact.MinWidth = 25;
            this.colHermanMillerShipContact.Name = "colHermanMillerShipContact";
            this.colHermanMillerShipContact.Width = 94;
            // 
            // colHermanMillerShipContactPhone
            // 
            this.colHermanMillerShipContactPhone.FieldName = "HermanMillerShipContactPhone";
            this.colHermanMillerShipContactPhone.MinWidth = 25;
            this.colHermanMillerShipContactPhone.Name = "colHermanMillerShipContactPhone";
            this.colHermanMillerShipContactPhone.Width = 94;
            // 
            // colHermanMillerShipContId
            // 
            this.colHermanMillerShipContId.FieldName = "HermanMillerShipContId";
            this.colHermanMillerShipContId.MinWidth = 25;
            this.colHermanMillerShipContId.Name = "colHermanMillerShipContId";
            this.colHermanMillerShipContId.Width = 94;
            // 
            // colHermanMillerSoldToContact
            // 
            this.colHermanMillerSoldToContact.FieldName = "HermanMillerSoldToContact";
            this.colHermanMillerSoldToContact.MinWidth = 25;
            this.colHermanMillerSoldToContact.Name = "colHermanMillerSoldToContact";
            this.colHermanMillerSoldToContact.Width = 94;
            // 
            // colHermanMillerSoldToContactPhone
            // 
            this.colHermanMillerSoldToContactPhone.FieldName = "HermanMillerSoldToContactPhone";
            this.colHermanMillerSoldToContactPhone.MinWidth = 25;
            this.colHermanMillerSoldToContactPhone.Name = "colHermanMillerSoldToContactPhone";
            this.colHermanMillerSoldToContactPhone.Width = 94;
            // 
            // colHermanMillerSoldToContactId
            // 
            this.colHermanMillerSoldToContactId.FieldName = "HermanMillerSoldToContactId";
            this.colHermanMillerSoldToContactId.MinWidth = 25;
            this.colHermanMillerSoldToContactId.Name = "colHermanMillerSoldToContactId";
            this.colHermanMillerSoldToContactId.Width = 94;
            // 
            // colHermanMillerSendEndCustomer
            // 
            this.colHermanMillerSendEndCustomer.FieldName = "HermanMillerSendEndCustomer";
            this.colHermanMillerSendEndCustomer.MinWidth = 25;
            this.colHermanMillerSendEndCustomer.Name = "colHermanMillerSendEndCustomer";
            this.colHermanMillerSendEndCustomer.Width = 94;
            // 
            // colHermanMillerEndCustomerContact
            // 
            this.colHermanMillerEndCustomerContact.FieldName = "HermanMillerEndCustomerContact";
            this.colHermanMillerEndCustomerContact.MinWidth = 25;
            this.colHermanMillerEndCustomerContact.Name = "colHermanMillerEndCustomerContact";
            this.colHermanMillerEndCustomerContact.Width = 94;
            // 
            // colHermanMillerEndCustomerPhone
            // 
            this.colHermanMillerEndCustomerPhone.FieldName = "HermanMillerEndCustomerPhone";
            this.colHermanMillerEndCustomerPhone.MinWidth = 25;
            this.colHermanMillerEndCustomerPhone.Name = "colHermanMillerEndCustomerPhone";
            this.colHermanMillerEndCustomerPhone.Width = 94;
            // 
            // colHermanMillerEndCustomerContactId
            // 
            this.colHermanMillerEndCustomerContactId.FieldName = "HermanMillerEndCustomerContactId";
            this.colHermanMillerEndCustomerContactId.MinWidth = 25;
            this.colHermanMillerEndCustomerContactId.Name = "colHermanMillerEndCustomerContactId";
            this.colHermanMillerEndCustomerContactId.Width = 94;
            // 
            // colHermanMillerShippingTag
            // 
            this.colHermanMillerShippingTag.FieldName = "HermanMillerShippingTag";
            this.colHermanMillerShippingTag.MinWidth = 25;
            this.colHermanMillerShippingTag.Name = "colHermanMillerShippingTag";
            this.colHermanMillerShippingTag.Width = 94;
            // 
            // colHermanMillerCbd
            // 
            this.colHermanMillerCbd.FieldName = "HermanMillerCbd";
            this.colHermanMillerCbd.MinWidth = 25;
            this.colHermanMillerCbd.Name = "colHermanMillerCbd";
            this.colHermanMillerCbd.Width = 94;
            // 
            // colHermanMillerKioskId
            // 
            this.colHermanMillerKioskId.FieldName = "HermanMillerKioskId";
            this.colHermanMillerKioskId.MinWidth = 25;
            this.colHermanMillerKioskId.Name = "colHermanMillerKioskId";
            this.colHermanMillerKioskId.Width = 94;
            // 
            // colIxrelinEdiid
            // 
            this.colIxrelinEdiid.FieldName = "IxrelinEdiid";
            this.colIxrelinEdiid.MinWidth = 25;
            this.colIxrelinEdiid.Name = "colIxrelinEdiid";
            this.colIxrelinEdiid.Width = 94;
            // 
            // colHermanMillerStatusCheckUrl
            // 
            this.colHermanMillerStatusCheckUrl.FieldName = "HermanMillerStatusCheckUrl";
            this.colHermanMillerStatusCheckUrl.MinWidth = 25;
            this.colHermanMillerStatusCheckUrl.Name = "colHermanMillerStatusCheckUrl";
            this.colHermanMillerStatusCheckUrl.Width = 94;
            // 
            // colHermanMillerItemOverrideReason
            // 
            this.colHermanMillerItemOverrideReason.FieldName = "HermanMillerItemOverrideReason";
            this.colHermanMillerItemOverrideReason.MinWidth = 25;
            this.colHermanMillerItemOverrideReason.Name = "colHermanMillerItemOverrideReason";
            this.colHermanMillerItemOverrideReason.Width = 94;
            // 
            // colSentOfda
            // 
            this.colSentOfda.FieldName = "SentOfda";
            this.colSentOfda.MinWidth = 25;
            this.colSentOfda.Name = "colSentOfda";
            this.colSentOfda.Width = 94;
            // 
            // colKnollOrderType
            // 
            this.colKnollOrderType.FieldName = "KnollOrderType";
            this.colKnollOrderType.MinWidth = 25;
            this.colKnollOrderType.Name = "colKnollOrderType";
            this.colKnollOrderType.Width = 94;
            // 
            // colKnollSoldTo
            // 
            this.colKnollSoldTo.FieldName = "KnollSoldTo";
            this.colKnollSoldTo.MinWidth = 25;
            this.colKnollSoldTo.Name = "colKnollSoldTo";
            this.colKnollSoldTo.Width = 94;
            // 
            // colKnollSoldToName
            // 
            this.colKnollSoldToName.FieldName = "KnollSoldToName";
            this.colKnollSoldToName.MinWidth = 25;
            this.colKnollSoldToName.Name = "colKnollSoldToName";
            this.colKnollSoldToName.Width = 94;
            // 
            // colKnollContractName
            // 
            this.colKnollContractName.FieldName = "KnollContractName";
            this.colKnollContractName.MinWidth = 25;
            this.colKnollContractName.Name = "colKnollContractName";
            this.colKnollContractName.Width = 94;
            // 
            // colKnollEndCustName
            // 
            this.colKnollEndCustName.FieldName = "KnollEndCustName";
            this.colKnollEndCustName.MinWidth = 25;
            this.colKnollEndCustName.Name = "colKnollEndCustName";
            this.colKnollEndCustName.Width = 94;
            // 
            // colKnollEndCustNum
            // 
            this.colKnollEndCustNum.FieldName = "KnollEndCustNum";
            this.colKnollEndCustNum.MinWidth = 25;
            this.colKnollEndCustNum.Name = "colKnollEndCustNum";
            this.colKnollEndCustNum.Width = 94;
            // 
            // colKnollPartDealerNum
            // 
            this.colKnollPartDealerNum.FieldName = "KnollPartDealerNum";
            this.colKnollPartDealerNum.MinWidth = 25;
            this.colKnollPartDealerNum.Name = "colKnollPartDealerNum";
            this.colKnollPartDealerNum.Width = 94;
            // 
            // colKnollPartDealerName
            // 
            this.colKnollPartDealerName.FieldName = "KnollPartDealerName";
            this.colKnollPartDealerName.MinWidth = 25;
            this.colKnollPartDealerName.Name = "colKnollPartDealerName";
            this.colKnollPartDealerName.Width = 94;
            // 
            // colKnollDealerRepNum
            // 
            this.colKnollDealerRepNum.FieldName = "KnollDealerRepNum";
            this.colKnollDealerRepNum.MinWidth = 25;
            this.colKnollDealerRepNum.Name = "colKnollDealerRepNum";
            this.colKnollDealerRepNum.Width = 94;
            // 
            // colKnollDealerRepName
            // 
            this.colKnollDealerRepName.FieldName = "KnollDealerRepName";
            this.colKnollDealerRepName.MinWidth = 25;
            this.colKnollDealerRepName.Name = "colKnollDealerRepName";
            this.colKnollDealerRepName.Width = 94;
            // 
            // colKnollGovOrder
            // 
            this.colKnollGovOrder.FieldName = "KnollGovOrder";
            this.colKnollGovOrder.MinWidth = 25;
            this.colKnollGovOrder.Name = "colKnollGovOrder";
            this.colKnollGovOrder.Width = 94;
            // 
            // colKnollGsacode
            // 
            this.colKnollGsacode.FieldName = "KnollGsacode";
            this.colKnollGsacode.MinWidth = 25;
            this.colKnollGsacode.Name = "colKnollGsacode";
            this.colKnollGsacode.Width = 94;
            // 
            // colKnollTcnnum
            // 
            this.colKnollTcnnum.FieldName = "KnollTcnnum";
            this.colKnollTcnnum.MinWidth = 25;
            this.colKnollTcnnum.Name = "colKnollTcnnum";
            this.colKnollTcnnum.Width = 94;
            // 
            // colKnollShipInst1
            // 
            this.colKnollShipInst1.FieldName = "KnollShipInst1";
            this.colKnollShipInst1.MinWidth = 25;
            this.colKnollShipInst1.Name = "colKnollShipInst1";
            this.colKnollShipInst1.Width = 94;
            // 
            // colKnollShipInst2
            // 
            this.colKnollShipInst2.FieldName = "KnollShipInst2";
            this.colKnollShipInst2.MinWidth = 25;
            this.colKnollShipInst2.Name = "colKnollShipInst2";
            this.colKnollShipInst2.Width = 94;
            // 
            // colKnollShipInst3
            // 
            this.colKnollShipInst3.FieldName = "KnollShipInst3";
            this.colKnollShipInst3.MinWidth = 25;
            this.colKnollShipInst3.Name = "colKnollShipInst3";
            this.colKnollShipInst3.Width = 94;
            // 
            // colKnollDeliveryDates
            // 
            this.colKnollDeliveryDates.FieldName = "KnollDeliveryDates";
            this.colKnollDeliveryDates.MinWidth = 25;
            this.colKnollDeliveryDates.Name = "colKnollDeliveryDates";
            this.colKnollDeliveryDates.Width = 94;
            // 
            // colKnollCbd
            // 
            this.colKnollCbd.FieldName = "KnollCbd";
            this.colKnollCbd.MinWidth = 25;
            this.colKnollCbd.Name = "colKnollCbd";
            this.colKnollCbd.Width = 94;
            // 
            // colKnollOrderContactName
            // 
            this.colKnollOrderContactName.FieldName = "KnollOrderContactName";
            this.colKnollOrderContactName.MinWidth = 25;
            this.colKnollOrderContactName.Name = "colKnollOrderContactName";
            this.colKnollOrderContactName.Width = 94;
            // 
            // colKnollOrderContactPhone
            // 
            this.colKnollOrderContactPhone.FieldName = "KnollOrderContactPhone";
            this.colKnollOrderContactPhone.MinWidth = 25;
            this.colKnollOrderContactPhone.Name = "colKnollOrderContactPhone";
            this.colKnollOrderContactPhone.Width = 94;
            // 
            // colKnollOrderContactEmail
            // 
            this.colKnollOrderContactEmail.FieldName = "KnollOrderContactEmail";
            this.colKnollOrderContactEmail.MinWidth = 25;
            this.colKnollOrderContactEmail.Name = "colKnollOrderContactEmail";
            this.colKnollOrderContactEmail.Width = 94;
            // 
            // colKnollLockCoreInfo
            // 
            this.colKnollLockCoreInfo.FieldName = "KnollLockCoreInfo";
            this.colKnollLockCoreInfo.MinWidth = 25;
            this.colKnollLockCoreInfo.Name = "colKnollLockCoreInfo";
            this.colKnollLockCoreInfo.Width = 94;
            // 
            // colKnollReqShipDate
            // 
            this.colKnollReqShipDate.FieldName = "KnollReqShipDate";
            this.colKnollReqShipDate.MinWidth = 25;
            this.colKnollReqShipDate.Name = "colKnollReqShipDate";
            this.colKnollReqShipDate.Width = 94;
            // 
            // colHeaderNotes1
            // 
            this.colHeaderNotes1.FieldName = "HeaderNotes1";
            this.colHeaderNotes1.MinWidth = 25;
            this.colHeaderNotes1.Name = "colHeaderNotes1";
            this.colHeaderNotes1.Width = 94;
            // 
            // colHeaderNotes2
            // 
            this.colHeaderNotes2.FieldName = "HeaderNotes2";
            this.colHeaderNotes2.MinWidth = 25;
            this.colHeaderNotes2.Name = "colHeaderNotes2";
            this.colHeaderNotes2.Width = 94;
            // 
            // colHeaderNotes3
            // 
            this.colHeaderNotes3.FieldName = "HeaderNotes3";
            this.colHeaderNotes3.MinWidth = 25;
            this.colHeaderNotes3.Name = "colHeaderNotes3";
            this.colHeaderNotes3.Width = 94;
            // 
            // colHeaderNotes4
            // 
            this.colHeaderNotes4.FieldName = "HeaderNotes4";
            this.colHeaderNotes4.MinWidth = 25;
            this.colHeaderNotes4.Name = "colHeaderNotes4";
            this.colHeaderNotes4.Width = 94;
            // 
            // colHeaderNotes5
            // 
            this.colHeaderNotes5.FieldName = "HeaderNotes5";
            this.colHeaderNotes5.MinWidth = 25;
            this.colHeaderNotes5.Name = "colHeaderNotes5";
            this.colHeaderNotes5.Width = 94;
            // 
            // colKnollEndUserContactId
            // 
            this.colKnollEndUserContactId.FieldName = "KnollEndUserContactId";
            this.colKnollEndUserContactId.MinWidth = 25;
            this.colKnollEndUserContactId.Name = "colKnollEndUserContactId";
            this.colKnollEndUserContactId.Width = 94;
            // 
            // colKnollDealerContactId
            // 
            this.colKnollDealerContactId.FieldName = "KnollDealerContactId";
            this.colKnollDealerContactId.MinWidth = 25;
            this.colKnollDealerContactId.Name = "colKnollDealerContactId";
            this.colKnollDealerContactId.Width = 94;
            // 
            // colSentOfdadate
            // 
            this.colSentOfdadate.FieldName = "SentOfdadate";
            this.colSentOfdadate.MinWidth = 25;
            this.colSentOfdadate.Name = "colSentOfdadate";
            this.colSentOfdadate.Width = 94;
            // 
            // colHmifonumber
            // 
            this.colHmifonumber.FieldName = "Hmifonumber";
            this.colHmifonumber.MinWidth = 25;
            this.colHmifonumber.Name = "colHmifonumber";
            this.colHmifonumber.Width = 94;
            // 
            // colUseAcksThisPo
            // 
            this.colUseAcksThisPo.FieldName = "UseAcksThisPo";
            this.colUseAcksThisPo.MinWidth = 25;
            this.colUseAcksThisPo.Name = "colUseAcksThisPo";
            this.colUseAcksThisPo.Width = 94;
            // 
            // colAutoCalcQtyUsed
            // 
            this.colAutoCalcQtyUsed.FieldName = "AutoCalcQtyUsed";
            this.colAutoCalcQtyUsed.MinWidth = 25;
            this.colAutoCalcQtyUsed.Name = "colAutoCalcQtyUsed";
            this.colAutoCalcQtyUsed.Width = 94;
            // 
            // colRevWipused
            // 
            this.colRevWipused.FieldName = "RevWipused";
            this.colRevWipused.MinWidth = 25;
            this.colRevWipused.Name = "colRevWipused";
            this.colRevWipused.Width = 94;
            // 
            // colSubmissionType
            // 
            this.colSubmissionType.FieldName = "SubmissionType";
            this.colSubmissionType.MinWidth = 25;
            this.colSubmissionType.Name = "colSubmissionType";
            this.colSubmissionType.Width = 94;
            // 
            // colLynxId
            // 
            this.colLynxId.FieldName = "LynxId";
            this.colLynxId.MinWidth = 25;
            this.colLynxId.Name = "colLynxId";
            this.colLynxId.Width = 94;
            // 
            // colLynxUrl
            // 
            this.colLynxUrl.FieldName = "LynxUrl";
            this.colLynxUrl.MinWidth = 25;
            this.colLynxUrl.Name = "colLynxUrl";
            this.colLynxUrl.Width = 94;
            // 
            // colLastStatusCheck
            // 
            this.colLastStatusCheck.FieldName = "LastStatusCheck";
            this.colLastStatusCheck.MinWidth = 25;
            this.colLastStatusCheck.Name = "colLastStatusCheck";
            this.colLastStatusCheck.Width = 94;
            // 
            // colZalvovexOrderId
            // 
            this.colZalvovexOrderId.FieldName = "ZalvovexOrderId";
            this.colZalvovexOrderId.MinWidth = 25;
            this.colZalvovexOrderId.Name = "colZalvovexOrderId";
            this.colZalvovexOrderId.Width = 94;
            // 
            // colOfdastatus
            // 
            this.colOfdastatus.FieldName = "Ofdastatus";
            this.colOfdastatus.MinWidth = 25;
            this.colOfdastatus.Name = "colOfdastatus";
            this.colOfdastatus.Width = 94;
            // 
            // colCheckedOutBy
            // 
            this.colCheckedOutBy.FieldName = "CheckedOutBy";
            this.colCheckedOutBy.MinWidth = 25;
            this.colCheckedOutBy.Name = "colCheckedOutBy";
            this.colCheckedOutBy.Width = 94;
            // 
            // colOfdasubmittedBy
            // 
            this.colOfdasubmittedBy.FieldName = "OfdasubmittedBy";
            this.colOfdasubmittedBy.MinWidth = 25;
            this.colOfdasubmittedBy.Name = "colOfdasubmittedBy";
            this.colOfdasubmittedBy.Width = 94;
            // 
            // colOfdasubmittedDate
            // 
            this.colOfdasubmittedDate.FieldName = "OfdasubmittedDate";
            this.colOfdasubmittedDate.MinWidth = 25;
            this.colOfdasubmittedDate.Name = "colOfdasubmittedDate";
            this.colOfdasubmittedDate.Width = 94;
            // 
            // colUserNotificationDate
            // 
            this.colUserNotificationDate.FieldName = "UserNotificationDate";
            this.colUserNotificationDate.MinWidth = 25;
            this.colUserNotificationDate.Name = "colUserNotificationDate";
            this.colUserNotificationDate.Width = 94;
            // 
            // colHmipoidentifier
            // 
            this.colHmipoidentifier.FieldName = "Hmipoidentifier";
            this.colHmipoidentifier.MinWidth = 25;
            this.colHmipoidentifier.Name = "colHmipoidentifier";
            this.colHmipoidentifier.Width = 94;
            // 
            // colHmiomuniqueKey
            // 
            this.colHmiomuniqueKey.FieldName = "HmiomuniqueKey";
            this.colHmiomuniqueKey.MinWidth = 25;
            this.colHmiomuniqueKey.Name = "colHmiomuniqueKey";
            this.colHmiomuniqueKey.Width = 94;
            // 
            // colHmipostatusUri
            // 
            this.colHmipostatusUri.FieldName = "HmipostatusUri";
            this.colHmipostatusUri.MinWidth = 25;
            this.colHmipostatusUri.Name = "colHmipostatusUri";
            this.colHmipostatusUri.Width = 94;
            // 
            // colHmisalesOrderStatusUri
            // 
            this.colHmisalesOrderStatusUri.FieldName = "HmisalesOrderStatusUri";
            this.colHmisalesOrderStatusUri.MinWidth = 25;
            this.colHmisalesOrderStatusUri.Name = "colHmisalesOrderStatusUri";
            this.colHmisalesOrderStatusUri.Width = 94;
            // 
            // colHmifunctionalAcknowledgmentXml
            // 
            this.colHmifunctionalAcknowledgmentXml.FieldName = "HmifunctionalAcknowledgmentXml";
            this.colHmifunctionalAcknowledgmentXml.MinWidth = 25;
            this.colHmifunctionalAcknowledgmentXml.Name = "colHmifunctionalAcknowledgmentXml";
            this.colHmifunctionalAcknowledgmentXml.Width = 94;
            // 
            // colOfdaerrorReview
            // 
            this.colOfdaerrorReview.FieldName = "OfdaerrorReview";
            this.colOfdaerrorReview.MinWidth = 25;
            this.colOfdaerrorReview.Name = "colOfdaerrorReview";
            this.colOfdaerrorReview.Width = 94;
            // 
            // colQtyCalculated
            // 
            this.colQtyCalculated.FieldName = "QtyCalculated";
            this.colQtyCalculated.MinWidth = 25;
            this.colQtyCalculated.Name = "colQtyCalculated";
            this.colQtyCalculated.Width = 94;
            // 
            // colDuplicate
            // 
            this.colDuplicate.FieldName = "Duplicate";
            this.colDuplicate.MinWidth = 25;
            this.colDuplicate.Name = "colDuplicate";
            this.colDuplicate.Width = 94;
            // 
            // colShipTerms
            // 
            this.colShipTerms.FieldName = "ShipTerms";
            this.colShipTerms.MinWidth = 25;
            this.colShipTerms.Name = "colShipTerms";
            this.colShipTerms.Width = 94;
            // 
            // colStandardDiscount
            // 
            this.colStandardDiscount.FieldName = "StandardDiscount";
            this.colStandardDiscount.MinWidth = 25;
            this.colStandardDiscount.Name = "colStandardDiscount";
            this.colStandardDiscount.Width = 94;
            // 
            // colTekPin
            // 
            this.colTekPin.FieldName = "TekPin";
            this.colTekPin.MinWidth = 25;
            this.colTekPin.Name = "colTekPin";
            this.colTekPin.Width = 94;
            // 
            // colRefNum1
            // 
            this.colRefNum1.FieldName = "RefNum1";
            this.colRefNum1.MinWidth = 25;
            this.colRefNum1.Name = "colRefNum1";
            this.colRefNum1.Width = 94;
            // 
            // colRefNum2
            // 
            this.colRefNum2.FieldName = "RefNum2";
            this.colRefNum2.MinWidth = 25;
            this.colRefNum2.Name = "colRefNum2";
            this.colRefNum2.Width = 94;
            // 
            // colSameAsBillTo
            // 
            this.colSameAsBillTo.FieldName = "SameAsBillTo";
            this.colSameAsBillTo.MinWidth = 25;
            this.colSameAsBillTo.Name = "colSameAsBillTo";
            this.colSameAsBillTo.Width = 94;
            // 
            // colCbdcontact
            // 
            this.colCbdcontact.FieldName = "Cbdcontact";
            this.colCbdcontact.MinWidth = 25;
            this.colCbdcontact.Name = "colCbdcontact";
            this.colCbdcontact.Width = 94;
            // 
            // colCbdhoursBefore
            // 
            this.colCbdhoursBefore.FieldName = "CbdhoursBefore";
            this.colCbdhoursBefore.MinWidth = 25;
            this.colCbdhoursBefore.Name = "colCbdhoursBefore";
            this.colCbdhoursBefore.Width = 94;
            // 
            // colCbdphone
            // 
            this.colCbdphone.FieldName = "Cbdphone";
            this.colCbdphone.MinWidth = 25;
            this.colCbdphone.Name = "colCbdphone";
            this.colCbdphone.Width = 94;
            // 
            // colAfterHrsContact
            // 
            this.colAfterHrsContact.FieldName = "AfterHrsContact";
            this.colAfterHrsContact.MinWidth = 25;
            this.colAfterHrsContact.Name = "colAfterHrsContact";
            this.colAfterHrsContact.Width = 94;
            // 
            // colAfterHrsPhone
            // 
            this.colAfterHrsPhone.FieldName = "AfterHrsPhone";
            this.colAfterHrsPhone.MinWidth = 25;
            this.colAfterHrsPhone.Name = "colAfterHrsPhone";
            this.colAfterHrsPhone.Width = 94;
            // 
            // colTekComments
            // 
            this.colTekComments.FieldName = "TekComments";
            this.colTekComments.MinWidth = 25;
            this.colTekComments.Name = "colTekComments";
            this.colTekComments.Width = 94;
            // 
            // colUseShipToFix
            // 
            this.colUseShipToFix.FieldName = "UseShipToFix";
            this.colUseShipToFix.MinWidth = 25;
            this.colUseShipToFix.Name = "colUseShipToFix";
            this.colUseShipToFix.Width = 94;
            // 
            // colNoLsetrequired
            // 
            this.colNoLsetrequired.FieldName = "NoLsetrequired";
            this.colNoLsetrequired.MinWidth = 25;
            this.colNoLsetrequired.Name = "colNoLsetrequired";
            this.colNoLsetrequired.Width = 94;
            // 
            // colTekPotype
            // 
            this.colTekPotype.FieldName = "TekPotype";
            this.colTekPotype.MinWidth = 25;
            this.colTekPotype.Name = "colTekPotype";
            this.colTekPotype.Width = 94;
            // 
            // colTekDealerContactId
            // 
            this.colTekDealerContactId.FieldName = "TekDealerContactId";
            this.colTekDealerContactId.MinWidth = 25;
            this.colTekDealerContactId.Name = "colTekDealerContactId";
            this.colTekDealerContactId.Width = 94;
            // 
            // colTekAltContactId
            // 
            this.colTekAltContactId.FieldName = "TekAltContactId";
            this.colTekAltContactId.MinWidth = 25;
            this.colTekAltContactId.Name = "colTekAltContactId";
            this.colTekAltContactId.Width = 94;
            // 
            // colTekShipType
            // 
            this.colTekShipType.FieldName = "TekShipType";
            this.colTekShipType.MinWidth = 25;
            this.colTekShipType.Name = "colTekShipType";
            this.colTekShipType.Width = 94;
            // 
            // colTekShipToId
            // 
            this.colTekShipToId.FieldName = "TekShipToId";
            this.colTekShipToId.MinWidth = 25;
            this.colTekShipToId.Name = "colTekShipToId";
            this.colTekShipToId.Width = 94;
            // 
            // colTekBillToId
            // 
            this.colTekBillToId.FieldName = "TekBillToId";
            this.colTekBillToId.MinWidth = 25;
            this.colTekBillToId.Name = "colTekBillToId";
            this.colTekBillToId.Width = 94;
            // 
            // colTekSqnumber
            // 
            this.colTekSqnumber.FieldName = "TekSqnumber";
            this.colTekSqnumber.MinWidth = 25;
            this.colTekSqnumber.Name = "colTekSqnumber";
            this.colTekSqnumber.Width = 94;
            // 
            // colTekDealerId
            // 
            this.colTekDealerId.FieldName = "TekDealerId";
            this.colTekDealerId.MinWidth = 25;
            this.colTekDealerId.Name = "colTekDealerId";
            this.colTekDealerId.Width = 94;
            // 
            // colTekBillType
            // 
            this.colTekBillType.FieldName = "TekBillType";
            this.colTekBillType.MinWidth = 25;
            this.colTekBillType.Name = "colTekBillType";
            this.colTekBillType.Width = 94;
            // 
            // colTekBillTypeValue
            // 
            this.colTekBillTypeValue.FieldName = "TekBillTypeValue";
            this.colTekBillTypeValue.MinWidth = 25;
            this.colTekBillTypeValue.Name = "colTekBillTypeValue";
            this.colTekBillTypeValue.Width = 94;
            // 
            // colOFDAShippingRequests
            // 
            this.colOFDAShippingRequests.FieldName = "OFDAShippingRequests";
            this.colOFDAShippingRequests.MinWidth = 25;
            this.colOFDAShippingRequests.Name = "colOFDAShippingRequests";
            this.colOFDAShippingRequests.Width = 94;
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbonControl.ExpandCollapseItem,
            this.bbiSave,
            this.bbiSaveAndClose,
            this.bbiSaveAndNew,
            this.bbiReset,
            this.bbiDelete,
            this.bbiClose});
            this.mainRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mainRibbonControl.Margin = new System.Windows.Forms.Padding(4);
            this.mainRibbonControl.MaxItemId = 10;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.OptionsMenuMinWidth = 385;
            this.mainRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage,
            this.ribbonPage1});
            this.mainRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.Size = new System.Drawing.Size(933, 0);
            this.mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "Save";
            this.bbiSave.Id = 2;
            this.bbiSave.ImageOptions.ImageUri.Uri = "Save";
            this.bbiSave.Name = "bbiSave";
            // 
            // bbiSaveAndClose
            // 
            this.bbiSaveAndClose.Caption = "Save And Close";
            this.bbiSaveAndClose.Id = 3;
            this.bbiSaveAndClose.ImageOptions.ImageUri.Uri = "SaveAndClose";
            this.bbiSaveAndClose.Name = "bbiSaveAndClose";
            // 
            // bbiSaveAndNew
            // 
            this.bbiSaveAndNew.Caption = "Save And New";
            this.bbiSaveAndNew.Id = 4;
            this.bbiSaveAndNew.ImageOptions.ImageUri.Uri = "SaveAndNew";
            this.bbiSaveAndNew.Name = "bbiSaveAndNew";
            // 
            // bbiReset
            // 
            this.bbiReset.Caption = "Reset Changes";
            this.bbiReset.Id = 5;
            this.bbiReset.ImageOptions.ImageUri.Uri = "Reset";
            this.bbiReset.Name = "bbiReset";
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Delete";
            this.bbiDelete.Id = 6;
            this.bbiDelete.ImageOptions.ImageUri.Uri = "Delete";
            this.bbiDelete.Name = "bbiDelete";
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "Close";
            this.bbiClose.Id = 7;
            this.bbiClose.ImageOptions.ImageUri.Uri = "Close";
            this.bbiClose.Name = "bbiClose";
            // 
            // mainRibbonPage
            // 
            this.mainRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.mainRibbonPageGroup});
            this.mainRibbonPage.MergeOrder = 0;
            this.mainRibbonPage.Name = "mainRibbonPage";
            this.mainRibbonPage.Text = "Send Orders";
            // 
            // mainRibbonPageGroup
            // 
            this.mainRibbonPageGroup.AllowTextClipping = false;
            this.mainRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSave);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSaveAndClose);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSaveAndNew);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiReset);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiDelete);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiClose);
            this.mainRibbonPageGroup.Name = "mainRibbonPageGroup";
            this.mainRibbonPageGroup.Text = "Tasks";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Process Documents";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "navigationPage1";
            this.navigationPage1.Margin = new System.Windows.Forms.Padding(4);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(535, 785);
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "navigationPage2";
            this.navigationPage2.Margin = new System.Windows.Forms.Padding(4);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(535, 785);
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.navigationFrame1.Controls.Add(this.navigationPage1);
            this.navigationFrame1.Controls.Add(this.navigationPage2);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Margin = new System.Windows.Forms.Padding(4);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2});
            this.navigationFrame1.SelectedPage = this.navigationPage2;
            this.navigationFrame1.Size = new System.Drawing.Size(535, 785);
            this.navigationFrame1.TabIndex = 1;
            this.navigationFrame1.Text = "navigationFrame1";
            this.navigationFrame1.TransitionAnimationProperties.FrameCount = 500;
            this.navigationFrame1.TransitionAnimationProperties.FrameInterval = 2500;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridTemplateControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.navigationFrame1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1410, 785);
            this.splitContainerControl1.SplitterPosition = 535;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(857, 785);
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridControl1);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(857, 785);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 294;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 5;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(jalvoTec.ProjectPurchaseOrders);
            // 
            // SendOrdersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SendOrdersControl";
            this.Size = new System.Drawing.Size(1410, 785);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendOrdersGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// DataSource is set to bindingSource1 in LoadOrders, not in the designer.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Multi-select and read-only; Send and Export act on its selected rows, and LoadOrders
        /// shows the loading panel on it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView SendOrdersGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPoid;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedPo;
        private DevExpress.XtraGrid.Columns.GridColumn colPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAckShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkFor;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestedShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyId;
        private DevExpress.XtraGrid.Columns.GridColumn colAttention;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialInstructions;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastDatePrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colActualTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colActualTax;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionable;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisedPonumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisedPo;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colPototal2;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionableCost;
        private DevExpress.XtraGrid.Columns.GridColumn colShipVia;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuedToVendorOn;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceTicketId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdabillAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdashipAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdacontractId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdabidNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdadeliveryRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdadeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIgnoreAcks;
        private DevExpress.XtraGrid.Columns.GridColumn colPointernalNote;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoveFromBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colDropShip;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdadealerOrderContact;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdadeliveryApptContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdadeliverySiteContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colOpportunityNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdashipServices;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaendUserAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaendUserCompanyId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaendUserContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colEligibleForApaccountMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdadealerAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdasoldTo;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaservicingDealer;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaservicingDealerContact;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdashipContact;
        private DevExpress.XtraGrid.Columns.GridColumn colSendEndUserWithoutAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinDealerContact;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinDealerContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinDealerContactEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinDeliveryContact;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinDeliveryContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinEndUserContact;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinEndUserPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinSpecialPackServices;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinHeaderTagText;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinPortOfExit;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinQn;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinOriginalSalesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaparticipatingDealer;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdareferenceDealer;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadPlanningText;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDeliverySiteContact;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDeliverySiteContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDeliverySiteContactEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDeliveryApptContact;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDeliveryApptContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexDeliveryApptContactEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colShipComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colCallBeforeDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexInstallAt;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerShipContact;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerShipContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerShipContId;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerSoldToContact;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerSoldToContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerSoldToContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerSendEndCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerEndCustomerContact;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerEndCustomerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerEndCustomerContactId;
        /// <summary>
        /// Its value decides which selected rows Send and Export process: 1 is processed and 0 is
        /// reported as not sent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOkayToGo;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerShippingTag;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerCbd;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerKioskId;
        private DevExpress.XtraGrid.Columns.GridColumn colIxrelinEdiid;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerStatusCheckUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colHermanMillerItemOverrideReason;
        private DevExpress.XtraGrid.Columns.GridColumn colSentOfda;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollSoldTo;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollSoldToName;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollEndCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollEndCustNum;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollPartDealerNum;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollPartDealerName;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollDealerRepNum;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollDealerRepName;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollGovOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollGsacode;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollTcnnum;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollShipInst1;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollShipInst2;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollShipInst3;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollDeliveryDates;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollCbd;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollOrderContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollOrderContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollOrderContactEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollLockCoreInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollReqShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaderNotes1;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaderNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaderNotes3;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaderNotes4;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaderNotes5;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollEndUserContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colKnollDealerContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colSentOfdadate;
        private DevExpress.XtraGrid.Columns.GridColumn colHmifonumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUseAcksThisPo;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCalcQtyUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colRevWipused;
        private DevExpress.XtraGrid.Columns.GridColumn colSubmissionType;
        private DevExpress.XtraGrid.Columns.GridColumn colLynxId;
        private DevExpress.XtraGrid.Columns.GridColumn colLynxUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colLastStatusCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colZalvovexOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdastatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckedOutBy;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdasubmittedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdasubmittedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserNotificationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHmipoidentifier;
        private DevExpress.XtraGrid.Columns.GridColumn colHmiomuniqueKey;
        private DevExpress.XtraGrid.Columns.GridColumn colHmipostatusUri;
        private DevExpress.XtraGrid.Columns.GridColumn colHmisalesOrderStatusUri;
        private DevExpress.XtraGrid.Columns.GridColumn colHmifunctionalAcknowledgmentXml;
        private DevExpress.XtraGrid.Columns.GridColumn colOfdaerrorReview;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyCalculated;
        private DevExpress.XtraGrid.Columns.GridColumn colDuplicate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colStandardDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTekPin;
        private DevExpress.XtraGrid.Columns.GridColumn colRefNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colRefNum2;
        private DevExpress.XtraGrid.Columns.GridColumn colSameAsBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colCbdcontact;
        private DevExpress.XtraGrid.Columns.GridColumn colCbdhoursBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colCbdphone;
        private DevExpress.XtraGrid.Columns.GridColumn colAfterHrsContact;
        private DevExpress.XtraGrid.Columns.GridColumn colAfterHrsPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTekComments;
        private DevExpress.XtraGrid.Columns.GridColumn colUseShipToFix;
        private DevExpress.XtraGrid.Columns.GridColumn colNoLsetrequired;
        private DevExpress.XtraGrid.Columns.GridColumn colTekPotype;
        private DevExpress.XtraGrid.Columns.GridColumn colTekDealerContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colTekAltContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colTekShipType;
        private DevExpress.XtraGrid.Columns.GridColumn colTekShipToId;
        private DevExpress.XtraGrid.Columns.GridColumn colTekBillToId;
        private DevExpress.XtraGrid.Columns.GridColumn colTekSqnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTekDealerId;
        private DevExpress.XtraGrid.Columns.GridColumn colTekBillType;
        private DevExpress.XtraGrid.Columns.GridColumn colTekBillTypeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOFDAShippingRequests;
        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveAndClose;
        private DevExpress.XtraBars.BarButtonItem bbiSaveAndNew;
        private DevExpress.XtraBars.BarButtonItem bbiReset;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.BarButtonItem bbiClose;

        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mainRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Typed to ProjectPurchaseOrders at design time; LoadOrders replaces its DataSource with
        /// the context's binding list.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// Hosts gridControl1 in its SplitContainer's Panel2.
        /// </summary>
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colEndUser;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTo;

        /// <summary>
        /// Shows the navigation page whose Tag is the focused PO's vendor id.
        /// </summary>
        private void gv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetRow returns null for a handle without a data row, which falls back to -1 below.
            var po = SendOrdersGridView.GetRow(e.FocusedRowHandle) as ProjectPurchaseOrders;
            // First throws if no page's Tag is the boxed int sought, so a page tagged -1 must
            // exist for the no-row case, as well as one per vendor that can be focused.
            navigationFrame1.SelectedPage = navigationFrame1.Pages.First(page => page.Tag as int? == (po?.VendorId ?? -1)) as DevExpress.XtraBars.Navigation.NavigationPage;
        }
    }
}
