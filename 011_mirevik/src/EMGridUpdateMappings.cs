/*
 * Builds the table of inline grid edits for part options, order items, quotes, orders, purchase
 * orders and purchase order items, and hands each entry to EMGridUpdateRegistry. Most entries pair
 * a grid field name with a getter for the row's id, a setter that puts that id into the entity's
 * key, the EF Core property to write and a converter from the raw edited value to that property's
 * type. Edits that must write more than one column, or read the database first, are registered as
 * async custom handlers. These handlers attach a key-only entity, mark just the changed properties
 * as modified and call SaveChangesAsync, so EF Core updates those columns without loading the row.
 * RegisterAll is the entry point; a static flag makes later calls return at once.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;

/// <summary>
/// Static holder for the registrations; its only state is the flag that guards RegisterAll.
/// </summary>
public static class EMGridUpdateMappings
{
    /// <summary>
    /// Becomes true only after every registration in RegisterAll has finished. If one of them
    /// throws, the flag stays false and the next call starts again from the top.
    /// </summary>
    private static bool _registered;

    /// <summary>
    /// Entry point that fills the registry. The four generic helpers each take the grid row type
    /// and a getter that reads the row's ID. The two purchase order helpers name their row types
    /// inside themselves.
    /// </summary>
    public static void RegisterAll()
    {
        // Makes repeat calls no-ops once a full pass has succeeded.
        if (_registered) return;
        RegisterPartOptionMappings<EMPartOption>(dto => dto.ID);
        RegisterOrderItemMappings<EMOrderItem>(dto => dto.ID);
        RegisterQuoteMappings<EMQuote>(dto => dto.ID);
        RegisterOrderMappings<EMOrder>(dto => dto.ID);
        RegisterPurchaseOrderMappings();
        RegisterPurchaseOrderItemMappings();
        _registered = true;
    }

    /// <summary>
    /// Maps part-option grid columns onto ProjectOrderItemsSifOptions. Every entry keys the entity
    /// through ProjectOrderItemSifOptionsId, using the id read from the row by getId.
    /// </summary>
    private static void RegisterPartOptionMappings<TRow>(Func<TRow, int> getId)
    {
        // Generic arguments are row type, EF entity and column type. The converter's result type
        // must match the column, here a string, and a null edit stays null.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, string>(
            gridField: "GroupCode",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.GroupCode,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        // Error is a non-nullable bool, so a null edit is stored as false rather than null.
        // Otherwise Convert.ToBoolean decides, so true or "True" both give true.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, bool>(
            gridField: "Error",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.Error,
            convert: raw => raw != null && Convert.ToBoolean(raw));

        // The grid's Code and Description columns are stored in OptionNumber and
        // OptionDescription, so grid names and entity names differ here and below.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, string>(
            gridField: "Code",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.OptionNumber,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, string>(
            gridField: "Description",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.OptionDescription,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, string>(
            gridField: "GroupDescription",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.OptionGroup,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        // CustomPrice is written to OptionListPrice. The converter clears the price unless the
        // value is positive: 12.5 stays 12.5, while 0, -3 and null all become null.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, decimal?>(
            gridField: "CustomPrice",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.OptionListPrice,
            convert: raw =>
            {
                if (raw == null) return null;
                var v = Convert.ToDecimal(raw);
                return v > 0m ? (decimal?)v : null;
            });

        // Sequence lands in Priority as a nullable short. For example, 3 becomes (short)3. A
        // number outside the short range, such as 40000, makes Convert.ToInt16 throw
        // OverflowException.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, short?>(
            gridField: "Sequence",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.Priority,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItemsSifOptions, short?>(
            gridField: "Level",
            getId: getId,
            setId: (e, id) => e.ProjectOrderItemSifOptionsId = id,
            efProperty: e => e.OptionLevel,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));
    }

    /// <summary>
    /// Maps order-item grid columns onto ProjectOrderItems, keyed by ProjectOrderLineItemId. The
    /// two custom handlers at the end are bound to EMOrderItem directly, not to TRow.
    /// </summary>
    private static void RegisterOrderItemMappings<TRow>(Func<TRow, int> getId)
    {
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, string>(
            gridField: "PartNumber",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.PartNumber,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, string>(
            gridField: "Description",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.Description,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, string>(
            gridField: "Unit",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.Unit,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        // Nullable short with null passed through. A bool edit converts too: true becomes 1 and
        // false becomes 0.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, short?>(
            gridField: "Priority",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.Priority,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        // PrintOnPackingSlip is stored as a short flag, so a checkbox value of true is written as
        // 1.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, short?>(
            gridField: "PrintOnPackingSlip",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.PrintOnPackingSlip,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, double?>(
            gridField: "OnBackOrder",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.OnBackOrder,
            convert: raw => Convert.ToDouble(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, int?>(
            gridField: "VendorId",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.VendorId,
            convert: raw => raw == null ? (int?)null : Convert.ToInt32(raw));

        // As with OnBackOrder, a null edit passes through Convert.ToInt16 and is stored as 0, not
        // null.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, short?>(
            gridField: "PickupCheck",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.PickupCheck,
            convert: raw => Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, string>(
            gridField: "Note",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.Note,
            convert: raw => Convert.ToString(raw));

        // Commissionable and NonCommissionable are non-nullable decimals, and Convert.ToDecimal
        // turns a null edit into 0m. The toggle handler below rewrites both columns together.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, decimal>(
            gridField: "Commissionable",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.Commissionable,
            convert: raw => Convert.ToDecimal(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, decimal>(
            gridField: "NonCommissionable",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.NonCommissionable,
            convert: raw => Convert.ToDecimal(raw));

        // Phase and PhaseSort are free text written as given. Nothing here links them to a phase
        // id, unlike the purchase-order-item handler further down.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, string>(
            gridField: "Phase",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.Phase,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderItems, string>(
            gridField: "PhaseSort",
            getId: getId,
            setId: (e, id) => e.ProjectOrderLineItemId = id,
            efProperty: e => e.PhaseSort,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        // WeightEach is inline-editable. TotalWeight is derived from WeightEach × Qty, so
        // we recompute it here rather than leaving it stale in the DB.
        EMGridUpdateRegistry.RegisterCustom<EMOrderItem>(
            "WeightEach",
            async (db, dto, raw) =>
            {
                // The weight comes from the raw edit, but the quantity is taken from the grid row
                // as it stands. For example, weight 2.5 with dto.Qty 4 gives a total weight of 10.
                decimal newWeight = Convert.ToDecimal(raw);
                double newTotalWeight = Convert.ToDouble(newWeight) * dto.Qty;

                // A key-only stub lets EF Core update the row without first reading it. The
                // context must not already track a ProjectOrderItems with this key, or Attach
                // throws.
                var entity = new ProjectOrderItems { ProjectOrderLineItemId = dto.ID };
                db.Set<ProjectOrderItems>().Attach(entity);

                // Only the two properties flagged IsModified are written. The stub's other default
                // values are left out of the UPDATE.
                var entry = db.Entry(entity);
                entry.Property(x => x.WeightEach).CurrentValue = newWeight;
                entry.Property(x => x.WeightEach).IsModified = true;
                entry.Property(x => x.TotalWeight).CurrentValue = newTotalWeight;
                entry.Property(x => x.TotalWeight).IsModified = true;

                // If no row has this key, EF Core affects zero rows and SaveChangesAsync throws a
                // concurrency exception.
                await db.SaveChangesAsync();
            });

        // Commissionable toggle: moves the line total into one of the two columns.
        EMGridUpdateRegistry.RegisterCustom<EMOrderItem>(
            "colOrderItemsIsCommissionable",
            async (db, dto, raw) =>
            {
                // true puts the whole line total in Commissionable; false puts it in
                // NonCommissionable.
                bool isCommissionable = Convert.ToBoolean(raw);

                // Only the two amounts are read, into an untracked anonymous type. No tracked
                // ProjectOrderItems is left behind, so the Attach below does not meet an instance
                // with the same key.
                var totals = await db.Set<ProjectOrderItems>().AsNoTracking()
                    .Where(x => x.ProjectOrderLineItemId == dto.ID)
                    .Select(x => new { x.Commissionable, x.NonCommissionable })
                    .FirstOrDefaultAsync();

                // A missing row stops the handler before anything is attached or saved.
                if (totals == null)
                    throw new InvalidOperationException(
                        $"Could not find Order Item {dto.ID}.");

                // The total is rebuilt from the stored split, so the toggle works whichever column
                // currently holds the amount. For example, 0 and 150 give 150; toggling on then
                // writes 150 and 0.
                decimal lineTotal = totals.Commissionable + totals.NonCommissionable;

                var entity = new ProjectOrderItems
                {
                    ProjectOrderLineItemId = dto.ID
                };
                db.Set<ProjectOrderItems>().Attach(entity);

                var entry = db.Entry(entity);
                // Exactly one column gets lineTotal and the other gets 0m, so the sum of the two
                // is unchanged by the toggle.
                entry.Property(x => x.Commissionable).CurrentValue = isCommissionable ? lineTotal : 0m;
                entry.Property(x => x.Commissionable).IsModified = true;
                entry.Property(x => x.NonCommissionable).CurrentValue = isCommissionable ? 0m : lineTotal;
                entry.Property(x => x.NonCommissionable).IsModified = true;

                await db.SaveChangesAsync();

                // Setting CurrentValue also set the entity's CLR properties, so these reads return
                // the values just saved. Copying them back lets the grid row show the new split
                // and total without a reload.
                dto.Commissionable = entity.Commissionable;
                dto.NonCommissionable = entity.NonCommissionable;
                dto.LineTotal = lineTotal;
            });
    }

    /// <summary>
    /// Maps quote grid columns onto ProjectQuotes, keyed by ProjectQuoteId.
    /// </summary>
    private static void RegisterQuoteMappings<TRow>(Func<TRow, int> getId)
    {
        EMGridUpdateRegistry.Register<TRow, ProjectQuotes, string>(
            gridField: "Name",
            getId: getId,
            setId: (e, id) => e.ProjectQuoteId = id,
            efProperty: e => e.QuoteName,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectQuotes, string>(
            gridField: "Description",
            getId: getId,
            setId: (e, id) => e.ProjectQuoteId = id,
            efProperty: e => e.QuoteName,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        // MostLikely is a non-nullable short. Convert.ToInt16 gives 1 for true, and 0 for false or
        // null.
        EMGridUpdateRegistry.Register<TRow, ProjectQuotes, short>(
            gridField: "MostLikely",
            getId: getId,
            setId: (e, id) => e.ProjectQuoteId = id,
            efProperty: e => e.MostLikely,
            convert: raw => Convert.ToInt16(raw));
    }

    /// <summary>
    /// Maps order header grid columns onto ProjectOrderEntry, keyed by ProjectOrderId. Most entries
    /// are nullable and pass null through. Grid names often differ from columns, for example Status
    /// to OrderStatus and FinalInvoiceDate to OrderInvoiceDate.
    /// </summary>
    private static void RegisterOrderMappings<TRow>(Func<TRow, int> getId)
    {
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "Name", 
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id, 
            efProperty: e => e.Name, 
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "OrderType",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderType,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "ContractType",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ContractType,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        // Complete is stored as a short flag in OrderComplete; true becomes 1 and false becomes 0.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "Complete", 
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id, 
            efProperty: e => e.OrderComplete, 
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));
        
        // Convert.ToDateTime parses string input with the current culture, so text dates must be
        // in that culture's format. DateTime values pass through unchanged.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "CompletedOn",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.CompletedOn,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "ShipVia",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ShipVia,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "TermsOfSale",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.TermsofSale,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "SentToQB",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.SentToQB,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "Status",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderStatus,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "Note",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderNote,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "Locked",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderLocked,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "Note",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderNote,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "AllProductReceived",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.AllProductReceived,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "AllProductReceivedDate",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.AllProductReceivedDate,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "TaxCode",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.TaxCode,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "CustomerPO",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.CustomerPo,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "OrderBookDate",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderBookDate,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));
        
        // Foreign-key style ids are stored as nullable ints, so a cleared lookup writes null
        // instead of 0.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, int?>(
            gridField: "CompanyId",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.CompanyId,
            convert: raw => raw == null ? (int?)null : Convert.ToInt32(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, int?>(
            gridField: "ShipToID",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ShipTo,
            convert: raw => raw == null ? (int?)null : Convert.ToInt32(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, int?>(
            gridField: "DeliverToID",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.DeliverTo,
            convert: raw => raw == null ? (int?)null : Convert.ToInt32(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, int?>(
            gridField: "ProjectQuoteID",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ProjectQuoteId,
            convert: raw => raw == null ? (int?)null : Convert.ToInt32(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "InstallationDays",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.InstallationDays,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "InstallersPerDay",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.InstallersPerDay,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "Trucks",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.Trucks,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        // The grid's InstallationCompletedOn column is stored in ImplementationCompletedOn.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "InstallationCompletedOn",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ImplementationCompletedOn,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "RequestedShipDate",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.RequestedShip,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "ExpectedComplete",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ExpectedComplete,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "RequestedComplete",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.RequestedComplete,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "RequestedInstallStart",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.RequestedInstallStart,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, DateTime?>(
            gridField: "FinalInvoiceDate",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OrderInvoiceDate,
            convert: raw => raw == null ? (DateTime?)null : Convert.ToDateTime(raw));

        // ApprovedBy is stored in the ConfirmedWith column.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "ApprovedBy",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ConfirmedWith,
            convert: raw => raw == null ? null : Convert.ToString(raw));
        
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "InstallRatingComments",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.InstallationComments,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "SalesRatingComments",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.SalesComments,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "OverallRatingComments",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OverallComments,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        // Two grid columns feed two separate entity properties: HTMLReferenceDescription goes to
        // ReferenceDescription, and ReferenceDescription goes to ReferenceDescriptionNonRtf.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "HTMLReferenceDescription",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ReferenceDescription,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "ReferenceDescription",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ReferenceDescriptionNonRtf,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "ShipToAttention",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.ShipToAttention,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "DeliverToAttention",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.DeliverToAttention,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        // "Bill to" is stored without the "ToAttention" suffix that ship/deliver have.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, string>(
            gridField: "BillToAttention",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.Attention,
            convert: raw => raw == null ? null : Convert.ToString(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "InstallRating",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.InstallationRating,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "SalesRating",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.SalesRating,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "OverallRating",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.OverallRating,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "CreatedFromQuickQuote",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.QuickQuoteCreated,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "RequiresInstall",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.RequiresInstallation,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        // UseAutomations is a non-nullable short, so null becomes 0 and true becomes 1.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short>(
            gridField: "AutomationsOn",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.UseAutomations,
            convert: raw => Convert.ToInt16(raw));

        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, short?>(
            gridField: "UseForPortfolio",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.PortfolioItem,
            convert: raw => raw == null ? (short?)null : Convert.ToInt16(raw));

        // BookingCredit keeps null as null and converts anything else to decimal without rounding.
        EMGridUpdateRegistry.Register<TRow, ProjectOrderEntry, decimal?>(
            gridField: "BookingCredit",
            getId: getId,
            setId: (e, id) => e.ProjectOrderId = id,
            efProperty: e => e.BookingCredit,
            convert: raw => raw == null ? (decimal?)null : Convert.ToDecimal(raw));
    }

    /// <summary>
    /// Custom Qty handler for BOM rows of type EMPart, writing to ProjectBomitems keyed by
    /// BomitemId.
    /// </summary>
    private static void RegisterBOMPartMappings<TRow>(Func<TRow, int> getId)
    {
        EMGridUpdateRegistry.RegisterCustom<EMPart>(
            "Qty",
            async (db, dto, raw) =>
            {
                // Convert.ToInt32 rounds a fractional value to the nearest integer, with halves
                // going to even. For example, 2.5 becomes 2 and 3.5 becomes 4.
                int newQty = Convert.ToInt32(raw);

                var entity = new ProjectBomitems { BomitemId = dto.ID };
                db.Set<ProjectBomitems>().Attach(entity);

                var entry = db.Entry(entity);
                entry.Property(x => x.Qty).CurrentValue = newQty;
                entry.Property(x => x.Qty).IsModified = true;
                // The three totals are copied from the grid row's extended price properties as
                // they are when the handler runs. Nothing here recalculates them from newQty.
                entry.Property(x => x.TaxedTotal).CurrentValue = dto.EndCustomerPriceExt;
                entry.Property(x => x.TaxedTotal).IsModified = true;
                // TotalCost and TotalList are double columns, so the row's values are cast to
                // double before they are stored.
                entry.Property(x => x.TotalCost).CurrentValue = (double)dto.OrderDealerPriceExt;
                entry.Property(x => x.TotalCost).IsModified = true;
                entry.Property(x => x.TotalList).CurrentValue = (double)dto.PublishedPriceExt;
                entry.Property(x => x.TotalList).IsModified = true;

                await db.SaveChangesAsync();
            });
    }

    // Shared conversions; DBNull counts as null.
    private static string ToTrimmedString(object raw) =>
        raw == null || raw == DBNull.Value ? null : Convert.ToString(raw).Trim();

    /// <summary>
    /// Nullable date converter shared by the purchase order mappings; strings are parsed with the
    /// current culture.
    /// </summary>
    private static DateTime? ToNullableDate(object raw) =>
        raw == null || raw == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(raw);

    /// <summary>
    /// Nullable int converter shared by the purchase order item mappings. Fractional input is
    /// rounded by Convert.ToInt32.
    /// </summary>
    private static int? ToNullableInt(object raw) =>
        raw == null || raw == DBNull.Value ? (int?)null : Convert.ToInt32(raw);

    // PurchaseOrders (header view)
    private static void RegisterPurchaseOrderMappings()
    {
        // Purchase order header entries use EMVendorPurchaseOrder rows keyed by Poid. The PO
        // number is trimmed, so " 1045 " is stored as "1045", and a blank cell of DBNull is stored
        // as null.
        EMGridUpdateRegistry.Register<EMVendorPurchaseOrder, ProjectPurchaseOrders, string>(
            gridField: "Number",
            getId: dto => dto.ID,
            setId: (e, id) => e.Poid = id,
            efProperty: e => e.AssignedPo,
            convert: ToTrimmedString);

        // SendToVendorOn maps to ProcessDate here. A custom handler with the same grid field name
        // is registered further down.
        EMGridUpdateRegistry.Register<EMVendorPurchaseOrder, ProjectPurchaseOrders, DateTime?>(
            gridField: "SendToVendorOn",
            getId: dto => dto.ID,
            setId: (e, id) => e.Poid = id,
            efProperty: e => e.ProcessDate,
            convert: ToNullableDate);

        EMGridUpdateRegistry.Register<EMVendorPurchaseOrder, ProjectPurchaseOrders, DateTime?>(
            gridField: "IssuedToVendorOn",
            getId: dto => dto.ID,
            setId: (e, id) => e.Poid = id,
            efProperty: e => e.IssuedToVendorOn,
            convert: ToNullableDate);

        // The converter always yields 1 or 0, never null, even though the column is short?. Only a
        // value that converts to true gives 1.
        EMGridUpdateRegistry.Register<EMVendorPurchaseOrder, ProjectPurchaseOrders, short?>(
            gridField: "QBMapping",
            getId: dto => dto.ID,
            setId: (e, id) => e.Poid = id,
            efProperty: e => e.EligibleForApaccountMapping,
            convert: raw => (short?)(raw != null && raw != DBNull.Value && Convert.ToBoolean(raw) ? 1 : 0));

        // The flag and its timestamp are written together. Checking sets SentOfda to 1 and stamps
        // the local time; unchecking sets it to 0 and clears the date.
        EMGridUpdateRegistry.RegisterCustom<EMVendorPurchaseOrder>(
            "SentToVendor",
            async (db, dto, raw) =>
            {
                // null and DBNull count as unchecked before Convert.ToBoolean is reached.
                bool sentOfda = raw != null && raw != DBNull.Value && Convert.ToBoolean(raw);

                var entity = new ProjectPurchaseOrders { Poid = dto.ID };
                db.Set<ProjectPurchaseOrders>().Attach(entity);

                var entry = db.Entry(entity);
                entry.Property(x => x.SentOfda).CurrentValue = (short)(sentOfda ? 1 : 0);
                entry.Property(x => x.SentOfda).IsModified = true;
                // DateTime.Now is local machine time, taken when the handler runs.
                entry.Property(x => x.SentOfdadate).CurrentValue = sentOfda ? (DateTime?)DateTime.Now : null;
                entry.Property(x => x.SentOfdadate).IsModified = true;

                await db.SaveChangesAsync();
            });

        // Writes the flag from the date. A date gives SentOfda 1 with that date, and clearing the
        // cell gives 0 with a null date.
        EMGridUpdateRegistry.RegisterCustom<EMVendorPurchaseOrder>(
            "SentToVendorOn",
            async (db, dto, raw) =>
            {
                // Only null is treated as empty here; DBNull goes on to Convert.ToDateTime.
                DateTime? sentOn = raw == null ? (DateTime?)null : Convert.ToDateTime(raw);

                var entity = new ProjectPurchaseOrders { Poid = dto.ID };
                db.Set<ProjectPurchaseOrders>().Attach(entity);

                var entry = db.Entry(entity);
                entry.Property(x => x.SentOfda).CurrentValue = (short)(sentOn == null ? 0 : 1);
                entry.Property(x => x.SentOfda).IsModified = true;
                entry.Property(x => x.SentOfdadate).CurrentValue = sentOn;
                entry.Property(x => x.SentOfdadate).IsModified = true;

                await db.SaveChangesAsync();
            });
    }

    // PurchaseOrderItems (item view)
    private static void RegisterPOItemText(
        string field,
        System.Linq.Expressions.Expression<Func<ProjectPurchaseOrderItems, string>> column)
    {
        // Shared shape for plain text item columns: keyed by ProjectPoitemId and trimmed through
        // ToTrimmedString.
        EMGridUpdateRegistry.Register<EMVendorPurchaseOrderItem, ProjectPurchaseOrderItems, string>(
            gridField: field,
            getId: dto => dto.ID,
            setId: (e, id) => e.ProjectPoitemId = id,
            efProperty: column,
            convert: ToTrimmedString);
    }

    /// <summary>
    /// Maps purchase order item grid columns onto ProjectPurchaseOrderItems. It has simple entries
    /// for text, weight, price, date and ship-to, and custom handlers where an edit also sets
    /// another column.
    /// </summary>
    private static void RegisterPurchaseOrderItemMappings()
    {
        // Each call adds one trimmed text column; the grid's MFGCode feeds the Mfgcode property.
        RegisterPOItemText("Description", e => e.Description);
        RegisterPOItemText("Unit", e => e.Unit);
        RegisterPOItemText("ProductType", e => e.ProductType);
        RegisterPOItemText("PartsCategory", e => e.PartsCategory);
        RegisterPOItemText("MFGCode", e => e.Mfgcode);
        RegisterPOItemText("VendorRef", e => e.VendorRef);
        RegisterPOItemText("ContractNumber", e => e.ContractNumber);

        // WeightEa is a non-nullable double, so a cleared cell stores 0.
        EMGridUpdateRegistry.Register<EMVendorPurchaseOrderItem, ProjectPurchaseOrderItems, double>(
            gridField: "WeightEach",
            getId: dto => dto.ID,
            setId: (e, id) => e.ProjectPoitemId = id,
            efProperty: e => e.WeightEa,
            convert: raw => raw == null || raw == DBNull.Value ? 0 : Convert.ToDouble(raw));

        // List price is kept to three decimals, with halves rounded away from zero. For example,
        // 1.2345 becomes 1.235 and -1.2345 becomes -1.235.
        EMGridUpdateRegistry.Register<EMVendorPurchaseOrderItem, ProjectPurchaseOrderItems, decimal?>(
            gridField: "ListEach",
            getId: dto => dto.ID,
            setId: (e, id) => e.ProjectPoitemId = id,
            efProperty: e => e.ListEach,
            convert: raw => raw == null || raw == DBNull.Value
                ? (decimal?)null
                : Math.Round(Convert.ToDecimal(raw), 3, MidpointRounding.AwayFromZero));

        EMGridUpdateRegistry.Register<EMVendorPurchaseOrderItem, ProjectPurchaseOrderItems, DateTime?>(
            gridField: "RequestedShipDate",
            getId: dto => dto.ID,
            setId: (e, id) => e.ProjectPoitemId = id,
            efProperty: e => e.RequestedShipDate,
            convert: ToNullableDate);

        EMGridUpdateRegistry.Register<EMVendorPurchaseOrderItem, ProjectPurchaseOrderItems, int?>(
            gridField: "RequestedShipToID",
            getId: dto => dto.ID,
            setId: (e, id) => e.ProjectPoitemId = id,
            efProperty: e => e.RequestedShipToId,
            convert: ToNullableInt);

        // One edit writes the same trimmed value to both PartNumber and MfgpartNumber, so the two
        // columns stay equal after each edit.
        EMGridUpdateRegistry.RegisterCustom<EMVendorPurchaseOrderItem>(
            "PartNumber",
            async (db, dto, raw) =>
            {
                // Trimmed once and reused, so both columns receive the identical string.
                string value = ToTrimmedString(raw);
                var entity = new ProjectPurchaseOrderItems { ProjectPoitemId = dto.ID };
                db.Set<ProjectPurchaseOrderItems>().Attach(entity);
                var entry = db.Entry(entity);
                entry.Property(x => x.PartNumber).CurrentValue = value;
                entry.Property(x => x.PartNumber).IsModified = true;
                entry.Property(x => x.MfgpartNumber).CurrentValue = value;
                entry.Property(x => x.MfgpartNumber).IsModified = true;
                await db.SaveChangesAsync();
            });

        EMGridUpdateRegistry.RegisterCustom<EMVendorPurchaseOrderItem>(
            "ProjectPhaseID",
            async (db, dto, raw) =>
            {
                // The phase name is looked up and stored on Phase alongside the id.
                int? phaseId = ToNullableInt(raw);

                // A null id skips the query. An id with no matching phase returns null from
                // FirstOrDefaultAsync, so the id is stored with a null Phase.
                string name = phaseId == null
                    ? null
                    : await db.Set<ProjectPhases>().AsNoTracking()
                        .Where(p => p.ProjectPhaseId == phaseId)
                        .Select(p => p.PhaseName)
                        .FirstOrDefaultAsync();

                var entity = new ProjectPurchaseOrderItems { ProjectPoitemId = dto.ID };
                db.Set<ProjectPurchaseOrderItems>().Attach(entity);

                var entry = db.Entry(entity);
                entry.Property(x => x.ProjectPhaseId).CurrentValue = phaseId;
                entry.Property(x => x.ProjectPhaseId).IsModified = true;
                // The name is trimmed on the way in; a null name stays null.
                entry.Property(x => x.Phase).CurrentValue = name?.Trim();
                entry.Property(x => x.Phase).IsModified = true;

                await db.SaveChangesAsync();
            });

        // Verification writes three columns together: the flag, when it was set and who set it.
        // Unchecking clears the date and the user.
        EMGridUpdateRegistry.RegisterCustom<EMVendorPurchaseOrderItem>(
            "Verified",
            async (db, dto, raw) =>
            {
                // null and DBNull both count as not verified.
                bool verified = raw != null && raw != DBNull.Value && Convert.ToBoolean(raw);

                var entity = new ProjectPurchaseOrderItems { ProjectPoitemId = dto.ID };
                db.Set<ProjectPurchaseOrderItems>().Attach(entity);

                var entry = db.Entry(entity);
                entry.Property(x => x.Verified).CurrentValue = (short)(verified ? 1 : 0);
                entry.Property(x => x.Verified).IsModified = true;
                // The timestamp is local time taken when the handler runs.
                entry.Property(x => x.VerifiedDate).CurrentValue = verified ? (DateTime?)DateTime.Now : null;
                entry.Property(x => x.VerifiedDate).IsModified = true;
                // LoggedInUser is read only when verified is true, so unchecking does not need a
                // logged-in user.
                entry.Property(x => x.VerifyingUserId).CurrentValue = verified ? (int?)jalvoTec.BusinessObjects.Globals.LoggedInUser.ID : null;
                entry.Property(x => x.VerifyingUserId).IsModified = true;

                await db.SaveChangesAsync();
            });
    }
}
