using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Linq;
using System.Xml.Linq;
using jalvoTec;
using mirevik.My.Resources;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using mirevik.Grid_Template;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;

namespace mirevik.Integrations.OFDA
{
    /// <summary>
    /// UserControl that can be added to any screen where one wants 
    /// to display documents that have been automatically retrieved from an OFDA supplier and are now
    /// ready to be processed.
    /// </summary>
    public partial class ProcessDocsControl : UserControl
    {

        /// <summary>
        /// Live list of OFDA services that we can share between all code that displays processing info and used
        /// to get HTTP commands into OFDA
        /// </summary>
        private readonly Dictionary<(int dealer, int appSystem), OFDAService> ofdaServices;

        /// <summary>
        /// Grid view of the documents, published for the hosting screen
        /// </summary>
        public readonly GridView _Grid;


        /// <summary>
        /// Create an instance of the control and pass in the OFDA services so that we can display them to users
        /// in a nice list
        /// </summary>
        /// <param name="ofdaServices">List of OFDA services that we can share between all OFDA objects to display to the user</param>
        public ProcessDocsControl(Dictionary<(int dealer, int appSystem), OFDAService> ofdaServices)
        {
            InitializeComponent();

            this.ofdaServices = ofdaServices;

            /// Publish private <see cref="ProcessedDocsGridView"/> to public, internal view field
            _Grid = ProcessedDocsGridView;

            /// Enable rendering of highlighting chevron or any other image glyph within a row of unprocessed documents
            ProcessedDocsGridView.CustomDrawCell += (sender, e) =>
            {
                // Cells without a context-image format fall through to default drawing. Handled is
                // set only when a context image is actually drawn.
                var info = e.Cell as GridCellInfo;
                if (info.RowInfo.FormatInfo.HasContextImageFormat)
                {
                    var viewInfo = info.ViewInfo as TextEditViewInfo;
                    if (viewInfo != null && viewInfo.ContextImage != null)
                    {
                        Image image = viewInfo.ContextImage;
                        Rectangle contextImageBounds = viewInfo.ContextImageBounds;
                        // This centers the glyph in the cell, nudged 2 px to the right. For
                        // example, a cell at X 100 with width 120 and a 16 px image gives 100 + 60
                        // - 8 + 2 = 154.
                        contextImageBounds.X = e.Bounds.X + e.Bounds.Width / 2 - contextImageBounds.Width / 2 + 2;
                        contextImageBounds.Y = e.Bounds.Y + e.Bounds.Height / 2 - contextImageBounds.Height / 2;
                        contextImageBounds.Width = contextImageBounds.Width - 2;
                        contextImageBounds.Height = contextImageBounds.Height + 3;
                        // The background is filled first, because Handled suppresses default
                        // painting and the cell would otherwise be left blank behind the image.
                        e.Appearance.FillRectangle(e.Cache, e.Bounds);
                        e.Graphics.DrawImage(image, contextImageBounds);
                        e.Handled = true;
                    }
                }
            };

            /// Convert the GMT time to a local time
            ((ColumnView)ProcessedDocsGridView).CustomColumnDisplayText += (sender, e) =>
            {
                if (e.Column.FieldName == "ProcessedDate")
                {
                    if (e.Value is DateTime value)
                    {
                        // ToLocalTime treats a value of Unspecified kind as UTC, which is the GMT
                        // value stored in the database.
                        value = value.ToLocalTime();
                        e.DisplayText = value.ToString("G");
                    }
                }
            };

            /// set the 'Processed' column to highlight accordingly whenever the 'Message' column value returned
            /// from OFDA service is "Success" or "Failed ..." 
            var gridFormatRules = ((ColumnView)ProcessedDocsGridView).FormatRules;
            // The rule watches the unbound colProcessed value but paints the Message column, so a
            // status change flashes on the message text.
            var formatRule = new GridFormatRule
            {
                Column = ((ColumnView)ProcessedDocsGridView).Columns["colProcessed"],
                ColumnApplyTo = ((ColumnView)ProcessedDocsGridView).Columns["Message"],
            };
            // HighlightTime is in milliseconds, so the yellow fill lasts one second after the
            // value changes.
            var rule = new FormatConditionRuleDataUpdate
            {
                Trigger = FormatConditionDataUpdateTrigger.ValueChanged,
                PredefinedName = "Yellow Fill, Yellow Text",
                HighlightTime = 1000,
                AllowAnimation = DevExpress.Utils.DefaultBoolean.True,
            };
            formatRule.Rule = rule;
            gridFormatRules.Add(formatRule);

            /// Trigger is used to control highlighting of message rows through <see cref="rule"/>
            ProcessedDocsGridView.FormatRuleDataUpdateCustomTrigger += (sender, e) =>
            {
                ((e.Rule.Rule as FormatConditionRuleDataUpdate).Icon).PredefinedName = "Symbols3_2.png";
                (e.Rule.Rule as FormatConditionRuleDataUpdate).Appearance.Options.HighPriority = true;
                // colProcessed evaluates to 0 for "Success", 2 for "Failed..." and 1 for anything
                // else. Its unbound type is short, so the value arrives boxed as short and must be
                // cast to short. The highlight fires only when a row's value becomes 1, meaning
                // its Message is neither "Success" nor "Failed".
                e.Trigger = (short)e.NewValue == 1;
            };
        }

        /// <summary>
        /// Asynchronously retrieve the documents of the configured OFDA services that are still unprocessed,
        /// i.e. whose Message is neither "Processed" nor "Manual".
        /// Does not list Submitted PO documents, because those are sent to OFDA manufacturers directly.
        /// The grid groups documents by corporate division and then by PO, keeping selection, focus and scroll position.
        /// </summary>
        /// <returns></returns>
        public async Task LoadDocuments()
        {
            ProcessedDocsGridControl.Cursor = Cursors.WaitCursor;

            /// dont reset scroll to top on refresh
            int[] selectedRows = ((ColumnView)ProcessedDocsGridView).GetSelectedRows();
            int focusedRow = ((ColumnView)ProcessedDocsGridView).FocusedRowHandle;
            int topRow = ProcessedDocsGridView.TopRowIndex;
            ProcessedDocsGridView.ShowLoadingPanel();
            // The context is disposed when the method ends, after the awaited query has
            // materialized the array.
            using var ctx = new EMDataContext();
            // The dealer code and manufacturer are each tested against the whole set of services,
            // not as a pair from one service. The projection leaves out the XML body, which
            // ViewXML reads separately. The query is AsNoTracking, so the rows are detached once
            // the context is disposed.
            ProcessedDocsGridControl.DataSource = await ctx.SavedOfdaxml.AsNoTracking()
                .Where(sox => sox.Message != "Processed" && sox.Message != "Manual" && !sox.Xmltype.EndsWith("Submitted PO"))
                .Where(sox => ofdaServices.Values.Select(service => service.DealerCode).Contains(sox.DealerNumber))
                .Where(sox => ofdaServices.Values.Select(service => service.DisplayName).Contains(sox.Manufacturer))
                .Select(sox => new SavedOfdaxml 
                { 
                   Ofdaxmlid = sox.Ofdaxmlid,
                   VendorId = sox.VendorId,
                   Xmltype = sox.Xmltype,
                   CreateDate = sox.CreateDate,
                   ProcessedDate = sox.ProcessedDate,
                   Ponumber = sox.Ponumber,
                   AcknowledgmentNumber = sox.AcknowledgmentNumber,
                   InvoiceNumber = sox.InvoiceNumber,
                   DirectBill = sox.DirectBill,
                   Ver = sox.Ver,
                   HmiuniqueId = sox.HmiuniqueId,
                   ZalvovexDocId = sox.ZalvovexDocId,
                   LynxId = sox.LynxId,
                   DealerNumber = sox.DealerNumber,
                   HmidocumentUri = sox.HmidocumentUri,
                   Manufacturer = sox.Manufacturer,
                   Message = sox.Message.Trim(),
                   DocType = sox.DocType,
                   CreatedBy = ctx.Users
                       .Where(user => user.UserId == sox.UserId)
                       .Select(user => new Users
                       {
                           UserId = user.UserId,
                           FullName = user.FullName.Trim(),
                       })
                       .SingleOrDefault() ?? new Users { UserId = -1, FullName = "Automated Service" },
                   ProcessedByUser = ctx.Users
                       .Where(user => user.UserId == sox.ProcessedBy)
                       .Select(user => new Users
                       {
                           UserId = user.UserId,
                           FullName = user.FullName.Trim(),
                       })
                       .SingleOrDefault() ?? new Users { UserId = -1, FullName = "Automated Service" },

                   ProjectManager = ctx.ProjectPurchaseOrders.Where(po => po.AssignedPo == sox.Ponumber).FirstOrDefault(po => po.Deleted == 0).Project.ProjectManager,

                   SalesTerritory = ctx.ProjectPurchaseOrders.Where(po => po.AssignedPo == sox.Ponumber).FirstOrDefault(po => po.Deleted == 0).Project.Company.SalesTerritory,
                })
                .ToArrayAsync();

            /// used to tell which manufacturer is attached to each line item in message viewer so that we can specify which 
            /// OFDA service to forward acknowledgment to. This decision is based on Corporate Division attached to the pon here.
            var items = ProcessedDocsGridControl.DataSource as SavedOfdaxml[];
            // First cannot come up empty here, because the query kept only rows whose dealer
            // number matches some service. When several services share a dealer code, the first
            // one's division is used.
            foreach (var row in items)
                row.CorporateDivision = ofdaServices.Values
                    .Where(service => service.DealerCode == row.DealerNumber)
                    .First().CorporateDivision.Name;

            ((ColumnView)ProcessedDocsGridView).RefreshData();
            // Groups are expanded before the old selection is restored, so the saved handles map
            // onto data rows rather than collapsed groups. The handles are reused by position, so
            // after a reload they point at whatever rows now occupy those places.
            ProcessedDocsGridView.ExpandAllGroups();

            /// Reselect same docs as before
            foreach (var row in selectedRows)
                ((ColumnView)ProcessedDocsGridView).SelectRow(row);

            ((ColumnView)ProcessedDocsGridView).FocusedRowHandle = focusedRow;
            ProcessedDocsGridView.TopRowIndex = topRow;

            ProcessedDocsGridControl.Cursor = Cursors.Default;
            ProcessedDocsGridView.HideLoadingPanel();
        }

        /// <summary>
        /// Mark all loaded documents whose Message is "Success" as processed and reload the grid.
        /// </summary>
        /// <returns></returns>
        public async Task RemoveProcessed()
        {
            using var ctx = new EMDataContext();
            var docs = ProcessedDocsGridControl.DataSource as SavedOfdaxml[];
            foreach (var sox in docs.Where(sox => sox.Message == "Success"))
            {
                /// keep grid binding errors from cropping up
                {
                    // The projected CreatedBy and ProcessedByUser objects are not tracked
                    // entities, and one may be the placeholder user -1. Clearing them keeps Attach
                    // from pulling them into the context along with the document.
                    sox.CreatedBy = null;
                    sox.ProcessedByUser = null;
                    /// attach to context RE: AttachAsModified() extension
                    ctx.Attach(sox);
                    // These changes are made after Attach, so the context sees them as
                    // modifications and saves only the changed UserId and Message.
                    sox.UserId = ctx.CurrentUserID;
                    sox.Message = "Processed";
                }
            }
            // With no "Success" rows this saves nothing, and the grid is still reloaded.
            await ctx.SaveChangesAsync();
            await LoadDocuments();
        }

        /// <summary>
        /// Mark the selected documents as handled manually and remove them from the processing grid.
        /// </summary>
        /// <returns></returns>
        public async Task RemoveSelected()
        {
            using var ctx = new EMDataContext();
            /// used to retain grid event handling ability between successful proc'ing and removing
            /// the doc from the grid
            ProcessedDocsGridControl.Cursor = Cursors.WaitCursor;
            ProcessedDocsGridView.ShowLoadingPanel();
            var rows = ((ColumnView)ProcessedDocsGridView).GetSelectedRows();
            try
            {
                foreach (int handle in rows)
                {
                    var sox = ProcessedDocsGridView.GetRow(handle) as SavedOfdaxml;
                    sox.CreatedBy = null;
                    sox.ProcessedByUser = null;
                    /// attach to context RE: AttachAsModified() extension
                    ctx.Attach(sox);
                    sox.UserId = ctx.CurrentUserID;
                    sox.Message = "Manual";
                }
                await ctx.SaveChangesAsync();
                await LoadDocuments();
            }
            finally
            {
                /// otherwise scroll to top will cause error with wrong handle
                ProcessedDocsGridView.HideLoadingPanel();
                ProcessedDocsGridControl.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Process the documents that are currently selected in the grid, one task per PO,
        /// then mark them as processed and reload the grid.
        /// </summary>
        /// <returns></returns>
        public async Task Process()
        {
            using var ctx = new EMDataContext();
            /// used to retain grid event handling ability between successful proc'ing and removing
            /// the doc from the grid
            ProcessedDocsGridControl.Cursor = Cursors.WaitCursor;
            ProcessedDocsGridView.ShowLoadingPanel();
            var rows = ((ColumnView)ProcessedDocsGridView).GetSelectedRows();
            try
            {
                // The selected rows are grouped by PO number. Each resulting group therefore holds
                // every selected document of that PO, and fiz reads its dealer and manufacturer
                // from the first row and the Xmltypes from all rows.
                var poGroups = rows
                    .Select(row => ProcessedDocsGridView.GetRow(row) as SavedOfdaxml)
                    .GroupBy(sox => sox.Ponumber);
                // One task is created per distinct PO and all of them run concurrently.
                var tasks = new Task[poGroups.Count()];
                var counter = 0;
                foreach (var poGroup in poGroups) 
                    tasks[counter++] = fiz(poGroup);
                // If any PO task throws, WhenAll rethrows and the rows are not marked "Processed".
                // The finally block still clears the loading panel and cursor.
                await Task.WhenAll(tasks);

                /// Mark the documents as processed in the database so that the reload reflects the new state.
                foreach (var row in rows)
                {
                    // The rows are still addressed by the handles captured before processing, so
                    // this loop must run before LoadDocuments replaces the data source.
                    var sox = ProcessedDocsGridView.GetRow(row) as SavedOfdaxml;
                    sox.CreatedBy = null;
                    sox.ProcessedByUser = null;
                    /// attach to context RE: AttachAsModified() extension
                    ctx.Attach(sox);
                    sox.UserId = ctx.CurrentUserID;
                    sox.Message = "Processed";
                }
                await ctx.SaveChangesAsync();
                await LoadDocuments();
            }
            finally
            {
                /// otherwise scroll to top will cause error with wrong handle
                ProcessedDocsGridView.HideLoadingPanel();
                ProcessedDocsGridControl.Cursor = Cursors.Default;
            }

            /// Process a PO's acknowledgments, DG acknowledgments, shipments and invoices, in that order,
            /// through the OFDA service matching its dealer and manufacturer.
            async Task fiz(IGrouping<string, SavedOfdaxml> poGroup)
            {
                // Single throws unless exactly one service matches both the dealer code and the
                // manufacturer display name.
                var webService = ofdaServices.Values.Single(ws => ws.DealerCode == poGroup.First().DealerNumber && ws.DisplayName == poGroup.First().Manufacturer);
                if (poGroup.Any(sox => sox.Xmltype == "Acknowledgment"))
                    await webService.ProcessAcknowledgments(poGroup.Key);
                if (poGroup.Any(sox => sox.Xmltype == "DG Acknowledgment"))
                    await webService.ProcessDGAcknowledgments(poGroup.Key);
                if (poGroup.Any(sox => sox.Xmltype == "Shipment"))
                    await webService.ProcessShipments(poGroup.Key);
                if (poGroup.Any(sox => sox.Xmltype == "Invoice"))
                    await webService.ProcessInvoices(poGroup.Key);
            }
        }

        /// <summary>
        /// Open a form allowing compare of PO vs Acknowledgment submitted from OFDA.
        /// DM from OFDA contains more info than a grid of Acceptance Status + Product No. + Quantity.
        /// </summary>
        public void CompareToPO()
        {
            // Only acknowledgments can be compared to a PO. Other document types do nothing.
            if ((((ColumnView)ProcessedDocsGridView).GetFocusedRowCellValue("Xmltype")) as string != "Acknowledgment") return;

            var diffCtl = new XtraForm
            {
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(1500, 750),
                Text = (((ColumnView)ProcessedDocsGridView).GetFocusedRowCellValue("Ponumber")) as string,
                HelpButton = true,
                IconOptions = {  Icon = Resources.emanage1616 },
            };
            int id = (int)((ColumnView)ProcessedDocsGridView).GetFocusedRowCellValue("Ofdaxmlid");
            // The diff tool calls this back so the list can be refreshed after the user acts on
            // the acknowledgment.
            var action = new Action(async () => await LoadDocuments());
            if (((ColumnView)ProcessedDocsGridView).GetFocusedRow() is SavedOfdaxml sox && Ixrelin.Ixrelin.IsIxrelin(sox))
                diffCtl.Controls.Add(new Ixrelin.IxrelinAckDiffTool(id, -1, action) { Dock = DockStyle.Fill });
            else
                diffCtl.Controls.Add(new AckDiffTool(id, -1, action) { Dock = DockStyle.Fill });
            diffCtl.Show();
        }

        /// <summary>
        /// Save the Document XML of the current transaction to the Downloads folder and open it
        /// </summary>
        public async Task ViewXML()
        {
            using var ctx = new EMDataContext();
            // The XML body is loaded here because the grid rows omit it.
            var sox = await ctx.SavedOfdaxml.SingleAsync(sox => sox.Ofdaxmlid == (int)ProcessedDocsGridView.GetFocusedRowCellValue("Ofdaxmlid"));
            var doc = XDocument.Parse(sox.Xmlstring);
            // The file name uses the first letter of Xmltype, so "Invoice" gives "I", and it ends
            // with the document id. Saving again overwrites the same file.
            var tempPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "Downloads", $"{sox.Manufacturer}_{sox.DealerNumber}_{sox.Xmltype[0]}_{sox.Ofdaxmlid}.xml");
            doc.Save(tempPath);
            // The file opens in whatever program Windows associates with .xml.
            System.Diagnostics.Process.Start(tempPath);
        }

        /// <summary>
        /// Double-clicking line item row will open Acknowledgments and Costing window and focus the PO.
        /// </summary>
        private void ProcessedDocsGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // This responds only to left double-clicks on data rows, not on group rows.
            if (((ColumnView)ProcessedDocsGridView).IsDataRow(e.RowHandle) && e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                var pon = ((ColumnView)ProcessedDocsGridView).GetRowCellDisplayText(e.RowHandle, ((ColumnView)ProcessedDocsGridView).Columns["Ponumber"]).Trim();
                /// the part of the PO number before the dash is the project number
                var projNo = int.Parse(pon.Split('-')[0]);
                // An existing project window is reused, and a new one is opened only when none
                // exists.
                var prjMainForm = (subs.DoesWindowExists(projNo + "prj") ?? subs.OpenNewBaseWindow("prj", projNo)) as ProjectMainForm;
                /// Force to Acks and costing tab
                prjMainForm.ActivateTab("qtVendorInvoice", "Acknowledgements and Costing");
                var ctl = prjMainForm.DocManagerControl.View.ActiveDocument.Control as ctlVendorAckAndCosting;
                // The PO is selected once the costing control is ready, since the tab may still be
                // loading.
                ctl.SelectPOWhenReady(pon);
            }
        }
    }
}
