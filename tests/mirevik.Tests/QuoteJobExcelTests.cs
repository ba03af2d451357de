/*
 * Exercises the BOM window's Quotes ribbon against a seeded in-memory database. The constructor
 * opens the main window, seeds project 7 with quote 20, three BOM lines and two Excel templates,
 * opens the quote checker, and keeps the project window and its BOM tab in fields. The checker's
 * load stops before the quote grid is filled, so tests that need a chosen quote fill the grid
 * themselves through EMQuoteRepository. Dispose closes any Excel Quote windows first, then the
 * project window, then the main window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik;
using mirevik.Tests;
using Xunit;

// The Excel quote: "Fill Excel Quote" on the Quotes ribbon of a project's BOM window (opened as the quote checker opens
// it, on the main window the login shows) fills the company's template from the chosen quote.
[Collection("Screens")]
public class QuoteJobExcelTests : IDisposable
{
    private readonly Main main;
    private readonly ProjectMainForm project;
    private readonly ctlMainBOMWindow bom;

    public QuoteJobExcelTests()
    {
        main = MainWindow.Open("Create and Price Bills of Materials");
        // The login also loads the user's settings for each division.
        Globals.LoggedInUser.CorporateDivisionUserSettings = new[] { new EMCorporateDivisionUserSettings { CorporateDivision = Globals.LoggedInUser.DefaultDivision } };
        using (var db = new EMDataContext())
        {
            // Company 2 names template 4. Template 3 is active too, but only template 4 defines
            // the cells the fill test checks.
            db.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" }, new Users { UserId = 1, FullName = "Pat Lee" },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001" }, new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1, ExcelQuoteTemplateId = 4 },
                new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1 },
                new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 }, new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 },
                new ProjectQuotes { ProjectQuoteId = 20, ProjectId = 7, QuoteName = "Lobby furniture", UserId = 1 },
                new ProjectOptions { ProjectOptionId = 1, ProjectId = 7 }, new ProjectPhases { ProjectPhaseId = 1, ProjectId = 7, ProjectOptionId = 1 },
                new ProjectBom { ProjectBomid = 1, ProjectId = 7, ProjectOptionId = 1, ProjectPhaseId = 1 },
                new ProjectBomitems { BomitemId = 30, ProjectOptionId = 1, ProjectPhaseId = 1, ProjectBomid = 1, PartNumber = "DESK-1", Description = "Desk", Qty = 2, Qty2 = 2, ShowOnQuote = 1 },
                new ProjectBomitems { BomitemId = 31, ProjectOptionId = 1, ProjectPhaseId = 1, ProjectBomid = 1, PartNumber = "CHAIR-2", Description = "Chair", Qty = 4, Qty2 = 4, ShowOnQuote = 1 },
                new ProjectBomitems { BomitemId = 32, ProjectOptionId = 1, ProjectPhaseId = 1, ProjectBomid = 1, PartNumber = "LAMP-3", Description = "Lamp", Qty = 1, Qty2 = 1, ShowOnQuote = 0 },
                new ProjectQuoteBomitems { ProjectQuoteBomitemId = 1, ProjectQuoteId = 20, BomitemId = 31, LineNumber = 2 },
                new ProjectQuoteBomitems { ProjectQuoteBomitemId = 2, ProjectQuoteId = 20, BomitemId = 30, LineNumber = 1 },
                new ProjectQuoteBomitems { ProjectQuoteBomitemId = 3, ProjectQuoteId = 20, BomitemId = 32, LineNumber = 3 },
                new ExcelQuoteTemplates { ExcelQuoteTemplateId = 3, TemplateName = "A first form", Active = true, CreatedBy = 1, TemplateFile = QuoteForm() },
                new ExcelQuoteTemplates { ExcelQuoteTemplateId = 4, TemplateName = "Acme's form", Active = true, CreatedBy = 1, ItemSheetName = "Quote", ItemFirstRow = 5, ItemLastRow = 6, TemplateFile = QuoteForm() },
                new ExcelQuoteTemplateFields { ExcelQuoteTemplateFieldId = 1, ExcelQuoteTemplateId = 4, FieldKey = "Quote.Name", SheetName = "Quote", CellReference = "B2" },
                new ExcelQuoteTemplateFields { ExcelQuoteTemplateFieldId = 2, ExcelQuoteTemplateId = 4, FieldKey = "Item.PartNumber", SheetName = "Quote", CellReference = "A5", IsItemField = true },
                new ExcelQuoteTemplateFields { ExcelQuoteTemplateFieldId = 3, ExcelQuoteTemplateId = 4, FieldKey = "Item.Qty", SheetName = "Quote", CellReference = "B5", IsItemField = true });
            db.SaveChanges();
        }
        // The Quotes tab lists the project's quotes once it has updated the project's approximate value through raw
        // T-SQL on SQL Server's ProjectQuotesView, which the in-memory database does not run: its load stops there.
        var stop = Record.Exception(() => ScreenRunner.Run(() => subs.OpenProjectChecker(7)));
        Assert.Contains("relational database", Assert.IsType<InvalidOperationException>(stop).Message);
        // The project window stays open after the stop and is found as the only one.
        project = Application.OpenForms.OfType<ProjectMainForm>().Single();
        bom = (ctlMainBOMWindow)ScreenRunner.Field<TabbedView>(project, "TabbedView1").Documents.Cast<BaseDocument>()
            .Single(d => d.Caption == "Bill of Materials / Estimating / Quoting").Control;
    }

    public void Dispose()
    {
        foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("Excel Quote")).ToList()) window.Dispose();
        project.Dispose();
        MainWindow.Dispose(main);
    }

    [Fact]
    public void Fill_Excel_Quote_fills_the_companys_template_with_the_chosen_quote_and_the_lines_it_shows()
    {
        // The quotes the tab reads (its repository call), listed in its grid as its load lists them after that step.
        var quotesTab = ScreenRunner.Field<DevExpress.XtraBars.Docking2010.DocumentManager>(bom, "docManagerBOM").View.Documents.Single(d => d.Control is ctlQuotes).Control;
        using (var db = new EMDataContext())
            ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(quotesTab, "gridQuotesTab").DataSource = new EMQuoteRepository(db).GetQuotesOnProjectForGridAsync(bom.ThisProject).Result;
        ClickFill();

        // The Excel window's caption carries the chosen quote's name.
        Form window = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Excel Quote - Lobby furniture");
        Assert.Empty(ScreenRunner.Messages);
        var sheet = Hosted(window).OfType<SpreadsheetControl>().Single();
        Worksheet quote = sheet.Document.Worksheets["Quote"];
        // Cells are indexed from zero, so [1, 1] is B2, the Quote.Name cell.
        Assert.Equal("Lobby furniture", quote.Cells[1, 1].Value.ToString());
        // Rows 5 and 6 (indexes 4 and 5) get the desk and then the chair in line order. The hidden
        // lamp is left out, so the next row stays blank.
        Assert.Equal(new[] { ("DESK-1", 2.0), ("CHAIR-2", 4.0), ("", 0.0) },
            Enumerable.Range(4, 3).Select(r => (quote.Cells[r, 0].Value.ToString(), quote.Cells[r, 1].Value.NumericValue)));
    }

    [Fact]
    public void Fill_Excel_Quote_with_no_quote_chosen_is_refused_with_the_programs_message()
    {
        // No quote has been loaded into the grid, so none can be selected.
        ClickFill();

        Assert.Equal(new[] { "No Quote Selected: Please select a quote within the grid before filling an Excel quote." }, ScreenRunner.Messages);
        // No Excel Quote window was opened.
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text.StartsWith("Excel Quote"));
    }

    [Fact]
    public void Clearing_a_quotes_name_in_the_grid_is_refused_and_the_saved_name_is_kept()
    {
        var quotesTab = ScreenRunner.Field<DevExpress.XtraBars.Docking2010.DocumentManager>(bom, "docManagerBOM").View.Documents.Single(d => d.Control is ctlQuotes).Control;
        using (var db = new EMDataContext())
            ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(quotesTab, "gridQuotesTab").DataSource = new EMQuoteRepository(db).GetQuotesOnProjectForGridAsync(bom.ThisProject).Result;
        var view = ScreenRunner.Field<DevExpress.XtraGrid.Views.Grid.GridView>(quotesTab, "viewQuotesTab");
        // The grid puts the edited value into the quote before it raises CellValueChanged.
        ((EMQuote)view.GetRow(0)).Name = "";
        // The event arguments carry the new empty name and the old name, which is what the row
        // gets back after the refusal.
        ScreenRunner.Invoke(quotesTab, "viewQuotesTab_CellValueChanged", view, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, view.Columns["Name"], "", "Lobby furniture"));

        Assert.Equal(new[] { "Invalid Value: A Name must be supplied for the quote." }, ScreenRunner.Messages);
        Assert.Equal("Lobby furniture", ((EMQuote)view.GetRow(0)).Name);
        using (var db = new EMDataContext())
            Assert.Equal("Lobby furniture", db.ProjectQuotes.Single(q => q.ProjectQuoteId == 20).QuoteName);
    }

    /// <summary>Clicks "Fill Excel Quote" on the BOM window's ribbon.</summary>
    private void ClickFill()
    {
        var ribbon = ScreenRunner.Field<RibbonControl>(bom, "rcMainBOM");
        // The ribbon must already show the Quotes page when the click is made.
        Assert.Equal("pageQuotes", ribbon.SelectedPage.Name);
        // The click is raised with the Fill Excel Quote item, which is how the ribbon handler
        // tells the buttons apart.
        ScreenRunner.Invoke(bom, "rcMainBOM_ItemClick", ribbon, new ItemClickEventArgs(ScreenRunner.Field<BarItem>(bom, "btnFillExcelQuote"), null));
    }

    /// <summary>A quote form: a title over a name cell and one item row.</summary>
    private static byte[] QuoteForm()
    {
        using (var form = new XLWorkbook())
        using (var content = new MemoryStream())
        {
            // Only A1 is written, so B2 and the item rows start empty.
            form.AddWorksheet("Quote").Cell("A1").Value = "Quote";
            form.SaveAs(content);
            return content.ToArray();
        }
    }

    private static IEnumerable<Control> Hosted(Control control)
    {
        // Depth first: each child is yielded, then all of that child's descendants.
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (Control inner in Hosted(child)) yield return inner;
        }
    }
}
