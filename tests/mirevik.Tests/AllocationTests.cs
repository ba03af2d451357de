/*
 * Exercises the inventory allocation window against a test database with a signed-in user. The
 * first test allocates the second of two free pieces of part 10 to project 5 and checks that the
 * piece is tied to that project's only order. It also checks that the piece is no longer free and
 * has left the stock grid. The second test shows which stock each allocation type lists for part
 * 10 and project 5. The Screens collection makes xUnit run these tests one at a time.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using mirevik;
using Xunit;

// The inventory allocation window the inventory selection screens open for a part of a project.
[Collection("Screens")]
public class AllocationTests
{
    [Fact]
    public void Allocating_selected_stock_ties_it_to_the_project_and_its_order()
    {
        using (var db = new TestDatabase())
        {
            db.AddRows(new Parts { PartId = 10, MfgpartNum = "DESK-1", Description = "Desk" },
                       new Projects { ProjectId = 5, ProjectName = "Lobby" },
                       new ProjectOrderEntry { ProjectOrderId = 8, ProjectId = 5, Name = "Furniture" },
                       new InventoryStockItems { InventoryStockId = 1, PartId = 10, Available = true, ReceivedDate = DateTime.Today },
                       new InventoryStockItems { InventoryStockId = 2, PartId = 10, Available = true, ReceivedDate = DateTime.Today });
            // The window reads the signed-in user, so sign-in must come before it is constructed.
            SignIn.As(new InitUserSettingsV7 { Userid = 1, FullName = "Pat Lee" });

            // Part 10 is allocated to project 5, and order 8 is found as that project's only
            // order.
            var allocation = new Allocation(10, AllocationType.Allocation, 5);
            ScreenRunner.Invoke(allocation, "Allocation_Load", null, EventArgs.Empty);
            var stock = ScreenRunner.Field<GridView>(allocation, "viewStock");
            // An empty Messages list means no message box was shown while loading.
            Assert.Empty(ScreenRunner.Messages);
            Assert.Equal(2, stock.DataRowCount);

            // Row 1 is stock item 2, so item 1 must stay untouched.
            stock.SelectRow(1);
            ScreenRunner.Invoke(allocation, "btnAllocate_Click", null, EventArgs.Empty);

            Assert.Empty(ScreenRunner.Messages);
            using (var context = db.Context())
            {
                var items = context.InventoryStockItems.OrderBy(i => i.InventoryStockId).ToList();
                // Item 1 keeps no project or order and stays available, while item 2 gets project
                // 5 and order 8 and is no longer available.
                Assert.Equal(((int?)null, (int?)null, true), (items[0].AllocatedToProject, items[0].AllocatedToOrder, items[0].Available));
                Assert.Equal(((int?)5, (int?)8, false), (items[1].AllocatedToProject, items[1].AllocatedToOrder, items[1].Available));
            }
            // The allocated piece leaves the list of stock free to allocate.
            Assert.Equal(new[] { 1 }, Enumerable.Range(0, stock.DataRowCount).Select(r => ((EMInventoryDetail)stock.GetRow(r)).InventoryStockId));
        }
    }

    [Fact]
    public void Each_kind_of_allocation_lists_its_own_stock_of_the_part()
    {
        using (var db = new TestDatabase())
        {
            db.AddRows(new Parts { PartId = 10, MfgpartNum = "DESK-1" },
                       new Parts { PartId = 11, MfgpartNum = "DESK-1" },
                       new Parts { PartId = 12, MfgpartNum = "CHAIR-2" },
                       new InventoryStockItems { InventoryStockId = 1, PartId = 10, Available = true, ReceivedDate = DateTime.Today },
                       new InventoryStockItems { InventoryStockId = 2, PartId = 10, Allocated = true, AllocatedToProject = 5, ReceivedDate = DateTime.Today },
                       new InventoryStockItems { InventoryStockId = 3, PartId = 10, Allocated = true, AllocatedToProject = 6, ReceivedDate = DateTime.Today },
                       new InventoryStockItems { InventoryStockId = 4, PartId = 11, Available = true, ReceivedDate = DateTime.Today },
                       new InventoryStockItems { InventoryStockId = 5, PartId = 12, Available = true, ReceivedDate = DateTime.Today });
            SignIn.As(new InitUserSettingsV7 { Userid = 1, FullName = "Pat Lee" });

            // Opens a new window for part 10 and project 5 with the given type, and returns the
            // stock ids its grid lists.
            int[] Listed(AllocationType type)
            {
                var allocation = new Allocation(10, type, 5);
                ScreenRunner.Invoke(allocation, "Allocation_Load", null, EventArgs.Empty);
                var stock = ScreenRunner.Field<GridView>(allocation, "viewStock");
                return Enumerable.Range(0, stock.DataRowCount).Select(r => ((EMInventoryDetail)stock.GetRow(r)).InventoryStockId).ToArray();
            }

            // Free stock of part 10 only; item 4 is a different part even though it shares the
            // manufacturer part number.
            Assert.Equal(new[] { 1 }, Listed(AllocationType.AvailableInventory));
            // Only stock already allocated to project 5.
            Assert.Equal(new[] { 2 }, Listed(AllocationType.ViewAllocations));
            // Stock allocated to other projects, here project 6.
            Assert.Equal(new[] { 3 }, Listed(AllocationType.Steal));
            // Free stock of other parts with the same manufacturer part number as part 10. Part
            // 12's number differs and part 10 itself is left out.
            Assert.Equal(new[] { 4 }, Listed(AllocationType.Replace));
        }
    }
}
