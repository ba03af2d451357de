/*
 * Opens the main window, seeds one project (7) with option 11, phase 12, BOM 13, quote 5 and a
 * desk part 20, then opens that project's window. Tests drive its New BOM and order entry tabs
 * through the handlers the user's clicks run, reading results back through new EMDataContext
 * instances. OpenTab lets a tab's opening stop at a SQL Server step once its data has loaded.
 * AddSearchedDesk sends real mouse messages to the part search grid, and EnterOrder fills in what
 * an order save asks for. ScreenRunner.Messages must hold exactly the program's expected messages,
 * or none. Dispose closes the main window through MainWindow.Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using mirevik;
using mirevik.Tests;
using Xunit;

// The project window's New BOM tab (ctlMainBOMWindow) adding a part from the part search, and its
// order entry tab (ctlOrderEntry) saving an order and its items, each opened from the window's
// accordion as the user opens it.
[Collection("Screens")]
public class BomOrderJobTests : IDisposable
{
    /// <summary>
    /// The main window, opened anew for each test and closed by Dispose.
    /// </summary>
    private readonly Main _main;
    /// <summary>
    /// The project 7 window found among the main window's MDI children; every tab is opened from
    /// it.
    /// </summary>
    private readonly ProjectMainForm _window;

    public BomOrderJobTests()
    {
        _main = MainWindow.Open("Create and Price Bills of Materials");
        // The user's settings for division 1, which the login loads with the user.
        Globals.LoggedInUser.CorporateDivisionUserSettings = new[] { new EMCorporateDivisionUserSettings { CorporateDivision = Globals.LoggedInUser.DefaultDivision } };
        // Taken once so every seeded row has the same creation date.
        DateTime today = DateTime.Today;
        using (var db = new EMDataContext())
        {
            // The part's list price is 500. Its MfgpartNum D-100 differs from its PartNumber D100,
            // so the tests can tell which one a BOM line takes.
            db.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" },
                        new Users { UserId = 1, FullName = "Test User" },
                        new ZipCodes { ZipCodeId = 1, ZipCode = "10001" },
                        new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1 },
                        new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1, JobNumber = "" },
                        new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 },
                        new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 },
                        new ProjectOptions { ProjectOptionId = 11, ProjectId = 7, OptionName = "Base", NotCurrentVersion = 0, UserId = 1, CreateDate = today },
                        new ProjectPhases { ProjectPhaseId = 12, ProjectId = 7, ProjectOptionId = 11, PhaseName = "Floor 1", UserId = 1, CreateDate = today },
                        new ProjectBom { ProjectBomid = 13, ProjectId = 7, ProjectOptionId = 11, ProjectPhaseId = 12, Bomname = "Desks", UserId = 1, CreateDate = today },
                        new ProjectQuotes { ProjectQuoteId = 5, ProjectId = 7, QuoteName = "Base quote", Valid = 1, UserId = 1, CreateDate = today },
                        new ProjectQuoteOptions { ProjectQuoteOptionId = 1, ProjectQuoteId = 5, ProjectOptionId = 11, OptionId = 11, AddedBy = 1, AddedDate = today },
                        new Parts { PartId = 20, MfgpartNum = "D-100", PartNumber = "D100", Description = "Desk", List = 500, Cost = 250, Stddiscount = 0.5, UserId = 1, CreateDate = today });
            db.SaveChanges();
        }
        ScreenRunner.Run(() => subs.OpenProjectSubWindow(7));
        // Single requires the opening to have produced exactly one project window.
        _window = _main.MdiChildren.OfType<ProjectMainForm>().Single();
    }

    public void Dispose() => MainWindow.Dispose(_main);

    /// <summary>
    /// Clicks the project window's accordion item and gives back the tab it opened. A tab's load that ends
    /// by reading its saved layout from SQL Server (not here) stops there, after its data has loaded.
    /// </summary>
    private T OpenTab<T>(string accordionClick) where T : Control
    {
        // Record.Exception lets the test go on with the tab even when its opening throws part way.
        Exception stop = Record.Exception(() => ScreenRunner.Invoke(_window, accordionClick, _window, EventArgs.Empty));
        // Steps that read SQL Server (raw T-SQL, which the in-memory database refuses) stop the opening there.
        if (stop != null) Assert.True(stop is System.Data.SqlClient.SqlException || stop.Message.StartsWith("Relational-specific"), stop.ToString());
        var tabs = ScreenRunner.Field<TabbedView>(_window, "TabbedView1");
        // The tab is found by its control type in the window's tabbed view; Single fails if the
        // click opened none or two of that type.
        return tabs.Documents.Cast<BaseDocument>().Select(d => d.Control).OfType<T>().Single();
    }

    /// <summary>The New BOM tab's All Parts screen, the tab opened from the accordion's "Beta BOM".</summary>
    private ctlBOMParts OpenNewBOMParts()
    {
        var bomWindow = OpenTab<ctlMainBOMWindow>("accNewBOM_Click");
        // The BOM window has a tabbed view of its own, which holds the All Parts screen.
        var tabs = ScreenRunner.Field<TabbedView>(bomWindow, "tabbedView1");
        return tabs.Documents.Cast<BaseDocument>().Select(d => d.Control).OfType<ctlBOMParts>().Single();
    }

    /// <summary>Double-clicks the desk (part 20) in the part search: the left button's press and release twice, the second press a double-click, on the middle of its row.</summary>
    private static void AddSearchedDesk(ctlBOMParts parts)
    {
        var search = ScreenRunner.Field<GridView>(parts, "viewSearch");
        GridControl grid = search.GridControl;
        // LocateByValue finds the row handle of part 20, and the rectangle is that row's area in
        // grid coordinates.
        Rectangle row = grid.GetRowDisplayRectangle(search.LocateByValue("ID", 20), true);
        // Packs the row's middle point as a mouse message's lParam, y in the high word and x in
        // the low word. For a row at X 0, width 400, Y 40, height 20: x = 200, y = 50, giving 50
        // << 16 | 200 = 3,277,000.
        IntPtr at = (IntPtr)((row.Y + row.Height / 2) << 16 | (row.X + row.Width / 2));
        // WndProc is protected, so reflection is the way to hand the grid messages as Windows
        // would.
        MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        ScreenRunner.Run(() =>
        {
            foreach (int message in new[] { 0x201, 0x202, 0x203, 0x202 })  // WM_LBUTTONDOWN, WM_LBUTTONUP, WM_LBUTTONDBLCLK, WM_LBUTTONUP
                wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), at) });
        });
    }

    [Fact]
    public void The_new_BOM_tab_adds_the_searched_part_to_the_chosen_BOM()
    {
        ctlBOMParts parts = OpenNewBOMParts();
        Assert.Empty(ScreenRunner.Messages);

        // The quantity is set before the double-click so the new line takes it.
        ScreenRunner.Field<TextEdit>(parts, "txtQty").EditValue = 3m;
        AddSearchedDesk(parts);

        Assert.Empty(ScreenRunner.Messages);
        using (var db = new EMDataContext())
        {
            ProjectBomitems line = db.ProjectBomitems.Single();
            // The line carries the part's MfgpartNum D-100 as its part number, the chosen BOM 13,
            // and the quantity 3.
            Assert.Equal((20, 13, "D-100", 3.0), (line.PartId, line.ProjectBomid, line.PartNumber, line.Qty2));
        }
    }

    [Fact]
    public void Parts_of_a_vendor_that_charges_freight_get_one_freight_line_on_their_own_total()
    {
        // The desk's vendor charges 5% of list as freight, through its freight part 21 on auto-part phase 4.
        using (var db = new EMDataContext())
        {
            db.AddRange(new Companies { CompanyId = 30, CompanyName = "Desk Maker", ChargesFreight = 1, FreightPartId = 21, ChangeVendor = 0, AutoPartPhaseId = 4, CalcFreightPerc = 5 },
                        new Parts { PartId = 21, MfgpartNum = "FRT", PartNumber = "FRT", Description = "Freight", List = 1, Cost = 1, CompanyId = 30, UserId = 1, CreateDate = DateTime.Today },
                        new AutoPartPhases { AutoPartPhaseID = 4, PhaseName = "Freight", CreateDate = DateTime.Today });
            // Find returns the tracked part, so changing its company here is saved by SaveChanges.
            db.Parts.Find(20).CompanyId = 30;
            db.SaveChanges();
        }
        ctlBOMParts parts = OpenNewBOMParts();
        ScreenRunner.Field<TextEdit>(parts, "txtQty").EditValue = 3m;

        AddSearchedDesk(parts);
        // Added twice with quantity 3 each time, six desks in all.
        AddSearchedDesk(parts);

        using (var db = new EMDataContext())
        {
            // Each add makes its own desk line rather than merging them.
            Assert.Equal(new[] { 3.0, 3.0 }, db.ProjectBomitems.Where(i => i.PartId == 20).Select(i => i.Qty2));
            ProjectBomitems freight = db.ProjectBomitems.Single(i => i.PartId == 21);
            // A single freight line covers both adds, and its quantity is recomputed on their
            // total: (3 + 3) × 500 list × 5% = 150.
            Assert.Equal((21, 150.0), (freight.FreightPartId ?? 0, freight.Qty2));
        }
    }

    [Fact]
    public void A_parts_category_cleared_on_the_new_BOM_tab_is_saved_with_the_line()
    {
        ctlBOMParts parts = OpenNewBOMParts();
        AddSearchedDesk(parts);
        var lines = ScreenRunner.Field<GridView>(parts, "viewBOMParts");

        // Clearing the cell saves the line with no save button pressed. The saved row names the
        // changed column in ChangeColumnKey.
        ScreenRunner.Run(() => lines.SetRowCellValue(0, lines.Columns["PartsCategory"], null));

        Assert.Empty(ScreenRunner.Messages);
        using (var db = new EMDataContext())
        {
            ProjectBomitems line = db.ProjectBomitems.Single();
            Assert.Equal(("PartsCategory", (string)null), (line.ChangeColumnKey, line.PartsCategory));
        }
    }

    // A surcharge the acknowledgement left in the option's folder is opened with the tab; once it is dismissed, the
    // project's surcharge folder, its emptied option folder included, is removed.
    [Fact]
    public void A_dismissed_surcharge_of_an_option_removes_the_projects_surcharge_folder()
    {
        // The surcharge folder for project 7 under the handler's base path.
        string folder = System.IO.Path.Combine(mirevik.Project.Modules.BOM.ZalvovexSurchargeHandler.SURCHARGESFOLDERPATH, "7");
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, "11"));
        // A surcharge file inside option 11's folder, with a header row and one data row.
        System.IO.File.WriteAllLines(System.IO.Path.Combine(folder, "11", "5_1.csv"), new[] { "QuoteID,PartNumber", "5,SC-1" });
        try
        {
            OpenNewBOMParts();
            // Opening the tab shows the surcharge handler as a form of its own, which must be the
            // only one.
            var handler = Application.OpenForms.OfType<mirevik.Project.Modules.BOM.ZalvovexSurchargeHandler>().Single();
            var dismiss = handler.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<SimpleButton>().Single(b => b.Text == "Dismiss");

            ScreenRunner.Run(dismiss.PerformClick);

            // The whole project folder is gone, not just option 11's file.
            Assert.False(System.IO.Directory.Exists(folder));
        }
        finally
        {
            // Removes the folder if the test failed before the dismissal, so it cannot carry over
            // to later runs.
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
        }
    }

    /// <summary>The order entry tab, its project's first order filled in as the user fills it.</summary>
    private ctlOrderEntry EnterOrder()
    {
        var entry = OpenTab<ctlOrderEntry>("accNewOrderEntry_Click");
        Assert.Empty(ScreenRunner.Messages);
        // The quote first: choosing it fills the order's companies and terms from the quote's, after the
        // user confirms changing the base order's quote.
        var quote = ScreenRunner.Field<LookUpEdit>(entry, "cboQuote");
        // Answers Yes to the question about changing the base order's quote; the finally clears
        // the answer again.
        ScreenRunner.Answer = "Yes";
        // The quote list holds the seeded quote 5 alone, and Single requires that.
        try { ScreenRunner.Run(() => quote.EditValue = ((IEnumerable<object>)quote.Properties.DataSource).Cast<EMQuote>().Single()); }
        finally { ScreenRunner.Answer = null; }
        ScreenRunner.Field<TextEdit>(entry, "txtName").EditValue = "Lobby desks";
        // Each of these four lists is given the same value, Standard.
        foreach (string list in new[] { "cboOrderType", "cboContractType", "cboTermsOfSale", "cboShipVia" })
            ScreenRunner.Field<LookUpEdit>(entry, list).EditValue = "Standard";
        var billTo = ScreenRunner.Field<LookUpEdit>(entry, "cboBillTo");
        // Bill-to is company 2, Acme, the project's company.
        ScreenRunner.Run(() => billTo.EditValue = ((IEnumerable<object>)billTo.Properties.DataSource).Cast<EMCompany>().Single(c => c.ID == 2));
        ScreenRunner.Field<DateEdit>(entry, "dtJobBooked").EditValue = DateTime.Today;
        ScreenRunner.Field<DateEdit>(entry, "dtOrderBooked").EditValue = DateTime.Today;
        ScreenRunner.Field<DateEdit>(entry, "dtExpectedComplete").EditValue = DateTime.Today.AddDays(30);
        return entry;
    }

    [Fact]
    public void An_order_entered_on_the_order_entry_tab_is_saved_with_its_priced_item()
    {
        ctlOrderEntry entry = EnterOrder();
        // The order must be saved before items can be added to it.
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);
        Assert.Empty(ScreenRunner.Messages);

        // Adds one blank line that is not linked to any part.
        ScreenRunner.Invoke(entry, "btnAddUnMappedPart_ItemClick", null, null);
        var items = ScreenRunner.Field<GridView>(entry, "viewItems");
        ScreenRunner.Run(() =>
        {
            items.SetRowCellValue(0, items.Columns["PriceEach"], 40m);
            items.SetRowCellValue(0, items.Columns["Qty"], 3.0);
        });
        Assert.Empty(ScreenRunner.Messages);
        // 3 × 40 = 120.
        Assert.Equal(120m, ScreenRunner.Field<SpinEdit>(entry, "txtOrderSale").Value);  // the order's sale, recomputed from its line

        using (var db = new EMDataContext())
        {
            ProjectOrderEntry order = db.ProjectOrderEntry.Single();
            // CompanyId 2 comes from the bill-to, and ProjectQuoteId 5 from the chosen quote.
            Assert.Equal(("Lobby desks", "Standard", 2, 5), (order.Name, order.OrderType, order.CompanyId, order.ProjectQuoteId));
            ProjectOrderItems item = db.ProjectOrderItems.Single();
            // The item belongs to the saved order, and its line total is 3 × 40 = 120.
            Assert.Equal((order.ProjectOrderId, 3.0, 40m, 120m), (item.ProjectOrderId ?? 0, item.Qty, item.PriceEach, item.LineTotal ?? 0));
        }
    }

    [Fact]
    public void A_quantity_edited_on_an_item_added_from_inventory_is_refused_and_put_back()
    {
        ctlOrderEntry entry = EnterOrder();
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);
        ScreenRunner.Invoke(entry, "btnAddUnMappedPart_ItemClick", null, null);
        var items = ScreenRunner.Field<GridView>(entry, "viewItems");
        // Quantity 3 is the value saved to the database before the line is marked as from
        // inventory.
        ScreenRunner.Run(() => items.SetRowCellValue(0, items.Columns["Qty"], 3.0));
        var item = (EMOrderItem)items.GetRow(0);
        // Set on the row object directly, since the grid offers no way to mark a line as from
        // inventory.
        item.FromInventory = true;  // as an item reserved from inventory comes

        // The user types 5 in its quantity: the grid writes the cell, then tells of the change with the old value.
        item.Qty = 5.0;
        // The event arguments carry the new value 5 and the old value 3, which the handler needs
        // in order to put the old one back.
        ScreenRunner.Invoke(entry, "viewItems_CellValueChanged", items, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, items.Columns["Qty"], 5.0, 3.0));

        Assert.Equal(new[] { "Can Not Edit: You can not changed the quantity on this item as it was added from Inventory.\n\nPlease Reserve the correct quantity in the BOM and re-process." }, ScreenRunner.Messages);
        // The grid shows 3 again.
        Assert.Equal(3.0, Convert.ToDouble(items.GetRowCellValue(0, "Qty")));
        // The database row still holds 3, so the refused 5 was never saved.
        using (var db = new EMDataContext())
            Assert.Equal(3.0, db.ProjectOrderItems.Single().Qty);
    }

    [Fact]
    public void An_order_saved_again_on_its_own_quote_is_saved_without_the_reuse_warning()
    {
        ctlOrderEntry entry = EnterOrder();
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);
        ScreenRunner.Field<TextEdit>(entry, "txtName").EditValue = "Lobby desks, floor 1";

        // Saving again on the same quote updates the existing order: Single on the next check
        // requires that no second order was made.
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);

        Assert.Empty(ScreenRunner.Messages);
        using (var db = new EMDataContext())
        {
            ProjectOrderEntry order = db.ProjectOrderEntry.Single();
            // The new name is saved, and the quote is still 5.
            Assert.Equal(("Lobby desks, floor 1", 5), (order.Name, order.ProjectQuoteId));
        }
    }

    [Fact]
    public void A_quote_and_bill_to_picked_from_their_lists_are_shown_and_saved_with_the_order()
    {
        var entry = OpenTab<ctlOrderEntry>("accNewOrderEntry_Click");
        var quote = ScreenRunner.Field<LookUpEdit>(entry, "cboQuote");
        ScreenRunner.Answer = "Yes";
        // The Yes answer covers the question that changing the quote asks, as in EnterOrder.
        try { ScreenRunner.Run(() => quote.Text = "5 - Base quote"); }  // picked by the text its list shows
        finally { ScreenRunner.Answer = null; }
        var billTo = ScreenRunner.Field<LookUpEdit>(entry, "cboBillTo");
        // The bill-to is picked by the company name its list shows.
        ScreenRunner.Run(() => billTo.Text = "Acme");
        ScreenRunner.Field<TextEdit>(entry, "txtName").EditValue = "Lobby desks";
        foreach (string list in new[] { "cboOrderType", "cboContractType", "cboTermsOfSale", "cboShipVia" })
            ScreenRunner.Field<LookUpEdit>(entry, list).EditValue = "Standard";
        foreach (string date in new[] { "dtJobBooked", "dtOrderBooked", "dtExpectedComplete" })
            ScreenRunner.Field<DateEdit>(entry, date).EditValue = DateTime.Today;

        // The quote's text as the editor asks for it when it shows the picked value.
        var shown = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs { Value = quote.EditValue };
        // The handler is invoked directly with the picked value, as the editor does when it
        // paints.
        ScreenRunner.Invoke(entry, "cboQuote_CustomDisplayText", quote, shown);
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);

        // The displayed text is the quote's name, then its amount in the current culture's
        // currency format, which is 0 here.
        Assert.Equal(string.Format("Base quote - {0:C}", 0m), shown.DisplayText);
        Assert.Empty(ScreenRunner.Messages);
        using (var db = new EMDataContext())
        {
            ProjectOrderEntry order = db.ProjectOrderEntry.Single();
            // Both values picked by their text reached the saved order.
            Assert.Equal((2, 5), (order.CompanyId, order.ProjectQuoteId));
        }
    }

    [Fact]
    public void Special_tax_of_an_order_shipped_to_Florida_takes_the_ship_to_companys_state_rate()
    {
        // The project's company (Acme) has no state rate; the order ships to a Florida company taxed at 6%.
        using (var db = new EMDataContext())
        {
            db.AddRange(new ZipCodes { ZipCodeId = 2, ZipCode = "33101", State = "FL", StateTax = 6 },
                        new Companies { CompanyId = 3, CompanyName = "Miami Office", ZipCodeId = 2, CorporateDivisionId = 1 });
            db.SaveChanges();
        }
        ctlOrderEntry entry = EnterOrder();
        var shipTo = ScreenRunner.Field<LookUpEdit>(entry, "cboShipTo");
        // Ship-to is the Florida company 3, while bill-to stays Acme.
        ScreenRunner.Run(() => shipTo.EditValue = ((IEnumerable<object>)shipTo.Properties.DataSource).Cast<EMCompany>().Single(c => c.ID == 3));
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);
        ScreenRunner.Invoke(entry, "btnAddUnMappedPart_ItemClick", null, null);
        var items = ScreenRunner.Field<GridView>(entry, "viewItems");
        ScreenRunner.Run(() =>
        {
            // One item at 7,000, above the first 5,000 that the special tax treats apart.
            items.SetRowCellValue(0, items.Columns["PriceEach"], 7000m);
            items.SetRowCellValue(0, items.Columns["Qty"], 1.0);
        });
        using (var db = new EMDataContext())
        {
            // The order's tax line, as processing the order adds it.
            db.ProjectOrderItems.Add(new ProjectOrderItems { ProjectOrderLineItemId = 99, ProjectOrderId = db.ProjectOrderEntry.Single().ProjectOrderId, ProjectId = 7, ProjectOrderLineItem = 786 });
            db.SaveChanges();
        }
        var taxCodes = ScreenRunner.Field<LookUpEdit>(entry, "cboTaxCodes");
        // The lookup's button tagged btnSP runs the special tax calculation.
        var special = taxCodes.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => (string)b.Tag == "btnSP");

        // The handler is invoked with that button, just as a press of it raises the event.
        ScreenRunner.Invoke(entry, "simpleCalcSpTax_ButtonClick", taxCodes, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(special));

        Assert.Empty(ScreenRunner.Messages);
        // Above the first 5,000 (at the project's base rate, 0 here) the remaining 2,000 takes Florida's 6%.
        using (var db = new EMDataContext())
            Assert.Equal(120m, db.ProjectOrderItems.Single(i => i.ProjectOrderLineItem == 786).Tax);
    }

    [Fact]
    public void A_tax_code_picked_from_its_list_and_applied_taxes_the_orders_item_at_its_rate()
    {
        using (var db = new EMDataContext())
        {
            // The rate is stored as a fraction, 0.07 for 7%.
            db.TaxCodeTable.Add(new TaxCodeTable { SalesTaxId = 1, TaxCode = "NYC", Description = "New York City", SalesTax = 0.07 });
            db.SaveChanges();
        }
        ctlOrderEntry entry = EnterOrder();
        var taxCodes = ScreenRunner.Field<LookUpEdit>(entry, "cboTaxCodes");
        ScreenRunner.Run(() => taxCodes.Text = "NYC");  // picked by the text its list shows
        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);
        ScreenRunner.Invoke(entry, "btnAddUnMappedPart_ItemClick", null, null);
        var items = ScreenRunner.Field<GridView>(entry, "viewItems");
        ScreenRunner.Run(() =>
        {
            items.SetRowCellValue(0, items.Columns["PriceEach"], 200m);
            items.SetRowCellValue(0, items.Columns["Qty"], 1.0);
        });
        // The lookup's button tagged btnApply applies the chosen code's rate to the order's items.
        var apply = taxCodes.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => (string)b.Tag == "btnApply");

        ScreenRunner.Invoke(entry, "simpleCalcSpTax_ButtonClick", taxCodes, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(apply));

        Assert.Empty(ScreenRunner.Messages);
        using (var db = new EMDataContext())
        {
            // 200 × 0.07 = 14.
            Assert.Equal(14m, db.ProjectOrderItems.Single().Tax);
            // The applied code is also saved on the order.
            Assert.Equal("NYC", db.ProjectOrderEntry.Single().TaxCode);
        }
    }

    // Rules and error paths of the two jobs: a part added with no BOM chosen, an order saved without a
    // required field.
    [Fact]
    public void A_part_added_with_no_BOM_chosen_is_refused_with_the_programs_message()
    {
        // The project's phase has no BOM yet.
        using (var db = new EMDataContext())
        {
            // With BOM 13 removed, phase 12 has no BOM for a part to go in.
            db.ProjectBom.Remove(db.ProjectBom.Find(13));
            db.SaveChanges();
        }
        AddSearchedDesk(OpenNewBOMParts());

        Assert.Equal(new[] { "Missing Selection: Please select an Option, Phase and BOM before adding parts." }, ScreenRunner.Messages);
        // The refused add wrote no BOM line.
        using (var db = new EMDataContext())
            Assert.Empty(db.ProjectBomitems);
    }

    [Fact]
    public void An_order_without_its_name_is_refused_with_the_programs_message_and_not_saved()
    {
        ctlOrderEntry entry = EnterOrder();
        // Only the name is cleared; every other field EnterOrder filled stays.
        ScreenRunner.Field<TextEdit>(entry, "txtName").EditValue = null;

        ScreenRunner.Invoke(entry, "btnSave_ItemClick", null, null);

        Assert.Equal(new[] { "Error: An error occured when saving the Order. Please correct any fields marked with a red X." }, ScreenRunner.Messages);
        using (var db = new EMDataContext())
            Assert.Null(db.ProjectOrderEntry.Single().ProjectQuoteId);
    }
}
