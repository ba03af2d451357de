using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

using Microsoft.EntityFrameworkCore;

using jalvoTec;
using jalvoTec.Repositories;


namespace mirevik.Integrations.OFDA;

/// <summary>
/// Commits a parsed acknowledgment XML into the PO it acknowledges: item/ack/other-status records,
/// ack status, note, and processed marker.
/// </summary>
public static class AckProcessing
{
    /// <summary>
    /// Loads the EF context, PO (items plus SIF options), saved XML and parsed ack lines for an ack.
    /// </summary>
    /// <param name='int' name='ofdaXmlId'>SavedOfdaxml id.</param>
    /// <param name='int' name='poId'>ProjectPurchaseOrders id; -1 matches the record by PO number.</param>
    /// <returns>The EF context plus the loaded PO, SavedOfdaxml and parsed ack lines.</returns>
    public static async Task<(EMDataContext Ctx, ProjectPurchaseOrders Po, SavedOfdaxml Sox, List<DiffItem> XmlItems)> LoadAsync(int ofdaXmlId, int poId)
    {
        EMDataContext ctx = new();

        // When poId is -1 the PO is found by comparing the XML's PO number with AssignedPo, both
        // trimmed, and deleted POs are skipped. FirstAsync picks one if several match and throws
        // if none do.
        async Task<ProjectPurchaseOrders> LoadPOAsync() => poId == -1
            ? await ctx.SavedOfdaxml.Where(sox => sox.Ofdaxmlid == ofdaXmlId).Join(ctx.ProjectPurchaseOrders, sox => sox.Ponumber.Trim(), po => po.AssignedPo.Trim(), (sox, po) => po)
                .Include(po => po.PurchaseOrderItems).ThenInclude(poItem => poItem.SifOptions).Where(po => po.Deleted == 0).FirstAsync()
            : await ctx.ProjectPurchaseOrders.Include(po => po.PurchaseOrderItems).ThenInclude(poItem => poItem.SifOptions).SingleAsync(po => po.Poid == poId);

        async Task<(SavedOfdaxml Sox, List<DiffItem> XmlItems)> LoadXmlAsync()
        {
            using EMDataContext xmlCtx = new();
            SavedOfdaxml sox = await xmlCtx.SavedOfdaxml.AsNoTracking().SingleAsync(sox => sox.Ofdaxmlid == ofdaXmlId);
            // Only types ending in "Acknowledgment" are accepted, and any type containing "DG " is
            // rejected even when it has that ending.
            if (!sox.Xmltype.EndsWith("Acknowledgment") || sox.Xmltype.Contains("DG "))
            {
                throw new Exception("The specified XML is not an Acknowledgment XML");
            }

            return (sox, AckMatching.ParseAckLines(sox.Xmlstring));
        }

        Task<ProjectPurchaseOrders> poTask = LoadPOAsync();

        Task<(SavedOfdaxml Sox, List<DiffItem> XmlItems)> xmlTask = LoadXmlAsync();

        // The PO and the XML load at the same time on separate contexts, because one EF context
        // can't run two queries at once. The XML context is then disposed, and the XML row is
        // attached to the main context so MarkProcessed and MarkFailedAsync can update it.
        await Task.WhenAll(poTask, xmlTask);
        var (sox, xmlItems) = xmlTask.Result;
        ctx.Attach(sox);

        return (ctx, poTask.Result, sox, xmlItems);
    }

    /// <summary>
    /// Matching inputs for acknowledging a PO: the PO items built by AckMatching.BuildPOItems, the parsed ack
    /// lines, the still-open EF context, and the match options - the settings.BuildOptions result for the
    /// saved XML and whether po is a direct-bill PO (per EMVendorAcknowledgementRepository.IsDirectBillAsync).
    /// </summary>
    /// <param name='int' name='ofdaXmlId'>SavedOfdaxml id.</param>
    /// <param name='int' name='poId'>ProjectPurchaseOrders id; -1 matches the record by PO number.</param>
    /// <param name='AckProcessSettings' name='settings'>Match options and mode settings.</param>
    public static async Task<(List<DiffItem> POItems, List<DiffItem> XmlItems, EMDataContext Ctx, AckMatchOptions Options)> GetItemsAsync(int ofdaXmlId, int poId, AckProcessSettings settings)
    {
        var (ctx, po, sox, xmlItems) = await LoadAsync(ofdaXmlId, poId);

        AckMatchOptions options = settings.BuildOptions(sox, await new EMVendorAcknowledgementRepository(ctx).IsDirectBillAsync(po.Poid));

        List<DiffItem> poItems = AckMatching.BuildPOItems(po.PurchaseOrderItems, options);

        return (poItems, xmlItems, ctx, options);
    }

    /// <summary>
    /// Commits lines to the PO: item ack records, ack status + note, other statuses, processed marker.
    /// Caller does the fit-check first (AckMatching.Compare) and only calls this when it passes.
    /// options.StatusLinesAsOtherStatus controls whether acks are created only for the lines to acknowledge
    /// (with existing other-status records rebuilt) or for all lines irrespective of status.
    /// </summary>
    /// <param name='EMDataContext' name='ctx'>EF context opened by LoadAsync.</param>
    /// <param name='List&lt;DiffItem&gt;' name='xmlItems'>Parsed ack lines from LoadAsync.</param>
    /// <param name='AckMatchOptions' name='options'>Match options (match strictness applied upstream; only the status behavior matters here).</param>
    /// <param name='AckProcessSettings' name='settings'>Mode settings (note source, doc type, fallback, Lynx id, deposit fix).</param>
    public static async Task AcknowledgePOAsync(EMDataContext ctx, List<DiffItem> xmlItems, AckMatchOptions options, AckProcessSettings settings)
    {
        // AcknowledgePOAsync relies on the context from LoadAsync, which tracks exactly one PO and
        // one SavedOfdaxml; Single throws if another PO or XML was attached to this context.
        ProjectPurchaseOrders po = ctx.ChangeTracker.Entries<ProjectPurchaseOrders>().Single().Entity;
        SavedOfdaxml sox = ctx.ChangeTracker.Entries<SavedOfdaxml>().Single().Entity;

        EMVendorAcknowledgementRepository ackRepo = new(ctx);

        await ctx.ProjectPurchaseOrderAcknowledgements.AsNoTracking().Include(vendorAck => vendorAck.AcknowledgementItems).Where(vendorAck => vendorAck.Poid == po.Poid).LoadAsync();
        // Loading the navigation after the no-tracking query fills po.VendorAcknowledgments, so
        // the old notes and the RemoveRange below see every prior ack for this PO.
        ctx.ChangeTracker.Entries<ProjectPurchaseOrders>().Single().Navigation(nameof(ProjectPurchaseOrders.VendorAcknowledgments)).Load();

        IEnumerable<string> oldNotes = AckMatching.OldNoteLines(po.VendorAcknowledgments.Select(ack => ack.AckNote));

        // The fallback is used only when it is set and the XML's DocType is null or whitespace.
        string docType = settings.DocTypeFallback != null && string.IsNullOrWhiteSpace(sox.DocType) ? settings.DocTypeFallback : sox.DocType;

        List<DiffItem> ackLines = AckMatching.LinesToAcknowledge(xmlItems, options);
        List<DiffItem> statusLines = AckMatching.OtherStatusLines(xmlItems, options);

        // When status lines are kept as other statuses, ack headers are built only from the lines
        // to acknowledge. Otherwise every XML line gets an ack header even though only ackLines
        // get items.
        IEnumerable<DiffItem> ackItemLines = options.StatusLinesAsOtherStatus ? ackLines : xmlItems;

        // The ack dictionary key must cover every date pair used by AddAckItems, because the
        // lookup there throws on a missing key. ackLines is a subset of ackItemLines in both
        // modes, so this holds.
        var newVendorAcks = NewAcks(ctx, po, sox, ackItemLines, AckMatching.AckNote(docType, settings.NoteSource, oldNotes), settings.LynxDocId?.Invoke(sox));
        AddAckItems(ctx, ackLines, newVendorAcks, options);

        // Existing acknowledgements were loaded no-tracking and attached through the navigation
        // load, so the old set is deleted and replaced as a whole on every run, not merged.
        ctx.ProjectPurchaseOrderAcknowledgements.RemoveRange(po.VendorAcknowledgments);
        ctx.ProjectPurchaseOrderAcknowledgements.AddRange(newVendorAcks.Values);

        if (options.StatusLinesAsOtherStatus)
        {
            // Other-status rows are rebuilt from the current XML each run.
            await ackRepo.RemoveOtherStatusesAsync(po.Poid);
        }

        List<(AckOtherStatus Status, ProjectPurchaseOrderItems POItem)> otherStatuses = statusLines.Select(xmlItem => (Status: new AckOtherStatus
        {
            AckNo = sox.AcknowledgmentNumber,
            Poid = po.Poid,
            ProjectPoitemId = xmlItem.POItem is { } poItem && ctx.Entry(poItem).State != EntityState.Added ? poItem.ProjectPoitemId : null,
            AckQty = (decimal?)xmlItem.Quantity,
            MfglineNumber = int.TryParse(xmlItem.MFGLineNumber, out int mfgLineNumber) ? mfgLineNumber : null,
            UserId = ctx.CurrentUserID,
            Rejected = (short)(xmlItem.OtherStatus == "Rejected" ? 1 : 0),
            Status = xmlItem.OtherStatus == "Rejected" ? string.Empty : xmlItem.OtherStatus
        }, POItem: xmlItem.POItem)).ToList();
        ackRepo.AddOtherStatuses(otherStatuses.Select(status => status.Status));

        MarkProcessed(ctx, sox);

        await ctx.SaveChangesAsync();

        // Other-status rows for PO items that were added in this session had no key before the
        // save, so they were written with a null item id. They are linked here now that the save
        // has assigned the key, and UpdateAckStatusAsync's save writes the link.
        foreach (var (status, poItem) in otherStatuses.Where(entry => entry.Status.ProjectPoitemId is null && entry.POItem != null))
        {
            status.ProjectPoitemId = poItem.ProjectPoitemId;
        }

        await UpdateAckStatusAsync(ctx, po);

        // This runs after the save so the new ack and ack-item ids are already in the database for
        // the SQL copy.
        if (settings.FixDepositPOInvoices)
        {
            await FixDepositPOInvoicesAsync(ctx);
        }
    }

    /// <summary>
    /// Commits the ack only when Compare matches it to the PO; returns whether it committed so the
    /// caller knows whether a match notification should follow the processed confirmation.
    /// </summary>
    public static async Task<bool> TryAcknowledgePOAsync(int ofdaXmlId, int poId, AckProcessSettings settings)
    {
        var (poItems, xmlItems, ctx, options) = await GetItemsAsync(ofdaXmlId, poId, settings);
        using (ctx)
        {
            // Compare returns true when it finds discrepancies, so a failure marks the XML failed
            // and commits nothing else.
            bool hasIssues = AckMatching.Compare(poItems, xmlItems, options);
            if (hasIssues)
            {
                await MarkFailedAsync(ctx);
            }
            else
            {
                await AcknowledgePOAsync(ctx, xmlItems, options, settings);
            }

            return !hasIssues;
        }
    }

    /// <summary>
    /// Creates one PurchaseOrderAcknowledgement per distinct ship/delivery date pair in the ack.
    /// </summary>
    public static Dictionary<(DateTime? ShipDate, DateTime? PlannedDeliveryDate), ProjectPurchaseOrderAcknowledgements> NewAcks(EMDataContext ctx, ProjectPurchaseOrders po, SavedOfdaxml sox, IEnumerable<DiffItem> xmlItems, string note, string lynxDocId = null) => xmlItems.Select(xmlItem => xmlItem.EstShipDeliveryDates)
        .Distinct().ToDictionary(tup => tup, tup => new ProjectPurchaseOrderAcknowledgements
        {
            Poid = po.Poid,
            AcknowledgementNumber = sox.AcknowledgmentNumber,
            LynxDocId = lynxDocId,
            AckShipDate = tup.ShippingDate,
            PlannedDeliveryDate = tup.DeliveryDate,
            AckNote = note,
            UserId = ctx.CurrentUserID,
            CreateDate = DateTime.Now,
            AcknowledgementItems = []
        });

    /// <summary>
    /// Creates the acknowledgement line items, one per ack grouping, grouped by matched PO item and
    /// the specific ship/delivery dates.
    /// </summary>
    public static void AddAckItems(EMDataContext ctx, IEnumerable<DiffItem> xmlItems, Dictionary<(DateTime?, DateTime?), ProjectPurchaseOrderAcknowledgements> acks, AckMatchOptions options)
    {
        // An ack line that matched no PO item groups by itself, so unmatched lines never merge.
        // Lines for the same PO item only merge when their ship/delivery date pair is the same.
        var ackItems = xmlItems.GroupBy(xmlItem => new
        {
            POItem = (object)xmlItem.POItem ?? xmlItem,
            ack = acks[xmlItem.EstShipDeliveryDates]
        });
        foreach (var group in ackItems)
        {
            var firstXmlItem = group.First();

            ctx.ProjectPoitemsAckQty.Add(new ProjectPoitemsAckQty
            {
                PurchaseOrderItem = firstXmlItem.POItem,
                Acknowledgement = group.Key.ack,
                AcknowledgedQty = group.Sum(xmlItem => (decimal?)xmlItem.Quantity),
                AcknowledgedPrice = AckMatching.AcknowledgedPrice(firstXmlItem, options),
                AcknowledgedExtPrice = group.Sum(xmlItem => AckMatching.AcknowledgedPrice(xmlItem, options) * (decimal?)xmlItem.Quantity),
                MfglineNumber = firstXmlItem.MFGLineNumber,
            });
        }
    }

    /// <summary>
    /// Marks the XML as processed by the current user.
    /// </summary>
    /// <param name='EMDataContext' name='ctx'>EF context containing document to be updated.</param>
    public static void MarkProcessed(EMDataContext ctx, SavedOfdaxml sox)
    {
        sox.Message = "Processed";
        sox.ProcessedBy = ctx.CurrentUserID;
        sox.ProcessedDate = DateTime.UtcNow;
    }

    /// <summary>
    /// Marks the saving operation as completed as unsuccessful, so it can be left for the user to manually fix.
    /// </summary>
    public static async Task MarkFailedAsync(EMDataContext ctx)
    {
        SavedOfdaxml sox = ctx.ChangeTracker.Entries<SavedOfdaxml>().Single().Entity;

        sox.Message = "Failed: Compare to PO to fix discrepancies";
        // MarkFailedAsync also stamps the processor when there is no VendorId, so such XMLs don't
        // stay listed as unprocessed.
        if (string.IsNullOrEmpty(sox.VendorId))
        {
            //A null VendorId means that the XML isn't actually part of an EM transaction, so it would just always appear disabled un-processed
            sox.ProcessedBy = ctx.CurrentUserID;
            sox.ProcessedDate = DateTime.UtcNow;
        }

        await ctx.SaveChangesAsync();
    }

    /// <summary>
    /// Updates the vendor acknowledge status of the order.
    /// </summary>
    /// <param name='EMDataContext' name='ctx'>EF Context where the acknowledgment was saved.</param>
    /// <param name='ProjectPurchaseOrders' name='po'>PO to update.</param>
    public static Task UpdateAckStatusAsync(EMDataContext ctx, ProjectPurchaseOrders po) => new EMVendorPurchaseOrderRepository(ctx).RecalculateAckPercentAsync(po);

    /// <summary>
    /// Copies the deposit PO item/ack ids into FixDepositPOInvoices, in case they just got saved.
    /// </summary>
    public static Task FixDepositPOInvoicesAsync(EMDataContext ctx) => ctx.Database.ExecuteSqlRawAsync("Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid where AttachAckItemID is not null and AttachAckID is not null");

    /// <summary>
    /// Checks whether the ack line is an unnumbered part (no line number) that matches a part already
    /// on the PO in the current changes.
    /// </summary>
    public static bool IsUnnumberedPartOnPO(EMDataContext ctx, DiffItem xmlItem) => !xmlItem.LineNumber.HasValue && ctx.ChangeTracker.Entries<ProjectPurchaseOrderItems>().Any(entry => entry.State != EntityState.Deleted && string.Equals(entry.Entity.PartNumber?.Trim(), xmlItem.PartNumber?.Trim(), StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Creates a PO item from a part in the ack, prompting for the part's Product Type and Parts
    /// Category when the part doesn't exist yet.
    /// </summary>
    /// <returns>The new PO item, or null when the Product Type/Parts Category prompt is cancelled.</returns>
    /// <param name='EMDataContext' name='ctx'>EF context containing the PO.</param>
    /// <param name='DiffItem' name='xmlItem'>Ack line that doesn't exist in the PO.</param>
    /// <param name='string' name='vendorRef'>Vendor reference for the new item, usually the ack's SupplierOrderID.</param>
    /// <param name='beforePrompt'>Called just before the Product Type/Parts Category prompt is shown (does not fire if no prompt is needed).</param>
    public static async Task<ProjectPurchaseOrderItems> AddPOItemAsync(EMDataContext ctx, DiffItem xmlItem, string vendorRef, Action beforePrompt)
    {
        ProjectPurchaseOrders po = ctx.ChangeTracker.Entries<ProjectPurchaseOrders>().Single().Entity;
        // The project is reused if it is already tracked. Otherwise it is loaded with its company
        // zip code, because that supplies the sales tax for the new item.
        Projects project = ctx.ChangeTracker.Entries<Projects>().SingleOrDefault()?.Entity ??
            await ctx.Projects.Include(project => project.Company.ZipCode).SingleAsync(project => project.ProjectId == po.ProjectId);

        // The part is matched by exact part number with no trimming. When no part matches, the
        // user must pick a Product Type and a Parts Category.
        Parts part = await ctx.Parts.AsNoTracking().FirstOrDefaultAsync(part => part.PartNumber == xmlItem.PartNumber);

        if (part == null)
        {
            var dropDownLists = (await ctx.DropDownListItems.Include(ddli => ddli.ParentList).Include(ddli => ddli.CorporateDivisionDropDown)
                .Where(ddli => ddli.ParentList.DropDownListText == "Product Types" || ddli.ParentList.DropDownListText == "Parts Categories")
                .Where(ddli => ddli.CorporateDivisionDropDown.Active == 1 && ddli.CorporateDivisionDropDown.CorporateDivisionId == project.CorporateDivisionId)
                .OrderBy(ddli => ddli.CorporateDivisionDropDown.Priority).ThenBy(ddli => ddli.Priority)
                .Select(ddli => new { DropDownListItemText = ddli.DropDownListItemText.Trim(), ddli.ParentList.DropDownListText }).Distinct().ToArrayAsync())
                .GroupBy(x => x.DropDownListText?.Trim(), x => x.DropDownListItemText);

            using LookUpEdit productTypeLookUpEdit = new()
            {
                Properties = { DataSource = dropDownLists
                    .Single(group => group.Key == "Product Types").ToArray(),
                    SearchMode = SearchMode.AutoSearch,
                    NullText = null
                }
            };
            productTypeLookUpEdit.GotFocus += (_, _) =>
            {
                productTypeLookUpEdit.ErrorText = null;
                productTypeLookUpEdit.ShowPopup();
            };
            productTypeLookUpEdit.LostFocus += (_, _) => productTypeLookUpEdit.ErrorText = productTypeLookUpEdit.EditValue == null ? "Must select a Product Type" : null;

            using LookUpEdit partsCategoryLookUpEdit = new()
            {
                Properties =
                {
                    DataSource = dropDownLists
                        .Single(group => group.Key == "Parts Categories").ToArray(),
                    SearchMode = SearchMode.AutoSearch,
                    NullText = null
                }
            };
            partsCategoryLookUpEdit.GotFocus += (_, _) =>
            {
                partsCategoryLookUpEdit.ErrorText = null;
                partsCategoryLookUpEdit.ShowPopup();
            };
            partsCategoryLookUpEdit.LostFocus += (_, _) => partsCategoryLookUpEdit.ErrorText = partsCategoryLookUpEdit.EditValue == null ? "Must select a Parts Category" : null;

            using TextEdit partNumberTextEdit = new()
            {
                Text = xmlItem.PartNumber,
                Enabled = false,
            };
            partNumberTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            using LayoutControl layoutControl = new()
            {
                Size = new Size(350, 100),
            };

            layoutControl.AddItem($"Part Number", partNumberTextEdit);
            layoutControl.AddItem($"Product Type", productTypeLookUpEdit);
            layoutControl.AddItem($"Parts Category", partsCategoryLookUpEdit);

            XtraDialogArgs dialogArgs = new(null, null, layoutControl, xmlItem.PartNumber);
            dialogArgs.Showing += (sender, e) => e.MessageBoxForm.FormClosing += (_, e) =>
            {
                // CloseReason.None here means a dialog button closed the form. The close is
                // blocked until both lookups have a value, while the window close button and
                // Escape still cancel.
                if (e.CloseReason == CloseReason.None)
                {
                    productTypeLookUpEdit.ErrorText = productTypeLookUpEdit.EditValue == null ? "Must select a Product Type" : "";
                    partsCategoryLookUpEdit.ErrorText = partsCategoryLookUpEdit.EditValue == null ? "Must select a Parts Category" : "";
                    e.Cancel = productTypeLookUpEdit.EditValue == null || partsCategoryLookUpEdit.EditValue == null;
                }
            };

            // This runs only when the prompt is actually about to show, so callers can pause UI
            // feedback such as a wait form.
            beforePrompt?.Invoke();
            if (XtraDialog.Show(dialogArgs) != DialogResult.OK)
            {
                return null;
            }

            part = new()
            {
                ProductType = productTypeLookUpEdit.Text,
                PartsCategory = partsCategoryLookUpEdit.Text
            };
        }

        return ctx.ProjectPurchaseOrderItems.Add(new()
        {
            Poid = po.Poid,
            ProjectId = project.ProjectId,
            LineNumber = xmlItem.LineNumber ?? ctx.ChangeTracker.Entries<ProjectPurchaseOrderItems>().Max(entry => entry.Entity.LineNumber).GetValueOrDefault() + 1,
            PartNumber = xmlItem.PartNumber,
            MfgpartNumber = xmlItem.PartNumber,
            Description = xmlItem.PartDescription,
            Unit = "EA",
            Qty = xmlItem.Quantity.Value,
            PriceEa = xmlItem.PriceEach.Value,
            TotalPrice = (double?)((decimal?)xmlItem.Quantity * xmlItem.PriceEach),
            Tax = (decimal)project.Company.ZipCode.SalesTax,
            Phase = xmlItem.Phase,
            VendorRef = vendorRef,
            Mfgcode = xmlItem.MFGCode,
            ProductType = part.ProductType,
            PartsCategory = part.PartsCategory,
            CreateDate = DateTime.Now,
            SifOptions = xmlItem.SifOptions
        }).Entity;
    }
}
