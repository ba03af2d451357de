/*
 * Loads every invoice for one order and adds to each its linked credit note and the amount
 * redeemed against it through credit notes. GetByOrderIdAsync starts the invoice query and the
 * redemption query as two thread-pool tasks, awaits both, then merges them by invoice id. The
 * credit-note flag and id come back from SQL as placeholders and are filled in from
 * ActualCreditNoteId in C#.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        public async Task<List<EMCustomerInvoice>> GetByOrderIdAsync(int orderId)
        {
            // UsesCreditNote and CreditNoteId are fixed zeros here; the loop below sets them from
            // ActualCreditNoteId. Rows are newest first, with InvoiceID breaking ties on the same
            // date.
            const string sql = @"
SELECT
    I.InvoiceID                                             AS [InvoiceId],
    I.OrderID                                               AS [OrderId],
    I.InvoiceNumber                                         AS [InvoiceNumber],
    CAST(I.InvoiceDate AS date)                             AS [InvoiceDate],
    I.Amount                                                AS [Amount],
    CASE WHEN CT.CreditId IS NOT NULL
         THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END        AS [HasCreditNote],
    CT.CreditId                                             AS [ActualCreditNoteId],
    CAST(0 AS BIT)                                            AS [UsesCreditNote],
    CAST(0 AS INT)                                            AS [CreditNoteId]
FROM dbo.TblInvoicesNew I
    LEFT JOIN dbo.TblCreditNotesNew CT ON CT.InvoiceID = I.InvoiceID
WHERE I.OrderID = @orderId
ORDER BY I.InvoiceDate DESC, I.InvoiceID DESC;";

            var paramOrderId = new SqlParameter("@orderId", SqlDbType.Int) { Value = orderId };

            // Fire both queries in parallel.
            var listTask = Task.Run(() => EMDatabase.ExecuteObjectList<EMCustomerInvoice>(sql, paramOrderId));
            // The helper builds its own parameter and connection, so the two tasks share no
            // SqlParameter or command.
            var creditTask = Task.Run(() => GetRedeemedCreditNotesByInvoiceAsync(orderId));

            var invoices = await listTask;
            var redeemedByInvoice = await creditTask;

            foreach (var inv in invoices)
            {
                // Invoices with no joined credit note keep UsesCreditNote false and CreditNoteId
                // 0.
                if (inv.ActualCreditNoteId.HasValue)
                {
                    inv.UsesCreditNote = true;
                    inv.CreditNoteId = inv.ActualCreditNoteId.Value;
                }

                // An invoice with no redemption rows gets an explicit 0. Rounding is away from
                // zero, so a sum of 10.005 becomes 10.01.
                if (redeemedByInvoice.TryGetValue(inv.InvoiceId, out var redeemed))
                {
                    inv.RedeemedFinancialAmount = Math.Round(redeemed, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    inv.RedeemedFinancialAmount = 0m;
                }
            }

            return invoices;
        }

        private Dictionary<int, decimal> GetRedeemedCreditNotesByInvoiceAsync(int orderId)
        {
            // Each credit line's unit value falls back from the booking product amount to the fee
            // paid, then to the fee quoted, treating 0 like NULL, and is multiplied by
            // CreditQuantity; with Amt 0, FeePaid 25 and quantity 3 the line adds 75. Bookings
            // without an InvoiceId are left out.
            const string sql = @"
SELECT b.InvoiceId,
       SUM(
           COALESCE(NULLIF(p.Amt, 0), NULLIF(pl.FeePaid, 0), NULLIF(pl.FeeQuoted, 0), 0) * cr.CreditQuantity
       ) AS RedeemedFinancialAmount
FROM dbo.TblBookingRedemptionCreditNote cr
INNER JOIN dbo.TblBookingRedemption r
    ON r.BookingRedemptionId = cr.BookingRedemptionId
    AND r.OrderId = @orderId
LEFT JOIN dbo.TblBookingProduct p
    ON p.BookingProductId = cr.BookingProductId
LEFT JOIN dbo.TblProductListing pl
    ON pl.ProductListingId = cr.BookingProductId
LEFT JOIN dbo.TblBooking b
    ON b.BookingId = r.BookingId
WHERE b.InvoiceId IS NOT NULL
GROUP BY b.InvoiceId;";

            var param = new SqlParameter("@orderId", SqlDbType.Int) { Value = orderId };
            var result = new Dictionary<int, decimal>();

            using (var connection = new System.Data.SqlClient.SqlConnection(EMDatabase.GetConnectionString()))
            {
                using (var command = EMDatabase.CreateCommand(connection, sql))
                {
                    command.Parameters.Add(param);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int invoiceId = Convert.ToInt32(reader["InvoiceId"]);
                            // A NULL sum, for example from a NULL CreditQuantity, is read as 0.
                            decimal amount = reader["RedeemedFinancialAmount"] == DBNull.Value ? 0m : Convert.ToDecimal(reader["RedeemedFinancialAmount"]);
                            // GROUP BY gives one row per invoice, so each key is written only
                            // once.
                            result[invoiceId] = amount;
                        }
                    }
                }
            }
            return result;
        }
    }
}
