/*
 * Exercises the data layer's repositories, order-history logging and services against throwaway EF
 * Core in-memory databases, plus storage of connection profiles in the Windows registry and OFDA
 * purchase-order XML import. Many tests seed rows through one context, run the method under test
 * through a second context opened on the same database name, and read the outcome through a third,
 * so assertions see what was saved rather than objects still tracked in memory. Tests that replace
 * Globals.LoggedInUser or Globals.ConnectionString restore the prior value in a finally block. The
 * classes that touch those globals share the "Globals" xUnit collection, so their tests run one at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Repositories;
using jalvoTec.Services.ConnectionProfiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Win32;
using Xunit;

// The data layer's jobs run against EF Core's in-memory provider; each test has its own database.
internal static class TestDb
{
    /// <summary>
    /// Options are built for FurnitureTestContext but handed to EMDataContext. CurrentUserID 7 is
    /// the user the history tests expect on every logged row. The in-memory provider has no
    /// transactions, so the transaction-ignored warning is suppressed to let code that opens one
    /// run. Opening the same name again reaches the same stored data, which is how tests check
    /// saved state from a fresh context.
    /// </summary>
    public static EMDataContext Open(string name) => new EMDataContext(new DbContextOptionsBuilder<FurnitureTestContext>()
        .UseInMemoryDatabase(name)
        .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning))
        .Options) { CurrentUserID = 7 };
}

/// <summary>
/// Checks the ProjectOrderHistory rows written as a side effect of SaveChanges when orders and
/// their lines are created, changed, moved or deleted.
/// </summary>
public class OrderHistoryTests
{
    [Fact]
    public void Saving_orders_and_lines_writes_their_history_rows()
    {
        // A fresh GUID name gives this test a database no other test can see or fill.
        string db = Guid.NewGuid().ToString();
        using var context = TestDb.Open(db);
        var order = new ProjectOrderEntry { ProjectId = 3, Name = "Main order " };
        context.ProjectOrderEntry.Add(order);
        // The returned count is the data rows only.
        Assert.Equal(1, context.SaveChanges());
        // The order's generated ProjectOrderId is only known after the first save, so the line is
        // added in a second save.
        var item = new ProjectOrderItems { ProjectId = 3, ProjectOrderId = order.ProjectOrderId, PartNumber = "P-1 ", Qty = 2 };
        context.ProjectOrderItems.Add(item);
        context.SaveChanges();
        // Changing Qty from 2 to 5 is the one edit expected to produce a Modified row.
        item.Qty = 5;
        context.SaveChanges();
        // A value that shows the same at the logged precision is no change.
        item.Qty = 5.00001;
        context.SaveChanges();

        var rows = context.ProjectOrderHistory.OrderBy(h => h.ProjectOrderHistoryId).ToList();
        // Four saves yield three rows: Created for the order, Added for the line and Modified for
        // 2 to 5. The 5.00001 edit adds nothing.
        Assert.Equal(new[] { "Created", "Added", "Modified" }, rows.Select(r => r.ChangeType));
        // Line rows are filed under their order's id, so every row carries the same
        // ProjectOrderId.
        Assert.All(rows, r => Assert.Equal(order.ProjectOrderId, r.ProjectOrderId));
        Assert.All(rows, r => Assert.Equal(7, r.UserId));
        // The order was named "Main order " with a trailing space, and the logged name is trimmed.
        Assert.Equal("Main order", rows[0].OrderName);
        var modified = rows[2];
        // The Modified row names the column by caption, holds old and new values as text, and
        // carries the trimmed part number ("P-1 " becomes "P-1") and the line id.
        Assert.Equal(("Qty", "2", "5", "P-1", item.ProjectOrderLineItemId),
            (modified.ColumnCaption, modified.OldValue, modified.NewValue, modified.PartNumber, modified.ProjectOrderLineItemId.Value));
    }

    [Fact]
    public void A_line_moved_to_another_order_is_logged_on_both()
    {
        string db = Guid.NewGuid().ToString();
        // The ids are copied out so the second context can check them after the first is disposed.
        int itemId, toId;
        using (var context = TestDb.Open(db))
        {
            var from = new ProjectOrderEntry { ProjectId = 3, Name = "A" };
            var to = new ProjectOrderEntry { ProjectId = 3, Name = "B" };
            context.AddRange(from, to);
            context.SaveChanges();
            var item = new ProjectOrderItems { ProjectId = 3, ProjectOrderId = from.ProjectOrderId, PartNumber = "P-1" };
            context.Add(item);
            context.SaveChanges();
            itemId = item.ProjectOrderLineItemId;
            toId = to.ProjectOrderId;
            // Reassigning the line's foreign key is the move; no other field changes.
            item.ProjectOrderId = toId;
            context.SaveChanges();
        }
        // A second context on the same database reads the rows from storage, not from the first
        // context's tracker.
        using (var context = TestDb.Open(db))
        {
            var moves = context.ProjectOrderHistory.Where(h => h.ChangeType == "Moved").OrderBy(h => h.ProjectOrderHistoryId).ToList();
            // Two Moved rows are expected, in id order: "Moved to order B" first, then "Moved from
            // order A". Each text sits in either NewValue or OldValue, which the coalesce covers.
            Assert.Equal(new[] { "Moved to order B", "Moved from order A" }, moves.Select(m => m.NewValue ?? m.OldValue));
            // The second move row is filed under the destination order.
            Assert.Equal(toId, moves[1].ProjectOrderId);
            Assert.All(moves, m => Assert.Equal(itemId, m.ProjectOrderLineItemId));
        }
    }

    [Fact]
    public void Deleting_an_order_logs_one_row_for_the_order_and_none_for_its_lines()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        var order = new ProjectOrderEntry { ProjectId = 3, Name = "A" };
        context.Add(order);
        context.SaveChanges();
        var item = new ProjectOrderItems { ProjectId = 3, ProjectOrderId = order.ProjectOrderId, PartNumber = "P-1" };
        context.Add(item);
        context.SaveChanges();
        // The count of rows logged so far lets the assertion look only at rows added by the
        // delete.
        int before = context.ProjectOrderHistory.Count();

        // The line and its order are removed in the same save.
        context.RemoveRange(item, order);
        context.SaveChanges();

        // Exactly one new row is expected. Its null line id marks it as the order's own row, and
        // the removed line leaves no row of its own.
        var row = Assert.Single(context.ProjectOrderHistory.ToList().Skip(before));
        Assert.Equal(("Deleted", (int?)null), (row.ChangeType, row.ProjectOrderLineItemId));
    }

    [Fact]
    public async Task A_tax_code_change_logs_the_order_row_and_no_line_rows()
    {
        string db = Guid.NewGuid().ToString();
        int orderId, itemId;
        using (var context = TestDb.Open(db))
        {
            // The order starts with tax code OLD and its line with Tax 1, so both fields change
            // later.
            var order = new ProjectOrderEntry { ProjectId = 3, Name = "A", TaxCode = "OLD" };
            context.Add(order);
            context.SaveChanges();
            var item = new ProjectOrderItems { ProjectId = 3, ProjectOrderId = order.ProjectOrderId, PartNumber = "P-1", Tax = 1 };
            context.Add(item);
            context.SaveChanges();
            (orderId, itemId) = (order.ProjectOrderId, item.ProjectOrderLineItemId);
        }
        using (var context = TestDb.Open(db))
        {
            // The repository saves inside a summarizing scope, which keeps line rows out.
            await new EMOrderRepository(context).UpdateTaxFromTaxCodeAsync(orderId,
                new Dictionary<int, decimal> { [itemId] = 200m }, new EMTaxCode { TaxCode = "NEW", TaxRate = 0.07 });
        }
        using (var context = TestDb.Open(db))
        {
            // The line's new tax is its taxable amount times the rate: 200 × 0.07 = 14.
            Assert.Equal(14m, context.ProjectOrderItems.Single().Tax);
            // The newest row must be the order's tax-code change, with no line id.
            var last = context.ProjectOrderHistory.OrderBy(h => h.ProjectOrderHistoryId).ToList().Last();
            Assert.Equal(("Modified", "Tax Code", "OLD", "NEW", (int?)null),
                (last.ChangeType, last.ColumnCaption, last.OldValue, last.NewValue, last.ProjectOrderLineItemId));
            // The line's Tax went from 1 to 14, yet no history row is captioned "Tax".
            Assert.DoesNotContain(context.ProjectOrderHistory, h => h.ColumnCaption == "Tax");
        }
    }
}

/// <summary>
/// Shares the "Globals" collection with other classes that set static globals, so xUnit does not
/// run them in parallel with each other.
/// </summary>
[Collection("Globals")]
public class RepositoryTests
{
    [Fact]
    public async Task An_invoice_line_without_a_total_cost_keeps_its_accounts_actual_cost()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        context.Add(new Projects { ProjectId = 1, CorporateDivisionId = 3 });
        context.Add(new ProjectOrderEntry { ProjectOrderId = 10, ProjectId = 1 });
        context.Add(new ProjectPurchaseOrders { Poid = 20, ProjectId = 1, ProjectOrderId = 10 });
        context.Add(new ProjectPurchaseOrderItems { ProjectPoitemId = 30, Poid = 20, ProjectId = 1, ProductType = "Desks" });
        context.Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Product Types" });
        context.Add(new DropDownListItems { DropDownListItemId = 2, DropDownListId = 1, DropDownListItemText = "Desks" });
        context.Add(new CorporateDivisionDropDown { CorporateDivisionDropDownId = 4, DropDownListItemId = 2, CorporateDivisionId = 3, Active = 1, CogsaccountId = 500 });
        // Both invoice lines post to account 500. Only the first has a TotalCost of 50; the second
        // has none.
        context.AddRange(new PoinvoiceItems { PoinvoiceItemId = 1, Poid = 20, ProjectPoitemId = 30, AccountId = 500, TotalCost = 50m },
                         new PoinvoiceItems { PoinvoiceItemId = 2, Poid = 20, ProjectPoitemId = 30, AccountId = 500 });
        context.SaveChanges();

        var actual = await new EMOrderRepository(context).GetActualCostAccountPostingAsync(10, new List<EMAccount> { new EMAccount { ID = 500 } });

        // The line without a cost neither adds to nor clears the total, so account 500 still shows
        // 50.
        Assert.Equal(50m, actual[500]);
    }

    [Fact]
    public void A_master_part_is_added_once_and_found_by_its_trimmed_number()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        var repo = new EMMasterPartRepository(context);
        // The first call finds nothing and adds the part. Its number carries a trailing space.
        var added = repo.GetorAddByPartNumber(new EMPart { PartNumber = "DESK-1 ", Description = "Desk", PublishedPrice = 100, OrderDealerPrice = 40 });
        // The second call matches by the trimmed number and returns the existing part. Its "Other"
        // description is not applied.
        var found = repo.GetorAddByPartNumber(new EMPart { PartNumber = "DESK-1", Description = "Other" });

        Assert.Equal(added.Single().ID, found.Single().ID);
        Assert.Single(context.Parts);
        var part = repo.Get(added.Single().ID);
        // Reading back maps PublishedPrice to List and OrderDealerPrice to Cost, with the number
        // stored trimmed.
        Assert.Equal(("DESK-1", "Desk", 100m, 40m), (part.MFGPartNumber, part.Description, part.List, part.Cost));
        // An id one past the only part does not exist, so Get throws instead of returning null.
        Assert.Throws<EMObjectNotFoundException>(() => repo.Get(part.ID + 1));
    }

    [Fact]
    public void An_employee_picture_is_saved_and_loaded_by_employee()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        var repo = new EMEmployeePictureRepository(context);
        // The picture's ID is the employee's, so Add and Save both address employee 12.
        repo.Add(new EMEmployeePicture { ID = 12, Picture = new byte[] { 1, 2 }, Printed = 0 });
        // Save replaces the picture bytes and the Printed flag of the existing row.
        repo.Save(new EMEmployeePicture { ID = 12, Picture = new byte[] { 3 }, Printed = 1 });

        var loaded = repo.Get(12);
        Assert.Equal(new byte[] { 3 }, loaded.Picture);
        Assert.Equal((short?)1, loaded.Printed);
        // Save does not insert. An employee with no picture row gets a not-found exception, and a
        // null picture gets a missing-field exception.
        Assert.Throws<EMObjectNotFoundException>(() => repo.Save(new EMEmployeePicture { ID = 13 }));
        Assert.Throws<EMMissingRequiredFieldException>(() => repo.Save(null));
    }

    [Fact]
    public void An_employee_added_without_a_title_or_coverage_is_saved_and_read_back()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        var added = new EMEmployeeRepository(context).Add(new EMEmployee { FirstName = "Ada", LastName = "Lovelace", CorporateDivisionId = 3 });

        // The unset title and coverage come back as empty strings, not null.
        Assert.Equal(("Ada", "Lovelace", "", ""), (added.FirstName, added.LastName, added.Title, added.EmployeeCoverage));
    }

    [Fact]
    public void A_help_desk_incident_document_is_loaded_by_its_id()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            seed.Add(new HelpDeskIncidentDocuments { HelpDeskIncidentDocumentId = 4, HelpDeskIncidentId = 9, DocumentName = "Screenshot", OriginalFileName = "error.png", FileExtension = ".png", CurrentDocument = 1 });
            seed.SaveChanges();
        }
        using var context = TestDb.Open(db);
        // Get takes the entity type that selects the document table, plus the row id.
        EMDocument document = new EMDocumentRepository(context).Get(typeof(HelpDeskIncidentDocuments), 4);

        // CurrentDocument 1 is read back as Current true.
        Assert.Equal((4, "Screenshot", "error.png", true), (document.ID, document.Name, document.OriginalFileName, document.Current));
    }

    [Fact]
    public void A_document_added_to_a_support_incident_is_saved_with_the_incidents_documents()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        // A support incident as ParentObject routes the document to HelpDeskIncidentDocuments
        // under incident 9. The creating user's full name is stored as text.
        EMDocument added = new EMDocumentRepository(context).Add(new EMDocument { ParentObject = new EMSupportIncident { ID = 9 }, Name = "Screenshot",
            OriginalFileName = "error.png", FileExtension = ".png", Document = new byte[] { 1 }, CreatedBy = new EMUser { ID = 7, FullName = "Ann Lee" } });

        var row = Assert.Single(context.HelpDeskIncidentDocuments.ToList());
        // The returned document's ID is the generated row id.
        Assert.Equal((9, "Screenshot", "Ann Lee", row.HelpDeskIncidentDocumentId), (row.HelpDeskIncidentId, row.DocumentName, row.CreatedBy, added.ID));
    }

    [Fact]
    public async Task Deleting_a_selected_top_level_order_line_removes_it_with_its_child_lines()
    {
        // Code under test reads the static logged-in user, so the test sets one and restores the
        // previous value in finally.
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Ann Lee" };
        try
        {
            using var context = TestDb.Open(Guid.NewGuid().ToString());
            var order = new ProjectOrderEntry { ProjectId = 3, Name = "A" };
            context.Add(order);
            context.SaveChanges();
            var kept = new ProjectOrderItems { ProjectId = 3, ProjectOrderId = order.ProjectOrderId, PartNumber = "P-1" };
            var line = new ProjectOrderItems { ProjectId = 3, ProjectOrderId = order.ProjectOrderId, PartNumber = "P-2" };
            context.AddRange(kept, line);
            context.SaveChanges();
            // This third line is a child of the P-2 line through ProjectOrderItemParentLineItemId.
            // Its parent's id only exists after the second save.
            context.Add(new ProjectOrderItems { ProjectId = 3, ProjectOrderId = order.ProjectOrderId, PartNumber = "P-2 finish", ProjectOrderItemParentLineItemId = line.ProjectOrderLineItemId });
            context.SaveChanges();

            // Only the parent line is selected. The child must go with it while the unselected P-1
            // stays.
            await new EMOrderRepository(context).DeleteSelectedOrderItemsAsync(order.ProjectOrderId, new HashSet<int> { line.ProjectOrderLineItemId });

            Assert.Equal(new[] { "P-1" }, context.ProjectOrderItems.Select(i => i.PartNumber).ToList());
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public async Task A_division_order_with_no_bill_to_company_is_listed_with_bill_to_id_0()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Ann Lee" };
        try
        {
            using var context = TestDb.Open(Guid.NewGuid().ToString());
            context.Add(new CorporateDivision { CorporateDivisionId = 4 });
            context.Add(new Companies { CompanyId = 5, CompanyName = "Acme" });
            context.Add(new Projects { ProjectId = 3, CompanyId = 5, CorporateDivisionId = 4, ProjectName = "Office" });
            context.SaveChanges();
            // Order A bills company 5; order B has no CompanyId.
            context.AddRange(new ProjectOrderEntry { ProjectId = 3, Name = "A", CompanyId = 5 }, new ProjectOrderEntry { ProjectId = 3, Name = "B" });
            context.SaveChanges();

            var orders = await new EMOrderRepository(context).GetAllOrdersForCorpDivAsync(4);

            // Order B is still listed, with bill-to ID 0 instead of being dropped. Ids are sorted
            // because the listing order is not asserted.
            Assert.Equal(new[] { 0, 5 }, orders.Select(o => o.BillTo.ID).OrderBy(id => id));
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public async Task Moving_a_part_to_another_bom_moves_its_quote_items_and_keeps_their_part_link()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Ann Lee" };
        try
        {
            using var context = TestDb.Open(Guid.NewGuid().ToString());
            // The part starts on BOM 1, phase 1, option 1, and a quote item references it with the
            // same placement.
            var part = new ProjectBomitems { ProjectBomid = 1, ProjectPhaseId = 1, ProjectOptionId = 1, PartNumber = "DESK-1" };
            context.Add(part);
            context.SaveChanges();
            context.Add(new ProjectQuoteBomitems { ProjectQuoteId = 9, ProjectBomid = 1, ProjectPhaseId = 1, ProjectOptionId = 1, BomitemId = part.BomitemId });
            context.SaveChanges();

            // The expected values below show the three numbers land on the quote item as BOM 2,
            // phase 5 and option 6.
            await new EMPartRepository(context).MovePartsToAnotherBOM(new HashSet<int> { part.BomitemId }, 2, 5, 6);

            var quoteItem = context.ProjectQuoteBomitems.Single();
            // The quote item follows the part to its new placement and keeps pointing at the same
            // BomitemId.
            Assert.Equal((part.BomitemId, 2, 5, 6), (quoteItem.BomitemId, quoteItem.ProjectBomid, quoteItem.ProjectPhaseId, quoteItem.ProjectOptionId));
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public async Task A_project_tax_rate_change_also_covers_parts_with_no_category()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Ann Lee" };
        try
        {
            string db = Guid.NewGuid().ToString();
            using (var context = TestDb.Open(db))
            {
                // The option is saved first so its generated id can be set on both parts.
                var option = new ProjectOptions { ProjectId = 3 };
                context.Add(option);
                context.SaveChanges();
                // DESK-1 is a non-taxable "Desks" part; FEE-1 has no category and starts taxable.
                context.AddRange(
                    new ProjectBomitems { ProjectBomid = 1, ProjectPhaseId = 1, ProjectOptionId = option.ProjectOptionId, PartNumber = "DESK-1", PartsCategory = "Desks", Taxable = 0 },
                    new ProjectBomitems { ProjectBomid = 1, ProjectPhaseId = 1, ProjectOptionId = option.ProjectOptionId, PartNumber = "FEE-1", Taxable = 1 });
                // Under this rule, "Desks" is taxable in TX.
                context.Add(new jalvoTec.Models.TaxableByCategoryAndState { State = "TX", PartsCategory = "Desks", Taxable = 1 });
                context.SaveChanges();
            }
            using (var context = TestDb.Open(db))
            {
                await new EMPartRepository(context).SaveProjectTaxRateChange(3, 4, "TX", 8m, true, false, "Markup", null);
            }
            using (var context = TestDb.Open(db))
            {
                var parts = context.ProjectBomitems.OrderBy(p => p.PartNumber).ToList();
                // Sorted by number, DESK-1 becomes taxable under the TX rule and the uncategorized
                // FEE-1 becomes non-taxable: {1, 0}.
                Assert.Equal(new short?[] { 1, 0 }, parts.Select(p => p.Taxable));
            }
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public async Task Switching_a_projects_division_saves_the_parts_new_tax_flags()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Ann Lee" };
        try
        {
            string db = Guid.NewGuid().ToString();
            using (var context = TestDb.Open(db))
            {
                var option = new ProjectOptions { ProjectId = 3 };
                context.Add(option);
                context.SaveChanges();
                // The part starts non-taxable with cost 10, quantity 2 and price 15.
                context.Add(new ProjectBomitems { ProjectBomid = 1, ProjectPhaseId = 1, ProjectOptionId = option.ProjectOptionId, PartNumber = "DESK-1", PartsCategory = "Desks", CostEach = 10, Qty2 = 2, PriceEa = 15, Taxable = 0 });
                context.Add(new jalvoTec.Models.TaxableByCategoryAndState { State = "TX", PartsCategory = "Desks", Taxable = 1 });
                context.SaveChanges();
            }
            using (var context = TestDb.Open(db))
            {
                await new EMPartRepository(context).SwitchPartsTaxToNewDivision(3, 4, "TX", false, false, 0.08m, "Markup", null);
            }
            using (var context = TestDb.Open(db))
            {
                var part = context.ProjectBomitems.Single();
                // The TX rule makes the part taxable, and the saved total cost is cost times
                // quantity: 10 × 2 = 20.
                Assert.Equal(((short?)1, (double?)20), (part.Taxable, part.TotalCost));
            }
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public void A_new_contact_gets_a_stored_web_password_not_made_of_its_id_and_last_name()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        // The company is given only by id 4, and no password is supplied.
        var added = new EMContactRepository(context).Add(new EMContact { Company = new EMCompany { ID = 4 }, Name = "Ada Lovelace", FirstName = "Ada", LastName = "Lovelace", Type = "Customer" });

        // The password handed back is the one stored on the new Contacts row.
        Assert.Equal(context.Contacts.Single().WebPassword, added.WebPassword);
        // The generated password must differ from the contact's id followed by its last name.
        Assert.NotEqual($"{added.ID}Lovelace", added.WebPassword);
    }

    [Fact]
    public void A_campaign_is_read_with_its_categorys_id()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            // The campaign refers to category 5, which is seeded with it.
            seed.Add(new MarketingCampaignCategories { MarketingCampaignCategoryId = 5, CategoryName = "Shows", Userid = 7 });
            seed.Add(new MarketingCampaigns { MarketingCampaignId = 9, MarketingCampaignName = "Expo", MarketingCampaignCategoryId = 5 });
            seed.SaveChanges();
        }
        using var context = TestDb.Open(db);

        // The campaign is read back with its category set to id 5.
        Assert.Equal(5, new EMMarketingCampaignRepository(context).Get(9).Category.ID);
    }

    [Fact]
    public void A_help_desk_incident_is_read_with_its_id()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            // The incident's user and company rows are seeded so the read can resolve both
            // references.
            seed.Add(new Users { UserId = 7, FullName = "Pat Lee", UserName = "pat", Password = "x", UserType = "User" });
            seed.Add(new Companies { CompanyId = 4, CompanyName = "Acme" });
            seed.Add(new HelpDeskIncidents { HelpDeskIncidentId = 12, UserId = 7, CompanyId = 4, IncidentStatus = "Open" });
            seed.SaveChanges();
        }
        using var context = TestDb.Open(db);

        Assert.Equal(12, new EMSupportIncidentRepository(context).Get(12).ID);
    }

    [Fact]
    public void An_option_duplicated_from_tracked_rows_leaves_its_phase_and_list_on_the_source()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7 };
        try
        {
            using var context = TestDb.Open(Guid.NewGuid().ToString());
            // The source graph is option 5, phase 6 and BOM list 8, all saved and tracked by this
            // context.
            context.Add(new ProjectOptions { ProjectOptionId = 5, ProjectId = 3, Phases = new List<ProjectPhases> {
                new ProjectPhases { ProjectPhaseId = 6, ProjectId = 3, BOMs = new List<ProjectBom> { new ProjectBom { ProjectBomid = 8, ProjectId = 3, ProjectOptionId = 5 } } } } });
            context.SaveChanges();

            // The duplicate is built from the tracked, fully included source and added to the same
            // context.
            context.Add(EMOption.DuplicateOption(context.ProjectOptions.Include(o => o.Phases).ThenInclude(p => p.BOMs).Single()));
            context.SaveChanges();

            ProjectBom list = context.ProjectBom.Find(8);
            // After saving, phase 6 and list 8 still belong to option 5, and the list stays on
            // phase 6. The copy did not take the tracked source rows over.
            Assert.Equal((5, 6, 5), (context.ProjectPhases.Find(6).ProjectOptionId, list.ProjectPhaseId, list.ProjectOptionId));
            // The duplicate brought a phase of its own, so two phases exist.
            Assert.Equal(2, context.ProjectPhases.Count());
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public async Task Moving_part_of_a_lines_quantity_to_a_new_order_keeps_the_rest_on_the_original_order()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7 };
        try
        {
            string db = Guid.NewGuid().ToString();
            using (var context = TestDb.Open(db))
            {
                context.Add(new Users { UserId = 7, FullName = "Pat Lee" });
                context.Add(new Projects { ProjectId = 3, CompanyId = 2, JobNumber = "3" });
                context.Add(new ProjectOrderEntry { ProjectOrderId = 10, ProjectId = 3, Name = "Main" });
                context.Add(new ProjectOrderItems { ProjectOrderLineItemId = 40, ProjectId = 3, ProjectOrderId = 10, PartNumber = "DESK-1", Qty = 10, PriceEach = 50m, LineTotal = 500m, BookingCredit = 500m });
                context.SaveChanges();
            }
            // The order entry's item grid gives the line's own ID with its Move Qty, 4 of 10.
            jalvoTec.BusinessObjects.EMOrder moved;
            using (var context = TestDb.Open(db))
                moved = await new EMOrderRepository(context).MoveToNewOrderAsync(
                    new jalvoTec.BusinessObjects.EMOrder { ID = 10, ProjectID = 3, Name = "Main", BillTo = new EMCompany { ID = 2 } },
                    new HashSet<int>(), new Dictionary<int, decimal> { [40] = 4m });
            using (var context = TestDb.Open(db))
            {
                var lines = context.ProjectOrderItems.OrderBy(i => i.ProjectOrderLineItemId).ToList();
                // Sorted by id, the original line keeps 6 units, 6 × 50 = 300, on order 10. The
                // new line on the new order holds 4 units, 4 × 50 = 200.
                Assert.Equal(new[] { (10, 6.0, 300m), (moved.ID, 4.0, 200m) },
                    lines.Select(i => (i.ProjectOrderId ?? 0, i.Qty, i.LineTotal ?? 0)));
            }
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }

    [Fact]
    public async Task Refreshing_a_US_projects_taxes_taxes_the_parts_its_state_taxes()
    {
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            context.Add(new ProjectOptions { ProjectOptionId = 5, ProjectId = 3 });
            context.Add(new ProjectPhases { ProjectPhaseId = 6, ProjectId = 3, ProjectOptionId = 5 });
            context.Add(new ProjectBom { ProjectBomid = 8, ProjectId = 3, ProjectOptionId = 5, ProjectPhaseId = 6 });
            // The part is a "Desks" item with a taxed total of 100, and the TX rule makes that
            // category taxable.
            context.Add(new ProjectBomitems { BomitemId = 9, ProjectBomid = 8, ProjectPhaseId = 6, ProjectOptionId = 5, PartNumber = "DESK-1", PartsCategory = "Desks", TaxedTotal = 100m });
            context.Add(new jalvoTec.Models.TaxableByCategoryAndState { State = "TX", PartsCategory = "Desks", Taxable = 1 });
            context.SaveChanges();
        }
        using (var context = TestDb.Open(db))
            await new EMPartRepository(context).UpdateAllItemTaxRatesForProjectAsync(3, 0.08m, false, "TX", "Markup", null, 4, true);
        using (var context = TestDb.Open(db))
        {
            var part = context.ProjectBomitems.Single();
            // Rounding absorbs float error. The rate comes out at 0.08 and the tax at 100 × 0.08 =
            // 8.
            Assert.Equal((0.08, 8m), (Math.Round(part.TaxRate, 4), Math.Round(part.Tax ?? 0, 2)));
        }
    }

    [Fact]
    public async Task An_acknowledged_line_received_in_part_is_installed_once_though_the_ack_lists_it_twice()
    {
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            // The "Parts Categories" list marks "Desks" as receivable for division 3, the division
            // passed to the call below.
            context.Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Parts Categories" });
            context.Add(new DropDownListItems { DropDownListItemId = 2, DropDownListId = 1, DropDownListItemText = "Desks" });
            context.Add(new CorporateDivisionDropDown { CorporateDivisionDropDownId = 4, DropDownListItemId = 2, CorporateDivisionId = 3, Active = 1, IsReceivable = 1 });
            context.Add(new ProjectPurchaseOrders { Poid = 20, ProjectId = 1, VendorId = 6 });
            context.Add(new ProjectPurchaseOrderItems { ProjectPoitemId = 30, Poid = 20, ProjectId = 1, PartNumber = "DESK-1", PartsCategory = "Desks" });
            // Ack 5 gives the line 10 twice; 4 of them were received into bin A.
            context.AddRange(new ProjectPoitemsAckQty { PoackItemId = 50, ProjectPoitemId = 30, ProjectPoacknowledgementId = 5, AcknowledgedQty = 10 },
                             new ProjectPoitemsAckQty { PoackItemId = 51, ProjectPoitemId = 30, ProjectPoacknowledgementId = 5, AcknowledgedQty = 10 });
            // Four units of the first ack row were received into bin A.
            context.Add(new ProjectPurchaseOrderItemsAckQtyReceived { PoackItemRecId = 60, PoackItemId = 50, ProjectPoacknowledgementId = 5, ProjectPoitemId = 30, ReceivedQty = 4, BinLocation = "A" });
            context.SaveChanges();
        }
        using (var context = TestDb.Open(db))
            await new EMProjectInstallationRepository(context).PopulatePartsForInstallationFromAckAsync(5, 3, 70);
        using (var context = TestDb.Open(db))
        {
            var parts = context.ImplementationParts.OrderBy(p => p.ImpPOItemID).ToList();
            // Sorted by the PO item id, the line is installed once: 4 from bin A and the remaining
            // 10 − 4 = 6 with no bin. The duplicate ack row adds nothing.
            Assert.Equal(new[] { ("A", 4m), ((string)null, 6m) }, parts.Select(p => (p.BinLoc, p.Qty)));
        }
    }

    [Fact]
    public async Task A_single_digit_truck_is_stored_under_its_zero_padded_number()
    {
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            // The schedule row's id matches both the truck's InstallationID and the id passed in.
            context.Add(new ProjectInstallationSchedule { OrderId = 30, ProjectInstallationId = 30, ProjectId = 3 });
            context.SaveChanges();
        }
        using (var context = TestDb.Open(db))
            await new EMProjectInstallationRepository(context).AddTrucksToInstallItem(new List<EMInstallTruck> { new EMInstallTruck { TruckID = 12, TruckNumber = "7", InstallationID = 30 } }, 30);
        using (var context = TestDb.Open(db))
        {
            var install = context.ProjectInstallationSchedule.Single();
            // Truck "7" fills the first truck slot and is stored as T07.
            Assert.Equal((true, "T07"), (install.Truck1, install.Truck1No));
        }
    }
}

public class ConnectionProfileTests
{
    /// <summary>
    /// The test reads and writes the current user's registry here, so it needs Windows.
    /// </summary>
    private const string Key = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\mirevik\startup";

    [Fact]
    public void Profiles_are_stored_as_name_and_encrypted_key_pairs()
    {
        // The existing value is captured so the finally block can put it back. An empty string is
        // written if there was none.
        var before = Registry.GetValue(Key, "Connections2", null);
        try
        {
            Check();
        }
        finally
        {
            Registry.SetValue(Key, "Connections2", before ?? "");
        }
    }

    private static void Check()
    {
        // Saving two profiles writes one string value of name and key pairs.
        ConnectionProfileService.SaveConnectionProfiles(new List<EncryptedConnection>
        {
            new EncryptedConnection { name = "Main", encr = "K1" },
            new EncryptedConnection { name = "Test", encr = "K2" },
        });
        string stored = (string)Registry.GetValue(Key, "Connections2", null);
        // Each name and key is followed by the ^^^ separator, including the last one.
        Assert.Equal("Main^^^K1^^^Test^^^K2^^^", stored);

        // An empty list empties the cache, so the next read comes from the stored value.
        ConnectionProfileService.SaveConnectionProfiles(new List<EncryptedConnection>());
        // The stored value is written directly, with spaces around a name and a key.
        Registry.SetValue(Key, "Connections2", " Main ^^^K1^^^Test^^^ K2 ^^^");
        var read = ConnectionProfileService.GetConnectionProfiles();
        // Reading splits the value into pairs in order and trims the spaces.
        Assert.Equal(new[] { "Main:K1", "Test:K2" }, read.Select(c => c.name + ":" + c.encr));

        // A value with a name and no key is rejected whole.
        ConnectionProfileService.SaveConnectionProfiles(new List<EncryptedConnection>());
        Registry.SetValue(Key, "Connections2", "Main^^^K1^^^Orphan^^^");
        // A dangling name with no key makes the whole read return null, not the one good pair.
        Assert.Null(ConnectionProfileService.GetConnectionProfiles());
    }
}

public class OfdaTests
{
    [Fact]
    public void An_OFDA_purchase_order_file_becomes_an_option_with_its_parts()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        // A minimal OFDA purchase order is written to a unique temp file: one line of 3 units with
        // two descriptions and a two-level option.
        File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>
<Envelope xmlns=""http://www.ofdaxml.org/schema"">
  <PurchaseOrder>
    <Project><Title>Lobby</Title></Project>
    <OrderLineItem>
      <Quantity UOM=""EA"">3</Quantity>
      <Price><PublishedPrice Currency=""USD"">100</PublishedPrice><OrderDealerPrice Currency=""USD"">40</OrderDealerPrice></Price>
      <SpecItem>
        <Number>DESK-1</Number><Description>Desk</Description><Description>Oak</Description>
        <Option Sequence=""1"" Level=""1""><Code>FIN</Code><Description>Finish</Description>
          <Option Sequence=""2"" Level=""2""><Code>OAK</Code><Description>Oak</Description></Option>
        </Option>
      </SpecItem>
    </OrderLineItem>
  </PurchaseOrder>
</Envelope>");
        try
        {
            var project = new EMProject();
            // ImportOFDAXML reads from a file path, which is why the XML goes to disk first.
            project.ImportOFDAXML(path);

            var option = Assert.Single(project.Options);
            // The project's Title becomes the option name, and the import sets pricing type
            // "Discount From List".
            Assert.Equal(("Lobby", "Discount From List"), (option.Name, option.PricingType));
            var part = option.Phases.Single().BOMs.Single().Parts.Single();
            // The two Description elements are joined as "Desk; Oak". Quantity and both prices
            // come from the line item.
            Assert.Equal(("DESK-1", "Desk; Oak", 3m, 100m, 40m), (part.PartNumber, part.Description, part.Quantity, part.PublishedPrice, part.OrderDealerPrice));
            // Nested options are flattened parent first.
            Assert.Equal(new[] { "FIN:1", "OAK:2" }, part.PartOptions.Select(o => o.Code + ":" + o.Level));
        }
        finally
        {
            // The temp file is deleted even if an assertion fails.
            File.Delete(path);
        }
    }

    [Fact]
    public void An_OFDA_item_given_by_its_SKU_keeps_that_part_number()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        // Here the part number sits under SKU/Number instead of a direct Number element.
        File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>
<Envelope xmlns=""http://www.ofdaxml.org/schema"">
  <PurchaseOrder>
    <Project><Title>Lobby</Title></Project>
    <OrderLineItem>
      <Quantity UOM=""EA"">2</Quantity>
      <Price><PublishedPrice Currency=""USD"">80</PublishedPrice><OrderDealerPrice Currency=""USD"">30</OrderDealerPrice></Price>
      <SpecItem>
        <SKU><Number>CHAIR-7</Number></SKU><Description>Chair</Description>
        <Option Sequence=""1"" Level=""1""><Code>BLK</Code><Description>Black</Description></Option>
      </SpecItem>
    </OrderLineItem>
  </PurchaseOrder>
</Envelope>");
        try
        {
            var project = new EMProject();
            project.ImportOFDAXML(path);

            var part = project.Options.Single().Phases.Single().BOMs.Single().Parts.Single();
            // The part number is taken from the SKU, and the single description is kept as is.
            Assert.Equal(("CHAIR-7", "Chair", 2m), (part.PartNumber, part.Description, part.Quantity));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void A_missing_OFDA_file_adds_nothing()
    {
        var project = new EMProject();
        // A path to a file that was never written makes the import throw FileNotFoundException.
        Assert.Throws<FileNotFoundException>(() => project.ImportOFDAXML(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
        // The failed import leaves the project with no options.
        Assert.Empty(project.Options);
    }
}

[Collection("Globals")]
public class ContextRuleTests
{
    [Fact]
    public void The_default_context_needs_a_signed_in_connection()
    {
        // Both globals are saved together as a tuple and restored together in finally.
        var saved = (Globals.ConnectionString, Globals.LoggedInUser);
        try
        {
            Globals.ConnectionString = null;
            // The parameterless context checks the connection string before the user, so it is
            // cleared first to hit that message.
            Assert.Equal("Globals.ConnectionString is null", Assert.Throws<Exception>(() => new EMDataContext()).Message);
            // A non-null connection string gets past the first check, so the null user is what
            // fails.
            Globals.ConnectionString = "Server=.;";
            Globals.LoggedInUser = null;
            Assert.Equal("Globals.LoggedInUser is null", Assert.Throws<Exception>(() => new EMDataContext()).Message);
        }
        finally
        {
            (Globals.ConnectionString, Globals.LoggedInUser) = saved;
        }
    }
}

[Collection("Globals")]
public class CompanyDocumentTests
{
    /// <summary>
    /// Builds a document for a company. Folders get type "Folder" and no extension; files get
    /// "General" and ".pdf".
    /// </summary>
    static EMMyCompanyDocument Doc(string name, bool folder, int companyId) => new EMMyCompanyDocument
    {
        Name = name, IsFolder = folder, Company = new EMCompany { ID = companyId },
        DocumentType = folder ? "Folder" : "General", SecurityLevel = "Low", OriginalFileName = name, FileExtension = folder ? "" : ".pdf"
    };

    [Fact]
    public async Task Company_documents_are_saved_together_and_a_companys_folders_listed_by_name()
    {
        var saved = Globals.LoggedInUser;
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Ann Lee" };
        try
        {
            using var context = TestDb.Open(Guid.NewGuid().ToString());
            var repo = new EMDocumentRepository(context);
            // Three documents belong to company 4, two of them folders. The "Archive" folder
            // belongs to company 5.
            await repo.AddMyCompanyDocsRangeAsync(new List<EMMyCompanyDocument>
                { Doc("Warranties", true, 4), Doc("Brochures", true, 4), Doc("Price list", false, 4), Doc("Archive", true, 5) });

            var folders = await repo.GetMyCompanyDocFolders(4);
            // Only company 4's folders are listed, sorted by name. The file and the other
            // company's folder are left out.
            Assert.Equal(new[] { "Brochures", "Warranties" }, folders.Select(f => f.Name));
            // Every saved row is stamped with the logged-in user's name and id.
            Assert.All(context.MyCompanyDocuments, d => Assert.Equal(("Ann Lee", 7), (d.CreatedBy, d.UserId)));
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }
}

public class DashboardServiceTests
{
    [Fact]
    public async Task A_projects_pie_counts_its_approved_ordered_and_shipped_products()
    {
        // Project 5 owns BOM 1 and project 6 owns BOM 2. Quote 1 of project 5 is chosen and quote
        // 2 is not.
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        context.Add(new ProjectBom { ProjectBomid = 1, ProjectId = 5 });
        context.Add(new ProjectBom { ProjectBomid = 2, ProjectId = 6 });
        context.Add(new ProjectQuotes { ProjectQuoteId = 1, ProjectId = 5, Chosen = 1 });
        context.Add(new ProjectQuotes { ProjectQuoteId = 2, ProjectId = 5, Chosen = 0 });
        // Items 1 and 2 are on order 9, item 3 has no order, item 4 is deleted and item 5 belongs
        // to the other project.
        context.AddRange(
            new ProjectBomitems { BomitemId = 1, ProjectBomid = 1, ProjectOrderId = 9 },
            new ProjectBomitems { BomitemId = 2, ProjectBomid = 1, ProjectOrderId = 9 },
            new ProjectBomitems { BomitemId = 3, ProjectBomid = 1 },
            new ProjectBomitems { BomitemId = 4, ProjectBomid = 1, Deleted = 1 },
            new ProjectBomitems { BomitemId = 5, ProjectBomid = 2 });
        // Items 1 and 2 are on the chosen quote; item 3 is only on the unchosen one.
        context.AddRange(
            new ProjectQuoteBomitems { ProjectQuoteBomitemId = 1, ProjectQuoteId = 1, BomitemId = 1 },
            new ProjectQuoteBomitems { ProjectQuoteBomitemId = 2, ProjectQuoteId = 1, BomitemId = 2 },
            new ProjectQuoteBomitems { ProjectQuoteBomitemId = 3, ProjectQuoteId = 2, BomitemId = 3 });
        // Item 1's PO line is fully received, item 2's only in part.
        context.AddRange(
            new ProjectPurchaseOrderItems { ProjectPoitemId = 1, BomitemId = 1, Qty = 2, Received = 2 },
            new ProjectPurchaseOrderItems { ProjectPoitemId = 2, BomitemId = 2, Qty = 2, Received = 1 });
        context.SaveChanges();

        // Results are sorted by BOM item id, so the assertions can compare in a fixed order.
        var items = (await new DashboardService(context).GetChartPriceList(0, 5, 0)).OrderBy(i => i.BOMItemID).ToList();

        // Only project 5's undeleted items 1 to 3 are returned.
        Assert.Equal(new[] { 1, 2, 3 }, items.Select(i => i.BOMItemID));
        // Items on the chosen quote count as approved.
        Assert.Equal(new[] { true, true, false }, items.Select(i => i.IsApproved));
        // Items with an order id count as ordered.
        Assert.Equal(new[] { true, true, false }, items.Select(i => i.IsOrdered));
        // Only item 1, with all 2 units received, counts as shipped. Item 2 received 1 of 2.
        Assert.Equal(new[] { true, false, false }, items.Select(i => i.IsShipped));
    }
}

public class PricingRequestTests
{
    [Fact]
    public async Task Completed_BOM_pricing_is_listed_for_its_user_until_the_user_is_notified()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            // Only request 1 is user 5's, processed, error-free and returned. Request 2 has an
            // error, request 3 is unprocessed and request 4 belongs to user 6.
            seed.OfdaautoQuotePricing.AddRange(
                new OfdaautoQuotePricing { AutoQuotePricingId = 1, UserId = 5, Manufacturer = "Herman Miller", QuoteId = 9, Processed = 1, IsError = 0, ReturnedDate = DateTime.Now },
                new OfdaautoQuotePricing { AutoQuotePricingId = 2, UserId = 5, Manufacturer = "Geiger", Processed = 1, IsError = 1, ReturnedDate = DateTime.Now },
                new OfdaautoQuotePricing { AutoQuotePricingId = 3, UserId = 5, Manufacturer = "Zalvovex", Processed = 0, ReturnedDate = DateTime.Now },
                new OfdaautoQuotePricing { AutoQuotePricingId = 4, UserId = 6, Manufacturer = "Nemschoff", Processed = 1, IsError = 0 });
            seed.SaveChanges();
        }
        using var context = TestDb.Open(db);
        var repo = new EMWebServiceSubmssionRepository(context);

        var completed = await repo.GetCompletedBOMOrders(5);
        // Only request 1 is listed, with its quote 9 and manufacturer.
        Assert.Equal(new[] { (1, 9, "Herman Miller") }, completed.Select(c => (c.ID, c.QuoteID, c.Manufacturer)));

        // The orders worker marks every processed request of the user as notified, after which none is listed again.
        await repo.MarkAsUserNotifiedAsync((await repo.GetProcessedNotAppliedRequestsForCurrentUserAsync(5)).Select(r => r.ID).ToHashSet());
        // After marking, user 5 has no completed requests left to list.
        Assert.Empty(await repo.GetCompletedBOMOrders(5));
    }

    [Fact]
    public async Task A_status_check_clears_the_errors_of_the_quotes_lines()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            // The company's OFDA type matches the manufacturer name passed to the clear call.
            seed.Companies.Add(new Companies { CompanyId = 4, Ofdatype = "Zalvovex" });
            // The BOM line starts with an error flag, an error text and a disclaimer.
            seed.ProjectBomitems.Add(new ProjectBomitems { BomitemId = 1, CompanyId = 4, LineError = true, Mfgerror = "Bad option", Mfgdisclaimer = "Check finish" });
            seed.ProjectQuoteBomitems.Add(new ProjectQuoteBomitems { ProjectQuoteBomitemId = 1, ProjectQuoteId = 9, BomitemId = 1, LineNumber = 1 });
            seed.SaveChanges();
        }
        // The Lynx status check clears every line's error before it marks the lines the reply names.
        using (var context = TestDb.Open(db))
        {
            var lines = await new EMWebServiceSubmssionRepository(context).ClearAllErrorsOnBOMItemsForSubmissionAsync(9, "Zalvovex");
            // The call returns each line of quote 9 as its BOM item id and line number.
            Assert.Equal(new[] { (1, 1) }, lines.Select(l => (l.BOMPartID, l.LineNumber)));
        }
        using var check = TestDb.Open(db);
        var item = check.ProjectBomitems.Single();
        // Read from a fresh context, the flag is false and both texts are null.
        Assert.Equal(((bool?)false, (string)null, (string)null), (item.LineError, item.Mfgerror, item.Mfgdisclaimer));
    }

    [Fact]
    public async Task A_reply_under_review_keeps_its_status_and_order_pack()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            // The request starts with no status, reply or returned date.
            seed.OfdaautoQuotePricing.Add(new OfdaautoQuotePricing { AutoQuotePricingId = 3, Manufacturer = "Geiger" });
            seed.SaveChanges();
        }
        // The LYNX pricing handler records a "Review" reply through one context: the status, then the reply itself.
        using (var context = TestDb.Open(db))
        {
            var repo = new EMWebServiceSubmssionRepository(context);
            await repo.UpdateStatusAsync(3, "Review");
            await repo.SaveOrderPackAsync(3, "<XMLResponseData/>");
        }
        using var check = TestDb.Open(db);
        var row = check.OfdaautoQuotePricing.Single();
        // The later reply save keeps the status from the first call.
        Assert.Equal(("Review", "<XMLResponseData/>"), (row.CurrentStatus, row.ReturnedXml));
        // Saving the reply also records a returned date.
        Assert.NotNull(row.ReturnedDate);
    }
}
