using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik.Project.QuickQuote;
using Xunit;

// A new quick quote (the explorer's "New Quick Quote"): a part found among the user's favorites and entered becomes a
// line priced for the chosen end user; a line's totals follow its quantity; the save is refused while a required
// field is empty.
[Collection("Screens")]
public class QuoteJobTests : IDisposable
{
    public QuoteJobTests()
    {
        BehindLogin.SignIn();
        using (var db = BehindLogin.Db())
        {
            db.AddRange(new CorporateDivision { CorporateDivisionId = 1, Name = "Main", Active = 1, UserId = 1 }, new Users { UserId = 1, FullName = "Pat Lee" },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", StateTax = 5, CityTax = 3 },
                new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1, UserId = 1, CustDisc = 0.2m },
                new Companies { CompanyId = 5, CompanyName = "Maker", ZipCodeId = 1, CorporateDivisionId = 1, UserId = 1 },
                new Parts { PartId = 11, MfgpartNum = "DESK-1", PartNumber = "D1", Description = "Desk", List = 100, Cost = 60, CompanyId = 5, ProductType = "Furniture", PartsCategory = "Desks" },
                new BOMFavorites { BOMFavoriteId = 1, PartId = 11, UserId = 1 },
                new DropDownLists { DropDownListId = 1, DropDownListText = "Product Types" }, new DropDownLists { DropDownListId = 2, DropDownListText = "Parts Categories" },
                new DropDownListItems { DropDownListItemId = 1, DropDownListId = 2, DropDownListItemText = "Desks" },
                new jalvoTec.Models.TaxableByCategoryAndState { PartsCategory = "Desks", State = "NY", Taxable = 1 });
            db.SaveChanges();
        }
    }

    private readonly List<Form> windows = new List<Form>();

    public void Dispose()
    {
        windows.ForEach(w => w.Dispose());
        BehindLogin.SignOut();
    }

    [Fact]
    public void A_favorite_part_entered_on_a_new_quick_quote_is_added_as_a_line_priced_for_the_end_user()
    {
        var (quote, parts) = NewQuickQuote();
        var endUser = ScreenRunner.Field<LookUpEdit>(quote, "cboEndUser");
        ScreenRunner.Run(() => endUser.EditValue = ((IEnumerable<EMCompany>)endUser.Properties.DataSource).Single(c => c.Name == "Acme"));
        AddFavorite(parts, 3);

        using (var db = BehindLogin.Db())
        {
            TempQQParts line = db.TempQQParts.Single();
            Assert.Equal((quote.quickQuoteId, 11, "DESK-1", 3.0), (line.TempQQID, line.PartID, line.PartNumber, line.Qty2));
            // The end user's 20% discount off the list of 100, taxed at its 8% rate.
            Assert.Equal((80m, 240m, 19.2m, 60m), (line.PriceEa, line.TaxedTotal, line.Tax, line.Profit));
        }
        ScreenRunner.Invoke(parts, "btnRefresh_Click", null, EventArgs.Empty);
        Assert.Equal("DESK-1", ScreenRunner.Field<GridView>(parts, "viewParts").GetRowCellValue(0, "PartNumber"));
    }

    // A quantity typed into a line prices it again from its each-prices, and the line is stored so.
    [Fact]
    public void A_lines_totals_and_tax_follow_its_new_quantity()
    {
        var (quote, parts) = NewQuickQuote();
        var endUser = ScreenRunner.Field<LookUpEdit>(quote, "cboEndUser");
        ScreenRunner.Run(() => endUser.EditValue = ((IEnumerable<EMCompany>)endUser.Properties.DataSource).Single(c => c.Name == "Acme"));
        AddFavorite(parts, 3);
        ScreenRunner.Invoke(parts, "btnRefresh_Click", null, EventArgs.Empty);

        ScreenRunner.Run(() => ScreenRunner.Field<GridView>(parts, "viewParts").SetRowCellValue(0, ScreenRunner.Field<GridColumn>(parts, "viewPartsQty2"), 5.0));

        Assert.Empty(ScreenRunner.Messages);
        using (var db = BehindLogin.Db())
        {
            TempQQParts line = db.TempQQParts.Single();
            Assert.Equal((5.0, 500.0, 300.0, 400m, 32m), (line.Qty2, line.TotalList, line.TotalCost, line.TaxedTotal, line.Tax));
        }
    }

    // With "adjust MFG discount" on, a new list price carries the line's discount through to its cost: 40% off a list
    // of 200 is a cost of 120.
    [Fact]
    public void A_new_list_price_sets_the_cost_from_the_lines_discount()
    {
        Globals.LoggedInUser.AdjustMFGDiscount = true;
        var (_, parts) = NewQuickQuote();
        AddFavorite(parts, 1);
        ScreenRunner.Invoke(parts, "btnRefresh_Click", null, EventArgs.Empty);
        var view = ScreenRunner.Field<GridView>(parts, "viewParts");

        ScreenRunner.Run(() => view.SetRowCellValue(0, ScreenRunner.Field<GridColumn>(parts, "viewPartsDiscount"), 0.4));
        ScreenRunner.Run(() => view.SetRowCellValue(0, ScreenRunner.Field<GridColumn>(parts, "viewPartsListEach"), 200m));

        using (var db = BehindLogin.Db())
            Assert.Equal((200m, 120m), (db.TempQQParts.Single().ListEach, db.TempQQParts.Single().CostEach));
    }

    // Ticking "Process Order" makes the order's fields required: the save is then refused while the contract type is
    // empty, with the field's message, before anything is asked or stored.
    [Fact]
    public void Saving_an_order_with_no_contract_type_is_refused_with_the_fields_message()
    {
        var (quote, _) = NewQuickQuote();
        var contractType = ScreenRunner.Field<LookUpEdit>(quote, "cboContractType");
        ScreenRunner.Run(() => ScreenRunner.Field<CheckEdit>(quote, "chkProcessOrder").Checked = true);

        ScreenRunner.Invoke(quote, "layoutGroupItems_CustomButtonClick", null, null);

        Assert.Empty(ScreenRunner.Messages);
        var validator = ScreenRunner.Field<DXValidationProvider>(quote, "dxValidator");
        Assert.Contains(contractType, validator.GetInvalidControls());
        Assert.Equal("This value is not valid", ScreenRunner.Field<ErrorProvider>(validator, "errors").GetError(contractType));
        using (var db = BehindLogin.Db())
            Assert.Empty(db.Projects);
    }

    /// <summary>
    /// The quick quote window as the explorer opens it (dxQuickQuote(0, 0)) and its parts panel. Each is built by its
    /// own constructor and kept past its last step, the read of its saved layout from SQL Server (not here); the
    /// window's load stops at the panel's read, and the panel is then placed as the load places it.
    /// </summary>
    private (dxQuickQuote Quote, QuickQuoteParts Parts) NewQuickQuote()
    {
        dxQuickQuote quote = null;
        QuickQuoteParts parts = null;
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => quote = KeptPastLayoutRead<dxQuickQuote>(0, 0))));
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => parts = KeptPastLayoutRead<QuickQuoteParts>(null, quote))));
        ScreenRunner.Run(() =>
        {
            ScreenRunner.Field<PanelControl>(quote, "pnlParts").AddControl(parts);
            typeof(dxQuickQuote).GetField("partsControl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(quote, parts);
            parts.AssignParentValues();
        });
        windows.Add(quote);
        return (quote, parts);
    }

    private static T KeptPastLayoutRead<T>(params object[] args)
    {
        var screen = (T)FormatterServices.GetUninitializedObject(typeof(T));
        var read = Assert.Throws<TargetInvocationException>(() => typeof(T).GetConstructors().Single(c => c.GetParameters().Length == args.Length).Invoke(screen, args));
        Assert.IsType<SqlException>(read.InnerException);
        return screen;
    }

    /// <summary>The given quantity of the first favorite: chosen in the panel's search and entered.</summary>
    private static void AddFavorite(QuickQuoteParts parts, int quantity)
    {
        ScreenRunner.Run(() => ScreenRunner.Field<TextEdit>(parts, "txtQty").EditValue = quantity);
        ScreenRunner.Run(() => ScreenRunner.Field<ComboBoxEdit>(parts, "cboSearchFrom").EditValue = "Favorites");
        var search = ScreenRunner.Field<GridView>(parts, "viewSearch");
        search.SelectRow(0);
        // After the line is stored, the add goes on to the part's associated and automatic parts, which SQL Server's
        // stored procedures work out (not here): it stops there.
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Invoke(parts, "viewSearch_KeyUp", search, new KeyEventArgs(Keys.Enter))));
    }

    // A user whose default division is not among the divisions given to them opens a new quick quote on their one
    // division.
    [Fact]
    public void A_quick_quote_opens_on_the_users_one_division_when_the_default_division_is_not_theirs()
    {
        Globals.LoggedInUser.DefaultDivision = new EMCorporateDivision { ID = 2, Name = "Other", Active = true };

        var (quote, _) = NewQuickQuote();

        Assert.Equal(1, (ScreenRunner.Field<LookUpEdit>(quote, "cboCorpDiv").EditValue as EMCorporateDivision)?.ID);
    }
}
