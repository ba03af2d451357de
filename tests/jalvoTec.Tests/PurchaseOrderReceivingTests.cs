/*
 * Seeds one received item with a bin location and clears that location through SetLocation with an
 * empty string. It then reads the row back in a fresh context to prove the change was saved.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

public class PurchaseOrderReceivingTests
{
    [Fact]
    public async Task Clearing_the_bin_location_of_received_items_is_saved()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            seed.ProjectPurchaseOrderItemsAckQtyReceived.Add(new ProjectPurchaseOrderItemsAckQtyReceived { PoackItemRecId = 5, BinLocation = "A-12", ReceivedQty = 2 });
            seed.SaveChanges();
        }
        // The receiving screen passes the emptied cell's text to clear the bin.
        var item = new EMReceivedItem { ID = 5, BinLocation = "A-12" };
        using (var context = TestDb.Open(db))
        {
            await new EMVendorPurchaseOrderRepository(context).SetLocation("", new[] { item });
        }
        using var check = TestDb.Open(db);
        var row = check.ProjectPurchaseOrderItemsAckQtyReceived.Single();
        // The location is stored as an empty string, and the received quantity of 2 is left
        // untouched.
        Assert.Equal(("", 2m), (row.BinLocation, row.ReceivedQty));
    }
}
