/*
 * Saves a single 90 payment through SaveBatchPaymentsAsync against invoice 5, which is seeded at
 * 100 with a 10 discount, and then reads both tables back from a new context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.Repositories;
using Xunit;

// The batch customer payments screen saves the payments it applied in one call.
public class BatchCustomerPaymentTests
{
    [Fact]
    public async Task A_payment_without_a_discount_keeps_the_invoices_discount()
    {
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            context.ProjectPayments.Add(new ProjectPayments { ProjectPaymentId = 5, ProjectId = 9, InvoiceAmount = 100m, DiscountAmount = 10m });
            context.SaveChanges();
        }
        using (var context = TestDb.Open(db))
        {
            await new EMCustomerPaymentRepository(context).SaveBatchPaymentsAsync(
                new List<EMCustomerPayment> { new EMCustomerPayment { InvoiceID = 5, ProjectID = 9, Amount = 90m, PaymentMethod = "Check" } }, null, null);
        }
        using (var context = TestDb.Open(db))
        {
            Assert.Equal(90m, context.ProjectPaymentsReceived.Single().PaymentAmount);
            // The payment sets no discount, and the invoice's stored 10 must survive rather than
            // be overwritten by the payment.
            Assert.Equal(10m, context.ProjectPayments.Single().DiscountAmount);
        }
    }
}
