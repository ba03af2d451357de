/*
 * Validates and applies an edit to a vendor invoice header and its detail lines, then brings the
 * linked AP posting, GL lines, purchase order and change log into line with it. UpdateAsync loads
 * the header and rejects it if it is missing, deleted or locked. It then validates the header
 * fields and checks the invoice number is unique, copies the new values onto the tracked header,
 * and rebuilds GL when the invoice is posted. After that it syncs the AP posting's header fields,
 * applies each line update, recomputes the AP posting amounts, carries a project change to the
 * details and the source PO, and writes a text log. All steps share one _context, so each
 * SaveChangesAsync call writes every tracked change pending at that moment. HasAcksForPOAsync is a
 * separate count query.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<jalvoTec.BusinessObjects.EMVendorInvoice>
    {
        /// <summary>
        /// Checks if any acknowledgements exist for the given PO.
        /// </summary>
        public async Task<bool> HasAcksForPOAsync(int POID)
        {
            // Counts ProjectOrderEntry rows whose ProjectOrderId matches any purchase order row
            // with this POID; the correlated Any is translated into a server-side EXISTS, so no
            // rows are loaded. Example: one PO row for POID 7 with ProjectOrderId 3, and five
            // entries for order 3, gives count 5 and true.
            int count = await _context.ProjectOrderEntry
                .Where(e => _context.ProjectPurchaseOrders.Any(po =>
                    po.Poid == POID &&
                    po.ProjectOrderId == e.ProjectOrderId))
                .CountAsync();
            // A POID with no purchase order row, or whose orders have no entries, gives zero and
            // so false.
            return count > 0;
        }

        /// <summary>
        /// All header checks, the lock check and the uniqueness check throw before any entity is
        /// changed. The detail-line checks run inside the later loop, after the AP posting sync has
        /// already called SaveChangesAsync.
        /// </summary>
        public async Task<EMVendorInvoice> UpdateAsync(int invoiceId, EMVendorInvoiceUpdate updated, int userId)
        {
            // FindAsync returns a tracked entity, so the assignments made further down become
            // updates on the next SaveChangesAsync.
            var existing = await _context.EmvendorInvoiceHeaders.FindAsync(invoiceId);
            // IsDeleted is nullable and only an explicit true counts as deleted; null is treated
            // as a live invoice.
            if (existing == null || existing.IsDeleted == true)
                throw new NotFoundException("Vendor invoice not found");

            // Check locks
            var lockEntity = await _context.EmvendorInvoiceLocks
                .Where(l => l.InvoiceId == invoiceId)
                .OrderByDescending(l => l.LockedAt)
                .FirstOrDefaultAsync();
            // Any lock row for the invoice blocks the update, whoever holds it. The descending
            // LockedAt order only picks which lock's name goes into the message, with "another
            // user" when that name is null.
            if (lockEntity != null)
                throw new ConflictException($"Invoice is locked by {lockEntity.LockedByName ?? "another user"}");

            // Validate header fields
            var invoiceNoTrimmed = updated.InvoiceNumber?.Trim();
            // Trimming comes first, so an all-space value fails as missing and the 20-character
            // limit applies to the trimmed text; "  INV-1  " passes and is stored as "INV-1".
            if (string.IsNullOrWhiteSpace(invoiceNoTrimmed))
                throw new ValidationException("Invoice number is required");
            if (invoiceNoTrimmed.Length > 20)
                throw new ValidationException("Invoice number must be 20 characters or fewer");

            var poNoTrimmed = updated.PoNumber?.Trim();
            // Same trim-then-check rule as the invoice number, with the same 20-character limit.
            if (string.IsNullOrWhiteSpace(poNoTrimmed))
                throw new ValidationException("PO number is required");
            if (poNoTrimmed.Length > 20)
                throw new ValidationException("PO number must be 20 characters or fewer");

            // Only presence is checked; any date value is accepted.
            if (!updated.InvoiceDate.HasValue)
                throw new ValidationException("Invoice date is required");

            // Null description or notes are allowed and stored as null; the 1000-character limit
            // counts the untrimmed text.
            if (updated.Description != null && updated.Description.Length > 1000)
                throw new ValidationException("Description must be 1000 characters or fewer");

            if (updated.InvoiceNotes != null && updated.InvoiceNotes.Length > 1000)
                throw new ValidationException("Invoice notes must be 1000 characters or fewer");

            // Check invoice number uniqueness within vendor/project (excluding current invoice)
            var poTypeInfoForValidation = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(po => po.Poid == existing.Poid)
                .Select(po => new { po.PoType, po.ProjectNo })
                .FirstOrDefaultAsync();

            // Uniqueness is enforced only when a purchase order row exists for the invoice's Poid
            // and its type is not "FF"; with no matching PO row the check is skipped.
            if (poTypeInfoForValidation != null && poTypeInfoForValidation.PoType != "FF")
            {
                // A duplicate is another non-deleted header for the effective vendor (incoming
                // VendorId when positive, else the current one) in the PO's project, whose own PO
                // is also not "FF", with the same number compared trimmed and upper-cased.
                // Example: stored "inv-100 " for vendor 5 blocks "INV-100" for vendor 5 in that
                // project.
                var duplicate = await _context.EmvendorInvoiceHeaders
                    .Where(ih => ih.InvoiceId != invoiceId
                        && ih.VendorId == (updated.VendorId > 0 ? updated.VendorId : existing.VendorId)
                        && ih.ProjectNo == poTypeInfoForValidation.ProjectNo
                        && ih.IsDeleted != true)
                    .Where(ih => _context.ProjectPurchaseOrders.Any(po =>
                        po.Poid == ih.Poid
                        && po.ProjectNo == poTypeInfoForValidation.ProjectNo
                        && po.PoType != "FF"))
                    .Where(ih => ih.InvoiceNo.Trim().ToUpper() == invoiceNoTrimmed.ToUpper())
                    .AnyAsync();
                // The current invoice is excluded by ID, so saving an invoice with its own
                // unchanged number passes.
                if (duplicate)
                    throw new ConflictException($"Invoice number '{invoiceNoTrimmed}' already exists for this vendor and project. Please use a different invoice number.");
            }

            // Capture original invoice number before update for audit logging
            var originalInvoiceNumberForLog = existing.InvoiceNo;

            // Update header fields
            var projectNoChanged = existing.ProjectNo != updated.ProjectNo;
            // projectNoChanged was computed from the raw incoming ProjectNo before these
            // assignments, so an incoming 0 still counts as a change even though the header keeps
            // its old project below; the project sync block later also requires a positive value.
            existing.InvoiceNo = invoiceNoTrimmed;
            existing.PoNo = poNoTrimmed;
            existing.InvoiceDate = updated.InvoiceDate;
            existing.Description = updated.Description;
            existing.InvoiceNote = updated.InvoiceNotes;
            // ProjectNo and VendorId keep their stored values unless the incoming value is greater
            // than zero; a null incoming ProjectNo compares false and also keeps the old value.
            existing.ProjectNo = updated.ProjectNo > 0 ? updated.ProjectNo : existing.ProjectNo;
            existing.VendorId = updated.VendorId > 0 ? updated.VendorId : existing.VendorId;

            // If already posted, re-generate GL
            if (existing.PostedOn.HasValue && existing.IsDeleted != true)
            {
                // Runs only for posted, non-deleted invoices, after the new header values are on
                // the entity, and passes the project-change flag taken before they were
                // overwritten.
                await PostInvoiceGLInternal(existing, userId, projectNoChanged);
            }

        // Sync AP posting subledger by APPostingNo
        if (!string.IsNullOrEmpty(existing.ApPostingNo))
        {
            // The AP posting is found by the header's ApPostingNo and is tracked, so the
            // assignments below are written by the SaveChangesAsync that follows them.
            var apPosting = await _context.EmapPosting
                .FirstOrDefaultAsync(p => p.PostingNo == existing.ApPostingNo);
            if (apPosting != null)
            {
                // Create audit record before updating AP subledger
                try
                {
                    // The change flags compare the AP posting's stored values, not yet updated
                    // here, with the incoming ones; e.g. VendorChanged is true when the posting
                    // holds vendor 5 and the effective vendor is 8. Amount fields repeat the
                    // posting's current amounts because this step does not touch amounts.
                    var auditRecord = new APPostingActivityAudit
                    {
                        PostingNo = apPosting.PostingNo,
                        ActivityType = "INVOICE_UPDATE",
                        PostingDate = apPosting.PostingDate,
                        OldVendorId = existing.VendorId,
                        NewVendorId = updated.VendorId > 0 ? updated.VendorId : existing.VendorId,
                        OldProjectId = existing.ProjectNo,
                        NewProjectId = updated.ProjectNo,
                        OldInvoiceNumber = originalInvoiceNumberForLog,
                        NewInvoiceNumber = invoiceNoTrimmed,
                        OldPONumber = apPosting.PoNo,
                        NewPONumber = poNoTrimmed,
                        OldInvoiceDate = existing.InvoiceDate,
                        NewInvoiceDate = updated.InvoiceDate,
                        OldDescription = existing.Description,
                        NewDescription = updated.Description,
                        OldAmount = apPosting.Amount ?? 0m,
                        NewAmount = apPosting.Amount ?? 0m,
                        OldTaxAmount = apPosting.TaxAmount ?? 0m,
                        NewTaxAmount = apPosting.TaxAmount ?? 0m,
                        OldTotalAmount = apPosting.TotalAmount ?? 0m,
                        NewTotalAmount = apPosting.TotalAmount ?? 0m,
                        OldCurrency = apPosting.Currency,
                        NewCurrency = apPosting.Currency,
                        OldExchangeRate = apPosting.ExchangeRate,
                        NewExchangeRate = apPosting.ExchangeRate,
                        OldTerms = existing.Terms,
                        NewTerms = updated.Terms,
                        OldDiscountPercent = existing.Discount,
                        NewDiscountPercent = updated.Discount,
                        OldDiscountDate = null,
                        NewDiscountDate = null,
                        OldDiscountAmount = 0m,
                        NewDiscountAmount = 0m,
                        OldDueDiscountedOn = null,
                        NewDueDiscountedOn = null,
                        OldDueNetOn = null,
                        NewDueNetOn = null,
                        VendorChanged = apPosting.VendorId != (updated.VendorId > 0 ? updated.VendorId : existing.VendorId),
                        ProjectChanged = apPosting.ProjectNo != updated.ProjectNo,
                        InvoiceNumberChanged = (apPosting.InvoiceNo ?? "") != invoiceNoTrimmed,
                        DateChanged = apPosting.InvoiceDate != updated.InvoiceDate,
                        AmountChanged = false,
                        PerformedBy = userId,
                        PerformedAt = DateTime.UtcNow,
                        Reason = "Invoice details updated",
                        Notes = $"Invoice {invoiceNoTrimmed} updated in AP subledger"
                    };

                    await _context.APPostingActivityAudits.AddAsync(auditRecord);
                    // This save also writes the header changes made above, since the header entity
                    // is tracked by the same context.
                    await _context.SaveChangesAsync();
                }
                catch (Exception ex)
                {
                    // Audit failures are caught and only sent to debug output, so the AP posting
                    // update below still runs.
                    System.Diagnostics.Debug.WriteLine($"Error logging AP posting audit: {ex.Message}");
                }

                // Now update AP subledger
                apPosting.VendorId = updated.VendorId > 0 ? updated.VendorId : existing.VendorId;
                // The posting's ProjectNo takes the incoming value as is, without the
                // positive-value fallback used for the header; PostingDate is set to the new
                // invoice date.
                apPosting.ProjectNo = updated.ProjectNo;
                apPosting.InvoiceNo = invoiceNoTrimmed;
                apPosting.PoNo = poNoTrimmed;
                apPosting.InvoiceDate = updated.InvoiceDate;
                apPosting.PostingDate = updated.InvoiceDate;
                await _context.SaveChangesAsync();
            }
        }

            // Update detail lines
            foreach (var lineUpdate in updated.JobCostUpdates)
            {
                // Line IDs that are not found or that belong to another invoice are skipped
                // without error.
                var detail = await _context.EmvendorInvoiceDetails.FindAsync(lineUpdate.InvoiceDetailId);
                if (detail == null || detail.InvoiceId != invoiceId) continue;

                // Input validation for detail line fields
                if (lineUpdate.InvoiceAmount.HasValue && lineUpdate.InvoiceAmount > 999999999.99m)
                    throw new ValidationException($"Invoice amount for line {lineUpdate.InvoiceDetailId} exceeds maximum (999999999.99)");
                // Limits are amount at most 999999999.99, quantity at most 99999999 and JobPct
                // from 0 to 100 inclusive; amount and quantity have no lower bound.
                if (lineUpdate.InvoiceQuantity.HasValue && lineUpdate.InvoiceQuantity > 99999999)
                    throw new ValidationException($"Invoice quantity for line {lineUpdate.InvoiceDetailId} exceeds maximum (99999999)");
                if (lineUpdate.JobPct.HasValue && (lineUpdate.JobPct < 0 || lineUpdate.JobPct > 100))
                    throw new ValidationException($"Job % for line {lineUpdate.InvoiceDetailId} must be between 0 and 100");

                decimal? originalAmount = detail.InvoiceAmount;
                int? originalQty = detail.InvoiceQty;
                decimal? originalJobPct = detail.JobPct;

                // Each field is applied only when supplied: nullable values by HasValue and
                // strings by non-null, so an empty ExpenseCode string overwrites the stored code
                // while null leaves it as it is.
                if (lineUpdate.InvoiceAmount.HasValue)
                    detail.InvoiceAmount = lineUpdate.InvoiceAmount;
                if (lineUpdate.InvoiceQuantity.HasValue)
                    detail.InvoiceQty = lineUpdate.InvoiceQuantity;
                if (lineUpdate.JobPct.HasValue)
                    detail.JobPct = lineUpdate.JobPct;
                if (lineUpdate.IsJobCost.HasValue)
                    detail.IsJobCost = lineUpdate.IsJobCost;
                if (lineUpdate.ExpenseCode != null)
                    detail.ExpenseCode = lineUpdate.ExpenseCode;
                if (lineUpdate.ExpenseSide != null)
                    detail.ExpenseSide = lineUpdate.ExpenseSide;
                // Save taxable if provided (0 or 1); ignore for AVP invoices (always non-taxable)
                var detailPOInfoAVPCheck = await _context.ProjectPurchaseOrders
                    .AsNoTracking()
                    .Where(po => po.Poid == existing.Poid)
                    .Select(po => po.PoType)
                    .FirstOrDefaultAsync();
                // The PO type is read for every line. For "AVP" the incoming Taxable flag is
                // ignored, though TaxableAmount is still applied.
                bool isAVPInvoiceSave = detailPOInfoAVPCheck == "AVP";
                if (lineUpdate.Taxable.HasValue && !isAVPInvoiceSave)
                    detail.Taxable = lineUpdate.Taxable.Value;
                if (lineUpdate.TaxableAmount.HasValue)
                    detail.TaxableAmount = lineUpdate.TaxableAmount;

                // Every matched line is stamped with the user and UTC time, even when the update
                // supplied no field values.
                detail.ModifiedBy = userId;
                detail.ModifiedOn = DateTime.UtcNow;

                // If posted, update GL detail line
                if (existing.PostedOn.HasValue && existing.IsDeleted != true)
                {
                    // The GL line is matched by invoice ID, module "IVR" and a SequenceNo equal to
                    // the detail ID cast to int; deleted GL lines are ignored, and if none matches
                    // the GL is left as it is.
                    var glDetail = await _context.EmgldetailLines.FirstOrDefaultAsync(d =>
                        d.InvoiceId == invoiceId
                        && d.SequenceNo == (int)detail.InvoiceDetailId
                        && d.ModuleName == "IVR"
                        && d.IsDeleted != true);
                    if (glDetail != null)
                    {
                        var glRevenue = GetGLAccount("Revenue");
                        // Side "C" in either the request or the stored detail credits the revenue
                        // account; any other side debits the line's job account, or an empty code
                        // when none is set. Example: amount 250 with side "C" gives credit 250 and
                        // debit 0.
                        if (lineUpdate.ExpenseSide == "C" || detail.ExpenseSide == "C")
                        {
                            glDetail.AccountCode = glRevenue;
                            glDetail.CreditAmt = detail.InvoiceAmount ?? 0;
                            glDetail.DebitAmt = 0;
                        }
                        else
                        {
                            glDetail.AccountCode = detail.JobAccount ?? "";
                            glDetail.DebitAmt = detail.InvoiceAmount ?? 0;
                            glDetail.CreditAmt = 0;
                        }
                    }
                }
            }

        // Sync AP posting amounts after save with adequate audit data
        if (!string.IsNullOrEmpty(existing.ApPostingNo))
        {
            // A second AP posting lookup; amounts are recomputed from the invoice's detail rows as
            // the database query returns them.
            var apPostingForAudit = await _context.EmapPosting
                .FirstOrDefaultAsync(p => p.PostingNo == existing.ApPostingNo);
            if (apPostingForAudit != null)
            {
                var savedTotalsForAudit = await _context.EmvendorInvoiceDetails
                    .Where(d => d.InvoiceId == invoiceId)
                    .Select(d => new { d.InvoiceAmount, d.Taxable, d.TaxableAmount, d.Freight, d.RetainageAmount })
                    .ToListAsync();

                // The new amount is the sum of InvoiceAmount, and tax is the sum of TaxableAmount
                // × Tax / 100 over rows with Taxable == 1. The new total is amount + tax + freight
                // − retainage. Example: lines of 100 (taxable, TaxableAmount 100) and 50 (not
                // taxable), Tax 8, freight 10 and retainage 5 give amount 150, tax 8 and total
                // 163.
                decimal auditNewAmt = savedTotalsForAudit.Sum(d => d.InvoiceAmount ?? 0);
                decimal auditNewTaxAmt = savedTotalsForAudit.Where(d => d.Taxable == 1)
                    .Sum(d => (decimal)(d.TaxableAmount ?? 0) * (updated.Tax ?? 0) / 100m);
                decimal auditNewFreight = savedTotalsForAudit.Sum(d => d.Freight ?? 0);
                decimal auditNewRetainage = savedTotalsForAudit.Sum(d => d.RetainageAmount ?? 0);
                decimal auditNewTotalAmt = auditNewAmt + auditNewTaxAmt + auditNewFreight - auditNewRetainage;
                // With no ExchangeRate in the request, a rate of 1 is used, so base amounts equal
                // document amounts.
                decimal auditNewExchangeRate = updated.ExchangeRate ?? 1;

                // Create audit record for amount changes
                try
                {
                    // Header fields are recorded with the same old and new values; only the
                    // amounts and the exchange rate can differ. AmountChanged is true if amount,
                    // tax or total differs from the posting's stored value.
                    var auditRecord = new APPostingActivityAudit
                    {
                        PostingNo = apPostingForAudit.PostingNo,
                        ActivityType = "INVOICE_UPDATE",
                        PostingDate = apPostingForAudit.PostingDate,
                        OldVendorId = apPostingForAudit.VendorId,
                        NewVendorId = apPostingForAudit.VendorId,
                        OldProjectId = apPostingForAudit.ProjectNo,
                        NewProjectId = apPostingForAudit.ProjectNo,
                        OldInvoiceNumber = apPostingForAudit.InvoiceNo,
                        NewInvoiceNumber = apPostingForAudit.InvoiceNo,
                        OldPONumber = apPostingForAudit.PoNo,
                        NewPONumber = apPostingForAudit.PoNo,
                        OldInvoiceDate = apPostingForAudit.InvoiceDate,
                        NewInvoiceDate = apPostingForAudit.InvoiceDate,
                        OldDescription = "",
                        NewDescription = "",
                        OldAmount = apPostingForAudit.Amount ?? 0m,
                        NewAmount = auditNewAmt,
                        OldTaxAmount = apPostingForAudit.TaxAmount ?? 0m,
                        NewTaxAmount = auditNewTaxAmt,
                        OldTotalAmount = apPostingForAudit.TotalAmount ?? 0m,
                        NewTotalAmount = auditNewTotalAmt,
                        OldCurrency = apPostingForAudit.Currency,
                        NewCurrency = apPostingForAudit.Currency,
                        OldExchangeRate = apPostingForAudit.ExchangeRate,
                        NewExchangeRate = auditNewExchangeRate,
                        OldTerms = apPostingForAudit.Terms ?? 0,
                        NewTerms = apPostingForAudit.Terms ?? 0,
                        OldDiscountPercent = apPostingForAudit.Discount ?? 0m,
                        NewDiscountPercent = apPostingForAudit.Discount ?? 0m,
                        OldDiscountDate = apPostingForAudit.DiscountedOnDate,
                        NewDiscountDate = apPostingForAudit.DiscountedOnDate,
                        OldDiscountAmount = 0m,
                        NewDiscountAmount = 0m,
                        OldDueDiscountedOn = apPostingForAudit.DueDiscountedOn,
                        NewDueDiscountedOn = apPostingForAudit.DueDiscountedOn,
                        OldDueNetOn = apPostingForAudit.DueNetOn,
                        NewDueNetOn = apPostingForAudit.DueNetOn,
                        VendorChanged = false,
                        ProjectChanged = false,
                        InvoiceNumberChanged = false,
                        DateChanged = false,
                        AmountChanged = (apPostingForAudit.Amount ?? 0) != auditNewAmt ||
                                       (apPostingForAudit.TaxAmount ?? 0) != auditNewTaxAmt ||
                                       (apPostingForAudit.TotalAmount ?? 0) != auditNewTotalAmt,
                        PerformedBy = userId,
                        PerformedAt = DateTime.UtcNow,
                        Reason = "Invoice line items updated",
                        Notes = $"AP posting amounts recalculated for invoice {apPostingForAudit.InvoiceNo}"
                    };

                    await _context.APPostingActivityAudits.AddAsync(auditRecord);
                    await _context.SaveChangesAsync();
                }
                catch (Exception ex)
                {
                    // Handled like the first audit: the error goes only to debug output and the
                    // amount update still proceeds.
                    System.Diagnostics.Debug.WriteLine($"Error logging AP posting amount audit: {ex.Message}");
                }

                // Update AP posting amounts
                apPostingForAudit.Amount = auditNewAmt;
                apPostingForAudit.TaxAmount = auditNewTaxAmt;
                apPostingForAudit.TotalAmount = auditNewTotalAmt;
                // With the example above and rate 1, BaseAmount is (150 + 10 − 5) × 1 = 155 and
                // AdjustedAmount adds 8 × 1 tax, giving 163. The rate itself is not written to the
                // posting here.
                apPostingForAudit.BaseAmount = (auditNewAmt + auditNewFreight - auditNewRetainage) * auditNewExchangeRate;
                apPostingForAudit.AdjustedAmount = apPostingForAudit.BaseAmount + (auditNewTaxAmt * auditNewExchangeRate);
                await _context.SaveChangesAsync();
            }
        }

        // If project changed, sync project numbers across all detail lines and the PO record
        if (projectNoChanged && updated.ProjectNo > 0)
        {
            // Update all detail lines to the new project number
            var allDetails = await _context.EmvendorInvoiceDetails
                .Where(d => d.InvoiceId == invoiceId)
                .ToListAsync();
            // Runs only when the project differed and the incoming value is positive; every detail
            // line of the invoice is moved, not just the lines in this request.
            foreach (var d in allDetails)
                d.ProjectNo = updated.ProjectNo;

            // Update the source PO project number (for PO type invoices)
            if (existing.Poid.HasValue)
            {
                // The source purchase order's project is rewritten too. Later PO-based lookups,
                // such as the uniqueness check, then read the new project.
                var sourcePO = await _context.ProjectPurchaseOrders
                    .FirstOrDefaultAsync(po => po.Poid == existing.Poid.Value);
                if (sourcePO != null)
                    sourcePO.ProjectNo = updated.ProjectNo;
            }

            // One save writes the moved detail lines, the PO change and any other pending tracked
            // changes.
            await _context.SaveChangesAsync();
        }

        // Append invoice change log
        try
        {
            // The whole log step sits in a try with an empty catch, so a lookup or write failure
            // here never fails the update.
            var vendorInvMaster = await _context.EmvendorMasters
                .AsNoTracking()
                .FirstOrDefaultAsync(v => v.VendorId == existing.VendorId);
            // Falls back to a "Vendor #id" label when no vendor row exists.
            var vendorName = vendorInvMaster?.VendorName ?? $"Vendor #{existing.VendorId}";

            var user = await _context.Users.FirstOrDefaultAsync(u => u.UserId == userId);
            // A full name is built only when FirstName is non-null; Trim removes the trailing
            // space left by a null LastName.
            var userName = user?.FirstName != null
                ? $"{user.FirstName} {user.LastName}".Trim()
                : $"User #{userId}";

            // The label comes from EminvoiceHeaders where Iid equals this vendor invoice ID,
            // falling back to "Invoice #id" when no such row exists.
            var invoiceLabel = await _context.EminvoiceHeaders
                .AsNoTracking()
                .Where(ih => ih.Iid == invoiceId)
                .Select(ih => $"{ih.InvoiceType} #{ih.InvoiceNumber}")
                .FirstOrDefaultAsync() ?? $"Invoice #{invoiceId}";

            var lineItems = await _context.EmvendorInvoiceDetails
                .Where(d => d.InvoiceId == invoiceId)
                .ToListAsync();

            // The header lines show the values after this update, not the originals.
            var lines = new List<string>
            {
                $"Invoice ID: {invoiceId}",
                $"Invoice: {invoiceLabel}",
                $"Vendor: {vendorName} (ID: {existing.VendorId})",
                $"Project No: {existing.ProjectNo ?? 0}",
                $"Header: InvoiceNo={existing.InvoiceNo}, PONo={existing.PoNo}, Date={existing.InvoiceDate:yyyy-MM-dd}",
                $"Line Items ({lineItems.Count}):"
            };
            foreach (var d in lineItems)
            {
                // The amount is formatted with the "C" currency format of the current culture, and
                // Type shows "Job Cost" when ProjectInvoice is set.
                lines.Add(
                    $"  Detail {d.InvoiceDetailId}: Amount={d.InvoiceAmount ?? 0:C}, Qty={d.InvoiceQty ?? 0}, Type={(d.ProjectInvoice ? "Job Cost" : "General")}, JobAcct={d.JobAccount ?? "-"}, JobPct={d.JobPct ?? 0}%, Taxable={d.Taxable}"
                );
            }

            // The log lines are joined with the platform newline under an "UPDATE INVOICE" banner
            // and attributed to the resolved user name.
            EmvendorStoredProcedure.WriteInvoiceChangeLog($"=== UPDATE INVOICE ==={Environment.NewLine}{string.Join(Environment.NewLine, lines)}", userName);
        }
        catch { }

        // Returns the tracked header entity carrying the new values.
        return existing;
        }
    }
}
