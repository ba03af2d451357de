/*
 * Recalculates the vendor commission on every bill-of-materials part row in a quote that belongs
 * to the quote's direct-bill vendor. It gathers the part IDs from the selected options, reads the
 * vendor's commission settings, and then finds the matching part rows. It writes only two
 * commission columns per row through stub entities, with no full row loads. The whole batch is
 * saved in one call.
 */
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        public async Task UpdateVendorCommissionsFromQuote(EMQuote quote)
        {
            // A quote without a direct-bill vendor fails before any database access.
            if (quote.DirectBillVendor == null)
            {
                throw new Exception("EMQuoteRepository - UpdateVendorCommissionsFromQuote: No Direct Bill Vendor was selected on this quote");
            }

            // The HashSet drops duplicate IDs when the same part appears in several phases or
            // BOMs.
            var partIds = new HashSet<int>(quote.SelectedOptions
                .SelectMany(o => o.Phases)
                .SelectMany(p => p.BOMs)
                .SelectMany(b => b.Parts)
                .Select(bp => bp.ID));

            // With no parts there is nothing to update, so both queries are skipped.
            if (partIds.Count() == 0)
                return;

            int vendorId = quote.DirectBillVendor.ID;

            var vendorInfo = await _context.Companies
                .AsNoTracking()
                .Where(c => c.CompanyId == vendorId)
                .Select(c => new
                {
                    CompanyId = c.CompanyId,
                    CommissionUseMargin = c.CommissionUseMargin,
                    VendorCommission = c.VendorCommission
                })
                .SingleOrDefaultAsync();

            // A vendor ID with no company row is an error, not a silent no-op.
            if (vendorInfo == null)
            {
                throw new Exception(string.Format("EMQuoteRepository - UpdateVendorCommissionsFromQuote: No Direct Bill Vendor Information for Company ID {0} could be found.", vendorId)); 
            }

            var effectedParts = await _context.ProjectBomitems
                .AsNoTracking()
                .Where(b => b.CompanyId == vendorId
                    && partIds.Contains((int)b.BomitemId))
                .Select(b => new
                {
                    BomitemId = b.BomitemId,
                    CompanyId = b.CompanyId,
                    ProfitMargin = b.ProfitMargin
                })
                .ToListAsync();

            if (effectedParts.Count == 0)
                return;

            // Automatic change detection is switched off while stubs are attached, and the finally
            // block restores the earlier setting even if saving fails.
            var autoDetectChangesEnabled = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;

            try
            {
                foreach (var bc in effectedParts)
                {
                    short useProfitForVendorCommission = 0;
                    decimal vendorCommission = 0;

                    if (bc.CompanyId != null && bc.CompanyId == vendorInfo.CompanyId)
                    {
                        // A non-null margin flag makes the commission the part's margin as a
                        // percentage, so 0.25 becomes 25. A positive vendor commission below then
                        // overrides that value, but the flag stays as set.
                        if (vendorInfo.CommissionUseMargin != null)
                        {
                            useProfitForVendorCommission = (short)vendorInfo.CommissionUseMargin;
                            vendorCommission = Convert.ToDecimal(bc.ProfitMargin) * 100;
                        }

                        if (vendorInfo.VendorCommission != null && vendorInfo.VendorCommission > 0)
                        {
                            vendorCommission = Convert.ToDecimal(vendorInfo.VendorCommission);
                        }
                    }
                    else
                    {
                        useProfitForVendorCommission = 0;
                        vendorCommission = 0;
                    }

                    // Attaching a key-only stub and marking just these two properties modified
                    // makes the save update only those columns. Attach throws if the context
                    // already tracks a row with this key.
                    var editBc = new ProjectBomitems { BomitemId = bc.BomitemId };
                    _context.ProjectBomitems.Attach(editBc);
                    editBc.UseProfitForVendorComission = useProfitForVendorCommission;
                    editBc.VendorCommission = vendorCommission;
                    var ctx = _context.Entry(editBc);
                    ctx.Property(x => x.UseProfitForVendorComission).IsModified = true;
                    ctx.Property(x => x.VendorCommission).IsModified = true;
                }

                // All row updates go to the database in this single save.
                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = autoDetectChangesEnabled;
            }
        }
    }
}
