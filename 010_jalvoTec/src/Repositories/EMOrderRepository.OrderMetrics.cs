/*
 * Fills an order's financial metrics from the database. It runs a fixed sequence of read-only
 * aggregate queries through the EF context: sales and tax from order items, deposits, payments,
 * estimated sale, purchase order costs, labor, journal and action item costs, and invoicing. It
 * then derives commissionable cost and the invoiced and paid percentages from those values.
 * Commission payments come from a second repository sharing the context, and unbilled cost comes
 * from a raw SQL scalar on the context's connection. Later steps read properties set by earlier
 * ones, so the order of statements matters.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Data;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
        {
            
            public async Task LoadOrderMetricsFromDB(EMOrder selectedOrder)
            {
                // An unsaved order (ID 0) is left untouched; no query runs.
                if (selectedOrder.ID != 0)
                {
                    // Grouping on a constant puts all matching rows in one group, so the four sums
                    // come back in a single query; when there are no rows there is no group, so
                    // the result is null and the assignments below fall back to 0.
                    var ss = await _context.ProjectOrderItems.AsNoTracking().Where(i => i.ProjectOrderId == selectedOrder.ID).GroupBy(i => 1).Select(
                        g => new
                        {
                            TotalSale = g.Sum(i => (i.LineTotal ?? 0)),
                            TotalSaleTax = g.Sum(i => i.Tax),
                            Commissionable = g.Sum(i => i.Commissionable),
                            NonCommissionable = g.Sum(i => i.NonCommissionable)
                        }).FirstOrDefaultAsync();
                    selectedOrder.TotalSale = ss?.TotalSale ?? 0;
                    selectedOrder.TotalSaleTax = ss?.TotalSaleTax ?? 0;
                    selectedOrder.ActualCommissionableSale = ss?.Commissionable ?? 0;
                    selectedOrder.ActualNonCommissionableSale = ss?.NonCommissionable ?? 0;

                selectedOrder.DepositTotal = await _context.Deposits.AsNoTracking().Where(d => d.ProjectOrderId == selectedOrder.ID).SumAsync(d => d.DepositAmount);

                // Payments are tied to the order through their invoice, and a null amount counts
                // as zero.
                selectedOrder.Payments = await _context.ProjectPaymentsReceived.AsNoTracking().Where(p => p.Invoice.ProjectOrderId == selectedOrder.ID).Select(p => p.PaymentAmount ?? 0).SumAsync();

                // Only BOM items flagged Commissionable == 1 contribute to the estimated sale.
                selectedOrder.EstimatedSale = await _context.ProjectBomitems.AsNoTracking().Where(i => i.ProjectOrderId == selectedOrder.ID && i.Commissionable == 1).Select(i => i.TaxedTotal ?? 0).SumAsync();

                    // Deleted purchase orders and those with a RevisedPonumber set are excluded;
                    // the result is kept in po for the commissionable cost step further down.
                    var po = await _context.ProjectPurchaseOrders.Where(p => p.ProjectOrderId == selectedOrder.ID && p.Deleted == 0 && p.RevisedPonumber == null).AsNoTracking()
                        .GroupBy(p => 1)
                        .Select(g => new
                        {
                            EstimatedCost = g.Sum(p => p.Total),
                            ActualTotal = g.Sum(p => p.ActualTotal),
                            CommissionableCost = g.Sum(p => p.CommissionableCost ?? 0)
                        })
                        .FirstOrDefaultAsync();
                    selectedOrder.EstimatedCost = po?.EstimatedCost ?? 0;
                    selectedOrder.ActualCost = po?.ActualTotal ?? 0;

                // Each time entry costs (travel + travel2) × travel rate + double time × DT rate +
                // (total + admin hours) × actual rate + overtime × OT rate + per-job additions +
                // Ga. For example, travel 2 and 1 at 30 gives 90, plus 8 hours at 40 gives 320,
                // for 410 before the other terms.
                selectedOrder.ActualLaborCost = await _context.EmployeeTime.AsNoTracking().Where(et => et.ProjectOrderId == selectedOrder.ID).
                    SumAsync(e => (decimal)((e.TravelTime ?? 0) + (e.TravelTime2 ?? 0)) * (e.TravelTimeCostRate ?? 0) +
                    (decimal)((e.DoubleTime ?? 0)) * (e.DtactualCostHr ?? 0) +
                    (decimal)((e.TotalHours ?? 0) + (e.AdminTime ?? 0)) * (e.ActualCostHr ?? 0) +
                    (decimal)((e.Overtime ?? 0)) * (e.OtactualCostHr ?? 0)
                    + (e.PerJobAdditions ?? 0) +
                    (e.Ga ?? 0));



                selectedOrder.JournalCost = await _context.JournalCosts.AsNoTracking().Where(j => j.ProjectOrderId == selectedOrder.ID && j.CommissionableCost == 1).Select(j => j.JournalCost).SumAsync();

                // Time spent is matched to dropdown items by milestone text, and only items in the
                // "Project Action Items" list that are flagged commissionable are counted.
                selectedOrder.ActionItemCost = await _context.ProjectMilestoneTimeSpent.AsNoTracking().Join(_context.DropDownListItems.AsNoTracking(),
                    ts => ts.parentActionItem.ProjectMilestone,
                    type => type.DropDownListItemText,
                    (ts, type) => new { ts, type })
                    .Where(r => r.ts.parentActionItem.ProjectOrderId == selectedOrder.ID && r.type.ParentList.DropDownListText == "Project Action Items" && r.type.Commissionable == 1).Select(a => a.ts.EmployeeCost ?? 0).SumAsync();

                // Commissionable cost is the PO commissionable cost plus action item and journal
                // costs, computed above. Labor is added only when the parent project flags it, so
                // a null ParentProject leaves labor out.
                selectedOrder.CommissionableCost = po?.CommissionableCost ?? 0;
                selectedOrder.CommissionableCost += selectedOrder.ActionItemCost;
                selectedOrder.CommissionableCost += selectedOrder.JournalCost;
                if (selectedOrder.ParentProject?.ActualLaborCommissionable == true)
                    selectedOrder.CommissionableCost += selectedOrder.ActualLaborCost;

                var inv = await _context.ProjectPayments.AsNoTracking().Where(p => p.ProjectOrderId == selectedOrder.ID)
                    .GroupBy(p => 1)
                    .Select(g => new
                    {
                        InvoiceAmount = g.Sum(p => p.InvoiceAmount),
                        Tax = g.Sum(p => p.Tax ?? 0)
                    })
                    .FirstOrDefaultAsync();
                    selectedOrder.TotalInvoiced = inv?.InvoiceAmount ?? 0;
                    // A fraction, not a percent: 5000 invoiced on a 20000 sale gives 0.25, and a
                    // zero sale gives 0 instead of dividing by zero.
                    selectedOrder.PercentInvoiced = (selectedOrder?.TotalSale ?? 0) == 0
                        ? 0
                        : ((inv?.InvoiceAmount ?? 0) / selectedOrder.TotalSale);
                    var ttlInvoicedWithTax = (inv?.InvoiceAmount ?? 0) + (inv?.Tax ?? 0);
                    selectedOrder.TotalInvoicedWithTax = ttlInvoicedWithTax;
                    // Deposits count as paid alongside payments, for example (3000 + 1000) / 8000
                    // = 0.5, and this is measured against invoiced amount including tax.
                    selectedOrder.PercentPaid = ttlInvoicedWithTax == 0
                        ? 0
                        : ((selectedOrder.Payments+ selectedOrder.DepositTotal)  /ttlInvoicedWithTax);
                    // The commission repository is built on the same context, so its queries share
                    // this connection.
                    EMCommissionPaymentRepository pos = new EMCommissionPaymentRepository(_context);
                    selectedOrder.CommissionPayments =(await pos.GetForOrder(selectedOrder));
                    // Null commission payments give a total of 0.
                    selectedOrder.TotalCommissionsPaid = selectedOrder.CommissionPayments?.Sum(o => o.PayAmount) ?? 0;

                    var conn = _context.Database.GetDbConnection();
                    // The connection is opened here only if it was not already open, and the
                    // finally block closes it only in that case, leaving an open connection as it
                    // was found.
                    var closeConnection = conn.State != ConnectionState.Open;
                    if (closeConnection)
                        await conn.OpenAsync();

                    try
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT UnbilledCost FROM CommissionOrderValues WHERE ProjectOrderID = @OrderId";
                            var p = cmd.CreateParameter();
                            p.ParameterName = "@OrderId";
                            p.Value = selectedOrder.ID;
                            cmd.Parameters.Add(p);

                            var unbilledCost = await cmd.ExecuteScalarAsync();
                            // A missing row or a NULL column both give an unbilled cost of 0.
                            selectedOrder.UnbilledCost = (unbilledCost == null || unbilledCost == DBNull.Value) ? 0m : Convert.ToDecimal(unbilledCost);
                        }
                    }
                    finally
                    {
                        if (closeConnection)
                            conn.Close();
                    }

                }
            }
        }
}
