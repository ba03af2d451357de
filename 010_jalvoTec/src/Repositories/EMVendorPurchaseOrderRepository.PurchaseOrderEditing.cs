/*
 * Edits vendor purchase orders, their line items and their SIF option rows through the shared EF
 * Core context. Most writers stage individual column values on key-only stub rows via SetColumn,
 * then commit everything staged with a single SaveChangesAsync, so staged changes accumulate in
 * the context until that save. StageTotals and StageTotalsAsync only stage and never save, so they
 * must be followed by a save in the same context, as UpdatePOItemPricingAsync does. Creation runs
 * inside a transaction so a number can be derived from the new identity. Other members compute PO
 * numbers, pick a default ship-to company, read acknowledgements, report which items are blocked,
 * and insert catalog parts as new lines.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // Reads and saves vendor purchase orders. Saves are scalar updates: each
    // save writes only the columns it sets and leaves the rest untouched.
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        // Stages the PO-level totals: Total/Tax from the estimates, the
        // commissionable cost unless actual cost is used, and the actuals
        // when auto-adjust is on.
        private void StageTotals(EMVendorPurchaseOrder po, bool useActualCost, bool autoAdjustActual)
        {
            // The writes below land on this stub row and reach the database only when a caller
            // later calls SaveChangesAsync.
            var row = PurchaseOrderStub(po.ID);

            SetColumn(row, p => p.Total, po.EstimatedCost);
            SetColumn(row, p => p.Tax, po.EstimatedTax);
            // When actual cost is used, the stored CommissionableCost is left as it is because no
            // value is staged for it.
            if (!useActualCost)
            {
                SetColumn(row, p => p.CommissionableCost, po.CommissionableCost);
            }
            // Without auto-adjust, ActualTotal and ActualTax keep their stored values.
            if (autoAdjustActual)
            {
                SetColumn(row, p => p.ActualTotal, po.BilledCost);
                SetColumn(row, p => p.ActualTax, po.BilledTax);
            }
        }

        // The PO's line items in display order: inactive lines last, then by
        // line number with item id as the tie-breaker for NULLs.
        private async Task<List<EMVendorPurchaseOrderItem>> LoadPoLinesAsync(int[] poIds)
        {
            // For example, active lines numbered 2, null and 1 in one PO come out as 1, 2, then
            // the null line, because a null number sorts as int.MaxValue. Inactive lines follow
            // them, and equal keys fall back to ID.
            return await GetPoItemsQuery(poIds)
                .OrderBy(i => i.PurchaseOrder.POID)
                .ThenBy(i => i.Active == false ? 1 : 0)
                .ThenBy(i => i.LineNumber ?? int.MaxValue)
                .ThenBy(i => i.ID)
                .Select(MapPoItem)
                .ToListAsync();
        }

        // The lines of the given POs as the PO screen's items.
        private IQueryable<EMVendorPurchaseOrderItem> GetPoItemsQuery(int[] poIds) =>
            _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => poIds.Contains(i.Poid))
                .Select(i => new EMVendorPurchaseOrderItem
                {
                    ID = i.ProjectPoitemId,
                    POID = i.Poid,
                    PurchaseOrder = new EMVendorPurchaseOrder { POID = i.Poid },
                    Active = i.Active != 0,
                    LineNumber = i.LineNumber,
                    Quantity = (decimal)i.Qty,
                    PriceEach = i.PriceEa,
                    Tax = i.Tax,
                    PriceType = i.PriceType,
                    IsHardwired = i.IsHardwired,
                    PartNumber = i.PartNumber,
                    Description = i.Description,
                    Phase = i.Phase,
                });

        // The query above already yields the screen's items, so each maps to itself.
        private static readonly System.Linq.Expressions.Expression<Func<EMVendorPurchaseOrderItem, EMVendorPurchaseOrderItem>> MapPoItem = i => i;

        // Stages the parent PO's Total/Tax as scalar updates.

        private async Task StageTotalsAsync(int[] poIds, IEnumerable<EMVendorPurchaseOrderItem> items,
                                            bool useActualCost, bool autoAdjustActual)
        {
            // Totals are only computed for exactly one PO; with zero or several ids nothing is
            // staged.
            if (poIds.Length != 1)
                return;

            // Both sums start at zero, so an empty line list stages zero totals.
            decimal total = 0m;
            decimal tax = 0m;

            // With no lines given, the PO's current lines are read.
            foreach (EMVendorPurchaseOrderItem item in items ?? await LoadPoLinesAsync(poIds))
            {
                // Estimated lines count only when not hardwired; billed lines count either way;
                // any other price type is skipped. Example: qty 2 at 10.50 with tax 1.68 adds
                // 21.00 to total and 1.68 to tax.
                if (item.PriceType == PriceType.AsEstimated && item.IsHardwired == false)
                {
                    total += item.Quantity * item.PriceEach;
                    tax += item.Tax;
                }
                else if (item.PriceType == PriceType.AsBilled)
                {
                    total += item.Quantity * item.PriceEach;
                    tax += item.Tax;
                }
            }

            // The same sums feed both estimated and billed fields, and CommissionableCost is total
            // minus tax, e.g. 21.00 − 1.68 = 19.32. Which of these are written depends on the two
            // flags passed through to StageTotals.
            StageTotals(new EMVendorPurchaseOrder
            {
                ID = poIds[0],
                EstimatedCost = total,
                EstimatedTax = tax,
                CommissionableCost = total - tax,
                BilledCost = total,
                BilledTax = tax,
                Commissionable = true
            }, useActualCost, autoAdjustActual);
        }

        // Writes one item's qty/cost/tax (scalar updates) plus the refreshed
        // PO totals.
        public async Task UpdatePOItemPricingAsync(EMVendorPurchaseOrderItem item, EMVendorPurchaseOrder po,
                                                   bool useActualCost, bool autoAdjustActual)
        {
            // The item's stub and the PO's stub are both staged before the one save, so the line
            // and its PO totals are committed in a single SaveChangesAsync call.
            var row = ItemStub(item.ID);

            // Qty is stored as double, so the decimal quantity is converted here.
            SetColumn(row, i => i.Qty, (double)item.Quantity);
            // Prices and tax keep three decimals, rounding halves away from zero: 1.2345 becomes
            // 1.235 and -1.2345 becomes -1.235.
            SetColumn(row, i => i.PriceEa, Math.Round(item.PriceEach, 3, MidpointRounding.AwayFromZero));
            SetColumn(row, i => i.Tax, Math.Round(item.Tax, 3, MidpointRounding.AwayFromZero));

            // PO totals come from the po values as passed in; nothing here recomputes them from
            // the items, so the caller must supply refreshed totals.
            StageTotals(po, useActualCost, autoAdjustActual);
            // Commits the item columns and the PO totals staged above.
            await _context.SaveChangesAsync();
        }

        // Writes the fields a user edits on a PO line in the PO screen's item grid (the cell
        // editors other than quantity, price and tax, which go through UpdatePOItemPricingAsync).
        public async Task UpdatePurchaseOrderItemAsync(EMVendorPurchaseOrderItem item)
        {
            // Only the columns set below are staged; quantity, price and tax are left untouched
            // here.
            var row = ItemStub(item.ID);

            // The boolean is stored as a short, 1 for verified and 0 otherwise.
            SetColumn(row, i => i.Verified, (short)(item.Verified ? 1 : 0));
            SetColumn(row, i => i.VerifiedDate, item.VerifiedDate);
            SetColumn(row, i => i.PartNumber, item.PartNumber);
            SetColumn(row, i => i.MfgpartNumber, item.MFGPartNumber);
            SetColumn(row, i => i.Description, item.Description);
            SetColumn(row, i => i.ExtPartNum, item.ExtendedPartNumber);
            SetColumn(row, i => i.ExtDescription, item.ExtendedDescription);
            SetColumn(row, i => i.Unit, item.Unit);
            // WeightEa is stored as double, so the decimal weight is converted.
            SetColumn(row, i => i.WeightEa, (double)item.WeightEach);
            SetColumn(row, i => i.ProductType, item.ProductType);
            SetColumn(row, i => i.PartsCategory, item.PartsCategory);
            SetColumn(row, i => i.ProjectPhaseId, item.ProjectPhaseID);
            SetColumn(row, i => i.Phase, item.Phase);
            SetColumn(row, i => i.RequestedShipDate, item.RequestedShipDate);
            SetColumn(row, i => i.RequestedShipToId, item.RequestedShipToID);
            SetColumn(row, i => i.VendorRef, item.VendorRef);
            SetColumn(row, i => i.Mfgcode, item.MFGCode);
            SetColumn(row, i => i.ListEach, item.ListEach);
            SetColumn(row, i => i.ContractNumber, item.ContractNumber);

            // All staged item columns go out in this one save.
            await _context.SaveChangesAsync();
        }

        // Ship-to fields. The PO has to belong to a customer order, so the
        // required OrderID is written through unchanged.
        public async Task UpdatePurchaseOrderDetailsAsync(EMVendorPurchaseOrder po)
        {
            // The customer-order check runs before any column is staged.
            RequireCustomerOrder(po);
            var row = PurchaseOrderStub(po.ID);

            // Ship-to company, attention, order id, mark-for and instructions are the only PO
            // columns staged here.
            SetColumn(row, p => p.CompanyId, po.ShipToID);
            SetColumn(row, p => p.Attention, po.Attention);
            SetColumn(row, p => p.ProjectOrderId, po.OrderID);
            SetColumn(row, p => p.MarkFor, po.MarkFor);
            SetColumn(row, p => p.SpecialInstructions, po.SpecialInstructions);

            // Commits the ship-to columns staged above.
            await _context.SaveChangesAsync();
        }

        // Creates the vendor PO with all of its header fields in one
        // transaction. A blank number becomes the new row's identity.
        // Returns the new row's identity.
        public async Task<int> CreatePurchaseOrderAsync(EMVendorPurchaseOrder po)
        {
            // The customer-order check runs before the vendor lookup and any insert.
            RequireCustomerOrder(po);
            // A null number stays null; surrounding whitespace is dropped.
            var number = po.Number?.Trim();

            // The vendor's acknowledgement flag is null when the vendor row or the column value is
            // missing.
            short? vendorSendsAck = await _context.Companies.AsNoTracking()
                                                  .Where(c => c.CompanyId == po.Vendor.ID)
                                                  .Select(c => c.SendsAcknowledgement)
                                                  .FirstOrDefaultAsync();

            // Money fields are rounded to two decimals, halves away from zero, e.g. 10.005 becomes
            // 10.01. A null phase is stored as an empty string, and UseAcksThisPo is 1 only when
            // the vendor flag is exactly 1. CreateDate uses local time.
            var entity = new ProjectPurchaseOrders
            {
                ProjectId = po.ProjectID,
                ServiceTicketId = po.ServiceTicketID,
                AssignedPo = number,
                Phase = po.Phase ?? "",
                PartsCategory = po.PartsCategory,
                VendorId = po.Vendor.ID,
                CompanyId = po.ShipToID,
                Attention = po.Attention,
                ProjectOrderId = po.OrderID,
                RequestedShipDate = po.RequestedShipDate,
                ProcessDate = po.SendToVendorOn,
                MarkFor = po.MarkFor,
                SpecialInstructions = po.SpecialInstructions,
                ActualTotal = Math.Round(po.BilledCost, 2, MidpointRounding.AwayFromZero),
                ActualTax = Math.Round(po.BilledTax, 2, MidpointRounding.AwayFromZero),
                CommissionableCost = Math.Round(po.CommissionableCost, 2, MidpointRounding.AwayFromZero),
                Commissionable = (short)(po.Commissionable ? 1 : 0),
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                IgnoreAcks = 0,
                RemoveFromBatch = 0,
                DropShip = 0,
                EligibleForApaccountMapping = 1,
                SendEndUserWithoutAccount = 0,
                OkayToGo = 0,
                SentOfda = 0,
                AutoCalcQtyUsed = 0,
                QtyCalculated = 0,
                UseAcksThisPo = (short)(vendorSendsAck == 1 ? 1 : 0)
            };

            // The insert and the number assignment land together.
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                // The first save inserts the row and fills entity.Poid with the database identity.
                _context.ProjectPurchaseOrders.Add(entity);
                await _context.SaveChangesAsync();

                // A blank number is replaced by the new identity as text, e.g. Poid 5123 gives
                // AssignedPo "5123", written by a second save inside the same transaction.
                if (string.IsNullOrEmpty(number))
                {
                    entity.AssignedPo = entity.Poid.ToString();
                    await _context.SaveChangesAsync();
                }

                // If anything throws before this point, the transaction is disposed uncommitted
                // and rolled back, so neither the insert nor the number update persists.
                await transaction.CommitAsync();
            }

            // Poid was filled by the first save, so it is valid whether or not the number was
            // blank.
            return entity.Poid;
        }

        // Saves all of the vendor PO header fields shown on the PO screen.
        // A blank number is replaced by the PO's id.
        public async Task UpdatePurchaseOrderHeaderAsync(EMVendorPurchaseOrder po)
        {
            // The customer-order check runs before any column is staged.
            RequireCustomerOrder(po);

            // A null number stays null after trimming.
            var number = po.Number?.Trim();
            var row = PurchaseOrderStub(po.ID);

            // A null or whitespace-only number becomes the PO id as text, e.g. "  " for PO 842 is
            // saved as "842".
            SetColumn(row, p => p.AssignedPo, string.IsNullOrEmpty(number) ? po.ID.ToString() : number);
            SetColumn(row, p => p.VendorId, po.Vendor.ID);
            SetColumn(row, p => p.Phase, po.Phase ?? "");
            SetColumn(row, p => p.PartsCategory, po.PartsCategory);
            SetColumn(row, p => p.RequestedShipDate, po.RequestedShipDate);
            SetColumn(row, p => p.ProcessDate, po.SendToVendorOn);
            // Money columns keep two decimals, halves away from zero, the same as on create.
            SetColumn(row, p => p.ActualTotal, Math.Round(po.BilledCost, 2, MidpointRounding.AwayFromZero));
            SetColumn(row, p => p.ActualTax, Math.Round(po.BilledTax, 2, MidpointRounding.AwayFromZero));
            SetColumn(row, p => p.CommissionableCost, Math.Round(po.CommissionableCost, 2, MidpointRounding.AwayFromZero));
            SetColumn(row, p => p.CompanyId, po.ShipToID);
            SetColumn(row, p => p.Attention, po.Attention);
            SetColumn(row, p => p.MarkFor, po.MarkFor);
            SetColumn(row, p => p.SpecialInstructions, po.SpecialInstructions);
            SetColumn(row, p => p.Commissionable, (short)(po.Commissionable ? 1 : 0));
            SetColumn(row, p => p.ProjectOrderId, po.OrderID);

            // Every header column staged above is committed in one save.
            await _context.SaveChangesAsync();
        }

        // Whether another non-deleted PO in the database already uses this
        // number.
        public async Task<bool> IsPONumberInUseAsync(string number, int excludePoId)
        {
            // A null, empty or whitespace-only number is never reported as in use.
            var trimmed = number?.Trim();
            if (string.IsNullOrEmpty(trimmed))
                return false;

            // Stored numbers are trimmed before comparing; deleted rows and the row with
            // excludePoId do not count, so passing the PO's own id keeps it from matching itself.
            return await _context.ProjectPurchaseOrders.AsNoTracking()
                                 .AnyAsync(p => p.Deleted == 0
                                             && p.Poid != excludePoId
                                             && p.AssignedPo.Trim() == trimmed);
        }

        // The project default for a brand-new PO's number, computed from the
        // count of the project's POs in the database.
        public async Task<string> GetNextPONumberAsync(EMProject project, string initials, bool initialsAtEnd)
        {
            // Counts every row for the project, with no Deleted filter, and adds one, e.g. 4
            // existing rows give 5.
            var poCount = await _context.ProjectPurchaseOrders.AsNoTracking()
                                        .CountAsync(p => p.ProjectId == project.ID) + 1;
            // The job number on the passed project wins unless it is blank; then it is read from
            // the database, and can still come back null.
            var jobNum = !string.IsNullOrWhiteSpace(project.JobNumber)
                ? project.JobNumber
                : await _context.Projects.AsNoTracking()
                                .Where(p => p.ProjectId == project.ID)
                                .Select(p => p.JobNumber)
                                .FirstOrDefaultAsync();
            // The count and job number are composed by BuildPONumber.
            return BuildPONumber(jobNum, poCount, initials, initialsAtEnd);
        }

        // Composition rule for new PO numbers: `{job}-{count:00}` with the
        // initials prepended, or appended with a dash.
        public static string BuildPONumber(string jobNum, int poCount, string initials, bool initialsAtEnd)
        {
            // The count is padded to at least two digits: job " 1234 " with count 5 gives
            // "1234-05", and 123 stays "123". A null job yields "-05".
            var baseNumber = $"{jobNum?.Trim()}-{poCount:00}";
            if (string.IsNullOrEmpty(initials))
                return baseNumber;
            // With initials "AB", the end form is "1234-05-AB" and the front form is "AB1234-05",
            // with no dash.
            return initialsAtEnd ? $"{baseNumber}-{initials}" : initials + baseNumber;
        }

        // The ship-to default a new PO needs: the vendor's ship-to company
        // types -> the prefix (first word) of that type's default address 1
        // line -> the matching company with the lowest CompanyId among those
        // with a contact line named after the type. No match just leaves the
        // PO without a ship-to company.
        public async Task ApplyDefaultShipToAsync(EMVendorPurchaseOrder po)
        {
            // Only company types carrying this number are treated as ship-to types.
            const short shipTo_CompanyTypeNumber = 31;

            // Collects every company type assigned to the PO's vendor.
            var vendorTypes = await _context.CompanyCompanyTypes
                                            .Where(cct => cct.CompanyId == po.Vendor.ID)
                                            .Select(cct => (int?)cct.CompanyTypeId)
                                            .ToArrayAsync();

            // For each matching ship-to type, takes its name and one default value line of the
            // Address1 result type, which may be null.
            var shipToTypes = await _context.CompanyTypes
                                            .Where(ct => vendorTypes.Contains(ct.CompanyTypeId)
                                                      && ct.CompanyTypeNumber == shipTo_CompanyTypeNumber)
                                            .Select(ct => new
                                            {
                                                ct.Name,
                                                Line = ct.DefaultValueLines
                                                         .Where(dvl => dvl.ProjectResultType == (int)ProjectResultsType.Address1)
                                                         .Select(dvl => dvl.Value)
                                                         .FirstOrDefault()
                                            })
                                            .ToListAsync();

            foreach (var type in shipToTypes)
            {
                // The prefix is the first space-separated word of the trimmed line, e.g. "Dock 4
                // North" gives "Dock". A blank line skips the type.
                var prefix = string.IsNullOrWhiteSpace(type.Line) ? null : type.Line.Trim().Split(' ')[0];
                if (string.IsNullOrEmpty(prefix))
                    continue;

                // Candidates are companies whose CommonAddress1 begins with the prefix and that
                // have a contact line labelled with the type name; the lowest CompanyId wins.
                var company = await _context.Companies.AsNoTracking()
                                            .Where(c => c.CommonAddress1 != null
                                                     && c.CommonAddress1.Length > 0
                                                     && c.CommonAddress1.Substring(0, prefix.Length) == prefix
                                                     && c.ContactLines.Any(cl => cl.Label == type.Name))
                                            .Select(c => new { c.CompanyId, c.CommonName })
                                            .OrderBy(c => c.CompanyId)
                                            .FirstOrDefaultAsync();
                if (company == null)
                    continue;

                // The first type yielding a company decides the ship-to, and the loop stops; if
                // none matches, po is not changed.
                po.ShipToID = company.CompanyId;
                // The ship-to object gets the company id, the prefix and the company's common
                // name.
                po.ShipTo = new EMShipToPO(company.CompanyId, prefix, company.CommonName);
                break;
            }
        }

        // The acknowledgements received on a PO, ordered by acknowledged ship
        // date, shaped for the list.
        public async Task<List<EMVendorAcknowledgement>> GetAcknowledgementsForPurchaseOrderAsync(int poId)
        {
            // Only acknowledgements of the given PO are returned; number and tracking text are
            // trimmed, with nulls kept as null.
            return await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                                 .Where(a => a.Poid == poId)
                                 .OrderBy(a => a.AckShipDate)
                                 .Select(a => new EMVendorAcknowledgement
                                 {
                                     ID = a.ProjectPoacknowledgementId,
                                     POID = a.Poid,
                                     Number = a.AcknowledgementNumber == null ? null : a.AcknowledgementNumber.Trim(),
                                     AcknowledgedShipDate = a.AckShipDate,
                                     ShipDate = a.ShipDate,
                                     TrackingNumber = a.TrackingNumber == null ? null : a.TrackingNumber.Trim(),
                                     ReceivedDate = a.ReceivedDate,
                                     CreateDate = a.CreateDate
                                 })
                                 .ToListAsync();
        }

        // Sets the ProcessDate (Send On) and/or IssuedToVendorOn (Issued On)
        // columns as scalar updates.
        public async Task UpdatePurchaseOrderDatesAsync(IEnumerable<int> poIds, DateTime? sendOn, DateTime? issuedOn)
        {
            // Duplicate ids are collapsed, so each PO gets a single stub.
            foreach (var poid in poIds.Distinct())
            {
                var row = PurchaseOrderStub(poid);
                // A null date means leave that column unchanged, so this method cannot clear
                // either date.
                if (sendOn.HasValue)
                    SetColumn(row, p => p.ProcessDate, (DateTime?)sendOn);
                if (issuedOn.HasValue)
                    SetColumn(row, p => p.IssuedToVendorOn, (DateTime?)issuedOn);
            }
            // One save covers every PO; with no ids, nothing is staged.
            await _context.SaveChangesAsync();
        }

        // Writes the display order as LineNumber, as scalar updates. Only
        // LineNumber is written.
        public async Task AssignLineNumbersAsync(IList<int> itemIdsInOrder)
        {
            // Position n becomes LineNumber n + 1, e.g. ids [77, 12, 40] get 1, 2 and 3.
            for (int n = 0; n < itemIdsInOrder.Count; n++)
            {
                // Each id gets its own item stub; the list's order alone decides the numbers.
                SetColumn(ItemStub(itemIdsInOrder[n]), i => i.LineNumber, (int?)(n + 1));
            }

            // All line numbers are committed in one save.
            await _context.SaveChangesAsync();
        }

        // Adds an option row for each item as a scalar insert and returns the
        // new identities in the same order. No group is seeded.
        public async Task<List<EMPartOption>> AddSifOptionsAsync(IEnumerable<int> itemIds)
        {
            // Duplicate item ids are collapsed, so each item receives one option row.
            var ids = itemIds.Distinct().ToArray();

            // Both timestamps are stamped explicitly in UTC.
            var stamp = DateTime.UtcNow;
            // Each new row carries only the item id and the shared UTC stamp; no option fields are
            // filled.
            foreach (int itemId in ids)
            {
                _context.Add(new ProjectPurchaseOrderItemsSifOptions
                {
                    ProjectPoitemId = itemId,
                    CreateDate = stamp,
                    ModifyDate = stamp
                });
            }
            // Inserts all of the option rows in one save.
            await _context.SaveChangesAsync();

            // The batch's own rows all carry the one create stamp; the lowest
            // matching ID per item is taken.
            var inserted = await _context.ProjectPurchaseOrderItemsSifOptions.AsNoTracking()
                                         .Where(o => ids.Contains((int)o.ProjectPoitemId)
                                                  && o.CreateDate == stamp
                                                  && o.ModifyDate == stamp)
                                         .Select(o => new { o.PurchaseOrderItemsSifOptionsId, o.ProjectPoitemId })
                                         .ToListAsync();
            // The returned list follows the distinct id order; each entry's ID is the smallest row
            // id matching that item and stamp, or 0 when none is found, and its ModifyDate is the
            // stamp.
            return ids.Select(itemId => new EMPartOption
            {
                ID = inserted.Where(o => (int)o.ProjectPoitemId == itemId)
                             .Min(o => (int?)o.PurchaseOrderItemsSifOptionsId) ?? 0,
                ModifyDate = stamp
            }).ToList();
        }

        /// <summary>
        /// Delegates to the batch method with a one-element array, so the same trimming and save
        /// rules apply.
        /// </summary>
        public Task UpdatePurchaseOrderItemOptionAsync(EMPartOption option)
        {
            return UpdatePurchaseOrderItemOptionsAsync(new[] { option });
        }

        // Writes the editable option fields as scalar updates (one batch).
        public async Task UpdatePurchaseOrderItemOptionsAsync(IEnumerable<EMPartOption> options)
        {
            // Code, description and group text are trimmed before staging, with nulls kept as
            // null; Sequence is cast to short for Priority.
            foreach (var option in options)
            {
                var row = OptionStub(option.ID);
                SetColumn(row, o => o.OptionNumber, option.Code?.Trim());
                SetColumn(row, o => o.OptionDescription, option.Description?.Trim());
                SetColumn(row, o => o.OptionGroup, option.GroupDescription?.Trim());
                SetColumn(row, o => o.Error, option.Error);
                SetColumn(row, o => o.Priority, (short)option.Sequence);
            }

            // All staged option updates are committed in one save.
            await _context.SaveChangesAsync();
        }

        // Removes the given option rows as scalar deletes.
        public async Task DeleteSifOptionsAsync(IEnumerable<int> optionIds)
        {
            // Duplicate ids are collapsed, so each option row is marked for removal once.
            foreach (var optionId in optionIds.Distinct())
            {
                // Each id's stub is marked as deleted; the rows are removed by the single save
                // below.
                _context.Remove(OptionStub(optionId));
            }

            // Commits every removal in one save.
            await _context.SaveChangesAsync();
        }

        // An item is blocked once its line has been acknowledged by the
        // vendor, invoiced by the vendor, or received. One query per status.
        private async Task<Dictionary<int, string>> GetItemBlockersAsync(int[] itemIds)
        {
            // Item ids that have acknowledged quantities.
            var acknowledged = await _context.ProjectPoitemsAckQty.AsNoTracking()
                                             .Where(a => itemIds.Contains(a.ProjectPoitemId))
                                             .Select(a => a.ProjectPoitemId)
                                             .Distinct()
                                             .ToListAsync();
            // Item ids that appear on vendor invoice items.
            var invoiced = await _context.PoinvoiceItems.AsNoTracking()
                                         .Where(i => itemIds.Contains(i.ProjectPoitemId))
                                         .Select(i => i.ProjectPoitemId)
                                         .Distinct()
                                         .ToListAsync();
            // Received rows with a null item id are filtered out before reading the id.
            var received = await _context.ProjectPurchaseOrderItemsAckQtyReceived.AsNoTracking()
                                         .Where(r => r.ProjectPoitemId.HasValue && itemIds.Contains(r.ProjectPoitemId.Value))
                                         .Select(r => r.ProjectPoitemId.Value)
                                         .Distinct()
                                         .ToListAsync();

            // Items with none of the three statuses are absent from the result.
            var blockers = new Dictionary<int, string>();
            // Later assignments overwrite earlier ones, so an item both received and acknowledged
            // ends up with the acknowledged message; acknowledged beats invoiced, and invoiced
            // beats received.
            received.ForEach(id => blockers[id] = "has been received");
            invoiced.ForEach(id => blockers[id] = "has been invoiced by the vendor");
            acknowledged.ForEach(id => blockers[id] = "has been acknowledged by the vendor");
            return blockers;
        }

        // Adds catalog parts to the vendor PO as inserts: each part becomes a
        // new line item (appended after the current max LineNumber) with the
        // pricing and phase defaults, plus one SIF option row per option of
        // that part.
        public async Task<List<EMVendorPurchaseOrderItem>> AddPartsToPurchaseOrderAsync(
            int poId, Dictionary<int, decimal> partQtys, EMPhase phase, bool useActualCost, bool autoAdjustActual)
        {
            // Zero or negative quantities are dropped.
            var additions = partQtys.Where(kvp => kvp.Value > 0m).ToList();
            // With nothing to add, an empty list is returned before any query.
            if (additions.Count == 0)
                return new List<EMVendorPurchaseOrderItem>();

            // Drops parts without a catalog id.
            var parts = await _context.Parts.AsNoTracking()
                                      .Where(p => additions.Select(kvp => kvp.Key).Contains(p.PartId))
                                      .Select(p => new { p.PartId, p.MasterCatId, p.ChargeType, p.LabelType })
                                      .ToListAsync();
            // Parts without a positive catalog id are dropped, and parts sharing a catalog id
            // collapse to the first one, so only one line is added per catalog id.
            parts = parts.Where(p => p.MasterCatId != null && p.MasterCatId > 0)
                         .GroupBy(p => p.MasterCatId)
                         .Select(g => g.First())
                         .ToList();
            // If no part has a catalog id, nothing is inserted.
            if (parts.Count == 0)
                return new List<EMVendorPurchaseOrderItem>();

            // Catalog ids used to fetch the order-style option rows.
            var productCatalogIds = parts.Select(p => p.MasterCatId).ToArray();

            // Option rows are deduplicated by catalog id, group and description, then grouped per
            // catalog id into options with no code, group -1, and Sequence defaulting to 0 when
            // missing.
            var optionGroupsByProduct = (await _context.vwProductCatalogOrderStyleOptions.AsNoTracking()
                                                       .Where(o => productCatalogIds.Contains(o.ProductCatalogId))
                                                       .Select(o => new
                                                       {
                                                           o.ProductCatalogId,
                                                           NewGroupDescription = o.NewGroupDescription == null ? null : o.NewGroupDescription.Trim(),
                                                           NewDescription = o.NewDescription == null ? null : o.NewDescription.Trim(),
                                                           GroupSequence = o.Sequence
                                                       })
                                                       .ToListAsync())
                                           .GroupBy(o => new { o.ProductCatalogId, o.NewGroupDescription, o.NewDescription })
                                           .Select(g => g.First())
                                           .GroupBy(o => o.ProductCatalogId)
                                           .ToDictionary(g => g.Key,
                                                         g => g.Select(o => new EMPartOption
                                                         {
                                                             Code = null,
                                                             Description = o.NewDescription,
                                                             Group = -1,
                                                             GroupDescription = o.NewGroupDescription,
                                                             Sequence = o.GroupSequence ?? 0
                                                         }).ToList());
            // If none of the catalog ids has options, nothing is inserted; otherwise every part is
            // inserted, and parts without options get no option rows.
            if (optionGroupsByProduct.Count == 0)
                return new List<EMVendorPurchaseOrderItem>();

            var maxLine = phase.Items.Where(i => i.LineNumber > 0).Select(i => (int?)i.LineNumber).Max() ?? 0;
            // Both timestamps are stamped explicitly in UTC.
            var stamp = DateTime.UtcNow;

            // The PO's commit flags ride along on every new line.
            var po = await _context.ProjectPurchaseOrders.AsNoTracking()
                                   .Where(p => p.Poid == poId)
                                   .Select(p => new { p.CommittedPriceUpdates, p.CommitCommissions })
                                   .FirstOrDefaultAsync();

            // Each surviving part becomes one new line item.
            foreach (var part in parts)
            {
                // PriceType is "B" when actual cost is used and "E" otherwise; the price starts at
                // 0 and the quantity is looked up by the part's id.
                var lineItem = new ProjectPurchaseOrderItems
                {
                    Poid = poId,
                    MasterCatId = part.MasterCatId.Value,
                    LineNumber = ++maxLine,
                    PriceType = useActualCost ? "B" : "E",
                    PriceEa = 0,
                    Qty = (double)partQtys[part.PartId],
                    QtyShipped = 0,
                    IsHardwired = false,
                    ChkEstVsAck = false,
                    Active = 1,
                    InactiveReason = "",
                    ChangeOrder = false,
                    Deleted = 0,
                    Phase = phase.Number,
                    LabelType = part.LabelType,
                    ChargeType = part.ChargeType,
                    LabelComplete = false,
                    LoggingComplete = false,
                    QtyReceived = 0,
                    QtyPackedForShipment = 0,
                    QtyComplete = false,
                    Printed = 0,
                    CreateDate = stamp,
                    ModifyDate = stamp
                };
                // The PO's commit flags are copied only when the PO row exists.
                if (po != null)
                {
                    lineItem.CommittedPriceUpdates = po.CommittedPriceUpdates;
                    lineItem.CommitCommissions = po.CommitCommissions;
                }

                // A part whose catalog id has no option list gets an empty list, so no option rows
                // are added for it.
                foreach (var option in optionGroupsByProduct.TryGetValue(part.MasterCatId.Value, out var partOptions)
                                           ? partOptions
                                           : new List<EMPartOption>())
                {
                    // The options are added to the line's collection, so the same save inserts
                    // them and links them to the new line.
                    lineItem.SifOptions.Add(new ProjectPurchaseOrderItemsSifOptions
                    {
                        OptionNumber = option.Code,
                        OptionDescription = option.Description,
                        OptionGroup = option.GroupDescription,
                        Error = option.Error,
                        Priority = (short)option.Sequence,
                        CreateDate = stamp,
                        ModifyDate = stamp
                    });
                }

                // Only staged here; every line and its options are inserted by the single save
                // below.
                _context.Add(lineItem);
            }
            // Inserts all new lines and their options in one save.
            await _context.SaveChangesAsync();

            // One query for the new lines.
            var lineNumbers = parts.Select((p, n) => (int?)(maxLine - parts.Count + n + 1)).ToArray();
            // The new rows are found by PO id and the line numbers just assigned, e.g. 6 and 7
            // when two parts followed a maximum of 5.
            var inserted = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                                         .Where(i => i.Poid == poId && lineNumbers.Contains(i.LineNumber))
                                         .Select(i => new { i.ProjectPoitemsId, i.MasterCatId, i.LineNumber })
                                         .ToListAsync();
            // Each part is paired with the first inserted row sharing its catalog id whose line
            // number exceeds the phase's item count; parts without a match are left out, and each
            // result carries only the id and the stamp.
            return parts.Select(p => new
            {
                part = p,
                itemId = inserted.FirstOrDefault(i => i.MasterCatId == p.MasterCatId && i.LineNumber > phase.Items.Count)?.ProjectPoitemsId
            }).Where(x => x.itemId != null)
              .Select(x => new EMVendorPurchaseOrderItem
              {
                  ID = x.itemId.Value,
                  ModifyDate = stamp
              }).ToList();
        }
    }
}
