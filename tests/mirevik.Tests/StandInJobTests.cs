/*
 * Runs screens of the main program on a SQLite test database after a sign-in that copies the
 * login's steps. Each test seeds rows with TestDatabase.Add, builds or shows a screen through
 * ScreenRunner.Run, and fires its private handlers by name with Invoke. It then reads the stored
 * rows back through a new context, or reads what the control produced. RunDashboard feeds both the
 * margin test and the export test, so both see the same two projects. Answer and AnswerSaveAs
 * reply for the user at message boxes and at the Save As dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.User;
using mirevik;
using mirevik.NewAnalysis;
using Xunit;
using static evneNix.Tests.ScreenRunner;

// The main program's screens where the work is done by an outside control: the card-charge
// screen's amount rule, the journal costs grid's delete of selected rows, the business-unit
// dashboard's margin % and its grid template's export.
[Collection("Screens")]
public class StandInJobTests
{
    /// <summary>Signed in as the login leaves it: the data layer's user and the program's session, on SQLite.</summary>
    private static TestDatabase SignIn()
    {
        var db = new TestDatabase();
        // Functions.ADONet takes Globals.ConnectionString as it stands once the test database has
        // been made.
        Functions.ADONet = Globals.ConnectionString;
        var user = new em7User();
        // The settings are taken; the rights that follow are read from a SQL Server view, which is not here.
        try { user.Initialize(new EMInitUserSettings { UserID = 1, FullName = "Test User" }); }
        catch (System.Data.SqlClient.SqlException) { }
        // The session starts even when Initialize stopped at the rights read, so the user keeps
        // its settings but has no rights.
        em7User.StartSession(user);
        // The caller owns the database and disposes it through its using block.
        return db;
    }

    [Fact]
    public void The_card_charge_screen_saves_no_detail_of_a_zero_amount_and_saves_a_positive_one()
    {
        using (var db = SignIn())
        {
            db.Add(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main", Description = "Main", Active = 1 },
                new Companies { CompanyId = 7, CompanyName = "Office Supply", CompanyType = "Vendor" },
                new Accounts { AccountId = 20, Name = "Company Card", AccountType = "CreditCard", Active = 1, UseInEmanage = 1, CorporateDivisionId = 1 },
                new Accounts { AccountId = 21, Name = "Supplies", AccountType = "Expense", CreditCardExpenseAccount = true, Active = 1, UseInEmanage = 1, CorporateDivisionId = 1 });
            // Two rounds, each on a new screen with a charge of 100: the first has a zero detail,
            // the second a detail of 40.
            foreach (decimal detailAmount in new[] { 0m, 40m })
            {
                using (var screen = new ctlBatchCreditCardCharges())
                {
                    // The screen is never shown, so its Load handler is invoked by name before any
                    // drop-down is picked.
                    Invoke(screen, "ctlBatchCreditCardCharges_Load", screen, EventArgs.Empty);
                    Pick(screen, "cboCorpDiv", 1);
                    Pick(screen, "cboVendor", 7);
                    Pick(screen, "cboAccount", 21);
                    Field<BaseEdit>(screen, "txtAmount").EditValue = 100m;
                    Field<BaseEdit>(screen, "txtRecordAmount").EditValue = detailAmount;
                    Invoke(screen, "btnSave_Click", screen, EventArgs.Empty);
                }
            }
            using (var context = db.Context())
            {
                // The zero detail stops the first save before its charge is stored.
                Assert.Equal(new[] { 100m }, context.CreditCardCharges.Select(c => c.Amount).ToArray());
                // Only the second round left rows behind, so one charge of 100 and one detail of
                // 40 show that the zero round stored nothing.
                Assert.Equal(new[] { 40m }, context.CreditCardChargeDetails.Select(d => d.Amount).ToArray());
            }
        }
    }

    [Fact]
    public void Deleting_two_selected_journal_costs_deletes_those_two_and_keeps_the_third()
    {
        using (var db = SignIn())
        {
            db.Add(new Users { UserId = 1, FullName = "Test User", UserName = "test", Password = "x", UserType = "User" },
                new DropDownLists { DropDownListId = 1, DropDownListText = "Journal Cost Types" });
            // Three freight costs of 10, 20 and 30 on project 5, with ids 1 to 3.
            foreach (int id in new[] { 1, 2, 3 })
                db.Add(new JournalCosts { JournalCostId = id, JournalCostType = "Freight", JournalCost = 10m * id, ProjectId = 5, UserId = 1 });
            // Opened on project 5, as a project's window opens it: the project's journal costs are listed.
            ctlBatchJournalCosts screen = null;
            Run(() => screen = new ctlBatchJournalCosts(5, 1, 0));
            using (screen)
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "viewExistingJournalCosts");
                // The first two grid rows are selected; the assert expects id 3 to remain, so they
                // must list as ids 1 and 2.
                view.SelectRow(0);
                view.SelectRow(1);
                // "Yes" answers the delete confirmation, and finally clears it so a failing delete
                // leaves no answer for later tests.
                Answer = "Yes";
                try { Invoke(screen, "viewExistingJournalCosts_KeyDown", view, new KeyEventArgs(Keys.Delete)); }
                finally { Answer = null; }
            }
            using (var context = db.Context())
                Assert.Equal(new[] { 3 }, context.JournalCosts.Select(j => j.JournalCostId).ToArray());
        }
    }

    /// <summary>Chooses the drop-down's item with the id, as a user picks it from the list.</summary>
    private static void Pick(Control screen, string lookUp, int id)
    {
        var edit = Field<LookUpEdit>(screen, lookUp);
        // Items are matched on their ID property through reflection; Single throws if the id is
        // missing or appears twice.
        Run(() => edit.EditValue = ((System.Collections.IEnumerable)edit.Properties.DataSource).Cast<object>().Single(o => (int)o.GetType().GetProperty("ID").GetValue(o) == id));
    }

    /// <summary>
    /// The dashboard, shown as its window shows it and run over two projects completed this month:
    /// East sold 1000 with a BOM profit of 400, West 500 with 100.
    /// </summary>
    private static BusinessUnitDashboard RunDashboard(TestDatabase db, Form window)
    {
        // Worked margins: East sells 1000 at a cost of 600, a margin of 400 and 0.4; West sells
        // 500 at 400, a margin of 100 and 0.2; together 500 over 1500.
        DateTime today = DateTime.Today;
        db.Add(new Companies { CompanyId = 1, CompanyName = "East Co", User1 = "East" },
            new Companies { CompanyId = 2, CompanyName = "West Co", User1 = "West" },
            new Projects { ProjectId = 1, CompanyId = 1, ProjectName = "Tower", JobNumber = "1", CompletedDate = today, CorporateDivisionId = 1 },
            new Projects { ProjectId = 2, CompanyId = 2, ProjectName = "Annex", JobNumber = "2", CompletedDate = today, CorporateDivisionId = 1 },
            new ProjectOrderEntry { ProjectOrderId = 11, ProjectId = 1, Name = "Desks", OrderBookDate = today },
            new ProjectOrderEntry { ProjectOrderId = 12, ProjectId = 2, Name = "Chairs", OrderBookDate = today },
            new ProjectOrderItems { ProjectOrderLineItemId = 1, ProjectId = 1, ProjectOrderId = 11, LineTotal = 1000m },
            new ProjectOrderItems { ProjectOrderLineItemId = 2, ProjectId = 2, ProjectOrderId = 12, LineTotal = 500m },
            new ProjectBomitems { BomitemId = 1, ProjectOrderId = 11, LineTotal = 1000m, TotalCost = 600 },
            new ProjectBomitems { BomitemId = 2, ProjectOrderId = 12, LineTotal = 500m, TotalCost = 400 });
        // The dashboard is docked into the caller's window, which is shown before the run so the
        // dashboard's controls exist.
        var dashboard = new BusinessUnitDashboard { Dock = DockStyle.Fill };
        window.Controls.Add(dashboard);
        Run(window.Show);
        // The run handler is invoked with a null sender and null arguments.
        Invoke(dashboard, "btnRun_ItemClick", null, null);
        return dashboard;
    }

    [Fact]
    public void The_dashboards_bom_margin_percent_is_the_margin_over_the_revenue_of_each_group_and_in_total()
    {
        using (var db = SignIn())
        using (var window = new Form())
        {
            var pivot = Field<PivotGridControl>(RunDashboard(db, window), "pivotBOMMarginPercent");
            // Each row's first cell names its group, and its last cell holds that row's total.
            Dictionary<string, object> totals = pivot.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value, r => r.Cells[r.Cells.Count - 1].Value);
            Assert.Equal(new Dictionary<string, object> { ["East"] = 0.4m, ["West"] = 0.2m, ["Grand Total"] = 500m / 1500m }, totals);
        }
    }

    [Fact]
    public void The_grid_templates_export_to_excel_writes_the_jobs_grids_rows_to_a_workbook()
    {
        // The unique temporary name keeps runs apart; finally deletes the file even when the
        // export fails.
        string file = Path.Combine(Path.GetTempPath(), "jobs-" + Guid.NewGuid().ToString("N") + ".xlsx");
        using (var db = SignIn())
        using (var window = new Form())
        using (AnswerSaveAs(file))
        try
        {
            var template = Field<mirevik.Grid_Template.GridTemplateControl>(RunDashboard(db, window), "gridTemplateBusinessUnitJobs");
            // The export opens the Save As dialog, which the timer answers with the temporary
            // file.
            Invoke(template, "exportButtonItem_ItemClick", null, null);
            // The orders come out in grid order: East's Desks, then West's Chairs.
            Assert.Equal(new[] { "Desks", "Chairs" }, Column(file, "Order"));
        }
        finally
        {
            System.IO.File.Delete(file);
        }
    }

    /// <summary>Answers the Save As dialog while it lasts as a user would: the file name typed, then Save.</summary>
    private static IDisposable AnswerSaveAs(string file)
    {
        // This is the Windows Forms timer, so Tick runs on the UI thread, which the modal Save As
        // dialog keeps pumping every 200 ms.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
            // With no dialog open yet, the tick does nothing and waits for the next one.
            if (dialog == null) return;
            // The file name box is taken as the first combo box whose style allows typing.
            AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // "&" is removed because the button text may carry an access-key mark.
            AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
        };
        timer.Start();
        return timer;
    }

    /// <summary>The values below a heading of a workbook's first sheet.</summary>
    private static string[] Column(string file, string heading)
    {
        using (var book = new XLWorkbook(file))
        {
            IXLWorksheet sheet = book.Worksheets.First();
            // The heading must match row 1's text exactly; First throws if no cell does.
            int column = sheet.Row(1).CellsUsed().First(c => c.GetString() == heading).Address.ColumnNumber;
            // The header row is skipped, and a blank cell in the column gives an empty string.
            return sheet.RowsUsed().Skip(1).Select(r => r.Cell(column).GetString()).ToArray();
        }
    }

    /// <summary>
    /// Depth first: each child is yielded before its own children.
    /// </summary>
    private static IEnumerable<Control> AllControls(Control control)
    {
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (Control inner in AllControls(child)) yield return inner;
        }
    }
}
