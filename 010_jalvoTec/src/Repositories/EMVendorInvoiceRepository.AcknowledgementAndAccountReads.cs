/*
 * Reads purchase-order data used when entering vendor invoices. It covers PO line items with their
 * AP accounts, per-account amounts left after netting customer invoice amounts against PO invoice
 * amounts, vendor acknowledgements merged from two sources, per-account PO item splits, receivings
 * from a stored procedure, and labels of a vendor's open invoices. Each method runs on its own
 * against the shared _context with no required call order. The LINQ reads use AsNoTracking, so the
 * returned rows are plain snapshots that the context does not track.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {

        public async Task<List<EMVendorPurchaseOrderItem>> GetPurchaseOrderItems(int poId)
        {
            var result = await _context.ProjectPurchaseOrderItems.AsNoTracking()
        .Where(i => i.ProjectOrderId == poId)
        .OrderBy(i => i.ApAccountId)
        .ThenBy(i => i.LineItem)
        .Select(i => new EMVendorPurchaseOrderItem
        {
            ID = i.ApAccountId ?? 0,          // Set ID to ApAccountId if present
            Ppid = i.Ppid,
            DisplayOrder = i.ApAccountId.HasValue ? 1 : i.LineItem,  // If ApAccountId has a value, assign 1; otherwise, use LineItem
            IsMainAccount = !i.ApAccountId.HasValue,
            IsTax = i.IsTax,
            Amount = i.Amount,
            AccruedBalance = 0,
            PostAccountIsTax = i.IsPostTax
        }).ApplyOrderBy("ID, DisplayOrder").ToListAsync();


            return result;
        }

        /// <summary>
        /// Returns a per-account figure for a project order, limited to the given COGS account ids.
        /// It is the sum of PO invoice account amounts minus the sum of customer invoice account
        /// amounts for that account.
        /// </summary>
        public async Task<Dictionary<int, decimal>> GetRemainingPOAmountsFromAccounting(int orderId, List<int> cogsAccountIds)
        {
            var poItems = await _context.ProjectVendorInvoiceItemAccount.AsNoTracking()
                                                                    .Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId &&
                                                                                cogsAccountIds.Contains(p.AccountId))
                                                                     .GroupBy(p => p.AccountId)
                                                                    .Select(g => new
                                                                    {
                                                                        AccountId = g.Key,
                                                                        Amount = g.Sum(p => p.Amount),
                                                                    })
                                                                    .ToListAsync();


            // Customer invoice amounts for the same order and accounts, grouped per account so
            // that each account id appears at most once in the loop below.
            var invoiceItems = await _context.ProjectInvoiceItemAccount.AsNoTracking()
                                                                     .Where(a => a.Invoice.ProjectOrderId == orderId &&
                                                                                 cogsAccountIds.Contains(a.AccountId))
                                                                     .GroupBy(a => a.AccountId)
                                                                     .Select(g => new
                                                                     {
                                                                         AccountId = g.Key,
                                                                         Amount = g.Sum(a => a.Amount)
                                                                     })
                                                                    .ToListAsync();


            // Keys are unique because the query grouped by AccountId, so ToDictionary cannot hit a
            // duplicate key. Accounts that appear only on PO invoices keep their full sum.
            var result = poItems.ToDictionary(b => b.AccountId, b => b.Amount);
            foreach (var invoiceItem in invoiceItems)
            {
                // When the account is missing, TryGetValue leaves resultValue at 0, so an account
                // that was only invoiced ends up negative. For example, PO invoices of 100 on
                // account 5 and invoiced 30 give 70, while account 7 invoiced 20 with no PO
                // invoice gives -20.
                result.TryGetValue(invoiceItem.AccountId, out var resultValue);
                result[invoiceItem.AccountId] = resultValue - invoiceItem.Amount;
            }

            return result;
        }

        /// <summary>
        /// Merges PO acknowledgements with acknowledgements recorded on vendor statements into one
        /// list. The first source has no statement, so its StatementDate is default and
        /// DisplayOnStatement is false. A statement row with a null DisplayOnStatement is also
        /// treated as false.
        /// </summary>
        public async Task<List<EMVendorAcknowledgement>> GetVendorAcknowledgements(int poId)
        {
            // The inner ordering on AckDate and ModifiedAt is followed by the final
            // OrderByDescending on Date after Concat, and that final sort decides the returned
            // order. Null dates become DateTime.MinValue, so undated acknowledgements sort last.
            // ModifiedBy is an empty string when nobody modified the row.
            var result = await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                                                                            .Where(a => a.ProjectPoid == poId)
                                                                            .OrderByDescending(a => a.AckDate)
                                                                            .ThenByDescending(a => a.ModifiedAt)
                                                                            .Select(a => new EMVendorAcknowledgement
                                                                            {
                                                                                StatementDate = default,
                                                                                Date = a.AckDate ?? DateTime.MinValue,
                                                                                Number = a.AckNumber.Trim(),
                                                                                ExpectedDate = a.ExpectedDeliveryDate,
                                                                                Comment = a.Comment.Trim(),
                                                                                CreatedAt = a.CreatedAt ?? DateTime.MinValue,
                                                                                CreatedBy = a.CreatedByNavigation.FirstName.Trim() + " " + a.CreatedByNavigation.LastName.Trim(),
                                                                                ModifiedAt = a.ModifiedAt ?? DateTime.MinValue,
                                                                                ModifiedBy = (a.ModifiedBy.HasValue ? (a.ModifiedByNavigation.FirstName.Trim() + " " + a.ModifiedByNavigation.LastName.Trim()) : ""),
                                                                                DisplayOnStatement = false
                                                                            })
                                                                            .Concat(
                                                                                _context.ProjectVendorStatementAcknowledgements.AsNoTracking()
                                                                                                                               .Where(a => a.ProjectOrderId == poId)
                                                                                                                               .Select(a => new EMVendorAcknowledgement
                                                                                                                               {
                                                                                                                                   StatementDate = a.VendorStatement.StatementDate,
                                                                                                                                   Date = a.AckDate ?? DateTime.MinValue,
                                                                                                                                   Number = a.AckNumber.Trim(),
                                                                                                                                   ExpectedDate = a.ExpectedDeliveryDate,
                                                                                                                                   Comment = a.Comment.Trim(),
                                                                                                                                   CreatedAt = a.CreatedAt,
                                                                                                                                   CreatedBy = a.CreatedByNavigation.FirstName.Trim() + " " + a.CreatedByNavigation.LastName.Trim(),
                                                                                                                                   ModifiedAt = a.ModifiedAt ?? DateTime.MinValue,
                                                                                                                                   ModifiedBy = (a.ModifiedBy.HasValue ? (a.ModifiedByNavigation.FirstName.Trim() + " " + a.ModifiedByNavigation.LastName.Trim()) : ""),
                                                                                                                                   DisplayOnStatement = a.DisplayOnStatement.HasValue ? a.DisplayOnStatement.Value : false,
                                                                                                                               })
                                                                            )
                                                                            .OrderByDescending(a => a.Date)
                                                                            .ToListAsync();
            return result;
        }


        /// <summary>
        /// Returns the account splits of a PO's items, limited to the given COGS account ids. Rows
        /// follow the parent line number and then the split's display order before the ApplyOrderBy
        /// string is applied. ID falls back to 0 when Item is null. PostTax copies the parent's
        /// IsPostTax only when EccPercentage is positive and is null otherwise.
        /// </summary>
        public async Task<List<EMVendorInvoiceItem>> GetAccountItemsForVendorInvoice(int poId, List<int> cogsAccountIds)
        {
            var result = await _context.ProjectPurchaseOrderItemAccount.AsNoTracking()
        .Where(p => p.POItem.ProjectOrderId == poId &&
                    cogsAccountIds.Contains(p.AccountId))
        .OrderBy(p => p.POItem.LineItem)
        .ThenBy(p => p.ItemDisplayOrder)
        .Select(p => new EMVendorInvoiceItem
        {
            ID = p.Item ?? 0,

            PoappId = p.PoappId,
            IsMainAccount = false,
            IsTax = p.POItem.IsTax,
            PostTax = (p.EccPercentage > 0 ? p.POItem.IsPostTax : (bool?)null),
            Amount = p.Amount,

        }
        ).ApplyOrderBy("ID, Amount")
        .ToListAsync();

            return result;
        }

        /// <summary>
        /// Runs the stored procedure on the context's own connection instead of a LINQ query, and
        /// maps each result row by column position.
        /// </summary>
        public async Task<List<EMVendorVIReceiving>> GetVendorVIReceivings(int orderId, int poId, int vendorId)
        {
            using (var cmd = _context.Database.GetDbConnection().CreateCommand())
            {
                cmd.CommandText = "dbo.Reports_VendorReceivingsForVIs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@ProjectOrderId", SqlDbType.Int) { Value = orderId });
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@ProjectPOId", SqlDbType.Int) { Value = poId });
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@VendorId", SqlDbType.Int) { Value = vendorId });
                // A command created from the raw DbConnection needs an open connection before
                // ExecuteReaderAsync. Opening it through the context keeps EF aware that the
                // connection is open.
                await _context.Database.OpenConnectionAsync();
                using var reader = await cmd.ExecuteReaderAsync();
                var result = new List<EMVendorVIReceiving>();
                while (await reader.ReadAsync())
                {
                    // Columns are read by ordinal, and column 1 is not read. Only column 0 is
                    // checked for DBNull; a null Date becomes DateTime.MinValue.
                    result.Add(new EMVendorVIReceiving
                    {
                        Date = (reader.IsDBNull(0) ? DateTime.MinValue : reader.GetDateTime(0)),
                        Number = reader.GetString(2),
                        VIDate = reader.GetDateTime(3),
                        VINumber = reader.GetString(4),
                        Qty = reader.GetDecimal(5),
                        QtyUnit = reader.GetString(6),
                        Item = reader.GetString(7)
                    });
                }
                return result;
            }
        }

        /// <summary>
        /// Lists the vendor's invoices that have no ImportedToQb value of 1. Each is labelled as
        /// the trimmed assigned PO, then "L" when IsLabor is true or "M" otherwise (including
        /// null), then a dash and the trimmed invoice number. For example, PO "1234" with a labor
        /// invoice "77" gives "1234L-77".
        /// </summary>
        public async Task<List<string>> GetOpenVIs(int vendorId)
        {
            var result = await _context.Poinvoices.AsNoTracking()
                                                         .Where(p => p.ImportedToQb != 1 &&
                                                                     p.ProjectPurchaseOrder.VendorId == vendorId)
                                                        .Select(p => p.ProjectPurchaseOrder.AssignedPo.Trim() + (p.IsLabor == true ? "L" : "M") + "-" + p.InvoiceNumber.Trim())
                                                        .ToListAsync();
            return result;
        }
    }
}
